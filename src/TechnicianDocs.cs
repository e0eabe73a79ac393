/*
 * Stores one file as raw bytes with its FileType and FileName. It links to its owning Technician,
 * which lists such files in Technician.TechnicianDocs.
 */
using System;
using RMS.Utility.Models.Enum;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class TechnicianDocs
    {
        [Key]
        public virtual Guid TechnicianDocId { get; set; }
        public virtual Technician Technician { get; set; }
        public virtual byte[] File { get; set; }
        public virtual string FileType { get; set; }
        public virtual string FileName { get; set; }
    }
}
