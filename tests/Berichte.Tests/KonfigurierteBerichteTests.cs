/*
 * Checks report behaviour that depends on configuration or on the shape of the data. The theory
 * builds each filter dialog by reflection, attaches a standard filter logic and asserts only that
 * the dialog returns something for the given key. The work time statistics test writes a minimal
 * absence project with one time entry straight into a fresh SQL Server database. It then builds
 * the report data through a context on the same connection string. The two project evaluation
 * facts run without a database and pass null where a context is asked for.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Berichte, die ihre Konfiguration (XML der Berichtsdefinition, freie Felder) brauchen: ihre Filterdialoge bieten die
    /// Schlüssel, die die Berichte lesen (B1087, B1089, B1100); B1097 zeigt eine Phase ohne Projektgruppe als leere Zeile.
    /// </summary>
    public class KonfigurierteBerichteTests
    {
        [Theory]
        [InlineData(typeof(FilterDialogB1087), FilterkriteriumArt.MandantEinstellung)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.Freies_Feld_Auswahl)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.KundeBeim)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.Mandant)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.Jahr)]
        [InlineData(typeof(FilterDialogB1089), FilterkriteriumArt.MitarbeiterID)]
        [InlineData(typeof(FilterDialogB1089), FilterkriteriumArt.AuchNichtAktiveMitarbeiter)]
        public void Filterdialog_bietet_den_Schluessel_den_sein_Bericht_liest(Type pDialog, FilterkriteriumArt pArt)
        {
            // Activator needs a public parameterless constructor on each dialog type. The cast
            // fails for any type not derived from FilterDialogBasis, and the using disposes the
            // dialog form after the check.
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                // The logic is wired to the dialog's own controls, with a null first argument and
                // an empty criteria list. The check below concerns only whether the key is
                // offered, not what value it holds.
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);

                // A null result means the dialog offers nothing for a key that its report reads.
                Assert.NotNull(lDialog[pArt]);
            }
        }

        [Fact]
        public void Arbeitszeitstatistik_zaehlt_mit_der_Vorgabekonfiguration_jeden_Eintrag_einmal()
        {
            // The catalog name ends in a new GUID in N format (32 hex digits, no hyphens), so each
            // run writes into its own database. The port comes from SQLSTANDIN_PORT, or is 14330
            // when that variable is not set.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // Projekt 9999 steht in der Vorgabe unter Nicht-Auftragsbezogen und unter Absenzen.
                lBefehl.CommandText = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (9999, 1, 1, 'P-9999', 'Absenzen', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Krankheit', 0, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 0, 0, 0, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 9999, NULL, N'Absenzen', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 9999, 1, N'Krankheit', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 0, 0, 0, 0, N'Arzt')";
                // All inserts run as one batch. Structure 1 is the root of project 9999: its
                // parent is itself and it has no activity. Structure 2 hangs below it with
                // activity 1. The single time entry of employee 1 lasts 9000 seconds, which
                // matches its from/to span of two and a half hours.
                lBefehl.ExecuteNonQuery();
            }
            // The context opens only after the setup connection has been disposed, and it uses the
            // same connection string.
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The employee key is given as the string "1" and the dates as plain DateTime
                // values, unlike the Filterkriterium wrappers used in the other test files.
                lFilter.FügeHinzu(FilterkriteriumArt.MitarbeiterID, "1");
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new DateTime(2026, 1, 1));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new DateTime(2026, 12, 31));
                // The defaults are set with the year's last day and a fresh default configuration
                // before any report data is built. The 150 asserted below is what this default
                // configuration yields.
                B1089_Arbeitszeitstatistik.BerichtsDaten.SetzeStandardDaten(lKontext, new DateTime(2026, 12, 31), new B1089_Arbeitszeitstatistik.Konfiguration());

                // Employee 1 and that employee's entries within the filter year are loaded with
                // every include table, then passed together to build the statistics.
                B1089_Arbeitszeitstatistik.BerichtsDaten lDaten = B1089_Arbeitszeitstatistik.BerichtsDaten.ErzeugeBerichtsDaten(BcMitarbeiter.Liefere(lKontext, 1), BcZeiteintrag.Liefere(lKontext, lFilter, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE));

                // 9000 seconds / 60 = 150 minutes, which is the single entry counted once. A
                // result of 300 would mean the entry had been added twice to this total.
                Assert.Equal(150, lDaten.ZeitleistungenTotalNichtAuftragsbezogen.SummeDauerInMinuten);
            }
        }

        [Fact]
        public void Projektauswertung_zeigt_eine_Phase_ohne_Projektgruppe_leer()
        {
            // Only the rounding kind is set on the project. The evaluation's static data is then
            // filled with no context, no time entries and zero for both amounts.
            TProject lProjekt = new TProject { TinRundungsart = 1 };
            B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten.SetzeStatischeDaten(null, lProjekt, new List<TTimeService>(), 0m, 0m);

            // A row built with the parameterless constructor belongs to no project group, which is
            // the phase case under test.
            B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten lPhase = new B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten();

            // The expected null, rather than 0, is how the empty row shows in the data.
            Assert.Null(lPhase.BudgetGeleistet);
        }

        [Fact]
        public void Projektauswertung_zaehlt_als_verrechnet_die_Leistungen_mit_Rechnung()
        {
            // B1097 summiert die verrechneten Leistungen seiner Rechnungen mit dem Status Schlusssatz.
            Assert.True(BcLeistungen.LeistungErfülltKriterien(null, new TMaterialService { Rechnung = new TInvoice() }, Verrechnungsstatus.Konstanten.Schlusssatz));
            // The two calls differ only in whether the material service has an invoice, so the
            // invoice is what decides the result under the Schlusssatz status.
            Assert.False(BcLeistungen.LeistungErfülltKriterien(null, new TMaterialService(), Verrechnungsstatus.Konstanten.Schlusssatz));
        }
    }
}
