using Microsoft.EntityFrameworkCore;
using RMS.Utility.Models;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// The caller's part: an EF Core store over the in-memory provider that maps the entities by
    /// their own attributes and conventions.
    /// </summary>
    public class StoreContext : DbContext
    {
        private readonly string _databaseName;

        public StoreContext(string databaseName)
        {
            _databaseName = databaseName;
        }

        public virtual DbSet<Unit> Units { get; set; }
        public virtual DbSet<Slot> Slots { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseInMemoryDatabase(_databaseName);
        }
    }
}
