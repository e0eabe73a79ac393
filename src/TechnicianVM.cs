/*
 * Flat input and output shape for a technician job. It uses string identifiers in place of the
 * entity's User and Management objects, and IFormFile uploads in place of stored bytes. It also
 * adds a date range and a display name.
 */
using System;
using System.Collections.Generic;
using RMS.Utility.Models.Enum;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace RMS.Utility.Models
{
    public class TechnicianVM
    {
        public virtual Guid TechnicianId { get; set; }
        /// <summary>
        /// TechnicianUserId and ManagementId are strings, while the related keys are Guids, so they
        /// must be parsed before any lookup.
        /// </summary>
        public virtual string TechnicianUserId { get; set; }
        public virtual string TechnicianName { get; set; }
        public virtual string ManagementId { get; set; }
        public virtual string JobTitle { get; set; }
        public virtual string Description { get; set; }
        public virtual Priorities Priorities { get; set; }
        /// <summary>
        /// Incoming files arrive as IFormFile objects in TechnicianDocs, and Docs holds raw byte
        /// arrays.
        /// </summary>
        public virtual List<IFormFile> TechnicianDocs { get; set; }
        public virtual List<byte[]> Docs { get; set; }
        public virtual IFormFile Proof { get; set; }
        public virtual string Remark { get; set; }
        public virtual bool isViewed { get; set; }
        /// <summary>
        /// TechStatus corresponds to the entity's Status property under a different name, so
        /// mapping must pair them explicitly.
        /// </summary>
        public virtual Status TechStatus { get; set; }
        /// <summary>
        /// FromDate and ToDate have no counterpart on Technician.
        /// </summary>
        public virtual DateTime FromDate { get; set; }
        public virtual DateTime ToDate { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
