/*
 * Entity for a technician job record keyed by TechnicianId. It links the assigned User and a
 * Management record through navigation properties and holds a list of attached TechnicianDocs
 * files. It also stores a Priorities value, a Status, the Proof bytes and an isViewed flag.
 */
using System;
using System.Collections.Generic;
using RMS.Utility.Models.Enum;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Technician
    {
        [Key]
        public virtual Guid TechnicianId { get; set; }
        public virtual User TechnicianUser { get; set; }
        public virtual Management Management { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until it is assigned or loaded.
        /// </summary>
        public virtual List<TechnicianDocs> TechnicianDocs { get; set; }
        
        public virtual string JobTitle { get; set; }
        public virtual string Description { get; set; }
        public virtual Priorities Priorities { get; set; }
        public virtual Status Status { get; set; }
        /// <summary>
        /// Proof keeps raw bytes here, while TechnicianVM carries it as an IFormFile, so saving
        /// requires reading the upload into an array.
        /// </summary>
        public virtual byte[] Proof { get; set; }
        public virtual string Remark { get; set; }
        public virtual bool isViewed { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
