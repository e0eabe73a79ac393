/*
 * Entity record for a committee member linked to a residence. The link is a plain ResidenceId
 * Guid, not a navigation object, and the record holds name, unit, position, contact number and two
 * timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models.Commitee
{
    public class Commitee
    {
        /// <summary>
        /// The data annotation makes CommiteeId the primary key.
        /// </summary>
        [Key]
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
