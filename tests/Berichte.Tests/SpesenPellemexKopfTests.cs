/*
 * Runs B1040 for one project and one month on a newly seeded catalog and checks two textboxes in
 * its BerichtKopf section. The expected texts are not literals. They come from the project's
 * NameMitProjektNummer and the filter's BildeZeitraumText, computed from the same project object
 * and filter that the report received. The seed holds one uncleared expense entry on the project's
 * root structure, dated inside the filtered period.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1040 (Spesen zu Projekt, läuft mit dem Layout von B0005): die Kopfwerte landen in den Feldern des Berichtskopfs
    /// (eigene Datenbank des SQL-Server-Stellvertreters, SQLSTANDIN_PORT).
    /// </summary>
    public class SpesenPellemexKopfTests
    {
        /// <summary>
        /// Organization, project, the project's root structure, one expense type and one expense
        /// entry without dtCleared.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tMasterExpenses (lMasterExpenseID, lIncomeAccountID, lCurrencyID, strDesignation, decInternallyCosts, decExternallyCosts, bActive, bUseForInternAccounting) VALUES (1, 0, 1, N'Reisekosten', 0, 0, 1, 0)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice, strRemarks) VALUES (1, 1, 1, 1, 0, '2026-03-02', 1, 42.5, 42.5, 1, N'Bahn Bern')";

        [Fact]
        public void Spesen_zu_Projekt_Pellemex_zeigt_Projekt_und_Zeitraum_im_Berichtskopf()
        {
            // The port comes from SQLSTANDIN_PORT or the fallback. A new GUID gives this run its
            // own catalog.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            // The seed runs first, and this connection is closed before the context opens on the
            // same string.
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // The context is disposed at the end of the test, after both header texts have been
            // read.
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                B1040_SpesenZuProjekt_PellemexAG lBericht = new B1040_SpesenZuProjekt_PellemexAG();
                // Unlike the other tests, the decorator gets a report definition here. Its
                // lazy-load fetch group is set to a new empty object instead of being left null.
                lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { LayzLoadFetchGroup = new BerichtsDefinitionLazyLoadFetchGroup() });
                lBericht.Initialisiere();
                // The filter receives the loaded TProject itself. The same object supplies the
                // expected project text below.
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(lProjekt));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // The header textbox is looked up by section name and control name through the
                // decorator.
                Assert.Equal(lProjekt.NameMitProjektNummer, lBericht.Decorator.LiefereControlText("BerichtKopf", "mTextBoxProjekt"));
                // The separator passed to BildeZeitraumText must be the one the header uses; the
                // expected value is built from the same filter that the report received.
                Assert.Equal(lFilter.BildeZeitraumText(" - "), lBericht.Decorator.LiefereControlText("BerichtKopf", "mTextBoxZeitraum"));
            }
        }
    }
}
