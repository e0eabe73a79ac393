using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Residence that users, slots and visitors belong to, known to forms by id and name.
    /// </summary>
    public class Residence
    {
        [Key]
        public virtual Guid ResidenceId { get; set; }
        public virtual string ResidenceName { get; set; }
    }
}
