/*
 * Shows a modal dialog in which invoices and payments are selected through a filter, previewed as
 * posting records and posted to accounting through the export provider of the selected client's
 * accounting interface. _ZeigeAn calls Aktivieren, ShowDialog and DeAktivieren in that order.
 * Aktivieren subscribes to the filter's client-change event before activating the filter, so the
 * provider exists before the four grid controllers are built around it. The provider is shared
 * state: each later client change replaces it and pushes it into all four controllers. Selecting
 * the preview tab rebuilds the records and enables posting, while export and print go to the list
 * derived from the selected tab.
 */
using System;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Dialog zum Verbuchen von Abrechnungen über die gewählte FIBU-Schnittstelle.
    /// </summary>
    public class FIBUVerbuchenDialog : BasisDialog
    {
        #region Private Felder

        /// <summary>
        /// Das Anbieter des gewählten FIBU-Exportformats.
        /// </summary>
        IFIBUExportAnbieter mFIBUExportAnbieter;

        /// <summary>
        /// Die gewählte FIBU-Schnittstelle.
        /// </summary>
        FIBUSchnittstelle mFIBUSchnittstelle;

        /// <summary>
        /// Der Konktroller für die Rechnungen im Dialog.
        /// </summary>
        GuiControllerFIBURechnungen mGuiControllerRechnungen;

        /// <summary>
        /// Der Konktroller für die Zahlungen im Dialog.
        /// </summary>
        GuiControllerFIBUZahlungen mGuiControllerZahlungen;

        /// <summary>
        /// Der Konktroller für die Buchungssätze im Dialog.
        /// </summary>
        GuiControllerFIBUBuchungssätze mGuiControllerBuchungssätze;

        /// <summary>
        /// The controller for the posting log entries in the dialog.
        /// </summary>
        GuiControllerFIBULogEinträge mGuiControllerLogEinträge;

        /// <summary>
        /// Verwaltet die aktive Liste des Dialogs.
        /// </summary>
        Liste mAktiveListe = Liste.Rechnungen;

        #endregion // Private Felder


        #region Konstruktion und Initialisierung

        /// <summary>
        /// Diese Klasse kann nicht instanziiert werden.
        /// </summary>
        private FIBUVerbuchenDialog()
            : base()
        {
            // The constructor is private, so within this class the dialog is created only by
            // _ZeigeAn, which also pairs the activation with the deactivation.
            InitializeComponent();
        }

        #endregion // Konstruktion und Initialisierung


        #region Öffentliche Konstruktion

        /// <summary>
        /// Zeigt den Dialog der angebenden Sicht an.
        /// </summary>
        ///
        /// <param name="pBesitzer">Die Sicht, welche den Dialog anzeigt.</param>
        public static void _ZeigeAn(IView pBesitzer)
        {
            // The using block disposes the dialog only after DeAktivieren has saved the grid
            // layouts and released the controllers.
            using (var dlg = new FIBUVerbuchenDialog())
            {
                // Activation precedes ShowDialog, and DeAktivieren follows once the modal loop
                // returns, so the dialog is only visible between these two calls.
                dlg.Aktivieren(pBesitzer);

                // pBesitzer is cast to IWin32Window, so the owning view must be a window; any
                // other IView throws an InvalidCastException here.
                dlg.ShowDialog((IWin32Window)pBesitzer);

                // This runs only after ShowDialog returns normally. If ShowDialog throws, this
                // call is skipped and only the Dispose of the using block runs.
                dlg.DeAktivieren();
            }
        }

        /// <summary>
        /// Aktiviert den Dialog und die ihm zugeordneten Controller.
        /// </summary>
        ///
        /// <param name="pKontext">Der Kontext des Clients der BL.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "parameter 1: Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView")]
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The base activation runs first. mKontext, which the client-change handler and
            // Verbuchen use, is not assigned anywhere in this class.
            base.Aktivieren(pKontext, pBesitzer);

            // Subscribe before mFilter.Aktivieren. mFIBUExportAnbieter is assigned only in
            // mFilter_MandanteinstellungGeändert, and the controllers created below receive it as
            // a constructor argument, so the handler must have run by then.
            mFilter.MandanteinstellungGeändert += mFilter_MandanteinstellungGeändert;
            // After this call mFIBUExportAnbieter must be non-null. The controller constructors
            // below receive it, and ZeigeVersteckePersonenkontoUndKostenträger at the end of this
            // method dereferences it.
            mFilter.Aktivieren(pKontext, pBesitzer);
            // The dialog starts without the "is posted" criterion and with today as the posting
            // date.
            mFilter.EntferneFilterkriterium(FilterkriteriumArt.BuchhaltungIstVerbucht);
            // DateTime.Today carries midnight as its time of day, so the criterion holds only the
            // current date.
            mFilter.SetzeFilterkriterium(
                FilterkriteriumArt.BuchhaltungBuchungsdatum,
                new Filterkriterium(DateTime.Today));

            mRechnungenGrid.Aktivieren(pKontext, pBesitzer);
            // The invoice and payment controllers both receive mFilter, so both lists are loaded
            // from the same filter criteria.
            mGuiControllerRechnungen = new GuiControllerFIBURechnungen(
                pKontext,
                mFIBUExportAnbieter,
                mFilter,
                mRechnungenGrid);
            // Die Aktionen der Rechnungsliste (Druck, Vorschau, Mahnung) erledigt der ArbeitsbereichDecorator.
            mGuiControllerRechnungen.FordertAktionAn += mGuiControllerRechnungen_FordertAktionAn;

            mZahlungenGrid.Aktivieren(pKontext, pBesitzer);
            mGuiControllerZahlungen = new GuiControllerFIBUZahlungen(
                pKontext,
                mFIBUExportAnbieter,
                mFilter,
                mZahlungenGrid);

            mBuchungssätzeGrid.Aktivieren(pKontext, pBesitzer);
            // This controller receives the invoice and payment controllers and builds its preview
            // from them. It must therefore be constructed after both of them, or it would get null
            // references.
            mGuiControllerBuchungssätze = new GuiControllerFIBUBuchungssätze(
                pKontext,
                mBuchungssätzeGrid,
                mFIBUExportAnbieter,
                mGuiControllerRechnungen,
                mGuiControllerZahlungen);

            mLogEinträgeGrid.Aktivieren(pKontext, pBesitzer);
            // The log controller keeps the provider it receives here until the client-change
            // handler replaces it through VerbuchungLog.
            mGuiControllerLogEinträge = new GuiControllerFIBULogEinträge(
                pKontext,
                mLogEinträgeGrid,
                mFIBUExportAnbieter);

            // Daten in die Listen laden.
            mGuiControllerRechnungen.AktualisiereListe();
            // Only invoices and payments are loaded at this point. The posting preview is built
            // the first time its tab is selected, and this class never fills the log list
            // directly.
            mGuiControllerZahlungen.AktualisiereListe();

            // Posting becomes possible only on the preview tab, as SelectedTabChanged enables it
            // there.
            mButtonVerbuchen.Enabled = false;

            // The log tab stays unavailable until Verbuchen starts a posting.
            mUltraTabPageControlLogEinträge.Enabled = false;

            // The chained assignment evaluates from right to left: panel 2 gets string.Empty
            // first, then panel 1 and panel 0 take the same value.
            mUltraStatusBar.Panels[0].Text =
                mUltraStatusBar.Panels[1].Text =
                mUltraStatusBar.Panels[2].Text =
                string.Empty;

            mUltraStatusBar.Panels[0].Visible =
                mUltraStatusBar.Panels[1].Visible =
                mUltraStatusBar.Panels[2].Visible = false;
            // The designer sets panel 2 to Spring. Panel 0 is set to Spring here as well, while
            // all panels start hidden and empty.
            mUltraStatusBar.Panels[0].SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;

            // This also runs on every client change through mFilter_MandanteinstellungGeändert, so
            // the column visibility always follows the current configuration.
            ZeigeVersteckePersonenkontoUndKostenträger();
        }

        /// <summary>
        /// Derives the column flags of the three grids from the current provider, so
        /// mFIBUExportAnbieter must be set before the call. For example, a debtor interface that
        /// does not match addresses yields false and hides the personal account column in all three
        /// grids.
        /// </summary>
        private void ZeigeVersteckePersonenkontoUndKostenträger()
        {
            // The personal account column appears in all three grids only for a debtor interface
            // that also matches addresses.
            mRechnungenGrid._ZeigeDebitorenPersonenkontoNrSpalte =
                mZahlungenGrid._ZeigeDebitorenPersonenkontoNrSpalte =
                mBuchungssätzeGrid._ZeigeDebitorenPersonenkontoNrSpalte =
                mFIBUExportAnbieter.IstDebitorenschnittstelle && mFIBUExportAnbieter.WerdenAdressenAbgeglichen;

            // Example: with cost accounting on and VAT settled other than Vereinnahmt, the invoice
            // and posting grids show the cost unit column while the payment grid hides it.
            mRechnungenGrid._ZeigeKostenträgerNrSpalte =
                mBuchungssätzeGrid._ZeigeKostenträgerNrSpalte =
                mFIBUExportAnbieter.Konfiguration.MitKostenrechnung;
            // The payment grid shows the cost unit column only when cost accounting is on and VAT
            // is settled on payment. The other two grids need cost accounting alone.
            mZahlungenGrid._ZeigeKostenträgerNrSpalte =
                mFIBUExportAnbieter.Konfiguration.MitKostenrechnung
                && mFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung
                  == Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt;
        }

        /// <summary>
        /// Wird aufgerufen, nachdem die einem Mandant zugeordnete FIBU-Schnittstelle geändert wurde.
        /// </summary>
        ///
        /// <param name="pQuelle">Die Quelle des Aufrufs.</param>
        /// <param name="pArgumente">Die Argumente des Aufrufs.</param>
        private void mFilter_MandanteinstellungGeändert(FIBUFilter pQuelle, FIBUFilter.MandanteinstellungGeändertEventArgs pArgumente)
        {
            // On the first call the controllers do not exist yet, because they are created after
            // mFilter.Aktivieren. Only later client changes push the new provider into them.
            // DeAktivieren resets the field to null, so the next activation counts as a first call
            // again.
            bool istErstmaligeZuweisung = mFIBUExportAnbieter == null;

            // The client is read from the raising filter's current Mandant criterion, not from
            // pArgumente, which this handler never reads.
            var kriterien = pQuelle.LiefereFilterKriterien();
            var mandantId = kriterien[FilterkriteriumArt.Mandant].UniqueIdentifier;
            // Loads the selected client's settings with the dialog's context. Their accounting
            // interface supplies both the export format and the XML configuration for the
            // provider.
            var einstellung = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcMandanteinstellung.Liefere(mKontext, mandantId);

            var fibuExportFormat = einstellung.FIBUSchnittstelle.FIBUExportFormat;

            // The interface is kept because Verbuchen passes it to BcBuchhaltung.Verbuchen
            // together with the provider.
            mFIBUSchnittstelle = einstellung.FIBUSchnittstelle;

            // The provider returned here replaces the previous one in the field. Everything that
            // follows in this handler reads this new provider.
            mFIBUExportAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(
                mKontext,
                fibuExportFormat,
                einstellung.FIBUSchnittstelle.KonfigurationXml);

            // Eigenschaften im Kopf des Dialogs.
            mLabelFIBUExportFormat.Text = fibuExportFormat.Bezeichnung;
            mLabelFIBUExportFormatBeschreibung.Text = fibuExportFormat.Beschreibung;
            // The property grid shows the provider's configuration object. The column flags and
            // the VAT check below read the same configuration.
            mPropertyGridEinstellungen.SelectedObject = mFIBUExportAnbieter.Konfiguration;
            // The property grid only displays the interface settings and cannot be edited here.
            mPropertyGridEinstellungen.Enabled = false;

            ZeigeVersteckePersonenkontoUndKostenträger();

            // Each controller holds its own reference to the provider. Without this block the
            // controllers would keep working with the previous client's interface after the client
            // changes.
            if (!istErstmaligeZuweisung)
            {
                mGuiControllerRechnungen.FIBUExportAnbieter = mFIBUExportAnbieter;
                mGuiControllerZahlungen.FIBUExportAnbieter = mFIBUExportAnbieter;
                mGuiControllerBuchungssätze.FIBUExportAnbieter = mFIBUExportAnbieter;
                // The log controller takes the export provider as its posting log source.
                mGuiControllerLogEinträge.VerbuchungLog = mFIBUExportAnbieter;                
            }

            // Rechnungen sichtbar/unsichtbar
            if (mFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung
                == Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt)
            {
                // When VAT is settled on payment, the invoice grid is hidden and the payment grid
                // fills the page. LiefereAktiveListe then maps the selection tab to Zahlungen.
                mRechnungenGrid.Visible = false;
                mZahlungenGrid.Dock = DockStyle.Fill;
            }
            else
            {
                // Both branches set both the visibility and the docking, so switching between
                // clients with different VAT settings restores the correct layout in either
                // direction.
                mRechnungenGrid.Visible = true;
                mZahlungenGrid.Dock = DockStyle.Bottom;
            }
        }

        /// <summary>
        /// Deaktiviert den Dialog.
        /// </summary>
        public override void DeAktivieren()
        {
            // Unsubscribe first, so that no client change during teardown reaches the handler
            // while the controllers are being deactivated.
            mFilter.MandanteinstellungGeändert -= mFilter_MandanteinstellungGeändert;

            // Each controller saves its layout before it is deactivated.
            mGuiControllerRechnungen.FordertAktionAn -= mGuiControllerRechnungen_FordertAktionAn;
            // The action handler is detached just above, so no action request reaches the invoice
            // controller while it saves its layout and is deactivated.
            mGuiControllerRechnungen.SpeichereLayoutEinstellungen();
            mGuiControllerRechnungen.DeAktivieren();

            mGuiControllerZahlungen.SpeichereLayoutEinstellungen();
            mGuiControllerZahlungen.DeAktivieren();

            mGuiControllerBuchungssätze.SpeichereLayoutEinstellungen();
            mGuiControllerBuchungssätze.DeAktivieren();

            mGuiControllerLogEinträge.SpeichereLayoutEinstellungen();
            mGuiControllerLogEinträge.DeAktivieren();

            // The filter is deactivated after all the controllers, since the invoice and payment
            // controllers were built around it.
            mFilter.DeAktivieren();

            // This releases the popup's reference to the property grid and the grid's reference to
            // the provider configuration before the provider is dropped.
            mUltraPopupControlContainerFIBUExportKonfiguration.PopupControl = null;

            if (mPropertyGridEinstellungen != null)
                mPropertyGridEinstellungen.SelectedObject = null;
            mFIBUExportAnbieter = null;
            mFIBUSchnittstelle = null;

            // The base deactivation runs last, after the dialog has released its controllers, its
            // filter and its provider.
            base.DeAktivieren();
        }

        #endregion // Öffentliche Konstruktion


        #region Private Ereignisbehandlung

        /// <summary>
        /// Each action request gets its own decorator, built from the requesting view and the
        /// invoice controller. The using block disposes it as soon as FühreAktionAus returns.
        /// </summary>
        private void mGuiControllerRechnungen_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, mGuiControllerRechnungen))
            {
                lDecorator.FühreAktionAus(pArgumente);
            }
        }

        /// <summary>
        /// Führt den Export der aktiven Liste aus.
        /// </summary>
        ///
        /// <param name="sender">Der auslösende Sender.</param>
        /// <param name="e">Die Argumente des Ereignisses.</param>
        private void mButtonExcelExport_Click(object sender, EventArgs e)
        {
            // The export goes to whichever list LiefereAktiveListe reports. On the selection tab
            // this depends on which grid had focus last.
            FühreAktionInAktiverListeAus(ViewAktionAngefordertEventArgs.AktionWert.Exportieren);
        }

        /// <summary>
        /// Wird aufgerufen, nachdem sich das gewählte Tabbed Pane geändert hat.
        /// </summary>
        ///
        /// <param name="sender">Der zugewiesene Manager.</param>
        /// <param name="e">Die Argumente des Ereignisses.</param>
        private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The selection tab and the log tab both take the else branch, so posting stays
            // disabled on them.
            if (e.Tab.Equals(mUltraTabPageControlVorschau.Tab))
            {
                // The preview is rebuilt every time its tab is selected, so it reflects the
                // current selection of invoices and payments.
                ZeigeBuchungssätze();
                // Leaving the preview tab disables the button again, so only the records on
                // display can be posted.
                mButtonVerbuchen.Enabled = true;
            }
            else mButtonVerbuchen.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the posting records from the current state of the invoice and payment
        /// controllers. A BuchhaltungException becomes a message box instead of propagating.
        /// </summary>
        private void ZeigeBuchungssätze()
        {
            try
            {
                // The finally block restores the cursor even when an exception is rethrown.
                Mauszeiger = Cursors.WaitCursor;
                mGuiControllerBuchungssätze.AktualisiereListe();
            }
            catch (BuchhaltungException ex)
            {
                // Accounting errors are shown to the user and the preview keeps its previous
                // state. Other exceptions propagate.
                Meldungen.ZeigeBusExceptionMeldung(this, ex);
            }
            
            catch (Exception) { throw; }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Verbucht die angezeigten Abrechnungen in der Buchhaltung.
        /// </summary>
        private void Verbuchen()
        {
            // The provider's general confirmation comes first. Answering No returns before any
            // posting starts.
            string meldung = mFIBUExportAnbieter.MeldungVorExport;
            if (!string.IsNullOrWhiteSpace(meldung))
            {
                // Only an explicit Nein cancels. Any other answer goes on to the record-specific
                // check.
                if (Meldungen.ZeigeJaNeinMeldung(this, meldung) == MsgBoxJaNeinAntwort.Nein)
                    return;
            }
            // The records are taken from the preview grid as shown, not recomputed, so exactly
            // what the user saw is posted.
            var bissätze = mGuiControllerBuchungssätze.ListeView.LiefereEinträge<FIBUBuchungssatz>();
            // The second confirmation depends on the concrete records. An empty or whitespace
            // message skips the question.
            meldung = mFIBUExportAnbieter.LiefereWarnmeldungVorExport(bissätze);
            if (!string.IsNullOrWhiteSpace(meldung))
            {
                if (Meldungen.ZeigeJaNeinMeldung(this, meldung) == MsgBoxJaNeinAntwort.Nein)
                    return;
            }

            // The log tab is enabled and selected inside the try block, so the finally block
            // reloads the lists even if the tab switch itself throws.
            try
            {
                Mauszeiger = Cursors.WaitCursor;

                // aktiviert das Log
                mUltraTabPageControlLogEinträge.Enabled = true;
                // Selecting the log tab raises SelectedTabChanged, which disables mButtonVerbuchen
                // before the posting runs.
                mUltraTabControl.SelectedTab = mUltraTabPageControlLogEinträge.Tab;

                Mauszeiger = Cursors.WaitCursor;
                // A BuchhaltungException is shown here. Other exceptions leave the method
                // after the finally block has run.
                BcBuchhaltung.Verbuchen(mKontext, mFIBUExportAnbieter, bissätze, mFIBUSchnittstelle);
            }
            catch (BuchhaltungException ex)
            {
                // Dialog kontinuierlich aktualisieren trotz Fehler.
                Meldungen.ZeigeBusExceptionMeldung(this, ex);
            }
            catch (Exception) { throw; }
            finally
            {
                // Reloading the lists can take time, so the wait cursor is set again before the
                // two reloads.
                Mauszeiger = Cursors.WaitCursor;
                // Invoices and payments are reloaded in every outcome, including a failed posting,
                // so the selection shows the state after the attempt.
                mGuiControllerRechnungen.AktualisiereListe();
                // The posting preview is not reloaded here. It is rebuilt only when its tab is
                // selected again, which requires leaving the log tab first.
                mGuiControllerZahlungen.AktualisiereListe();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zeigt einen Panel an, auf dem die Eigenschaften des FIBU-Formats angezeigt werden.
        /// </summary>
        ///
        /// <param name="sender">Das auslösende Objekt des Ereignisses.</param>
        /// <param name="e">Die Argumente des Ereignisses.</param>
        private void mPictureBoxFIBUExportFormatInfo_Click(object sender, EventArgs e)
        {
            // Clicking again while the popup is open does nothing.
            if (mUltraPopupControlContainerFIBUExportKonfiguration.IsDisplayed) return;

            Mauszeiger = Cursors.WaitCursor;

            // The popup shows mPropertyGridEinstellungen, the PopupControl assigned in
            // InitializeComponent, anchored at the info picture.
            mUltraPopupControlContainerFIBUExportKonfiguration.Show(mPictureBoxFIBUExportFormatInfo);

            Mauszeiger = Cursors.Default;
        }

        /// <summary>
        /// Sends the action to the controller of the list LiefereAktiveListe reports, with the
        /// dialog as source and fresh event arguments each time. Example: on the selection tab,
        /// with the invoice grid visible and the payment grid focused last, Drucke goes to the
        /// payment controller.
        /// </summary>
        private void FühreAktionInAktiverListeAus(ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            Mauszeiger = Cursors.WaitCursor;

            // The active list is derived again from the selected tab. The value set by the Enter
            // handlers only decides within the selection tab.
            Liste aktiveListe = this.LiefereAktiveListe();
            // There is a case for each of the four Liste values. LiefereAktiveListe returns only
            // these four, because mAktiveListe is only ever set to Rechnungen or Zahlungen.
            switch (aktiveListe)
            {
                case Liste.Rechnungen:
                    this.mGuiControllerRechnungen.FühreAktionAus(
                        this,
                        new ViewAktionAngefordertEventArgs(pAktion));
                    break;

                case Liste.Zahlungen:
                    this.mGuiControllerZahlungen.FühreAktionAus(
                        this,
                        new ViewAktionAngefordertEventArgs(pAktion));
                    break;

                case Liste.VorschauBuchungssätze:
                    this.mGuiControllerBuchungssätze.FühreAktionAus(
                        this,
                        new ViewAktionAngefordertEventArgs(pAktion));
                    break;

                case Liste.Log:
                    this.mGuiControllerLogEinträge.FühreAktionAus(
                        this,
                        new ViewAktionAngefordertEventArgs(pAktion));
                    break;
            }

            Mauszeiger = Cursors.Default;
        }

        /// <summary>
        /// Maps the selected tab to a list: Vorschau gives VorschauBuchungssätze, the log tab gives
        /// Log, and the selection tab depends on the focus history and on the invoice grid's
        /// visibility. Any other tab falls back to mAktiveListe.
        /// </summary>
        private Liste LiefereAktiveListe()
        {
            if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlSelektion.Tab))
            {
                // On the selection tab, the grid that last received focus decides. Before any grid
                // gets focus, this is Rechnungen, the field's initial value. With the invoice grid
                // hidden, the answer is always Zahlungen.
                if (mRechnungenGrid.Visible) return this.mAktiveListe;
                else return Liste.Zahlungen;
            }
            else if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlVorschau.Tab))
                return Liste.VorschauBuchungssätze;
            else if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlLogEinträge.Tab))
                return Liste.Log;
            else return this.mAktiveListe;

        }

        /// <summary>
        /// Führt den Export der Buchungssätze zur Buchhaltung aus.
        /// </summary>
        ///
        /// <param name="sender">Das auslösende Objekt des Ereignisses.</param>
        /// <param name="e">Die Argumente des Ereignisses.</param>
        private void mButtonVerbuchen_Click(object sender, EventArgs e)
        {
            // No state is checked here. The button can only be clicked while it is enabled, which
            // is on the preview tab.
            Verbuchen();
        }

        private void mButtonDruckvorschau_Click(object sender, EventArgs e)
        {
            // Like export and printing, the print preview follows the active list, so the same
            // button acts on whichever grid LiefereAktiveListe selects.
            FühreAktionInAktiverListeAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau);
        }

        private void mButtonDrucken_Click(object sender, EventArgs e)
        {
            FühreAktionInAktiverListeAus(ViewAktionAngefordertEventArgs.AktionWert.Drucke);
        }

        /// <summary>
        /// Enter fires when the grid receives focus. The value is read only by LiefereAktiveListe,
        /// and only on the selection tab.
        /// </summary>
        private void mZahlungenGrid_Enter(object sender, EventArgs e)
        {
            this.mAktiveListe = Liste.Zahlungen;
        }

        private void mRechnungenGrid_Enter(object sender, EventArgs e)
        {
            this.mAktiveListe = Liste.Rechnungen;
        }

        #endregion // Private Ereignisbehandlung


        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The bar holds three panels, added in InitializeComponent. Aktivieren indexes them as 0
        /// to 2, empties them and hides them.
        /// </summary>
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlSelektion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlVorschau;
        /// <summary>
        /// The payment grid is docked in InitializeComponent, and its docking is switched between
        /// Bottom and Fill by the client-change handler according to the VAT setting.
        /// </summary>
        private FIBUZahlungenGrid mZahlungenGrid;
        private FIBURechnungenGrid mRechnungenGrid;
        /// <summary>
        /// The filter supplies the criteria for the invoice and payment controllers and raises
        /// MandanteinstellungGeändert when the client changes.
        /// </summary>
        private FIBUFilter mFilter;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private FIBUBuchungssätzeGrid mBuchungssätzeGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxFIBUExportFormat;
        private Infragistics.Win.Misc.UltraLabel mLabelFIBUExportFormatBeschreibung;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxPlatzhalterOben;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxPlatzhalterUnten;
        /// <summary>
        /// This container is created inside components, so Dispose releases it. Its PopupControl is
        /// the property grid until DeAktivieren clears it.
        /// </summary>
        private Infragistics.Win.Misc.UltraPopupControlContainer mUltraPopupControlContainerFIBUExportKonfiguration;
        /// <summary>
        /// The property grid is added to the preview tab page in InitializeComponent and also
        /// serves as the popup's content. It always stays disabled, for display only.
        /// </summary>
        private System.Windows.Forms.PropertyGrid mPropertyGridEinstellungen;
        private System.Windows.Forms.PictureBox mPictureBoxFIBUExportFormatInfo;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraLabel mLabelFIBUExportFormat;
        private System.Windows.Forms.ToolStrip mToolBar;
        /// <summary>
        /// This button is enabled only while the preview tab is selected, through
        /// SelectedTabChanged.
        /// </summary>
        private System.Windows.Forms.ToolStripButton mButtonVerbuchen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mButtonExcelExport;
        private System.Windows.Forms.ToolStripButton mButtonDruckvorschau;
        private System.Windows.Forms.ToolStripButton mButtonDrucken;
        /// <summary>
        /// The log page starts disabled in Aktivieren and is enabled in Verbuchen just before a
        /// posting runs.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlLogEinträge;
        private FIBULogEinträgGrid mLogEinträgeGrid;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // The popup container and the tooltip are created inside components, so disposing
            // components releases both of them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs in every case, including when disposing is false and managed
            // resources are left alone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIBUVerbuchenDialog));
            this.mUltraTabPageControlSelektion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mRechnungenGrid = new FIBURechnungenGrid();
            this.mZahlungenGrid = new FIBUZahlungenGrid();
            this.mFilter = new FIBUFilter();
            this.mUltraTabPageControlVorschau = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridEinstellungen = new System.Windows.Forms.PropertyGrid();
            this.mBuchungssätzeGrid = new FIBUBuchungssätzeGrid();
            this.mUltraGroupBoxPlatzhalterUnten = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxFIBUExportFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelFIBUExportFormat = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureBoxFIBUExportFormatInfo = new System.Windows.Forms.PictureBox();
            this.mLabelFIBUExportFormatBeschreibung = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraGroupBoxPlatzhalterOben = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabPageControlLogEinträge = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLogEinträgeGrid = new FIBULogEinträgGrid();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraPopupControlContainerFIBUExportKonfiguration = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mToolBar = new System.Windows.Forms.ToolStrip();
            this.mButtonVerbuchen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mButtonExcelExport = new System.Windows.Forms.ToolStripButton();
            this.mButtonDruckvorschau = new System.Windows.Forms.ToolStripButton();
            this.mButtonDrucken = new System.Windows.Forms.ToolStripButton();
            this.mUltraTabPageControlSelektion.SuspendLayout();
            this.mUltraTabPageControlVorschau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxPlatzhalterUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFIBUExportFormat)).BeginInit();
            this.mUltraGroupBoxFIBUExportFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxFIBUExportFormatInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxPlatzhalterOben)).BeginInit();
            this.mUltraTabPageControlLogEinträge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            this.mToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlSelektion
            // 
            this.mUltraTabPageControlSelektion.Controls.Add(this.mRechnungenGrid);
            this.mUltraTabPageControlSelektion.Controls.Add(this.mZahlungenGrid);
            this.mUltraTabPageControlSelektion.Controls.Add(this.mFilter);
            resources.ApplyResources(this.mUltraTabPageControlSelektion, "mUltraTabPageControlSelektion");
            this.mUltraTabPageControlSelektion.Name = "mUltraTabPageControlSelektion";
            // 
            // mRechnungenGrid
            // 
            this.mRechnungenGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mRechnungenGrid._ZeigeDebitorenPersonenkontoNrSpalte = true;
            this.mRechnungenGrid._ZeigeKostenträgerNrSpalte = true;
            this.mRechnungenGrid.AktiveDetailView = null;
            this.mRechnungenGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mRechnungenGrid.DetailDialog = this;
            resources.ApplyResources(this.mRechnungenGrid, "mRechnungenGrid");
            this.mRechnungenGrid.FilterIstPersistent = true;
            this.mRechnungenGrid.Kontext = null;
            this.mRechnungenGrid.LayoutIstPersistent = true;
            this.mRechnungenGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mRechnungenGrid.Name = "mRechnungenGrid";
            this.mRechnungenGrid.OriginalObjekt = null;
            this.mRechnungenGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mRechnungenGrid.ZeigeColumnChooser = false;
            this.mRechnungenGrid.ZeigeFilter = false;
            this.mRechnungenGrid.Enter += new System.EventHandler(this.mRechnungenGrid_Enter);
            // 
            // mZahlungenGrid
            // 
            this.mZahlungenGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mZahlungenGrid._ZeigeDebitorenPersonenkontoNrSpalte = true;
            this.mZahlungenGrid._ZeigeKostenträgerNrSpalte = true;
            this.mZahlungenGrid.AktiveDetailView = null;
            this.mZahlungenGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mZahlungenGrid.DetailDialog = this;
            resources.ApplyResources(this.mZahlungenGrid, "mZahlungenGrid");
            this.mZahlungenGrid.FilterIstPersistent = true;
            this.mZahlungenGrid.Kontext = null;
            this.mZahlungenGrid.LayoutIstPersistent = true;
            this.mZahlungenGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mZahlungenGrid.Name = "mZahlungenGrid";
            this.mZahlungenGrid.OriginalObjekt = null;
            this.mZahlungenGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mZahlungenGrid.ZeigeColumnChooser = false;
            this.mZahlungenGrid.ZeigeFilter = false;
            this.mZahlungenGrid.Enter += new System.EventHandler(this.mZahlungenGrid_Enter);
            // 
            // mFilter
            // 
            this.mFilter.AktiveDetailView = null;
            this.mFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mFilter, "mFilter");
            this.mFilter.Kontext = null;
            this.mFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mFilter.Name = "mFilter";
            this.mFilter.OriginalObjekt = null;
            // 
            // mUltraTabPageControlVorschau
            // 
            this.mUltraTabPageControlVorschau.Controls.Add(this.mPropertyGridEinstellungen);
            this.mUltraTabPageControlVorschau.Controls.Add(this.mBuchungssätzeGrid);
            this.mUltraTabPageControlVorschau.Controls.Add(this.mUltraGroupBoxPlatzhalterUnten);
            this.mUltraTabPageControlVorschau.Controls.Add(this.ultraGroupBox1);
            this.mUltraTabPageControlVorschau.Controls.Add(this.mUltraGroupBoxPlatzhalterOben);
            resources.ApplyResources(this.mUltraTabPageControlVorschau, "mUltraTabPageControlVorschau");
            this.mUltraTabPageControlVorschau.Name = "mUltraTabPageControlVorschau";
            // 
            // mPropertyGridEinstellungen
            // 
            this.mPropertyGridEinstellungen.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridEinstellungen.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridEinstellungen.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridEinstellungen.CommandsVisibleIfAvailable = false;
            resources.ApplyResources(this.mPropertyGridEinstellungen, "mPropertyGridEinstellungen");
            this.mPropertyGridEinstellungen.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridEinstellungen.Name = "mPropertyGridEinstellungen";
            this.mPropertyGridEinstellungen.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridEinstellungen.ToolbarVisible = false;
            this.mPropertyGridEinstellungen.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // mBuchungssätzeGrid
            // 
            this.mBuchungssätzeGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mBuchungssätzeGrid._ZeigeDebitorenPersonenkontoNrSpalte = true;
            this.mBuchungssätzeGrid._ZeigeKostenträgerNrSpalte = true;
            this.mBuchungssätzeGrid.AktiveDetailView = null;
            this.mBuchungssätzeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mBuchungssätzeGrid.DetailDialog = this;
            resources.ApplyResources(this.mBuchungssätzeGrid, "mBuchungssätzeGrid");
            this.mBuchungssätzeGrid.FilterIstPersistent = true;
            this.mBuchungssätzeGrid.Kontext = null;
            this.mBuchungssätzeGrid.LayoutIstPersistent = true;
            this.mBuchungssätzeGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mBuchungssätzeGrid.Name = "mBuchungssätzeGrid";
            this.mBuchungssätzeGrid.OriginalObjekt = null;
            this.mBuchungssätzeGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mBuchungssätzeGrid.ZeigeColumnChooser = false;
            this.mBuchungssätzeGrid.ZeigeFilter = false;
            // 
            // mUltraGroupBoxPlatzhalterUnten
            // 
            this.mUltraGroupBoxPlatzhalterUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            resources.ApplyResources(this.mUltraGroupBoxPlatzhalterUnten, "mUltraGroupBoxPlatzhalterUnten");
            this.mUltraGroupBoxPlatzhalterUnten.Name = "mUltraGroupBoxPlatzhalterUnten";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxFIBUExportFormat);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // mUltraGroupBoxFIBUExportFormat
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.mUltraGroupBoxFIBUExportFormat.ContentAreaAppearance = appearance1;
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mLabelFIBUExportFormat);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mPictureBoxFIBUExportFormatInfo);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mLabelFIBUExportFormatBeschreibung);
            resources.ApplyResources(this.mUltraGroupBoxFIBUExportFormat, "mUltraGroupBoxFIBUExportFormat");
            this.mUltraGroupBoxFIBUExportFormat.Name = "mUltraGroupBoxFIBUExportFormat";
            // 
            // mLabelFIBUExportFormat
            // 
            resources.ApplyResources(this.mLabelFIBUExportFormat, "mLabelFIBUExportFormat");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.mLabelFIBUExportFormat.Appearance = appearance2;
            this.mLabelFIBUExportFormat.Name = "mLabelFIBUExportFormat";
            this.mLabelFIBUExportFormat.UseMnemonic = false;
            // 
            // mPictureBoxFIBUExportFormatInfo
            // 
            this.mPictureBoxFIBUExportFormatInfo.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxFIBUExportFormatInfo.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxFIBUExportFormatInfo, "mPictureBoxFIBUExportFormatInfo");
            this.mPictureBoxFIBUExportFormatInfo.Name = "mPictureBoxFIBUExportFormatInfo";
            this.mPictureBoxFIBUExportFormatInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxFIBUExportFormatInfo, resources.GetString("mPictureBoxFIBUExportFormatInfo.ToolTip"));
            this.mPictureBoxFIBUExportFormatInfo.Click += new System.EventHandler(this.mPictureBoxFIBUExportFormatInfo_Click);
            // 
            // mLabelFIBUExportFormatBeschreibung
            // 
            resources.ApplyResources(this.mLabelFIBUExportFormatBeschreibung, "mLabelFIBUExportFormatBeschreibung");
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            this.mLabelFIBUExportFormatBeschreibung.Appearance = appearance3;
            this.mLabelFIBUExportFormatBeschreibung.Name = "mLabelFIBUExportFormatBeschreibung";
            this.mLabelFIBUExportFormatBeschreibung.UseMnemonic = false;
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.UseMnemonic = false;
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.UseMnemonic = false;
            // 
            // mUltraGroupBoxPlatzhalterOben
            // 
            this.mUltraGroupBoxPlatzhalterOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            resources.ApplyResources(this.mUltraGroupBoxPlatzhalterOben, "mUltraGroupBoxPlatzhalterOben");
            this.mUltraGroupBoxPlatzhalterOben.Name = "mUltraGroupBoxPlatzhalterOben";
            // 
            // mUltraTabPageControlLogEinträge
            // 
            this.mUltraTabPageControlLogEinträge.Controls.Add(this.mLogEinträgeGrid);
            resources.ApplyResources(this.mUltraTabPageControlLogEinträge, "mUltraTabPageControlLogEinträge");
            this.mUltraTabPageControlLogEinträge.Name = "mUltraTabPageControlLogEinträge";
            // 
            // mLogEinträgeGrid
            // 
            this.mLogEinträgeGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mLogEinträgeGrid._SpalteWeitereInformationenSichtbar = true;
            this.mLogEinträgeGrid.AktiveDetailView = null;
            this.mLogEinträgeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mLogEinträgeGrid.DetailDialog = this;
            resources.ApplyResources(this.mLogEinträgeGrid, "mLogEinträgeGrid");
            this.mLogEinträgeGrid.FilterIstPersistent = true;
            this.mLogEinträgeGrid.Kontext = null;
            this.mLogEinträgeGrid.LayoutIstPersistent = true;
            this.mLogEinträgeGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mLogEinträgeGrid.Name = "mLogEinträgeGrid";
            this.mLogEinträgeGrid.OriginalObjekt = null;
            this.mLogEinträgeGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mLogEinträgeGrid.ZeigeColumnChooser = false;
            this.mLogEinträgeGrid.ZeigeFilter = false;
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.mUltraStatusBar.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mUltraTabControl);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.AllowTabClosing = false;
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlSelektion);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlVorschau);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlLogEinträge);
            resources.ApplyResources(this.mUltraTabControl, "mUltraTabControl");
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance7.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            ultraTab1.Appearance = appearance7;
            ultraTab1.TabPage = this.mUltraTabPageControlSelektion;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            appearance8.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            ultraTab2.Appearance = appearance8;
            ultraTab2.TabPage = this.mUltraTabPageControlVorschau;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            appearance9.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.notiz_16;
            ultraTab3.Appearance = appearance9;
            ultraTab3.TabPage = this.mUltraTabPageControlLogEinträge;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mUltraTabControl.TabSize = new System.Drawing.Size(0, 30);
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // mUltraPopupControlContainerFIBUExportKonfiguration
            // 
            this.mUltraPopupControlContainerFIBUExportKonfiguration.PopupControl = this.mPropertyGridEinstellungen;
            // 
            // mToolBar
            // 
            this.mToolBar.AllowMerge = false;
            this.mToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mToolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mButtonVerbuchen,
            this.toolStripSeparator1,
            this.mButtonExcelExport,
            this.mButtonDruckvorschau,
            this.mButtonDrucken});
            resources.ApplyResources(this.mToolBar, "mToolBar");
            this.mToolBar.Name = "mToolBar";
            // 
            // mButtonVerbuchen
            // 
            this.mButtonVerbuchen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.fibu_verbuchung_32;
            resources.ApplyResources(this.mButtonVerbuchen, "mButtonVerbuchen");
            this.mButtonVerbuchen.Name = "mButtonVerbuchen";
            this.mButtonVerbuchen.Click += new System.EventHandler(this.mButtonVerbuchen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mButtonExcelExport
            // 
            this.mButtonExcelExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mButtonExcelExport.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_32;
            resources.ApplyResources(this.mButtonExcelExport, "mButtonExcelExport");
            this.mButtonExcelExport.Name = "mButtonExcelExport";
            this.mButtonExcelExport.Click += new System.EventHandler(this.mButtonExcelExport_Click);
            // 
            // mButtonDruckvorschau
            // 
            this.mButtonDruckvorschau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mButtonDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_32;
            resources.ApplyResources(this.mButtonDruckvorschau, "mButtonDruckvorschau");
            this.mButtonDruckvorschau.Name = "mButtonDruckvorschau";
            this.mButtonDruckvorschau.Click += new System.EventHandler(this.mButtonDruckvorschau_Click);
            // 
            // mButtonDrucken
            // 
            this.mButtonDrucken.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mButtonDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_32;
            resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.mButtonDrucken.Name = "mButtonDrucken";
            this.mButtonDrucken.Click += new System.EventHandler(this.mButtonDrucken_Click);
            // 
            // FIBUVerbuchenDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Controls.Add(this.mToolBar);
            this.Controls.Add(this.mUltraStatusBar);
            this.MinimizeBox = false;
            this.Name = "FIBUVerbuchenDialog";
            this.mUltraTabPageControlSelektion.ResumeLayout(false);
            this.mUltraTabPageControlVorschau.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxPlatzhalterUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFIBUExportFormat)).EndInit();
            this.mUltraGroupBoxFIBUExportFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxFIBUExportFormatInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxPlatzhalterOben)).EndInit();
            this.mUltraTabPageControlLogEinträge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            this.mToolBar.ResumeLayout(false);
            this.mToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Vom Designer generierter Code


        /// <summary>
        /// Wird für die Anzeige der aktiven Liste verwendet.
        /// </summary>
        private enum Liste
        {
            /// <summary>
            /// The numbering starts at 1, so default(Liste) is not a valid list.
            /// </summary>
            Rechnungen = 1,
            /// <summary>
            /// Following Rechnungen = 1, Zahlungen is 2, VorschauBuchungssätze is 3 and Log is 4.
            /// </summary>
            Zahlungen,
            VorschauBuchungssätze,
            Log
        }
    }
}
