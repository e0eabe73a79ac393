/*
 * Flat shape of Unit for input and output. BuildingId and UserId are Guids where the entity holds
 * objects, and UnitDocs carries IFormFile uploads where the entity holds stored UnitDoc records.
 * It leaves out the entity's tenancy fields and adds a FromRequest string.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace RMS.Utility.Models
{
    public class UnitVM
    {
        public virtual Guid UnitId { get; set; }
        public virtual string UnitPrefix { get; set; }
        public virtual string UnitFloorNumber { get; set; }
        public virtual string UnitNumber { get; set; }
        public virtual bool IsPrimary { get; set; }
        public virtual UnitRole UnitRole { get; set; }
        public virtual UnitFurnishType UnitFurnishType { get; set; }
        public virtual UnitType UnitType { get; set; }
        public virtual DateTime LeaseFrom { get; set; }
        public virtual DateTime LeaseTo { get; set; }
        public virtual double UnitPrice { get; set; }
        public virtual int NumberOfBedRoom { get; set; }
        public virtual int NumberOfBathroom { get; set; }
        public virtual string Description { get; set; }
        public virtual UnitStatus UnitStatus { get; set; }
        public virtual DateTime UnitSoldDate { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        /// <summary>
        /// These Guids stand in for Unit's Building and User navigation objects, so mapping to the
        /// entity must resolve them to loaded records.
        /// </summary>
        public virtual Guid BuildingId { get; set; }
        public virtual Guid UserId { get; set; }
        /// <summary>
        /// Uploaded files must be read into UnitDoc byte arrays before they can be stored on a
        /// Unit.
        /// </summary>
        public virtual List<IFormFile> UnitDocs { get; set; }
        /// <summary>
        /// FromRequest has no counterpart on Unit.
        /// </summary>
        public virtual string FromRequest { get; set; }

    }
}
