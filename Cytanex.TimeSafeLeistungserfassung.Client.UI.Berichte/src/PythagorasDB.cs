using System.Data.Common;
using System.Data.Entity;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Entity Framework context for the Pythagoras tables, on a caller-supplied connection.
    /// </summary>
    public class PythagorasDB : DbContext
    {
        /// <summary>
        /// Im Pythagoras Modul erfolgt keine Zuweisung der EntityFramework Initialisierungsstrategie.
        /// </summary>
        public PythagorasDB(DbConnection pDbConnection, bool pContextOwnsConnection) : base(pDbConnection, pContextOwnsConnection)
        {
            // A null initializer stops Entity Framework from creating or migrating the schema, so
            // the tables must already exist.
            Database.SetInitializer<PythagorasDB>(null);
        }

        /// <summary>
        /// Die Landmapping Tabelle
        /// </summary>
        public virtual DbSet<PythagorasLandmapping> Landmappings { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }

    }
}
