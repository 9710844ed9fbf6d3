/*
 * Provides an Entity Framework context over the country risk rows. It also holds a list item that
 * maps a PCI score number to a named enum value, and a factory that opens a SQL connection for the
 * context. The factory hands the opened connection to the context as owner, so disposing the
 * context also disposes the connection.
 */
using System;
using System.Data.Common;

using System.Data.Entity;

using System.Data.SqlClient;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class RiskProfileLänderbwertungDB : DbContext
    {
        public RiskProfileLänderbwertungDB(DbConnection pDbConnection, bool pContextOwnsConnection) : base(
            pDbConnection, pContextOwnsConnection)
        {
            // A null initializer turns off database initialization, so Entity Framework neither
            // creates nor checks the schema for this context.
            Database.SetInitializer<RiskProfileLänderbwertungDB>(null);
        }

        public virtual DbSet<RiskProfileLänderbwertung> RiskProfileLänderbwertung { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }

        /// <summary>
        /// Lets a score be chosen from a list. ValueMember carries the number and DisplayMember the
        /// enum name, and both setters write the same PciRangel.
        /// </summary>
        public class PciRange : IListenObjekt
        {
            public PciRange(string pName, int pPciRiskFaktor)
            {
                Name = pName;
                // The cast checks no range: 7 is kept as an undefined value whose ToString gives
                // "7".
                PciRangel = (PciRangeWert)pPciRiskFaktor;
            }

            public PciRangeWert PciRangel { get; set; }

            public string Name { get; set; }

            public int ValueMember
            {
                get => (int)PciRangel;
                set => PciRangel = (PciRangeWert)value;
            }

            public string DisplayMember
            {
                get => PciRangel.ToString();
                // Enum.Parse matches names case-sensitively and throws ArgumentException for an
                // unknown name, such as "Sehr gut" with a space.
                set
                {
                    var value1 = Enum.Parse(typeof(PciRangeWert), value);
                    PciRangel = (PciRangeWert)value1;
                }
            }

            public IListenObjekt Instanz => this;

            public static RiskProfileLänderbwertungDB ErzeugeRiskProfileLänderbwertung(string pConnectionString)
            {
                // Multiple active result sets let several open readers share this one connection.
                var connectionStringBuilder = new SqlConnectionStringBuilder(pConnectionString)
                {
                    MultipleActiveResultSets = true
                };

                var sqlConnection = new SqlConnection(connectionStringBuilder.ConnectionString);
                // The context receives an already opened connection; passing true makes the
                // context own it and dispose it along with itself.
                sqlConnection.Open();

                return new RiskProfileLänderbwertungDB(sqlConnection, true);
            }

            public enum BlackGreyListStatusWert
            {
                NichtGelistet = 2,

                GreyList = 4,

                BlackList = 5
            }

            public enum PciRangeWert
            {
                SehrGut = 1,
                Gut = 2,
                Mittel = 3,
                Schlecht = 4,
                SehrSchlecht = 5
            }
        }
    }
}
