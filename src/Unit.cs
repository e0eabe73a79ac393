/*
 * Entity for a residential unit. It covers prefix, floor and number strings, role, furnish and
 * type enums, lease dates, a price, room counts, and sale and status data. It links to its
 * Building, owning User and UnitDoc files, and records tenancy through UnitTenantRole, a nullable
 * Tenant Guid and a TenantActive flag.
 */
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Unit
    {
        /// <summary>
        /// The blank line after the attribute does not detach it, so [Key] still applies to UnitId.
        /// </summary>
        [Key]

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
        /// <summary>
        /// UnitPrice is a double, so stored amounts are binary floating-point values.
        /// </summary>
        public virtual double UnitPrice { get; set; }
        public virtual int NumberOfBedRoom { get; set; }
        public virtual int NumberOfBathroom { get; set; }
        public virtual string Description { get; set; }
        public virtual UnitStatus UnitStatus { get; set; }
        /// <summary>
        /// UnitSoldDate is not nullable, so an unsold unit holds DateTime.MinValue unless something
        /// sets it.
        /// </summary>
        public virtual DateTime UnitSoldDate { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual Building Building { get; set; }
        public virtual User User { get; set; }
        /// <summary>
        /// UnitDocs has no initializer and stays null until assigned or loaded.
        /// </summary>
        public virtual List<UnitDoc> UnitDocs { get; set; }
        public virtual UnitRole UnitTenantRole { get; set; }
        /// <summary>
        /// A null Tenant means no tenant Guid is recorded, while TenantActive is a separate flag
        /// that defaults to false.
        /// </summary>
        public virtual Guid? Tenant { get; set; }
        public virtual bool TenantActive { get; set; }
    }
}
