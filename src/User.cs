/*
 * Entity for an account holder, keyed by UserId. It holds identity details, contact details, bank
 * details, a password hash, a list of AccountRole values and a profile picture in bytes. It also
 * records registration and last-login network data, audit fields for modifications, a parking lot
 * number and a device token. Navigation properties link the user's Units and Residence.
 */
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class User
    {
        [Key]
        public virtual Guid UserId { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        /// <summary>
        /// DOB is a string, so no date format is enforced here.
        /// </summary>
        public virtual string DOB { get; set; }
        public virtual string Email { get; set; }
        public virtual string PasswordHash { get; set; }
        public virtual string Occupation { get; set; }
        public virtual Nationality Nationality { get; set; }
        public virtual Gender Gender { get; set; }
        public virtual Status Status { get; set; }
        /// <summary>
        /// Role is a list, so a user can hold several AccountRole values; it has no initializer and
        /// stays null until it is assigned.
        /// </summary>
        public virtual List<AccountRole> Role { get; set; }
        public virtual string NRIC { get; set; }
        public virtual string Passport { get; set; }
        public virtual string PhoneNumber { get; set; }
        /// <summary>
        /// The picture is kept as raw bytes, while UserVM receives it as an IFormFile.
        /// </summary>
        public virtual byte[] ProfilePicture { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual string BankName { get; set; }
        public virtual string AccountNumber { get; set; }
        public virtual string AccountHolderName { get; set; }
        public virtual string RegisteredIP { get; set; }
        public virtual string RegisteredHostName { get; set; }
        public virtual string LastLoginIP { get; set; }
        /// <summary>
        /// LastLogin and LastPasswordUpdated are not nullable, so a user who has never logged in
        /// holds DateTime.MinValue unless something sets them.
        /// </summary>
        public virtual DateTime LastLogin { get; set; }
        public virtual int IsPasswordFormat { get; set; }
        public virtual DateTime LastPasswordUpdated { get; set; }
        public virtual bool Terms { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual  DateTime DateModified { get; set; }
        /// <summary>
        /// ModifiedBy is a Guid while CreatedBy is a string, so the two audit fields identify
        /// people in different forms.
        /// </summary>
        public virtual  Guid ModifiedBy { get; set; }
        public virtual string ModifiedIP { get; set; }
        public virtual string ModifiedHostName { get; set; }
        /// <summary>
        /// ModifiedCount is a plain int; nothing here increments it.
        /// </summary>
        public virtual int ModifiedCount { get; set; }
        public virtual string ParkingLotNo { get; set; }
        /// <summary>
        /// Units and Residence are navigation properties; Units has no initializer and stays null
        /// until it is assigned or loaded.
        /// </summary>
        public virtual List<Unit> Units { get; set; }
        public virtual Residence Residence { get; set; }
        /// <summary>
        /// DeviceToken has no counterpart on UserVM.
        /// </summary>
        public virtual string DeviceToken { get; set; }

        
    }
}
