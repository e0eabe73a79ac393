/*
 * Entity linking a User to a Unit with a UnitRole, TenantStart and TenantEnd dates and a Status,
 * keyed by TenantId. Both links are navigation properties.
 */
using System;
using RMS.Utility.Models.Enum;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Tenant
    {
        [Key]
        public virtual Guid TenantId { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual User User { get; set; }
        public virtual UnitRole UnitRole { get; set; }
        public virtual DateTime TenantStart { get; set; }
        public virtual DateTime TenantEnd { get; set; }
        public virtual Status Status { get; set; }
    }
}
