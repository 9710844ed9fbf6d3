/*
 * Checks invoice creation across two projects and the default channel of a new e-invoice
 * definition against the shared test database. The constructor adds a second organisation with its
 * project, activity, structures and one billable time entry to the demo and master data. It seeds
 * only while tOrganizations is empty, so every test of the class works on one seeded database.
 * FühreAngemeldetAus wraps each test body in a login and a logout. The grid tests click the
 * invoice creation menu item through reflection and then count the rows in tInvoices.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Rechnungserstellung für zwei Projekte auf einmal (jede Rechnung ihre eigene Nummer) und eine neue
    /// E-Rechnungsdefinition (ihr Kanal "Mail" ist der Kanal per E-Mail der Anbieter).
    /// </summary>
    public class ZweiRechnungenTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// Explicit ids set with IDENTITY_INSERT let the rows reference each other: organisation 2,
        /// project 2, activity 2, and structures 3 and 4. Structure 3 names itself as parent, and
        /// structure 4 hangs below it with activity 2. The time entry lasts 10800 seconds, that is
        /// 3 hours at a rate of 150, which gives project 2 something to bill.
        /// </summary>
        private const string mZweitesProjekt = @"
SET IDENTITY_INSERT tOrganizations ON
INSERT INTO tOrganizations (lOrganizationID, strDesignation, strResidence, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (2, 'Beispiel GmbH', 'Zürich', 0, 1, 'admin', '2026-01-01')
SET IDENTITY_INSERT tOrganizations OFF
SET IDENTITY_INSERT tProjects ON
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (2, 2, 1, 'P-002', 'Shop', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
SET IDENTITY_INSERT tProjects OFF
SET IDENTITY_INSERT tActivities ON
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (2, 1, 0, 150.00, 1, 1, 0)
SET IDENTITY_INSERT tActivities OFF
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (3, 3, 2, NULL, 'Shop', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (4, 3, 2, 2, 'Programmierung', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 0, 2, '2026-12-11 08:00', '2026-12-11 11:00', 10800, 10800, 150, 1, 1)";

        private readonly Datenbank mDatenbank;

        public ZweiRechnungenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // xUnit builds a new instance for every test while the fixture database is shared, and
            // running the script a second time would clash on the explicit ids.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten + mZweitesProjekt);
            }
        }

        /// <summary>
        /// Logs in before the action and logs out afterwards even if the action throws; the context
        /// handed to the action is disposed when the action returns.
        /// </summary>
        private void FühreAngemeldetAus(Action<IKontext> pAktion)
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        pAktion(lKontext);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        [Fact]
        public void Rechnungserstellung_ZweiProjekteSelektiert_JedeRechnungErhältIhreNummer()
        {
            FühreAngemeldetAus(lKontext =>
            {
                using (Form lFenster = new Form())
                using (RechnungserstellungGridMitFilter lView = new RechnungserstellungGridMitFilter())
                {
                    lFenster.Controls.Add(lView);
                    lView.Aktivieren(lKontext, null);
                    // The grid is looked up by control name inside the filter view; Single() fails
                    // if that name is missing or found twice.
                    RechnungserstellungGrid lGrid = lView.Controls.Find("mGrid", true).OfType<RechnungserstellungGrid>().Single();
                    // Selecting all entries puts both projects into one creation run.
                    lGrid.SelektiereAlleEinträge();
                    ((ToolStripMenuItem)typeof(RechnungserstellungGrid).GetField("mMenuItemRechnungErstellen", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lGrid)).PerformClick();
                    lView.DeAktivieren();
                }
            });
            // These checks assume a freshly seeded database: they expect exactly two invoices and
            // 1001 as the highest number, that is, the numbers 1000 and 1001.
            Assert.Equal(2, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices")));
            Assert.Equal(1001, Convert.ToInt32(mDatenbank.Wert("SELECT MAX(lInvoiceNo) FROM tInvoices")));
        }

        [Fact]
        public void Rechnungserstellung_NichtsSelektiert_KeineRechnung()
        {
            // The count is taken first, because another test of the class may already have written
            // invoices to the shared database.
            int lRechnungen = Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices"));
            FühreAngemeldetAus(lKontext =>
            {
                using (Form lFenster = new Form())
                using (RechnungserstellungGridMitFilter lView = new RechnungserstellungGridMitFilter())
                {
                    lFenster.Controls.Add(lView);
                    // Unlike the other grid test, this one shows the form, and nothing is selected
                    // when the menu item is clicked.
                    lFenster.Show();
                    lView.Aktivieren(lKontext, null);
                    RechnungserstellungGrid lGrid = lView.Controls.Find("mGrid", true).OfType<RechnungserstellungGrid>().Single();
                    // The grid must list entries, so an unchanged count afterwards comes from the
                    // empty selection and not from an empty list.
                    Assert.NotEmpty(lGrid.LiefereEinträge<RechnungViewModel>());
                    ((ToolStripMenuItem)typeof(RechnungserstellungGrid).GetField("mMenuItemRechnungErstellen", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lGrid)).PerformClick();
                    lView.DeAktivieren();
                }
            });
            Assert.Equal(lRechnungen, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices")));
        }

        [Fact]
        public void NeueERechnungsdefinition_KanalMail_IstDerKanalDerEMailAnbieter()
        {
            FühreAngemeldetAus(lKontext =>
            {
                // The test looks only at the channel that Erzeuge assigns to the new definition.
                ERechnungsdefinition lDefinition = BcERechnungsdefinition.Erzeuge(lKontext, null);
                // The default channel must be one of the channels offered by the PEPPOL BIS
                // Billing 3.0 delivery format.
                Assert.Contains(lDefinition.KommunikationskanalAdapter, new ERechnungEinlieferformat(ERechnungEinlieferformat.Konstanten.PEPPOL_BIS_Billing_30).Kommunikationskanäle);
                // For that format and the default channel, the factory must return the SMTP
                // basic-auth e-mail provider, which ties the Mail channel to e-mail delivery.
                Assert.IsType<ERechnungAnbieterEMailSMTPBasicAuth>(ERechnungAnbieterFactory.Liefere(lKontext,
                    new ERechnungEinlieferformat(ERechnungEinlieferformat.Konstanten.PEPPOL_BIS_Billing_30), lDefinition.KommunikationskanalAdapter, null));
            });
        }
    }
}
