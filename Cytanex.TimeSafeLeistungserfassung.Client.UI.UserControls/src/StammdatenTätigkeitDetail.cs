/*
 * Edits a single activity master record (TMasterActivity) in one panel: the name, sort index,
 * active flag, hourly rate, employee-rate flag, currency, VAT key and revenue account are bound to
 * editors through one BindingSource. SetzeDatenquelle loads the VAT key, revenue account and
 * currency lists for the selected record, then binds the record itself while the suppression flag
 * is set. Changes reach the record in two ways: EndEdit in BeendeBearbeiten, or directly from the
 * combo, rate and delete-button handlers, which each raise an action request to the owning view.
 * The suppression flag is the shared state that keeps these handlers and the change notification
 * quiet during loads and during their own nested updates. SetzeGültigeAktionen decides what can be
 * edited, and ZeigeFehlermeldung maps validation errors back onto the matching editors.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Holds no record state of its own; the record is always read back through
    /// LiefereSelektiertenEintrag, so every handler sees whatever the base class currently reports
    /// as selected.
    /// </summary>
    public class StammdatenTätigkeitDetail :
        BasisControl
    {
        #region Private Felder

        /// <summary>
        /// Owns the four binding sources, the tooltip and the error provider, all created with it
        /// in InitializeComponent, and is disposed with them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private ToolTip mToolTipButton;
        /// <summary>
        /// Receives the control-bound error marks set through ZeigeFehlermeldung; BeendeBearbeiten
        /// clears all of them before the next save attempt.
        /// </summary>
        private ErrorProvider mErrorProvider;
        /// <summary>
        /// Every editor in the group box binds to this source. Its CurrentItemChanged handler is
        /// the general "something changed" signal sent to the owner.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceStammTätigkeit;
        private UltraTextEditor mTextboxBezeichnung;
        private Label mLabelBezeichnung;

        #endregion

        #region Öffentliche Schnittstelle

        public StammdatenTätigkeitDetail()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Implementierung (interne Schnittstelle, geschützte Mitglieder)

        #region Methoden-Überschreibungen

        #region UserControl-Methoden

        public override void Aktivieren(IKontext pKontext,
                                        Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext,
                            pBesitzer);
        }

        /// <summary>
        /// Lädt die Anzeigen entsprechend den internen Datenstrukturen neu.
        /// </summary>
        /// <history>
        /// [15.06.2006] Implementiert
        /// </history>
        public override void Aktualisiere()
        {
            base.Aktualisiere();

            // Reloads every bound control from the current record without rebinding.
            mBindingSourceStammTätigkeit.ResetCurrentItem();
        }

        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mTextboxBezeichnung);
        }

        /// <summary>
        /// Suppresses change events while the lists and the record are bound, so loading a record
        /// does not report a data change to the owner. The flag is reset only at the end; an
        /// exception in between leaves it set. Only pDaten[0] is bound; an empty list fails at that
        /// line.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Damit der aufruf von SelectionChanged beim SetDataSource, nicht ausgeführt wird
            mEreignisseUnterdrücken = true;

            // Bindung initialisieren
            base.SetzeDatenquelle(pDaten);

            // Selektierte Tätigkeit holen
            TMasterActivity selTätigkeit = LiefereSelektiertenEintrag<TMasterActivity>();

            #region MWST Schlüssel nachladen

            // Alle MWSTSchlüssel liefern
            var mwstSchlüssel = BcMWSTSchlüssel.Liefere(mKontext, StammdatenStatus.Aktiv, selTätigkeit.TMasterTaxKey);
            // The record's own key is passed in addition to the active-status filter. The sorted
            // list replaces the unsorted one before it is bound, so the combo shows the sorted
            // order.
            mwstSchlüssel = BcMWSTSchlüssel.Sortiere(mwstSchlüssel);

            // MWStSchlüsselBindung setzen
            mBindungSourceMWSTSchlüssel.DataSource = mwstSchlüssel;

            #endregion


            #region Erträgskonto nachladen

            // Ertragskonten laden
            var ertragskonten = BcKonto.Liefere(mKontext, Daten.Kontotyp.Konstanten.Ertrag, true, selTätigkeit.TMasterAccount);
            ertragskonten = BcKonto.Sortiere(ertragskonten);

            // All three lookup lists are filled before the record is bound further down. When the
            // record's values are pushed into the combos, their lists are therefore already
            // present to match against.
            mBindingSourceErtragskonten.DataSource = ertragskonten;

            #endregion

            // Währungsliste nachladen
            var wärungen = BcWährung.Liefere(mKontext);
            wärungen = BcWährung.Sortiere(wärungen);

            // The currency list is loaded without a status filter and without reference to the
            // selected record, unlike the other two lists.
            mBindingSourceWährungen.DataSource = wärungen;

            // Datenquelle setzen
            mBindingSourceStammTätigkeit.DataSource = pDaten[0];

            // The bound BUseEmpHRate value has just been pushed into the check box while events
            // were suppressed, so the rate editor is disabled here directly. The currency combo is
            // not touched on this path.
            if (mCheckBoxMAStundensatz.Checked)
            {
                // Stundensatz ist nicht mehr editierbar
                mNumericEditorStundensatz.Enabled = false;
            }

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Editing is allowed only when the owning view lists Editieren among the valid actions;
        /// the group box and all its inputs follow that flag as a whole.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle,
                                                  List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            bool editierbar = pGültigeAktionen.Contains(
                ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            // The delete button lies inside the group box, so the group-wide switch also sets it.
            // The assignment below runs afterwards and overrides it for that one button, which can
            // therefore be disabled while everything else is editable.
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, editierbar, true);

            // MWST-Schlüssel löschen Button aktivieren / deaktivieren
            mButtonLöscheMWSTSchlüssel.Enabled =
                pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);
        }

        /// <summary>
        /// Beendet Bearbeitung der Datenbindung
        /// Alle noch nicht gebundenen Werte könnnen noch gebunden werden.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mErrorProvider.Clear();

            // With no selected record the rate step is skipped, but EndEdit below still runs.
            if (LiefereSelektiertenEintrag<TMasterActivity>() != null)
            {
                // Convert.ToDecimal turns a null editor value into 0, so an empty field stores a
                // rate of 0.
                var neuerStundensatz = Convert.ToDecimal(mNumericEditorStundensatz.Value);

                // Example: the record holds 80.00 and the editor shows 95.50, so 95.50 is stored
                // and one ÄndereStundensatzDerTätigkeit request is raised. If the Validating
                // handler has already written 95.50, the values are equal here and no second
                // request follows.
                if (LiefereSelektiertenEintrag<TMasterActivity>().DecHourlyRate != neuerStundensatz)
                {
                    LiefereSelektiertenEintrag<TMasterActivity>().DecHourlyRate = neuerStundensatz;

                    // Aktion Vorbereiten um Abzurechnen neu zu rechnen.
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit));
                }
            }

            // Pushes the remaining bound fields (name, sort index, active flag, currency) into the
            // record.
            mBindingSourceStammTätigkeit.EndEdit();
        }

        /// <summary>
        /// Each known activity error is marked on the control it belongs to; any other error of
        /// that type is shown without a control, and all other exceptions go to the general
        /// handler.
        /// </summary>
        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            // Only StammTätigkeitException is mapped onto controls here; any other ExceptionBasis
            // goes straight to the application-wide display.
            if (!(pException is StammTätigkeitException))
            {
                ExceptionBehandlung.Anzeigen(pException);
            }
            else
            {
                switch (((StammTätigkeitException)pException).Detail)
                {
                    // A duplicate name and a missing name are both marked on the name box, so the
                    // user lands on the same field for either error.
                    case StammTätigkeitException.ExDetail.ActivityNameAlreadyExists:
                        Meldungen.ZeigeBusExceptionMeldung(this, pException, mTextboxBezeichnung, mErrorProvider);
                        break;
                    case StammTätigkeitException.ExDetail.BezeichnungFehlt:
                        Meldungen.ZeigeBusExceptionMeldung(this, pException, mTextboxBezeichnung, mErrorProvider);
                        break;
                    // A missing revenue account is marked on the account combo, and a missing
                    // currency on the currency combo.
                    case StammTätigkeitException.ExDetail.ErfolgskontoFehlt:
                        Meldungen.ZeigeBusExceptionMeldung(this, pException, mComboBoxErtragskonto, mErrorProvider);
                        break;
                    case StammTätigkeitException.ExDetail.WährungFehlt:
                        Meldungen.ZeigeBusExceptionMeldung(this, pException, mComboBoxWährung, mErrorProvider);
                        break;
                    // Details of this exception type without a case above are still shown, but no
                    // control is marked.
                    default:
                        Meldungen.ZeigeBusExceptionMeldung(this, pException);
                        break;
                }
            }
        }

        #endregion

        #region BasisForm-Methoden

        /// <summary>
        /// Returns 0, so no help topic is tied to this panel.
        /// </summary>
        private int LiefereHilfeKontextID()
        {
            return 0;
        }

        #endregion

        #endregion

        #endregion

        #region Eventbehandlungsmethoden

        /// <summary>
        /// Every change to the bound record is reported to the owner, except while a load or a
        /// combo update is running.
        /// </summary>
        private void mBindingSourceTätigkeit_CurrentItemChanged(object sender,
                                                                EventArgs e)
        {
            if (mEreignisseUnterdrücken == true)
            {
                return;
            }

            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        /// <summary>
        /// Using the employee's rate turns off both the rate editor and the currency combo;
        /// clearing the box turns both back on.
        /// </summary>
        private void mCheckBoxMAStundensatz_CheckedChanged(object sender,
                                                           EventArgs e)
        {
            // Both Enabled properties get the same value in one chained assignment; for example,
            // checked gives false for the rate editor and the currency combo. The handler does not
            // consult the suppression flag.
            mNumericEditorStundensatz.Enabled =
                mComboBoxWährung.Enabled =
                    !mCheckBoxMAStundensatz.Checked;
        }

        /// <summary>
        /// Clears both the combo and the bound key in one chained assignment. The owner is notified
        /// only if a key was set, so a second click does nothing.
        /// </summary>
        private void mButtonLöscheMWSTSchlüssel_Click(object sender,
                                                      EventArgs e)
        {
            // The key is compared before anything is cleared, so nothing is changed or reported
            // when the record has no VAT key.
            if (!mEreignisseUnterdrücken &&
                LiefereSelektiertenEintrag<TMasterActivity>().TMasterTaxKey != null)
            {
                // The right-hand assignment runs first, so the record's key is already null when
                // the combo's selection is set to null. If that raises ValueChanged, the VAT
                // handler compares null with null and does nothing, so there is no second request.
                mComboMWSTSchlüssel.SelectedItem
                    = LiefereSelektiertenEintrag<TMasterActivity>().TMasterTaxKey
                        = null;

                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.MWStSchlüsselÄndert));
            }
        }

        /// <summary>
        /// The flag is set while the model is written and the owner notified, so value changes
        /// raised by that work do not run this handler again. SelectedItem is compared by reference
        /// with the current key; a cleared selection writes null.
        /// </summary>
        private void mComboMWSTSchlüssel_ValueChanged(object sender,
                                                      EventArgs e)
        {
            // Passes only when a real user choice differs from the record; during a load, and
            // during this handler's own nested updates, the flag stops it.
            if (!mEreignisseUnterdrücken && LiefereSelektiertenEintrag<TMasterActivity>().TMasterTaxKey != mComboMWSTSchlüssel.SelectedItem)
            {
                // Set before the record is written, because writing the record, notifying the
                // owner and closing the list can all raise further value changes on this combo.
                mEreignisseUnterdrücken = true;

                LiefereSelektiertenEintrag<TMasterActivity>().TMasterTaxKey = mComboMWSTSchlüssel.SelectedItem as TMasterTaxKey;

                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.MWStSchlüsselÄndert));

                // Closes the list after a pick. This runs inside the guarded block, so any value
                // change that closing triggers is ignored.
                if (mComboMWSTSchlüssel.IsDroppedDown)
                {
                    mComboMWSTSchlüssel.ToggleDropdown();
                }

                // Cleared only on normal return; an exception from the owner's handler leaves the
                // flag set, and every guarded handler then stays silent.
                mEreignisseUnterdrücken = false;
            }
        }

        /// <summary>
        /// Same pattern as for the VAT key, but with a hard cast: an item that is not a
        /// TMasterAccount throws, where the VAT handler stores null instead.
        /// </summary>
        private void mComboBoxErtragskonto_ValueChanged(object sender,
                                                        EventArgs e)
        {
            // Same guard as the VAT combo: the check compares object references, and a matching
            // account skips the update.
            if (!mEreignisseUnterdrücken && LiefereSelektiertenEintrag<TMasterActivity>().TMasterAccount != mComboBoxErtragskonto.SelectedItem)
            {
                mEreignisseUnterdrücken = true;

                LiefereSelektiertenEintrag<TMasterActivity>().TMasterAccount = (TMasterAccount)mComboBoxErtragskonto.SelectedItem;

                // ÄndereErtragskonto tells the owner the revenue account changed; the request is
                // raised only after the record already holds the new account.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereErtragskonto));

                if (mComboBoxErtragskonto.IsDroppedDown)
                {
                    mComboBoxErtragskonto.ToggleDropdown();
                }

                mEreignisseUnterdrücken = false;
            }
        }

        /// <summary>
        /// Writes the rate to the record as soon as the editor loses focus, instead of waiting for
        /// EndEdit, so the owner can recalculate right away. Nothing is cancelled; any value is
        /// accepted.
        /// </summary>
        private void mNumericEditorStundensatz_Validating(object sender,
                                                          CancelEventArgs e)
        {
            // While a record is being bound, the editor can validate without any user input; the
            // flag stops that from being reported as a rate change.
            if (mEreignisseUnterdrücken == true)
            {
                return;
            }

            // Stundensatz aus Numeric holen
            var stundensatz = Convert.ToDecimal(mNumericEditorStundensatz.Value);

            // Wenn der neu Eingegebene Satz vom derzeitigen abweicht, Objekt updaten
            if (LiefereSelektiertenEintrag<TMasterActivity>().DecHourlyRate != stundensatz)
            {
                // Writing here, before EndEdit, also keeps BeendeBearbeiten from raising the same
                // request again, because it then finds the values equal.
                LiefereSelektiertenEintrag<TMasterActivity>().DecHourlyRate = stundensatz;

                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit));
            }
        }

        #endregion

        #region Designer-Bereich

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so after construction it is non-null;
            // the child controls are disposed by the base class through the Controls collection.
            if (disposing && (components != null))
            {
            	components.Dispose();
            }
            base.Dispose(disposing);
        }


        
         /// <summary>
         /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht
         /// mit dem Code-Editor geändert werden.
         /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenTätigkeitDetail));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterCurrency", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtValidAt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDebtorAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFees");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvCurFactors");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvoices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFees", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvCurFactors", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvoices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterTaxKey", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPassiveAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FibuCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tContacts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gültigkeiten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tContacts", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Gültigkeiten", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand38 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand39 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand40 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterTaxKeys", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand41 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand42 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand43 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboBoxWährung = new ComboBoxDynamischeDropDownBreite();
            this.mBindingSourceStammTätigkeit = new System.Windows.Forms.BindingSource(this.components);
            this.mBindingSourceWährungen = new System.Windows.Forms.BindingSource(this.components);
            this.mComboMWSTSchlüssel = new ComboBoxDynamischeDropDownBreite();
            this.mBindungSourceMWSTSchlüssel = new System.Windows.Forms.BindingSource(this.components);
            this.mComboBoxErtragskonto = new ComboBoxDynamischeDropDownBreite();
            this.mBindingSourceErtragskonten = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonLöscheMWSTSchlüssel = new ButtonLöschen();
            this.mLabelBeschreibung = new Infragistics.Win.Misc.UltraLabel();
            this.horizontaleLinie1 = new HorizontaleLinie();
            this.mNumericEditorStundensatz = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mCheckBoxAktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelStundensatz = new System.Windows.Forms.Label();
            this.mLabelMwSt = new System.Windows.Forms.Label();
            this.mLabelErtragskonto = new System.Windows.Forms.Label();
            this.mCheckBoxMAStundensatz = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelSortierung = new System.Windows.Forms.Label();
            this.mSortierungsZahl = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mLabelBezeichnung = new System.Windows.Forms.Label();
            this.mTextboxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceStammTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceWährungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungSourceMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxErtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErtragskonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericEditorStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxMAStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierungsZahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mComboBoxWährung);
            this.mUltraGroupBox.Controls.Add(this.mComboMWSTSchlüssel);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxErtragskonto);
            this.mUltraGroupBox.Controls.Add(this.mButtonLöscheMWSTSchlüssel);
            this.mUltraGroupBox.Controls.Add(this.mLabelBeschreibung);
            this.mUltraGroupBox.Controls.Add(this.horizontaleLinie1);
            this.mUltraGroupBox.Controls.Add(this.mNumericEditorStundensatz);
            this.mUltraGroupBox.Controls.Add(this.mCheckBoxAktiv);
            this.mUltraGroupBox.Controls.Add(this.mLabelStundensatz);
            this.mUltraGroupBox.Controls.Add(this.mLabelMwSt);
            this.mUltraGroupBox.Controls.Add(this.mLabelErtragskonto);
            this.mUltraGroupBox.Controls.Add(this.mCheckBoxMAStundensatz);
            this.mUltraGroupBox.Controls.Add(this.mLabelSortierung);
            this.mUltraGroupBox.Controls.Add(this.mSortierungsZahl);
            this.mUltraGroupBox.Controls.Add(this.mLabelBezeichnung);
            this.mUltraGroupBox.Controls.Add(this.mTextboxBezeichnung);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mComboBoxWährung
            // 
            resources.ApplyResources(this.mComboBoxWährung, "mComboBoxWährung");
            this.mComboBoxWährung.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxWährung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxWährung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxWährung.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxWährung.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceStammTätigkeit, "TMasterCurrency", true));
            this.mComboBoxWährung.DataSource = this.mBindingSourceWährungen;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 11;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.MinWidth = 68;
            ultraGridColumn10.Width = 68;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40});
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48});
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52});
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.mComboBoxWährung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxWährung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxWährung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxWährung.DisplayMember = "StrCurrency";
            this.mComboBoxWährung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxWährung.DroppedDown = false;
            this.mComboBoxWährung.FormattingEnabled = false;
            this.mComboBoxWährung.LimitToList = true;
            this.mComboBoxWährung.Name = "mComboBoxWährung";
            this.mComboBoxWährung.SelectedIndex = -1;
            this.mComboBoxWährung.SelectedItem = null;
            this.mComboBoxWährung.SelectedValue = null;
            this.mComboBoxWährung.ValueMember = "Instanz";
            // 
            // mBindingSourceStammTätigkeit
            // 
            this.mBindingSourceStammTätigkeit.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterActivity);
            this.mBindingSourceStammTätigkeit.CurrentItemChanged += new System.EventHandler(this.mBindingSourceTätigkeit_CurrentItemChanged);
            // 
            // mBindingSourceWährungen
            // 
            this.mBindingSourceWährungen.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterCurrency);
            // 
            // mComboMWSTSchlüssel
            // 
            this.mComboMWSTSchlüssel._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboMWSTSchlüssel, "mComboMWSTSchlüssel");
            this.mComboMWSTSchlüssel.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboMWSTSchlüssel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboMWSTSchlüssel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboMWSTSchlüssel.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboMWSTSchlüssel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceStammTätigkeit, "TMasterTaxKey", true));
            this.mComboMWSTSchlüssel.DataSource = this.mBindungSourceMWSTSchlüssel;
            ultraGridBand15.ColHeadersVisible = false;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 8;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 5;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 3;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 11;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 10;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 9;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 12;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 6;
            ultraGridColumn63.MinWidth = 468;
            ultraGridColumn63.Width = 468;
            ultraGridColumn64.Header.VisiblePosition = 4;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 13;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 14;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 15;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 16;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 17;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 18;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 19;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 7;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 20;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 21;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 22;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 23;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 24;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 25;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 26;
            ultraGridColumn79.Hidden = true;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            ultraGridColumn80.Header.VisiblePosition = 0;
            ultraGridColumn81.Header.VisiblePosition = 1;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81});
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn83.Header.VisiblePosition = 1;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn82,
            ultraGridColumn83});
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn84,
            ultraGridColumn85});
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87});
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89});
            ultraGridColumn90.Header.VisiblePosition = 0;
            ultraGridColumn91.Header.VisiblePosition = 1;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93});
            ultraGridColumn94.Header.VisiblePosition = 0;
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95});
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn97.Header.VisiblePosition = 1;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn96,
            ultraGridColumn97});
            ultraGridColumn98.Header.VisiblePosition = 0;
            ultraGridColumn99.Header.VisiblePosition = 1;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn98,
            ultraGridColumn99});
            ultraGridColumn100.Header.VisiblePosition = 0;
            ultraGridColumn101.Header.VisiblePosition = 1;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn102,
            ultraGridColumn103});
            ultraGridColumn104.Header.VisiblePosition = 0;
            ultraGridColumn105.Header.VisiblePosition = 1;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn104,
            ultraGridColumn105});
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.mComboMWSTSchlüssel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboMWSTSchlüssel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboMWSTSchlüssel.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboMWSTSchlüssel.DisplayMember = "StrDesignation";
            this.mComboMWSTSchlüssel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboMWSTSchlüssel.DroppedDown = false;
            this.mComboMWSTSchlüssel.FormattingEnabled = false;
            this.mComboMWSTSchlüssel.LimitToList = true;
            this.mComboMWSTSchlüssel.Name = "mComboMWSTSchlüssel";
            this.mComboMWSTSchlüssel.NullText = "<kein MWST-Schlüssel zugewiesen>";
            this.mComboMWSTSchlüssel.SelectedIndex = -1;
            this.mComboMWSTSchlüssel.SelectedItem = null;
            this.mComboMWSTSchlüssel.SelectedValue = null;
            this.mComboMWSTSchlüssel.ValueMember = "Instanz";
            this.mComboMWSTSchlüssel.ValueChanged += new System.EventHandler(this.mComboMWSTSchlüssel_ValueChanged);
            // 
            // mBindungSourceMWSTSchlüssel
            // 
            this.mBindungSourceMWSTSchlüssel.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterTaxKey);
            // 
            // mComboBoxErtragskonto
            // 
            resources.ApplyResources(this.mComboBoxErtragskonto, "mComboBoxErtragskonto");
            this.mComboBoxErtragskonto.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxErtragskonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxErtragskonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxErtragskonto.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxErtragskonto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceStammTätigkeit, "TMasterAccount", true));
            this.mComboBoxErtragskonto.DataSource = this.mBindingSourceErtragskonten;
            ultraGridBand29.ColHeadersVisible = false;
            ultraGridColumn106.Header.VisiblePosition = 11;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 6;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 12;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 3;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 9;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 10;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 7;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 8;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 4;
            ultraGridColumn114.MinWidth = 470;
            ultraGridColumn114.Width = 470;
            ultraGridColumn115.Header.VisiblePosition = 0;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 1;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 2;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 5;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 13;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 14;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 15;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 16;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 17;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 18;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 19;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 20;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 21;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 22;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 23;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 24;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 25;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 26;
            ultraGridColumn132.Hidden = true;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132});
            ultraGridColumn133.Header.VisiblePosition = 0;
            ultraGridColumn134.Header.VisiblePosition = 1;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn133,
            ultraGridColumn134});
            ultraGridColumn135.Header.VisiblePosition = 0;
            ultraGridColumn136.Header.VisiblePosition = 1;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn135,
            ultraGridColumn136});
            ultraGridColumn137.Header.VisiblePosition = 0;
            ultraGridColumn138.Header.VisiblePosition = 1;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn137,
            ultraGridColumn138});
            ultraGridColumn139.Header.VisiblePosition = 0;
            ultraGridColumn140.Header.VisiblePosition = 1;
            ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn139,
            ultraGridColumn140});
            ultraGridColumn141.Header.VisiblePosition = 0;
            ultraGridColumn142.Header.VisiblePosition = 1;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn141,
            ultraGridColumn142});
            ultraGridColumn143.Header.VisiblePosition = 0;
            ultraGridColumn144.Header.VisiblePosition = 1;
            ultraGridBand35.Columns.AddRange(new object[] {
            ultraGridColumn143,
            ultraGridColumn144});
            ultraGridColumn145.Header.VisiblePosition = 0;
            ultraGridColumn146.Header.VisiblePosition = 1;
            ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn145,
            ultraGridColumn146});
            ultraGridColumn147.Header.VisiblePosition = 0;
            ultraGridColumn148.Header.VisiblePosition = 1;
            ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn147,
            ultraGridColumn148});
            ultraGridColumn149.Header.VisiblePosition = 0;
            ultraGridColumn150.Header.VisiblePosition = 1;
            ultraGridBand38.Columns.AddRange(new object[] {
            ultraGridColumn149,
            ultraGridColumn150});
            ultraGridColumn151.Header.VisiblePosition = 0;
            ultraGridColumn152.Header.VisiblePosition = 1;
            ultraGridBand39.Columns.AddRange(new object[] {
            ultraGridColumn151,
            ultraGridColumn152});
            ultraGridColumn153.Header.VisiblePosition = 0;
            ultraGridColumn154.Header.VisiblePosition = 1;
            ultraGridBand40.Columns.AddRange(new object[] {
            ultraGridColumn153,
            ultraGridColumn154});
            ultraGridColumn155.Header.VisiblePosition = 0;
            ultraGridColumn156.Header.VisiblePosition = 1;
            ultraGridBand41.Columns.AddRange(new object[] {
            ultraGridColumn155,
            ultraGridColumn156});
            ultraGridColumn157.Header.VisiblePosition = 0;
            ultraGridColumn158.Header.VisiblePosition = 1;
            ultraGridBand42.Columns.AddRange(new object[] {
            ultraGridColumn157,
            ultraGridColumn158});
            ultraGridColumn159.Header.VisiblePosition = 0;
            ultraGridColumn160.Header.VisiblePosition = 1;
            ultraGridBand43.Columns.AddRange(new object[] {
            ultraGridColumn159,
            ultraGridColumn160});
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand39);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand40);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand41);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand42);
            this.mComboBoxErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand43);
            this.mComboBoxErtragskonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxErtragskonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxErtragskonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxErtragskonto.DisplayMember = "_KontoNrBezeichnung";
            this.mComboBoxErtragskonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxErtragskonto.DroppedDown = false;
            this.mComboBoxErtragskonto.FormattingEnabled = false;
            this.mComboBoxErtragskonto.LimitToList = true;
            this.mComboBoxErtragskonto.Name = "mComboBoxErtragskonto";
            this.mComboBoxErtragskonto.SelectedIndex = -1;
            this.mComboBoxErtragskonto.SelectedItem = null;
            this.mComboBoxErtragskonto.SelectedValue = null;
            this.mComboBoxErtragskonto.ValueMember = "Instanz";
            this.mComboBoxErtragskonto.ValueChanged += new System.EventHandler(this.mComboBoxErtragskonto_ValueChanged);
            // 
            // mBindingSourceErtragskonten
            // 
            this.mBindingSourceErtragskonten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterAccount);
            // 
            // mButtonLöscheMWSTSchlüssel
            // 
            resources.ApplyResources(this.mButtonLöscheMWSTSchlüssel, "mButtonLöscheMWSTSchlüssel");
            this.mButtonLöscheMWSTSchlüssel.BackColor = System.Drawing.Color.Transparent;
            this.mButtonLöscheMWSTSchlüssel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonLöscheMWSTSchlüssel.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mButtonLöscheMWSTSchlüssel.Name = "mButtonLöscheMWSTSchlüssel";
            this.mButtonLöscheMWSTSchlüssel.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mButtonLöscheMWSTSchlüssel, resources.GetString("mButtonLöscheMWSTSchlüssel.ToolTip"));
            this.mButtonLöscheMWSTSchlüssel.Click += new System.EventHandler(this.mButtonLöscheMWSTSchlüssel_Click);
            // 
            // mLabelBeschreibung
            // 
            resources.ApplyResources(this.mLabelBeschreibung, "mLabelBeschreibung");
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBeschreibung.Appearance = appearance28;
            this.mLabelBeschreibung.Name = "mLabelBeschreibung";
            // 
            // horizontaleLinie1
            // 
            resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
            this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.Name = "horizontaleLinie1";
            // 
            // mNumericEditorStundensatz
            // 
            this.mNumericEditorStundensatz.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceStammTätigkeit, "DecHourlyRate", true));
            resources.ApplyResources(this.mNumericEditorStundensatz, "mNumericEditorStundensatz");
            this.mNumericEditorStundensatz.MaskInput = "{LOC}n,nnn,nnn.nn";
            this.mNumericEditorStundensatz.Name = "mNumericEditorStundensatz";
            this.mNumericEditorStundensatz.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
            this.mNumericEditorStundensatz.PromptChar = ' ';
            this.mToolTipButton.SetToolTip(this.mNumericEditorStundensatz, resources.GetString("mNumericEditorStundensatz.ToolTip"));
            this.mNumericEditorStundensatz.Validating += new System.ComponentModel.CancelEventHandler(this.mNumericEditorStundensatz_Validating);
            // 
            // mCheckBoxAktiv
            // 
            this.mCheckBoxAktiv.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxAktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxAktiv.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceStammTätigkeit, "BActive", true));
            resources.ApplyResources(this.mCheckBoxAktiv, "mCheckBoxAktiv");
            this.mCheckBoxAktiv.Name = "mCheckBoxAktiv";
            this.mToolTipButton.SetToolTip(this.mCheckBoxAktiv, resources.GetString("mCheckBoxAktiv.ToolTip"));
            // 
            // mLabelStundensatz
            // 
            resources.ApplyResources(this.mLabelStundensatz, "mLabelStundensatz");
            this.mLabelStundensatz.BackColor = System.Drawing.Color.Transparent;
            this.mLabelStundensatz.Name = "mLabelStundensatz";
            // 
            // mLabelMwSt
            // 
            resources.ApplyResources(this.mLabelMwSt, "mLabelMwSt");
            this.mLabelMwSt.BackColor = System.Drawing.Color.Transparent;
            this.mLabelMwSt.Name = "mLabelMwSt";
            // 
            // mLabelErtragskonto
            // 
            resources.ApplyResources(this.mLabelErtragskonto, "mLabelErtragskonto");
            this.mLabelErtragskonto.BackColor = System.Drawing.Color.Transparent;
            this.mLabelErtragskonto.Name = "mLabelErtragskonto";
            // 
            // mCheckBoxMAStundensatz
            // 
            this.mCheckBoxMAStundensatz.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxMAStundensatz.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxMAStundensatz.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceStammTätigkeit, "BUseEmpHRate", true));
            resources.ApplyResources(this.mCheckBoxMAStundensatz, "mCheckBoxMAStundensatz");
            this.mCheckBoxMAStundensatz.Name = "mCheckBoxMAStundensatz";
            this.mToolTipButton.SetToolTip(this.mCheckBoxMAStundensatz, resources.GetString("mCheckBoxMAStundensatz.ToolTip"));
            this.mCheckBoxMAStundensatz.CheckedChanged += new System.EventHandler(this.mCheckBoxMAStundensatz_CheckedChanged);
            // 
            // mLabelSortierung
            // 
            resources.ApplyResources(this.mLabelSortierung, "mLabelSortierung");
            this.mLabelSortierung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSortierung.Name = "mLabelSortierung";
            // 
            // mSortierungsZahl
            // 
            this.mSortierungsZahl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceStammTätigkeit, "LSortIndex", true));
            resources.ApplyResources(this.mSortierungsZahl, "mSortierungsZahl");
            this.mSortierungsZahl.MaskInput = "nnnnnnnnn";
            this.mSortierungsZahl.MaxValue = 99999999D;
            this.mSortierungsZahl.MinValue = 0D;
            this.mSortierungsZahl.Name = "mSortierungsZahl";
            this.mSortierungsZahl.Nullable = true;
            this.mSortierungsZahl.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mSortierungsZahl.PromptChar = ' ';
            this.mSortierungsZahl.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // mLabelBezeichnung
            // 
            resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
            this.mLabelBezeichnung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            // 
            // mTextboxBezeichnung
            // 
            resources.ApplyResources(this.mTextboxBezeichnung, "mTextboxBezeichnung");
            this.mTextboxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceStammTätigkeit, "StrDesignation", true));
            this.mTextboxBezeichnung.MaxLength = 100;
            this.mTextboxBezeichnung.Name = "mTextboxBezeichnung";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // StammdatenTätigkeitDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "StammdatenTätigkeitDetail";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceStammTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceWährungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungSourceMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxErtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErtragskonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericEditorStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxMAStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierungsZahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Bound to BUseEmpHRate. Its CheckedChanged handler switches the rate editor and the
        /// currency combo together.
        /// </summary>
        private UltraCheckEditor mCheckBoxMAStundensatz;
        private Label mLabelSortierung;
        /// <summary>
        /// Bound to LSortIndex as a nullable double limited to the range 0 to 99999999.
        /// </summary>
        private UltraNumericEditor mSortierungsZahl;
        private Label mLabelStundensatz;
        private Label mLabelMwSt;
        private Label mLabelErtragskonto;
        private UltraCheckEditor mCheckBoxAktiv;
        /// <summary>
        /// Bound to DecHourlyRate through the binding source, and also written directly from its
        /// Validating handler.
        /// </summary>
        private UltraNumericEditor mNumericEditorStundensatz;
        private Infragistics.Win.Misc.UltraLabel mLabelBeschreibung;
        private HorizontaleLinie horizontaleLinie1;
        private ButtonLöschen mButtonLöscheMWSTSchlüssel;
        /// <summary>
        /// Empty at design time apart from the item type; SetzeDatenquelle fills it with the
        /// sorted, active VAT keys for each record.
        /// </summary>
        private BindingSource mBindungSourceMWSTSchlüssel;
        private BindingSource mBindingSourceErtragskonten;
        private ComboBoxDynamischeDropDownBreite mComboBoxErtragskonto;
        /// <summary>
        /// The only lookup combo that accepts null: a cleared selection stores null in
        /// TMasterTaxKey and shows the NullText instead of a key.
        /// </summary>
        private ComboBoxDynamischeDropDownBreite mComboMWSTSchlüssel;
        private BindingSource mBindingSourceWährungen;
        /// <summary>
        /// Bound to TMasterCurrency with ValueMember Instanz and no null allowed. It has no
        /// ValueChanged handler, so currency changes reach the record only through EndEdit.
        /// </summary>
        private ComboBoxDynamischeDropDownBreite mComboBoxWährung;

    }
}
