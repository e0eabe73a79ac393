/*
 * Shape for visitor data that carries the host User and Residence both as objects and as Guid
 * identifiers. Unit and Building appear only as Guids. It adds a phone number, a visit date, a
 * FromDate and ToDate range and a ListStatus string, none of which appear on Visitor.
 */
using System;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    public class VisitorVM
    {
        public virtual Guid VisitorId { get; set; }
        /// <summary>
        /// User and UserId can both be set, and nothing here keeps them in agreement.
        /// </summary>
        public virtual User User { get; set; }
        public virtual Guid UserId { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Phonenumber { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual DateTime VisitDate { get; set; }
        /// <summary>
        /// CheckIn and CheckOut are non-nullable here, while Visitor stores them as nullable
        /// values, so an empty entity time maps to DateTime.MinValue.
        /// </summary>
        public virtual DateTime CheckIn { get; set; }
        public virtual DateTime CheckOut { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual DateTime FromDate { get; set; }
        public virtual DateTime ToDate { get; set; }
        /// <summary>
        /// Unit and Building are Guids here but objects on Visitor, so mapping must resolve them to
        /// loaded records.
        /// </summary>
        public virtual Guid Unit { get; set; }
        public virtual Guid Building { get; set; }
        /// <summary>
        /// ListStatus is a free string rather than an enum.
        /// </summary>
        public virtual string ListStatus { get; set; }


    }
}
