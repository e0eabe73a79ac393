using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Bookable facility of a residence, such as a hall or a court, divided into slots.
    /// </summary>
    public class Facility
    {
        [Key]
        public virtual Guid FacilityId { get; set; }
    }
}
