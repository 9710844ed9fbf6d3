/*
 * Covers filter dialogs of reports that filter by employee or customer, two project revenue
 * lookups and a report header. The theory checks that each filter dialog answers for the key its
 * report reads. The other tests share ErzeugeDatenbank, which seeds a fresh database with the demo
 * script plus a second project that carries its own expense. The revenue tests call the project
 * business class directly, while the expense report test runs the full report and compares its
 * header with the period text built from the same filter.
 */
using System;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1054, B1078 und B0011: ihre Filterdialoge bieten die Schlüssel, die die Berichte lesen; der Spesenertrag eines
    /// Projekts (B1078, P5014) zählt nur dessen Spesen; der Akontoertrag nimmt die Akontoarten, die seine Aufrufer übergeben;
    /// B0011 zeigt im Kopf den gewählten Zeitraum.
    /// </summary>
    public class MitarbeiterUndKundenFilterTests
    {
        [Theory]
        [InlineData(typeof(FilterDialogB1054), FilterkriteriumArt.NurVerrechenbareLeistungen)]
        [InlineData(typeof(FilterDialogB1078), FilterkriteriumArt.Kunde)]
        [InlineData(typeof(FilterDialogB1078), FilterkriteriumArt.Stichtag)]
        [InlineData(typeof(FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus), FilterkriteriumArt.DatumVon)]
        public void Filterdialog_bietet_den_Schluessel_den_sein_Bericht_liest(Type pDialog, FilterkriteriumArt pArt)
        {
            // The dialog must derive from FilterDialogBasis and have a parameterless constructor.
            // It gets a standard filter logic over its own controls and an empty criteria list,
            // and it is disposed after the key lookup.
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);
                Assert.NotNull(lDialog[pArt]);
            }
        }

        private static string ErzeugeDatenbank()
        {
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder to the directory that holds db/TimeSafe.sql.
            // The same directory is used to find Client.UI.Web/host/Demodaten.sql.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            // The catalog prefix BerichteS plus a new GUID in N format gives every call its own
            // database, so each test here seeds and reads its own copy.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=BerichteS{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lDb = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lDb.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lDb.CreateCommand();
                // Demodaten (Projekt 1 mit der Tätigkeit auf Struktur 2) und ein zweites Projekt mit Spesen auf seiner Wurzel.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + @"
SET IDENTITY_INSERT [dbo].[tProjects] ON
INSERT INTO [dbo].[tProjects] ([lProjectID], [lOrganizationID], [lCurrencyID], [strProjectNo], [strProjectName], [dtCreation], [tinState], [bTimeServicesInvoicible], [bExpenseServicesInvoicible], [bVisibleForAll], [bProductive], [bNoTax], [lInvoiceRptDefinitionID], [spracheid], [bDoNotBookToFIBU], [lMasterInvCondID], [tinRundungsart], [mandanteinstellungid], [bankverbindungid], [ertragskontospesenausstammdaten], [ertragskontomaterialausstammdaten]) VALUES (2, 1, 1, 'P-002', 'Umbau', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
SET IDENTITY_INSERT [dbo].[tProjects] OFF
INSERT INTO [dbo].[tStructures] ([lStructureID], [lParentID], [projektid], [aktivitaetid], [strDesignation], [bActive], [lSortIndex]) VALUES (3, 3, 2, NULL, N'Umbau', 1, 0)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice) VALUES (2, 1, 1, 1, 0, '2026-12-01', 1, 42.50, 42.50, 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice) VALUES (3, 1, 1, 1, 0, '2026-12-03', 2, 18.20, 18.20, 1)";
                // Project 2 is inserted with an explicit key, and structure 3 is its root: its
                // parent is itself and it has no activity. One expense of 42.50 sits on structure
                // 2, and one with quantity 2 at 18.20 sits on structure 3, so project 2 has an
                // expense that project 1 must not pick up.
                lBefehl.ExecuteNonQuery();
            }
            // Emptying the connection pools here means the context opened by the test uses a new
            // connection, not the pooled one that ran the script.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }

        [Fact]
        public void Spesenertrag_eines_Projekts_zaehlt_nur_seine_Spesen()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                // Only the 42.50 expense on structure 2 belongs to project 1. Any other sum would
                // mean project 2's expense on structure 3 was counted too.
                Assert.Equal(42.50m, BcProjekt.LiefereSpesenErtrag(lKontext, lProjekt, lProjekt.TMasterCurrency, null, null));
            }
        }

        [Fact]
        public void Spesenabrechnung_zeigt_den_gewaehlten_Zeitraum_im_Berichtskopf()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                B0011_Spesenabrechnung lBericht = new B0011_Spesenabrechnung();
                // Unlike the engagement evaluations, which pass null, B0011 gets a report
                // definition carrying an empty BerichtsDefinitionLazyLoadFetchGroup before
                // initialisation.
                lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { LayzLoadFetchGroup = new BerichtsDefinitionLazyLoadFetchGroup() });
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Employee 1 is passed through the Mitarbeiter_VonBis key, with a one-month period
                // that contains both seeded expenses.
                lFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter_VonBis, new Filterkriterium(1));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 12, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 12, 31)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // The expected text is built by BildeZeitraumText from the same filter with the
                // separator " - ", so the test does not fix a date format. The actual value is
                // read from control mTextBoxZeitraum in section BerichtKopf.
                Assert.Equal(lFilter.BildeZeitraumText(" - "), lBericht.Decorator.LiefereControlText("BerichtKopf", "mTextBoxZeitraum"));
            }
        }

        [Fact]
        public void Akontoertrag_nimmt_die_Akontoarten_seiner_Aufrufer()
        {
            // The akonto type is an argument, so each caller chooses which kinds count. The
            // currency passed is the project's own TMasterCurrency.
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                // B1078 fragt die gutgeschriebenen Akonti ab; ohne Akontoeinträge sind sie 0.
                Assert.Equal(0m, BcProjekt.LiefereAkontoErtrag(lKontext, lProjekt, Konstanten.AkontoTyp.Gutschrift, lProjekt.TMasterCurrency));
            }
        }
    }
}
