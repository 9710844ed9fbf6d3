/*
 * Seeds one customer with one project and two expense entries, one without a cleared date and one
 * cleared. The tests check three things: the report number that B1027 prints in its header, that
 * B0011 filtered to open entries prints only the uncleared one, and that BcSpeseneintrag.Liefere
 * with the invoiced internal status returns only the cleared one. ErzeugeKontext seeds a new
 * catalog and returns an open context, which each test disposes through using. B0011 is checked
 * through its XLSX export, not through the rendered pages.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1027 druckt seine Rapportnummer, B0011 mit Abrechnungsstatus Offene nur nicht abgerechnete Spesen,
    /// verrechnete Spesen sind die abgerechneten
    /// (eigene Datenbank des SQL-Server-Stellvertreters, SQLSTANDIN_PORT).
    /// </summary>
    public class RapportnummerUndSpesenstatusTests
    {
        /// <summary>
        /// The two tExpenseServices rows differ in date, costs, remark and dtCleared. dtCleared is
        /// NULL for the open entry and holds a date for the cleared one. The remarks are the texts
        /// the tests look for.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tMasterExpenses (lMasterExpenseID, lIncomeAccountID, lCurrencyID, strDesignation, decInternallyCosts, decExternallyCosts, bActive, bUseForInternAccounting) VALUES (1, 0, 1, N'Reisekosten', 0, 0, 1, 0)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice, strRemarks, dtCleared) VALUES (1, 1, 1, 1, 0, '2026-03-02', 1, 42.5, 42.5, 1, N'Bahn offen', NULL)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice, strRemarks, dtCleared) VALUES (1, 1, 1, 1, 0, '2026-03-03', 1, 17.8, 17.8, 1, N'Taxi abgerechnet', '2026-03-10')";

        /// <summary>
        /// Seeds a new catalog and returns an open context on it. The caller owns that context and
        /// must dispose it.
        /// </summary>
        private static IKontext ErzeugeKontext()
        {
            // The port comes from SQLSTANDIN_PORT or the fallback. A new GUID per call gives each
            // test its own catalog, so the fixed IDs in cDaten never meet rows of another test.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // Opened only after the seed connection is closed. It is not disposed here, because
            // the returned context must stay usable.
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        [Fact]
        public void Stundenrapport_aller_Projekte_eines_Kunden_druckt_Rapportnummer_aus_Kunde_und_Zeitraum()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                var lBericht = new B1027_StundenrapportAllerProjekteEinesKunden();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The customer criterion takes the organization loaded through the context as
                // IKunde, not a bare ID.
                lFilter.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium((IKunde)BcOrganisation.Liefere(lKontext, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // The expected number joins the customer ID padded to five digits with the start
                // and end of the period written as year, month and day digits, separated by
                // hyphens. It is read from the header textbox by section and control name.
                Assert.Equal("00001-20260301-20260331", lBericht.Decorator.LiefereControlText("BerichtKopf", "mTextBoxRapportnummer"));
            }
        }

        [Fact]
        public void Spesenabrechnung_mit_Status_Offene_druckt_nur_nicht_abgerechnete_Spesen()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                var lBericht = new B0011_Spesenabrechnung();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Employee 1 is the lEmployeeID of both seeded entries.
                lFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter_VonBis, new Filterkriterium(1));
                // This report uses AbrechnungsStatus with ID_Offene. The last test uses
                // InternerAbrechnungsStatus with Verrechnet instead.
                lFilter.FügeHinzu(FilterkriteriumArt.AbrechnungsStatus, new Filterkriterium(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.ID_Offene)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // Exports to the temp folder under a unique name and returns the path of the
                // written file.
                string lDatei = lBericht.Decorator.Exportiere(Path.GetTempPath(), "B0011-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                string lTexte;
                // An XLSX file is a ZIP archive, and xl/sharedStrings.xml holds the text of its
                // string cells. That is where the printed remarks are searched.
                using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                {
                    lTexte = lLeser.ReadToEnd();
                }
                // Deleted before the asserts, so a failing assert leaves no file behind.
                File.Delete(lDatei);
                // The angle brackets make the match cover the whole cell text.
                Assert.Contains(">Bahn offen<", lTexte);
                Assert.DoesNotContain("Taxi abgerechnet", lTexte);
            }
        }

        [Fact]
        public void Verrechnete_Spesen_der_Berichte_sind_nur_die_abgerechneten()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.InternerAbrechnungsStatus, new Filterkriterium(new InternerAbrechnungsStatus(InternerAbrechnungsStatus.Konstanten.Verrechnet)));

                // The result must be exactly the one cleared remark; an extra or missing entry
                // fails the comparison.
                Assert.Equal(new[] { "Taxi abgerechnet" }, BcSpeseneintrag.Liefere(lKontext, lFilter).Select(o => o.StrRemarks));
            }
        }
    }
}
