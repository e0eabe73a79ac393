using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Schedule of one facility for one weekday; the stored form of FacilityScheduleVM, holding
    /// the facility itself rather than its Guid. WorkingHours is not mapped.
    /// </summary>
    public class FacilitySchedule
    {
        [Key]
        public virtual Guid FacilityScheduleId { get; set; }
        public virtual Facility Facility { get; set; }
        public virtual DayOfWeek Day { get; set; }
        public virtual Status Status { get; set; }
        public virtual List<WorkingHour> WorkingHours { get; set; } = new List<WorkingHour>();
    }
}
