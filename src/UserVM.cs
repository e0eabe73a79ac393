/*
 * Flat shape of User for input and output. It mirrors most fields but takes the profile picture as
 * an IFormFile and replaces the Residence object with ResidenceId and ResidenceName values. It
 * adds a ReturnUrl and leaves out Units and DeviceToken.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;

namespace RMS.Utility.Models
{
    public class UserVM
    {
        public virtual Guid UserId { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        public virtual string DOB { get; set; }
        public virtual string Email { get; set; }
        /// <summary>
        /// PasswordHash has the same name as the entity field, so copying it across moves whatever
        /// string the form supplied.
        /// </summary>
        public virtual string PasswordHash { get; set; }
        public virtual string Occupation { get; set; }
        public virtual Nationality Nationality { get; set; }
        public virtual Gender Gender { get; set; }
        public virtual Status Status { get; set; }
        public virtual List<AccountRole> Role { get; set; }
        public virtual string NRIC { get; set; }
        public virtual string Passport { get; set; }
        public virtual string PhoneNumber { get; set; }
        /// <summary>
        /// The upload must be read into a byte array to fill User.ProfilePicture.
        /// </summary>
        public virtual IFormFile ProfilePicture { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual string BankName { get; set; }
        public virtual string AccountNumber { get; set; }
        public virtual string AccountHolderName { get; set; }
        public virtual string RegisteredIP { get; set; }
        public virtual string RegisteredHostName { get; set; }
        public virtual string LastLoginIP { get; set; }
        public virtual DateTime LastLogin { get; set; }
        public virtual int IsPasswordFormat { get; set; }
        public virtual DateTime LastPasswordUpdated { get; set; }
        public virtual bool Terms { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual Guid ModifiedBy { get; set; }
        public virtual string ModifiedIP { get; set; }
        public virtual string ModifiedHostName { get; set; }
        public virtual int ModifiedCount { get; set; }
        /// <summary>
        /// ReturnUrl is the only property here that is not virtual and has no counterpart on User.
        /// </summary>
        public string ReturnUrl { get; set; }
        /// <summary>
        /// ResidenceId and ResidenceName flatten the entity's Residence navigation into two plain
        /// values.
        /// </summary>
        public virtual Guid ResidenceId { get; set; }
        public virtual string ResidenceName { get; set; }
        public virtual string ParkingLotNo { get; set; }
    }
}
