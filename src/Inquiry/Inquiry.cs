/*
 * Entity for a residence inquiry that pairs Question text with Answer text and a value from the
 * shared Status enum. It links to its residence by a raw ResidenceId Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models.Inquiry
{
    public class Inquiry
    {
        /// <summary>
        /// The data annotation makes InquiryId the primary key.
        /// </summary>
        [Key]
        public virtual Guid InquiryId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string Question { get; set; }
        public virtual string Answer { get; set; }
        public virtual Status Status { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
