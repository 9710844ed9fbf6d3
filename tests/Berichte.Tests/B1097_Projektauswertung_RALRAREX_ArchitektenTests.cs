/*
 * Builds a new SQL Server database from the web client's demo script plus one extra structure row,
 * opens a context on it and runs the B1097 project analysis for project 1. The test then checks
 * that the first report row's phase-1 entry carries the designation of the added structure. Each
 * run creates its own catalog, so runs never share data. The private configuration field is filled
 * by reflection between Initialisiere and SetzeDatenquelle, so the data source is built with a
 * default configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1097 auf den Demodaten des Web-Clients und einer eigenen Datenbank des SQL-Server-Stellvertreters
    /// (SQLSTANDIN_PORT, sonst 14330): das Projekt hat eine Projektgruppe der Phase 1.
    /// </summary>
    public class B1097_Projektauswertung_RALRAREX_ArchitektenTests
    {
        /// <summary>
        /// The appended row adds structure 3 under parent 1 on project 1 with no activity. This is
        /// the project group whose designation the assertion reads back.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (3, 1, 1, NULL, N'1 Strategische Planung', 1, 2)";

        private static string ErzeugeDatenbank()
        {
            // Walks up from the test binaries' folder until one contains db/TimeSafe.sql. That
            // folder is the root for the demo script path; if no folder up to the file system root
            // has it, GetDirectoryName returns null and Path.Combine throws.
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            // "{1:N}" writes the GUID as 32 hex digits without hyphens, giving each call its own
            // catalog name. The port comes from SQLSTANDIN_PORT or falls back to 14330.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=B1097{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // The demo script and the extra row go out as one batch, so the structure insert
                // runs after the demo data it builds on.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // All pooled connections are cleared before the connection string is handed on to the
            // context.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }

        [Fact]
        public void Projektauswertung_bezeichnet_die_Zeile_einer_Projektgruppe_mit_der_Gruppe()
        {
            // The context is disposed when the using block ends, after the assertion.
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Restricts the report to project 1, the project the extra structure belongs to.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, 1);
                B1097_Projektauswertung_RALRAREX_Architekten lBericht = new B1097_Projektauswertung_RALRAREX_Architekten();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // Die Konfiguration (freie Felder) setzt sonst ZeigeAnMitFilter aus der Berichtsdefinition.
                typeof(B1097_Projektauswertung_RALRAREX_Architekten).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(lBericht, new B1097_Projektauswertung_RALRAREX_Architekten.Konfiguration());
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // DataSource is cast to the list of report rows; index 0 needs Run to have
                // produced at least one row.
                B1097_Projektauswertung_RALRAREX_Architekten.BerichtsDaten lZeile = ((IList<B1097_Projektauswertung_RALRAREX_Architekten.BerichtsDaten>)lBericht.DataSource)[0];
                Assert.Equal("1 Strategische Planung", lZeile.Phase1.Bezeichnung);
            }
        }
    }
}
