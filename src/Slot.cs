/*
 * Slot is a keyed entity that links a Residence and a Facility by navigation properties. It holds
 * From, To and People as strings, plus a Status and a FacilitySchedules list. WorkingHour is a
 * string start and end pair.
 */
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RMS.Utility.Models
{
    public class Slot
    {
        [Key]
        public virtual Guid SlotId { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual Facility Facility { get; set; }
        public virtual string SlotName { get; set; }
        public virtual string From { get; set; }
        public virtual string To { get; set; }
        public virtual string People { get; set; }
        public virtual Status Status { get; set; }

        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }

        /// <summary>
        /// The initializer starts FacilitySchedules empty, so a new Slot never has a null list.
        /// </summary>
        public virtual List<FacilitySchedule> FacilitySchedules { get; set; } = new List<FacilitySchedule>();
    }

    /// <summary>
    /// [NotMapped] keeps WorkingHour out of the entity model, so it exists only in memory with
    /// times left as unparsed strings.
    /// </summary>
    [NotMapped]
    public class WorkingHour
    {
        public virtual string StartTime { get; set; }
        public virtual string EndTime { get; set; }
    }
}
