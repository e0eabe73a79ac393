/*
 * Stores one file as raw bytes with FileType and FileName strings. It links to its owning Unit,
 * which lists such files in Unit.UnitDocs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    public class UnitDoc
    {
        [Key]
        public virtual Guid UnitDocId { get; set; }
        public virtual byte[] File { get; set; }
        public virtual string FileType { get; set; }
        public virtual string FileName { get; set; }
        public virtual Unit Unit { get; set; }

    }
}
