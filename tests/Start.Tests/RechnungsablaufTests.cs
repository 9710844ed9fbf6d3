/*
 * Drives three billing flows through the real WinForms views and controllers against the class
 * fixture database. Effects are checked by row counts and by the Outlook drafts folder. The
 * constructor seeds the demo script plus the shared billing master data only while tOrganizations
 * is empty, so later tests reuse that data. Every test runs inside FühreAngemeldetAus, which logs
 * in as admin around the action. Each test reads Entwürfe before and after its action and compares
 * only the difference, so drafts that already exist do not matter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Start.Tests
{
    /// <summary>
    /// Vom Vorschlag zur Mahnung: die Rechnungserstellung zeigt ohne gespeicherten Filter alle Projekte und erstellt die
    /// Rechnungen der selektierten Vorschläge; die Mahnung (aus den Rechnungen des Projekts) und die Benachrichtigung zu
    /// einer Aktivität gehen als E-Mail an Outlook (Stand-in).
    /// </summary>
    public class RechnungsablaufTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test but passes the same fixture
        /// every time, which is why the constructor checks before seeding.
        /// </summary>
        private readonly Datenbank mDatenbank;

        public RechnungsablaufTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Seeds only when no organization exists; the demo script and
            // RechnungserstellungTests.Stammdaten run as one batch.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
        }

        /// <summary>
        /// Logs in as admin with a context that is disposed right after the check. It then runs
        /// pAktion, which opens its own working context, and logs out in finally, so a failed
        /// assertion does not leave admin logged in for the next test.
        /// </summary>
        private void FühreAngemeldetAus(Action pAktion)
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    pAktion();
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Reads the drafts folder anew on each call. Cast requires every draft to be a MailItem
        /// and throws otherwise.
        /// </summary>
        private static List<Outlook.MailItem> Entwürfe()
        {
            return OutlookApplikation.Neu.LiefereStandardOrdner(Outlook.OlDefaultFolders.olFolderDrafts).Items.Cast<Outlook.MailItem>().ToList();
        }

        [Fact]
        public void Rechnungserstellung_OhneGespeichertenFilter_ListetProjekteUndErstelltNurSelektierte()
        {
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (Form lFenster = new Form())
                using (RechnungserstellungGridMitFilter lView = new RechnungserstellungGridMitFilter())
                {
                    lFenster.Controls.Add(lView);
                    // A null second argument activates the view without a saved filter. The seeded
                    // project with its billable service must then yield exactly one entry.
                    lView.Aktivieren(lKontext, null);
                    // Find searches the whole control tree for controls named mGrid, and Single
                    // requires exactly one RechnungserstellungGrid among them.
                    RechnungserstellungGrid lGrid = lView.Controls.Find("mGrid", true).OfType<RechnungserstellungGrid>().Single();
                    Assert.Single(lGrid.LiefereEinträge<RechnungViewModel>());

                    // Ohne Selektion entsteht keine Rechnung, mit Selektion die des Projekts (Kontextmenu "Rechnung erstellen").
                    ToolStripMenuItem lErstellen = (ToolStripMenuItem)typeof(RechnungserstellungGrid).GetField("mMenuItemRechnungErstellen", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lGrid);
                    // The menu item is a private field reached by reflection, so the test clicks
                    // the same handler the context menu uses. Counting tInvoices first makes the
                    // checks independent of invoices other tests created.
                    int lVorher = Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices"));
                    lGrid.Grid.Selected.Rows.Clear();
                    // Clears both the selected rows and the active row, so the first click runs
                    // with nothing chosen.
                    lGrid.Grid.ActiveRow = null;
                    lErstellen.PerformClick();
                    Assert.Equal(lVorher, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices")));
                    // Selecting all entries selects the single proposal, and the second click must
                    // add exactly one invoice.
                    lGrid.SelektiereAlleEinträge();
                    lErstellen.PerformClick();
                    Assert.Equal(lVorher + 1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices")));
                    lView.DeAktivieren();
                }
            });
        }

        [Fact]
        public void MahnungVersenden_OhneUndMitMahnstufe_NurDieGemahnteGehtAnOutlook()
        {
            // Gives the organization a mail address for the reminder. The reminder report is
            // registered only if missing (WHERE NOT EXISTS), and a cover sheet (type 11) is added
            // for print definition 0.
            mDatenbank.Wert(@"UPDATE tOrganizations SET emailadresse = 'buchhaltung@muster.ch'
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam)
SELECT '22222222-0000-0000-0000-000000002009', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'Mahnung', 'Mahnung', 'Reminder', 'Rappel', 'Sollecito', 0, 0, 'B2009_Mahnung', '2009', 0, 'admin', '2026-01-01'
WHERE NOT EXISTS (SELECT 1 FROM BerichtsDefinition WHERE klassenname = 'B2009_Mahnung')
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam)
VALUES ('22222222-0000-0000-0000-000000002000', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'Deckblatt', 'Deckblatt', 'Cover', 'Couverture', 'Copertina', 0, 0, 'B2000_DeckblattStandard', '2000', 0, 'admin', '2026-01-01')
INSERT INTO tInvoiceRptFile (lSheetType, lInvoiceRptDefinitionID, berichtsdefinitionid) VALUES (11, 0, '22222222-0000-0000-0000-000000002000')");
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (Form lFenster = new Form())
                using (ProjektVerrechnung lVerrechnung = new ProjektVerrechnung())
                using (Timer lBestätige = new Timer { Interval = 100 })
                {
                    // Die Rechnungen des Projekts stehen in seinem Register Verrechnung.
                    TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                    // Creates and saves an invoice for project 1 directly, so the list filled next
                    // already contains it.
                    TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, DateTime.Today, false), false);
                    lKontext.Speicher.Speichere(true);
                    lFenster.Controls.Add(lVerrechnung);
                    lVerrechnung.Aktivieren(lKontext, null);
                    // The list shows the invoices of the projects passed as data source, here only
                    // project 1.
                    lVerrechnung.SetzeDatenquelle(new List<TProject> { lProjekt });
                    RechnungenGrid lListe = lVerrechnung.Controls.OfType<RechnungenGrid>().Single();
                    Assert.Contains(lRechnung, lListe.LiefereEinträge<TInvoice>());
                    lListe.SelektiereEintrag(lRechnung);
                    // Draft count before either send attempt; both checks below compare against
                    // it.
                    int lVorher = Entwürfe().Count;

                    // Eine noch nicht gemahnte Rechnung wird nicht versandt (Meldung), die gemahnte geht mit Mahnung und Rechnung an Outlook.
                    int lMeldungen = 0;
                    // Closes every open form whose type is named MessageBoxForm and counts it. A
                    // Windows Forms timer ticks on the UI thread, also inside a modal dialog's
                    // loop, so a blocking message box is closed and the action can return.
                    lBestätige.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList().ForEach(x => { lMeldungen++; x.Close(); });
                    lBestätige.Start();
                    lVerrechnung.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.MahnungVersenden);
                    // The first attempt must show exactly one message and add no draft, because
                    // the invoice has no reminder yet.
                    Assert.Equal(1, lMeldungen);
                    Assert.Equal(lVorher, Entwürfe().Count);

                    // Adds a reminder to the invoice and saves it; after this the same action must
                    // produce a draft.
                    BcRechnung.ErzeugeMahnung(lRechnung, DateTime.Today, 20m);
                    lKontext.Speicher.Speichere(true);
                    lVerrechnung.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.MahnungVersenden);
                    // Treats the last draft as the new one; the count check next confirms exactly
                    // one was added.
                    Outlook.MailItem lMail = Entwürfe().Last();
                    Assert.Equal(lVorher + 1, Entwürfe().Count);
                    Assert.Equal("buchhaltung@muster.ch", lMail.To);
                    Assert.Equal(2, lMail.Attachments.Count);
                    lVerrechnung.DeAktivieren();
                }
            });
        }

        [Fact]
        public void Aktivität_NeuerZuständiger_WirdPerEMailBenachrichtigt()
        {
            // Creates a further employee and returns its ID. The office mail address is set for
            // that employee only, while the second UPDATE has no WHERE and turns on mail
            // notification for every activity type.
            int lMeier = mDatenbank.NeuerMitarbeiter("meier", false);
            mDatenbank.Wert("UPDATE tEmployees SET strEMailOffice = 'meier@muster.ch' WHERE lEmployeeID = @p0 UPDATE Aktivitaetstyp SET mailbenachrichtigung = 1", lMeier);
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (GuiControllerAktivitäten lGuiController = new GuiControllerAktivitäten(lKontext))
                {
                    int lVorher = Entwürfe().Count;
                    // Changing the responsible person of task 1 (foreign key and navigation
                    // property both set) is what the save must answer with one notification draft.
                    TTask lAktivität = lKontext.Speicher.Liefere<TTask>(1);
                    lAktivität.LResponsibleID = lMeier;
                    lAktivität.TEmployee2 = lKontext.Speicher.Liefere<TEmployee>(lMeier);
                    lGuiController.Speichern(lAktivität, null);
                    Assert.Equal(lVorher + 1, Entwürfe().Count);
                    Assert.Equal("meier@muster.ch", Entwürfe().Last().To);

                    // Dieselbe Aktivität nochmals gespeichert: der Zuständige ist nicht neu, es geht keine E-Mail.
                    lGuiController.Speichern(lAktivität, null);
                    Assert.Equal(lVorher + 1, Entwürfe().Count);
                }
            });
        }
    }
}
