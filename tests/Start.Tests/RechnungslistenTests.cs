/*
 * Exercises the commands of the invoice list in the project's Verrechnung tab, plus a double click
 * in the FIBU list, by driving real dialogs with Windows Forms timers. NeueRechnung adds a
 * billable time service and turns it into a saved invoice, so each test works on its own invoice
 * ID. InDerVerrechnung opens project 1, selects that invoice and runs the test's action. Every
 * other visible form is handed to a handler that answers, fills in or closes it on each tick.
 * Results are checked afterwards with SQL against the fixture database.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;

namespace Start.Tests
{
    /// <summary>
    /// Die Rechnungen eines Projekts (Projekt öffnen, Register Verrechnung) und der Dialog FIBU verbuchen: das Kontextmenu
    /// der Rechnungsliste zeigt, ändert, bezahlt, archiviert, druckt und löscht die gewählte Rechnung.
    /// </summary>
    public class RechnungslistenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public RechnungslistenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Seeds only on the first test of the fixture. Beyond Stammdaten it adds one invoice
            // state, which the status tests expect to have ID 1. It also adds a second account
            // with ID 5, used by the payment insert in the deletion test, the setting described as
            // PdfArchiv, and a cover sheet for print definition 0.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten + @"
INSERT INTO tMasterInvoiceState (strDesignation) VALUES ('Versandt')
INSERT INTO tMasterAccounts (lMasterAccountID, strAccountNo, strDesignation, tinType, aktiv) VALUES (5, '1020', 'Bank', 3, 1)
INSERT INTO tSettings (lSettingID, bValue, strDescription) VALUES (76, 1, 'PdfArchiv')
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam)
VALUES ('22222222-0000-0000-0000-000000002000', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'Deckblatt', 'Deckblatt', 'Cover', 'Couverture', 'Copertina', 0, 0, 'B2000_DeckblattStandard', '2000', 0, 'admin', '2026-01-01')
INSERT INTO tInvoiceRptFile (lSheetType, lInvoiceRptDefinitionID, berichtsdefinitionid) VALUES (11, 0, '22222222-0000-0000-0000-000000002000')");
            }
        }

        [Fact]
        public void Eigenschaften_ZeigtRechnungDetail_GeänderterStatusGespeichert()
        {
            int lRechnung = NeueRechnung();
            // Opens the invoice's properties. Once the detail dialog shows RechnungDetail, the
            // handler sets the invoice to the only existing state and saves and closes the dialog.
            InDerVerrechnung(lRechnung, (lDialog, lListe) => Klicke(lListe, "mMenuItemEigenschaften"), lForm =>
            {
                if (lForm is DetailDialog lDetail && lDetail.AktiveDetailView is RechnungDetail lView)
                {
                    lDetail.LiefereSelektiertenEintrag<RechnungViewModel>().Rechnung.TMasterInvoiceState = BcRechnungsStatus.Liefere(lView.Kontext).Single();
                    KlickeKnopf(lDetail, "Speichern und Schliessen");
                }
            });
            // Expects state ID 1, the single state row seeded in the constructor.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT lMasterInvoiceStateID FROM tInvoices WHERE lInvoiceID = @p0", lRechnung)));
        }

        [Fact]
        public void Doppelklick_FIBUListe_ZeigtRechnungDetail()
        {
            int lRechnung = NeueRechnung();
            List<object> lGezeigt = new List<object>();
            Sitzung(lKontext =>
            {
                // Filter and list are used without a form. The controller ties them together with
                // the CSV export provider and an empty string as last argument.
                using (FIBUFilter lFilter = new FIBUFilter())
                using (FIBURechnungenGrid lListe = new FIBURechnungenGrid())
                using (Timer lBediene = new Timer { Interval = 300 })
                {
                    lFilter.Aktivieren(lKontext, null);
                    lListe.Aktivieren(lKontext, null);
                    GuiControllerFIBURechnungen lGuiController = new GuiControllerFIBURechnungen(lKontext,
                        FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.TimeSafeCSV], string.Empty), lFilter, lListe);
                    // Loads the list through the controller, so the new invoice is listed before
                    // it is selected.
                    lGuiController.AktualisiereListe();
                    lListe.SelektiereEintrag(((IView)lListe).LiefereEinträge<TInvoice>().Single(x => x.ID == lRechnung));
                    // Records the view of each detail dialog that opens and closes the dialog, so
                    // the double-click action can return.
                    lBediene.Tick += (s, e) => Application.OpenForms.OfType<DetailDialog>().ToList().ForEach(x => { lGezeigt.Add(x.AktiveDetailView); x.Close(); });
                    lBediene.Start();
                    // Raises the double-click action as the grid itself would.
                    lListe.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(Aktion.BehandleDoppelklick));
                }
            });
            Assert.IsType<RechnungDetail>(Assert.Single(lGezeigt));
        }

        [Fact]
        public void Löschen_NachRückfrage_RechnungGelöschtLeistungUnverrechnet()
        {
            int lRechnung = NeueRechnung();
            // BeantworteMitJa confirms the delete question.
            InDerVerrechnung(lRechnung, (lDialog, lListe) => Klicke(lListe, "mMenuItemLöschen"), BeantworteMitJa);
            // Both counts must be zero: the invoice row is gone, and no time service still refers
            // to it, which leaves the service unbilled.
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices WHERE lInvoiceID = @p0", lRechnung)));
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTimeServices WHERE lInvoiceID = @p0", lRechnung)));
        }

        [Fact]
        public void Zahlungseingang_NeueZahlungGespeichert_OffenSinkt()
        {
            int lRechnung = NeueRechnung();
            InDerVerrechnung(lRechnung, (lDialog, lListe) => Klicke(lListe, "mMenuItemZahlungseingangVerbuchen"), lForm =>
            {
                if (lForm is DetailDialog lDetail && lDetail.AktiveDetailView is RechnungDetailZahlungen lView)
                {
                    // Alle searches the whole control tree of the view for its single payments
                    // grid.
                    ZahlungenGrid lZahlungen = Alle(lView).OfType<ZahlungenGrid>().Single();
                    // "Neu" adds a payment row. ExitEditMode commits any open cell editor before
                    // the selected payment entity is read.
                    lZahlungen.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Neu").PerformClick();
                    lZahlungen.Grid.PerformAction(UltraGridAction.ExitEditMode);
                    TPayment lZahlung = lZahlungen.LiefereSelektiertenEintrag<TPayment>();
                    lZahlung.DecAmount = 100m;
                    // BcKonto.Liefere for active accounts must return exactly one account, which
                    // becomes the payment's account.
                    lZahlung.TMasterAccount = BcKonto.Liefere(lView.Kontext, Kontotyp.Konstanten.Aktiv, true).Single();
                    KlickeKnopf(lDetail, "Speichern und Schliessen");
                }
            });
            // summezahlungen must show the single payment of 100.
            Assert.Equal(100m, Convert.ToDecimal(mDatenbank.Wert("SELECT summezahlungen FROM tInvoices WHERE lInvoiceID = @p0", lRechnung)));
        }

        [Fact]
        public void StatusÄndern_SetztDenGewähltenStatus()
        {
            int lRechnung = NeueRechnung();
            InDerVerrechnung(lRechnung, (lDialog, lListe) =>
            {
                // Das Untermenu wird beim Öffnen mit den Status gefüllt.
                lListe.ContextMenuStrip.Show(lListe, System.Drawing.Point.Empty);
                // Feld reads the private submenu item; its drop-down is opened before the
                // "Versandt" entry is clicked.
                ToolStripMenuItem lStatus = Feld<ToolStripMenuItem>(lListe, "mMenuItemStatusÄndern");
                lStatus.ShowDropDown();
                lStatus.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Versandt").PerformClick();
            }, lForm => { });
            // State ID 1 is the "Versandt" row seeded in the constructor.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT lMasterInvoiceStateID FROM tInvoices WHERE lInvoiceID = @p0", lRechnung)));
        }

        [Fact]
        public void Archivdatei_NachRückfrageGelöschtUndNeuErzeugt()
        {
            int lRechnung = NeueRechnung();
            List<bool> lVorhanden = new List<bool>();
            // Counting Dokument rows before the test lets the final check show that deleting and
            // recreating the file leaves the count unchanged.
            int lVorher = Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM Dokument"));
            InDerVerrechnung(lRechnung, (lDialog, lListe) =>
            {
                // Mit dem Archiv erzeugt schon die Rechnungserstellung die Datei.
                Klicke(lListe, "mMenuItemArchivdateiLöschen");
                // Read right after the delete, so it must be false; the read after recreating must
                // be true.
                lVorhanden.Add(BcRechnung.IstPdfArchivdateiVorhanden(lListe.LiefereSelektiertenEintrag<TInvoice>()));
                Klicke(lListe, "mMenuItemArchivdateiErzeugen");
                lVorhanden.Add(BcRechnung.IstPdfArchivdateiVorhanden(lListe.LiefereSelektiertenEintrag<TInvoice>()));
            }, BeantworteMitJa);
            Assert.Equal(new[] { false, true }, lVorhanden);
            Assert.Equal(lVorher, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM Dokument")));
        }

        [Fact]
        public void DruckenReportsWählen_DrucktMitDerGewähltenDefinition()
        {
            int lRechnung = NeueRechnung();
            List<string> lGewählt = new List<string>();
            // Print errors are kept here instead of failing inside InDerVerrechnung, so the
            // assertion below can accept a missing printer.
            Exception lDruck = null;
            InDerVerrechnung(lRechnung, (lDialog, lListe) =>
            {
                try
                {
                    Klicke(lListe, "mMenuItemDruckenReportsWählen");
                }
                catch (Exception ex)
                {
                    lDruck = ex;
                }
            }, lForm =>
            {
                // Records the preselected definition and confirms the dialog. PerformClick is
                // invoked by reflection because the button field is read only as Control.
                if (lForm is RechnungsdruckDefinitionSelektionsDialog lAuswahl)
                {
                    lGewählt.Add(lAuswahl.LiefereRechnungsdruckDefinition().InvoiceRptDefinition.StrDesignation);
                    Feld<Control>(lAuswahl, "mUltraButtonOK").GetType().GetMethod("PerformClick").Invoke(Feld<Control>(lAuswahl, "mUltraButtonOK"), null);
                }
            });
            // Exactly one selection dialog must have appeared, showing the seeded "Standard"
            // definition.
            Assert.Equal("Standard", Assert.Single(lGewählt));
            // Gedruckt wird wie mit Drucken: ohne Drucker meldet der Druck dies.
            Assert.True(lDruck == null || lDruck.GetBaseException() is InvalidPrinterException, lDruck?.ToString());
        }

        [Fact]
        public void ZeigeProjektUndKunde_ZeigenDasProjektUndSeinenKunden()
        {
            int lRechnung = NeueRechnung();
            List<Form> lKunde = new List<Form>();
            IView lSeite = null;
            InDerVerrechnung(lRechnung, (lDialog, lListe) =>
            {
                Klicke(lListe, "mMenuItemZeigeKunde");
                Klicke(lListe, "mMenuItemZeigeProjekt");
                // Read after both clicks: ZeigeProjekt must have switched the project dialog away
                // from its Verrechnung view.
                lSeite = lDialog.AktiveDetailView;
            }, lForm =>
            {
                // Any visible form other than the project dialog counts as the customer view and
                // is closed, so it is passed only once.
                lKunde.Add(lForm);
                lForm.Close();
            });
            // Exactly one form, the customer's organisation detail.
            Assert.IsType<OrganisationDetailDialog>(Assert.Single(lKunde));
            Assert.IsNotType<ProjektVerrechnung>(lSeite);
        }

        [Fact]
        public void GültigeAktionen_NurFürSelektierteRechnungen()
        {
            int lRechnung = NeueRechnung();
            List<Aktion> lOhne = null, lMit = null;
            InDerVerrechnung(lRechnung, (lDialog, lListe) =>
            {
                // A controller built on the list's context judges the actions, and the same list
                // is queried with and then without a selection.
                GuiControllerRechnungen lGuiController = new GuiControllerRechnungen(lListe.Kontext);
                lMit = lGuiController.LiefereGültigeAktionen(lListe);
                lListe.EntferneSelektion();
                lOhne = lGuiController.LiefereGültigeAktionen(lListe);
            }, lForm => { });
            // Nine actions that need a selected invoice. None may be valid after
            // EntferneSelektion, and all must be valid while the invoice is selected.
            Aktion[] lRechnungsaktionen = { Aktion.Eigenschaften, Aktion.LöscheRechnung, Aktion.ZahlungseingangVerbuchen, Aktion.RechnungsStatusÄndern,
                Aktion.ErzeugeArchivdatei, Aktion.DruckeRechnungWähleRechnungsdruckDefinition, Aktion.ZeigeProjekt, Aktion.ZeigeKunde, Aktion.BearbeiteRechnung };
            Assert.Empty(lRechnungsaktionen.Intersect(lOhne));
            Assert.Empty(lRechnungsaktionen.Except(lMit));
        }

        [Fact]
        public void Eigenschaften_DeutscheRechnung_ZeigtIhreSprache()
        {
            int lRechnung = NeueRechnung();
            List<string> lSprache = new List<string>();
            InDerVerrechnung(lRechnung, (lDialog, lListe) => Klicke(lListe, "mMenuItemEigenschaften"), lForm =>
            {
                if (lForm is DetailDialog lDetail && lDetail.AktiveDetailView is RechnungDetail lView)
                {
                    // mComboSprache is private; its displayed text is the invoice language.
                    lSprache.Add(Feld<Control>(lView, "mComboSprache").Text);
                    lDetail.Close();
                }
            });
            Assert.Equal("Deutsch", Assert.Single(lSprache));
        }

        [Fact]
        public void Löschen_NachDemLöschenDerZahlungen_RechnungGelöscht()
        {
            int lRechnung = NeueRechnung();
            // A payment of 100 on account 5. The test removes it through the payments dialog
            // before the invoice delete is expected to succeed.
            mDatenbank.Wert("INSERT INTO tPayments (lInvoiceID, lAccountNoID, dtDate, decAmount) VALUES (@p0, 5, '2026-12-15', 100)", lRechnung);
            // Keeps the handler from working on the payments dialog again on later ticks while it
            // is still open.
            bool lZahlungenGelöscht = false;
            InDerVerrechnung(lRechnung, (lDialog, lListe) =>
            {
                // Opens the payments dialog first; the handler empties it before Löschen runs on
                // the invoice.
                Klicke(lListe, "mMenuItemZahlungseingangVerbuchen");
                Klicke(lListe, "mMenuItemLöschen");
            }, lForm =>
            {
                if (lForm is DetailDialog lDetail)
                {
                    if (!lZahlungenGelöscht && lDetail.AktiveDetailView is RechnungDetailZahlungen lView)
                    {
                        lZahlungenGelöscht = true;
                        ZahlungenGrid lZahlungen = Alle(lView).OfType<ZahlungenGrid>().Single();
                        lZahlungen.SelektiereAlleEinträge();
                        // Nach dem Tick, damit der Timer die Rückfrage beantworten kann.
                        lDetail.BeginInvoke(new Action(() =>
                        {
                            lZahlungen.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Löschen").PerformClick();
                            KlickeKnopf(lDetail, "Speichern und Schliessen");
                        }));
                    }
                    // Returns so no detail dialog is answered or closed by the lines below.
                    return;
                }
                // Rückfragen mit Ja, eine Meldung (Rechnung enthält Zahlungen) wird geschlossen.
                BeantworteMitJa(lForm);
                lForm.Close();
            });
            // The invoice row is gone once its payment had been deleted.
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices WHERE lInvoiceID = @p0", lRechnung)));
        }

        /// <summary>
        /// Eine neue Rechnung aus einer neuen Zeitleistung des Projekts 1.
        /// </summary>
        private int NeueRechnung()
        {
            // Each call adds another two-hour billable service for project 1, so the next proposal
            // bills a fresh service.
            mDatenbank.Wert(@"INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive)
VALUES (1, 1, 0, 1, '2026-12-10 08:00', '2026-12-10 10:00', 7200, 7200, 120, 1, 1)");
            int lID = 0;
            Sitzung(lKontext =>
            {
                // Creates the invoice from today's proposal and saves the context, keeping the new
                // ID.
                lID = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), DateTime.Today, false), false).ID;
                lKontext.Speicher.Speichere(true);
            });
            // lID is set inside Sitzung, so Führe must have run the action by the time it returns.
            return lID;
        }

        /// <summary>
        /// Logs in as admin with a throwaway context, runs pAktion with a new working context, and
        /// logs out in finally even when pAktion throws.
        /// </summary>
        private void Sitzung(Action<IKontext> pAktion)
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

        /// <summary>
        /// Öffnet das Projekt im Detail, zeigt seine Rechnungen (Verrechnung) mit der Rechnung selektiert und führt pAktion
        /// aus; pBediene erhält jeden weiteren offenen Dialog (eine Frage, ein Detail), den pAktion öffnet.
        /// </summary>
        private void InDerVerrechnung(int pRechnung, Action<ProjektDetailDialog, RechnungenGrid> pAktion, Action<Form> pBediene)
        {
            // Exceptions from the tick handler are kept here and rethrown once Sitzung has
            // finished, so the test fails with them.
            Exception lFehler = null;
            Sitzung(lKontext =>
            {
                using (GuiControllerProjekte lGuiController = new GuiControllerProjekte(lKontext))
                using (Timer lStart = new Timer { Interval = 200 })
                using (Timer lBediene = new Timer { Interval = 300 })
                {
                    // Every 300 ms each visible form except the project dialog goes to pBediene. A
                    // form still open on the next tick is passed again, so handlers must close it
                    // or guard themselves.
                    lBediene.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => !(x is ProjektDetailDialog) && x.Visible).ToList().ForEach(pBediene);
                    // Polls every 200 ms until the project dialog exists, then stops itself so the
                    // body below runs only once.
                    lStart.Tick += (s, e) =>
                    {
                        ProjektDetailDialog lDialog = Application.OpenForms.OfType<ProjektDetailDialog>().FirstOrDefault();
                        if (lDialog == null)
                        {
                            return;
                        }
                        lStart.Stop();
                        try
                        {
                            // The "Verrechnung" toolbar button switches the dialog to the
                            // project's invoices.
                            lDialog.Controls.OfType<ToolStrip>().SelectMany(x => x.Items.OfType<ToolStripButton>()).Single(x => x.Text == "Verrechnung").PerformClick();
                            RechnungenGrid lListe = Alle(lDialog).OfType<RechnungenGrid>().Single();
                            // Single fails when the invoice is missing or listed twice.
                            lListe.SelektiereEintrag(lListe.LiefereEinträge<TInvoice>().Single(x => x.ID == pRechnung));
                            // Handling starts only now, so only forms opened by pAktion reach
                            // pBediene.
                            lBediene.Start();
                            pAktion(lDialog, lListe);
                        }
                        catch (Exception ex)
                        {
                            lFehler = ex;
                        }
                        finally
                        {
                            // The finally block stops the handler and closes the project dialog
                            // even after a failure, so ZeigeDetail can return.
                            lBediene.Stop();
                            lDialog.Close();
                        }
                    };
                    // Started before ZeigeDetail, so its ticks can reach the dialog while it is
                    // shown.
                    lStart.Start();
                    lGuiController.ZeigeDetail(BcProjekt.Liefere(lKontext, 1), null);
                }
            });
            if (lFehler != null)
            {
                // Wraps the kept exception as inner exception, which keeps its original stack
                // trace.
                throw new Exception(lFehler.Message, lFehler);
            }
        }

        private static void BeantworteMitJa(Form pForm)
        {
            // Picks the first button marked Yes by DialogResult or by an English or German
            // caption. Forms without such a button are left alone because of the ?. operator.
            pForm.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes || x.Text == "Yes" || x.Text == "&Yes" || x.Text == "Ja")?.PerformClick();
        }

        private static void Klicke(Control pListe, string pMenueintrag)
        {
            // A wrong field name makes GetField return null, and the call then fails with a
            // NullReferenceException.
            Feld<ToolStripMenuItem>(pListe, pMenueintrag).PerformClick();
        }

        private static void KlickeKnopf(Form pDialog, string pText)
        {
            // Looks only at ToolStripButtons of tool strips placed directly on the form; Single
            // requires exactly one button with that text.
            pDialog.Controls.OfType<ToolStrip>().SelectMany(x => x.Items.OfType<ToolStripButton>()).Single(x => x.Text == pText).PerformClick();
        }

        private static T Feld<T>(object pObjekt, string pName)
        {
            // Searches instance non-public fields of the runtime type; a private field declared
            // only on a base class is not found.
            return (T)pObjekt.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObjekt);
        }

        private static IEnumerable<Control> Alle(Control pControl)
        {
            // Walks depth-first, yielding each control before its descendants. For example, a
            // panel holding a grid yields the panel, then the grid.
            return pControl.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alle(x)));
        }
    }
}
