/*
 * Saves a unit and a slot, with the entities they reach, through one StoreContext. It then reads
 * them back through a second context on the same in-memory database name, so the asserts see
 * stored data rather than objects already tracked in memory. Include picks which related entities
 * are loaded on the read side. The test also checks that WorkingHour stays out of the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using RMS.Utility.Models;
using RMS.Utility.Models.Enum;
using Xunit;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// The entities saved and read back through a caller's EF Core store.
    /// </summary>
    public class ModelMappingTests
    {
        [Fact]
        public void UnitAndSlotRoundTripThroughStore()
        {
            // A fresh Guid as the name keeps this test's in-memory store apart from other tests.
            // Both contexts below must use this same name to share data.
            var databaseName = Guid.NewGuid().ToString();
            var unitId = Guid.NewGuid();
            var slotId = Guid.NewGuid();
            using (var context = new StoreContext(databaseName))
            {
                // Role is a list of enum values, and it is asserted equal after reload, so the
                // mapping must keep such a list on the user.
                var owner = new User { UserId = Guid.NewGuid(), Email = "owner@example.com", Role = new List<AccountRole> { AccountRole.Resident } };
                context.Units.Add(new Unit
                {
                    UnitId = unitId,
                    UnitNumber = "12",
                    UnitStatus = UnitStatus.Sold,
                    Building = new Building { BuildingId = Guid.NewGuid() },
                    User = owner,
                    UnitDocs = new List<UnitDoc> { new UnitDoc { UnitDocId = Guid.NewGuid(), FileName = "lease.pdf", File = new byte[] { 1, 2 } } }
                });
                // One Facility instance is shared by the slot and its schedule, so it is tracked
                // once. The reload checks that both point to the same id.
                var facility = new Facility { FacilityId = Guid.NewGuid() };
                var slot = new Slot { SlotId = slotId, SlotName = "Morning", Residence = new Residence { ResidenceId = Guid.NewGuid(), ResidenceName = "Sri Melur" }, Facility = facility };
                slot.FacilitySchedules.Add(new FacilitySchedule { FacilityScheduleId = Guid.NewGuid(), Facility = facility, Day = DayOfWeek.Monday, Status = Status.Active });
                context.Slots.Add(slot);
                // Adding the unit and the slot also adds every new entity reachable from them. One
                // SaveChanges therefore writes the building, user, document, residence, facility
                // and schedule as well.
                context.SaveChanges();
            }

            // The second context starts with an empty change tracker, so everything read here must
            // come from the store.
            using (var context = new StoreContext(databaseName))
            {
                var unit = context.Units.Include(u => u.Building).Include(u => u.User).Include(u => u.UnitDocs).Single(u => u.UnitId == unitId);
                Assert.Equal(UnitStatus.Sold, unit.UnitStatus);
                Assert.NotNull(unit.Building);
                Assert.Equal("owner@example.com", unit.User.Email);
                Assert.Equal(new List<AccountRole> { AccountRole.Resident }, unit.User.Role);
                Assert.Equal("lease.pdf", Assert.Single(unit.UnitDocs).FileName);

                // ThenInclude loads each schedule's own Facility, which the id comparison below
                // needs.
                var slot = context.Slots.Include(s => s.Residence).Include(s => s.Facility).Include(s => s.FacilitySchedules).ThenInclude(f => f.Facility).Single(s => s.SlotId == slotId);
                Assert.Equal("Sri Melur", slot.Residence.ResidenceName);
                var schedule = Assert.Single(slot.FacilitySchedules);
                Assert.Equal(DayOfWeek.Monday, schedule.Day);
                Assert.Equal(slot.Facility.FacilityId, schedule.Facility.FacilityId);
                // WorkingHour must not be an entity type, so the schedule's WorkingHours list
                // stays out of the model.
                Assert.Null(context.Model.FindEntityType(typeof(WorkingHour)));
            }
        }
    }
}
