using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Building of a residence that holds units and receives visitors.
    /// </summary>
    public class Building
    {
        [Key]
        public virtual Guid BuildingId { get; set; }
    }
}
