/*
 * SlotVM mirrors Slot, except that Facility is a Guid identifier rather than a Facility object.
 * FacilityScheduleVM groups WorkingHour ranges under one DayOfWeek for a facility. Both
 * collections start empty, so a new instance never holds null lists.
 */
using System;
using System.Collections.Generic;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    public class SlotVM
    {
        public virtual Guid SlotId { get; set; }
        public virtual Residence Residence { get; set; }
        /// <summary>
        /// Slot holds a Facility object here, so copying between the two converts between an
        /// identifier and an object.
        /// </summary>
        public virtual Guid Facility { get; set; }
        public virtual string SlotName { get; set; }
        public virtual string From { get; set; }
        public virtual string To { get; set; }
        public virtual string People { get; set; }
        public virtual Status Status { get; set; }

        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }

        /// <summary>
        /// This list holds FacilitySchedule entities, not FacilityScheduleVM values.
        /// </summary>
        public virtual List<FacilitySchedule> FacilitySchedules { get; set; } = new List<FacilitySchedule>();
    }

    public class FacilityScheduleVM
    {
        public virtual Guid FacilityScheduleId { get; set; }
        public virtual Guid FacilityId { get; set; }
        public virtual DayOfWeek Day { get; set; }
        public virtual Status Status { get; set; }
        public virtual List<WorkingHour> WorkingHours { get; set; } = new List<WorkingHour>();
    }
}
