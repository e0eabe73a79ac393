/*
 * Entity for a panic record keyed by PanicId. ResidenceId and User are raw Guid identifiers rather
 * than objects, and UnitId is held as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RMS.Utility.Models.Panics
{
    public class Panic
    { 
        [Key]
        public Guid PanicId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string UnitId { get; set; }
        /// <summary>
        /// User is a Guid identifier, not a User object, so loading the person takes a separate
        /// lookup by this value.
        /// </summary>
        public Guid  User { get; set; }
        public virtual string Message { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
