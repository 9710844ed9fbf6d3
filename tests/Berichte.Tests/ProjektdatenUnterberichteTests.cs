/*
 * Prints the B0015 project data report against a newly seeded SQL Server catalog and checks its
 * RTF output for text from its subreports. DruckeProjektdaten seeds the rows in cDaten and opens a
 * context on the same connection string. It then runs the report filtered to one project ID and
 * returns the exported RTF as a string, which the first two tests search. The third test uses no
 * database: it gives the report a mocked context and an empty data source. Every report here goes
 * through ErzeugeDecorator, Initialisiere, SetzeDatenquelle and Run in that order.
 */
using System;
using System.IO;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B0015 Projektdaten auf einer eigenen Datenbank des SQL-Server-Stellvertreters (SQLSTANDIN_PORT, sonst 14330):
    /// zwei Projekte mit je einer Tätigkeit, 2:30 Stunden auf dem ersten, 4:00 auf dem zweiten; das erste ohne MWST,
    /// das zweite ohne eigenen MWST-Schlüssel.
    /// </summary>
    public class ProjektdatenUnterberichteTests
    {
        /// <summary>
        /// Seed rows, sent as one batch. The structure rows place activity 1 under project 1 and
        /// activity 2 under project 2. So the 9000 seconds (2:30) of time service 1 belong only to
        /// project 1, and the 14400 seconds (4:00) of time service 2 belong only to project 2.
        /// Project 1 has bNoTax set and project 2 does not.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tMasterAccounts (lMasterAccountID, strAccountNo, strDesignation, tinType, aktiv) VALUES (1, '3000', N'Dienstleistungsertrag', 0, 1)
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (2, 1, 1, 'P-002', 'Umbau', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 1, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 1, 120.00, 1, 1, 0)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (2, 1, 1, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (3, 3, 2, NULL, N'Umbau', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (4, 3, 2, 2, N'Programmierung', 1, 1)
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 1, 1, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (2, 1, 1, 1, 2, '2026-03-03 13:00', '2026-03-03 17:00', 14400, 14400, 120, 1, 1, N'Bauplan')";

        /// <summary>
        /// Returns the RTF text of B0015 for one project. Each call seeds and reads its own
        /// catalog, so the two database tests never see each other's rows.
        /// </summary>
        private static string DruckeProjektdaten(int pProjektID)
        {
            // The port comes from SQLSTANDIN_PORT when it is set, otherwise from the fallback. The
            // catalog name gets a new GUID in N format (32 hex digits, no hyphens) on every call.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            // The seed connection is disposed before the context opens on the same string. The
            // seed rows are therefore written before the report reads them.
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // The context lives until the method returns, which is after the export has read
            // lBericht.Document.
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                // Called on the new context before any report is created, as in every database
                // test here.
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                B0015_Projektdaten lBericht = new B0015_Projektdaten();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Only the project ID is given; no period or employee is set.
                lFilter.FügeHinzu(FilterkriteriumArt.ProjektId, new Filterkriterium(pProjektID));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                using (MemoryStream lStream = new MemoryStream())
                {
                    // The RTF exporter writes the rendered pages into memory. Decoding the bytes
                    // as UTF-8 gives a string in which plain ASCII text can be found by substring
                    // search.
                    new GrapeCity.ActiveReports.Export.Word.Section.RtfExport().Export(lBericht.Document, lStream);
                    return Encoding.UTF8.GetString(lStream.ToArray());
                }
            }
        }

        [Fact]
        public void Projektdaten_druckt_die_Unterberichte_mit_den_Zahlen_des_gewählten_Projekts()
        {
            // Project 1 alone: its 9000 seconds must print as 2:30.
            string lText = DruckeProjektdaten(1);
            // Bezeichnung aus dem Unterbericht Allgemeines, verwendete Zeit aus dem Unterbericht Zeitkontrolle.
            Assert.Contains("Website", lText);
            Assert.Contains("2:30", lText);
            // 6:30 is the 2:30 of project 1 plus the 4:00 of project 2. Finding it would mean the
            // time of both projects was summed.
            Assert.DoesNotContain("6:30", lText);
        }

        /// <summary>
        /// Project 2 is the one with bNoTax 0 and no key of its own, so the printed text must come
        /// from the master data.
        /// </summary>
        [Fact]
        public void Projektdaten_druckt_fuer_ein_Projekt_ohne_eigenen_MWST_Schluessel_den_der_Stammdaten()
        {
            // Der Text der Stammdaten (MWSTSchlüsselStammdaten, "MwSt-Schlüssel-Stammdaten"; das RTF schreibt das ü maskiert).
            Assert.Contains("-Stammdaten", DruckeProjektdaten(2));
        }

        [Fact]
        public void Projektdaten_ohne_Daten_bricht_ab_und_druckt_keine_Seite()
        {
            // A mocked context replaces the database. SetupProperty makes SystemEinstellungen keep
            // the value assigned on the next line, and that settings object is built around the
            // mock itself.
            Moq.Mock<IKontext> lKontext = new Moq.Mock<IKontext>();
            lKontext.SetupProperty(k => k.SystemEinstellungen);
            lKontext.Object.SystemEinstellungen = new SystemEinstellungen(lKontext.Object, null);
            B0015_Projektdaten lBericht = new B0015_Projektdaten();
            lBericht.ErzeugeDecorator(lKontext.Object, null);
            lBericht.Initialisiere();
            // An empty list of Projektdaten is set directly as the data source, using the generic
            // overload instead of a filter.
            lBericht.SetzeDatenquelle<Projektdaten>(new System.Collections.Generic.List<Projektdaten>());

            lBericht.Run();

            // The test expects Run to leave the page collection empty rather than produce a blank
            // page.
            Assert.Empty(lBericht.Document.Pages);
        }
    }
}
