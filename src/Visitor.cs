/*
 * Entity for a visitor record, keyed by VisitorId. It links Residence, Unit, Building and the host
 * User as navigation objects and holds the visitor's name, IC number, visit purpose, visit mode
 * and vehicle number. It also records a pre-visit flag, a parking Guid, check-in and check-out
 * state and an attached file.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    public class Visitor
    {
        [Key]
        public virtual Guid VisitorId { get; set; }        
        public virtual Residence Residence { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual Building Building { get; set; }
        public virtual string Name { get; set; }
        public virtual string ICNumber { get; set; }
        /// <summary>
        /// PerpouseOfVisit and VisitBy are enum values.
        /// </summary>
        public virtual PerpouseOfVisit PerpouseOfVisit { get; set; }
        public virtual VisitBy VisitBy { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual bool IsPreVisit { get; set; }
        public virtual User User { get; set; }
        /// <summary>
        /// ParkingId is a non-nullable Guid, so a visitor without parking holds Guid.Empty.
        /// </summary>
        public virtual Guid ParkingId { get; set; }
        /// <summary>
        /// CheckIn and CheckOut are nullable times, each paired with a separate bool flag, so a
        /// time and its flag are stored independently.
        /// </summary>
        public virtual DateTime? CheckIn { get; set; }
        public virtual bool IsCheckIn { get; set; }
        public virtual DateTime? CheckOut { get; set; }
        public virtual bool IsCheckOut { get; set; }
        public virtual byte[] File { get; set; }
        /// <summary>
        /// DateCreated is nullable here, unlike the non-nullable DateCreated on most other
        /// entities.
        /// </summary>
        public virtual DateTime? DateCreated { get; set; }



    }
}
