/*
 * Matches Commitee field for field, with the same names and types but without the [Key] attribute,
 * so values copy across one-to-one.
 */
using System;

namespace RMS.Utility.Models.Commitee
{
    public class CommiteeVM
    {
        public virtual Guid CommiteeId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Unit { get; set; }
        public virtual string Position { get; set; }
        public virtual string ContactNumber { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
