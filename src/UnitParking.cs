/*
 * Entity for a parking assignment within a residence, keyed by UnitParkingId. It holds
 * ParkingNumber and ParkingName, links the residence and unit by raw Guids, and records check-in
 * and check-out times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using RMS.Utility.Models.Enum;


namespace RMS.Utility.Models
{
    public class UnitParking
    {
        [Key]
        public virtual Guid UnitParkingId { get; set; }

        public virtual Guid ResidenceId { get; set; }

        /// <summary>
        /// ParkingNumber and ParkingName are not virtual, unlike the other properties.
        /// </summary>
        public int ParkingNumber { get; set; }

        public string ParkingName { get; set; }

        public virtual Guid UnitId { get; set; }

        /// <summary>
        /// Both times are non-nullable, so an open assignment holds DateTime.MinValue for
        /// CheckOutDateTime unless it is set.
        /// </summary>
        public virtual DateTime CheckInDateTime { get; set; }

        public virtual DateTime CheckOutDateTime { get; set; }

    }

}
