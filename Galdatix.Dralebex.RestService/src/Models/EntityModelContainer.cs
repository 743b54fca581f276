/*
 * Entity Framework context over the terminal, transport card type, vehicle and quality control
 * image tables, which maps TERMINAL NAME and PASSWORD as non-Unicode columns. Each instance uses
 * the given connection string, or DbConnection.ConnectionString when none is given.
 */
using System.Data.Entity;


using System.ComponentModel.DataAnnotations.Schema;

using System.Linq.Expressions;
using Galdatix.Dralebex.Common;


namespace Galdatix.Dralebex.RestService.Models
{
    public class EntityModelContainer : DbContext
    {
        public EntityModelContainer(string pConnectionString = null)
        {
            // A null initializer keeps Entity Framework from creating or changing the database
            // schema.
            Database.SetInitializer<EntityModelContainer>(null);

            // The application name is appended without a separator, so the base string must end in
            // a semicolon.
            Database.Connection.ConnectionString = string.Format("{0}" + "Application Name = \"{1}\"",
                pConnectionString ?? DbConnection.ConnectionString, "Deys.RestService");
            // Lazy loading is off, and the command timeout set next is 6000 seconds, which is 100
            // minutes.
            Configuration.LazyLoadingEnabled = false;

            ((System.Data.Entity.Infrastructure.IObjectContextAdapter) this).ObjectContext.CommandTimeout = 6000;
        }

        public virtual DbSet<TERMINAL> Terminals { get; set; }

        public virtual DbSet<TRANS_CARD_TYPE> TransCardTypes { get; set; }
        public virtual DbSet<VEHICLE> Vehicles { get; set; }
        public virtual DbSet<ORDER_QUALITY_CONTROL_IMAGE> OrderQualityControlImages { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TERMINAL>()
                .Property(e => e.NAME)
                .IsUnicode(false);

            modelBuilder.Entity<TERMINAL>()
                .Property(e => e.PASSWORD)
                .IsUnicode(false);
        }
    }
}
