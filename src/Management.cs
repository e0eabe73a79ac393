using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Management body that assigns technician jobs.
    /// </summary>
    public class Management
    {
        [Key]
        public virtual Guid ManagementId { get; set; }
    }
}
