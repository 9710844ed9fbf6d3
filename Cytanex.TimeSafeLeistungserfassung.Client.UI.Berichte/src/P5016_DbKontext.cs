/*
 * Entity Framework context over a connection supplied by the caller, who decides whether disposing
 * the context also closes that connection. It exposes budget records and cost units. Its model
 * fixes the precision of the budget amount and the relationship between the two entities.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Data.Common;
using System.Data.Entity;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5016_DbKontext
        : DbContext
    {
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public P5016_DbKontext(DbConnection pDbConnection, bool pContextOwnsConnection)
            : base(pDbConnection, pContextOwnsConnection)
        {
            // With a null initializer, Entity Framework neither creates nor checks the database
            // schema for this context.
            Database.SetInitializer<P5016_DbKontext>(null);
        }

        public virtual DbSet<P5016_KSTKTRBudget> Budgetdatensätze { get; set; }
        public virtual DbSet<P5016_tCostUnit> KostenträgerListe { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The budget maps to decimal(18,2), so values are kept to two decimal places.
            modelBuilder.Entity<P5016_KSTKTRBudget>().Property(e => e.budget).HasPrecision(18, 2);
            // Each budget record needs a cost unit. Deleting a cost unit does not cascade to its
            // budget records.
            modelBuilder.Entity<P5016_tCostUnit>().HasMany(e => e.C_KSTKTRBudget).WithRequired(e => e.tCostUnit).WillCascadeOnDelete(false);
        }
    }
}
