/*
 * Shows and edits one selected activity (TActivity) in the project explorer. It has a general tab
 * and a time-control tab. The general tab holds the designation, the flags and the sort index,
 * plus a nested tab with billing fields and a tariff grid. The time-control tab shows read-only
 * results from a ZeitkontrolleRecord, plus editable remarks. The expected order of calls is
 * Aktivieren, then SetzeDatenquelle, then SetzeGültigeAktionen, then BeendeBearbeiten, then
 * EntferneDatenquelle or DeAktivieren. SetzeDatenquelle binds the activity, the account and
 * VAT-key lists and the time record, and SetzeGültigeAktionen enables controls from the list of
 * allowed actions. User edits request actions through OnAktionAngefordert, and the shared
 * mEreignisseUnterdrücken flag silences every handler while code itself changes bindings.
 */
using System; using Cytanex.TimeSafeLeistungserfassung.Common; using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions; using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces; using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces; using Cytanex.TimeSafeLeistungserfassung.Daten; using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik; using Cytanex4.Common.Exceptions; using Infragistics.Win.UltraWinGrid; using Infragistics.Win; using System.Collections.Generic; using System.Linq; using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// The detail view for one activity. mKontext, mEreignisseUnterdrücken,
    /// LiefereSelektiertenEintrag, OnAktionAngefordert and FügeObservableHinzu are used here but
    /// not declared in this class.
    /// </summary>
    public class ProjektExplorerDetailTätigkeit : BasisControl, IProjektExplorerDetail
    {
        /// <summary>
        /// Must equal the Key given to ultraTab1 in InitializeComponent; SelektiereRegister and
        /// LiefereAktivesRegister look the tab up by this string.
        /// </summary>
        private const string mTabKeyAllgemeines = "Allgemeines";
        /// <summary>
        /// Must equal the Key of ultraTab2, the tab that SetzeGültigeAktionen shows or hides.
        /// </summary>
        private const string mTabKeyZeitkontrolle = "Zeitkontrolle";
        /// <summary>
        /// Re-entry guard for mBindungZeitControlling_BindingComplete, which is true only while
        /// that handler resets its own bindings.
        /// </summary>
        private bool mBinAmResetten;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;        
        /// <summary>
        /// Holds the single activity that most editors on both tabs are bound to; its
        /// CurrentItemChanged is the generic change report.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceTätigkeit;
        private TextBoxTextvorlage mTextBoxBezeichnung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckAktiv;
        private ZahlFeld mSortierung;
        /// <summary>
        /// Outer tab control whose two tabs carry the keys above; its SelectedTabChanged loads tab
        /// data only for user clicks.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabTätigkeiten;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabContolling;
        private System.Windows.Forms.Panel mPanelPropertiesAllgemeines;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorStatusProduktiv;
        private ZahlFeld mZahlFeldStundensatz;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckMitarbeiterStundensatzVerwenden;
        private ComboBoxDynamischeDropDownBreite mComboErtragskonto;
        /// <summary>
        /// Item list of the revenue-account combo, refilled in SetzeDatenquelle and reset to the
        /// element type in EntferneDatenquelle.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindungErtragskonten;
        private ComboBoxDynamischeDropDownBreite mComboMehrwertsteuerSchlüssel;

        /// <summary>
        /// Item list of the VAT-key combo, handled like the revenue-account list.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindungMWSTSchlüssel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckNachAufwand;
        /// <summary>
        /// Nested control with its own activation, layout, data and end-edit calls, each forwarded
        /// from the matching method here.
        /// </summary>
        private ProjektExplorerTarifstufenGrid mTarifstufenGrid;
        private System.Windows.Forms.Panel mPanelControlling;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private TextFeld mTextZeitkontrolleZeitvorgabe;
        /// <summary>
        /// Holds the time-control record; the percentage, deviation and expected-total fields read
        /// from it.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindungZeitControlling;
        private TextBoxMitTextzoom mTextControllingBemerkungen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private TextFeld mTextZeitkontrolleAbweichung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private TextFeld mTextZeitkontrolleErwartetesTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private TextFeld mTextZeitkontrolleRestaufwand;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private TextFeld mTextZeitkontrolleVerwendet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private TextFeld mTextZeitkontrolleErledigtZu;
        private TextFeld mTextZeitkontrolleVerwendetProzent;
        private TextFeld mTextZeitkontrolleAbweichungProzent;
        private TextFeld mTextZeitkontrolleErwartetesTotalProzent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private HorizontaleLinie horizontaleLinie2;
        /// <summary>
        /// Inner tab control for billing and tariff levels; its tabs have no keys, so the register
        /// methods do not touch it.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTabVerrechnungsInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabVerrechnung;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabTarifstufen;
        /// <summary>
        /// Gray hint shown only by SetzeGültigeAktionen, when the activity rate cannot be changed
        /// but editing is allowed.
        /// </summary>
        private System.Windows.Forms.Label mLabelProjektstundensatz;
        /// <summary>
        /// Shows the activity currency in brackets, filled by AktualisiereWährung.
        /// </summary>
        private System.Windows.Forms.Label mLabelWährung;
        private ButtonLöschen mButtonLöscheMWSTSchlüssel;

        /// <summary>
        ///  Der parameter-lose Konstruktor wird vom Designer benoetigt.
        /// </summary>
         public ProjektExplorerDetailTätigkeit() : base()
        {            
            // Creates all child controls, binding sources and event wiring; every later method
            // relies on these fields being set.
            InitializeComponent();
        }

        public override void Aktualisiere()
        {
            base.Aktualisiere();
            // Pushes the current values of the bound activity back into the controls after the
            // base refresh.
            mBindingSourceTätigkeit.ResetCurrentItem();            
        }

        public override void SetzeFokus()
        {
            // The designation box is the first field to receive focus.
            UIHilfsfunktionen.FokussiereControl(mTextBoxBezeichnung);
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The base activation runs first, so the tariff grid is activated with the same
            // context and owner afterwards.
            base.Aktivieren(pKontext, pBesitzer);

            // The grid must be activated before its layout settings can be loaded.
            mTarifstufenGrid.Aktivieren(pKontext, pBesitzer);            
            // The layout is loaded before the grid is registered as observable, so loading does
            // not notify observers.
            mTarifstufenGrid.LadeLayoutEinstellungen(null);
            FügeObservableHinzu(mTarifstufenGrid);
            //Meldung von Infragistics:
            //Der Wert der Max-Length des Texteditors ist abhängig von der DataMember-Size des TActivity-Bindingsource.
            //Diese Max-Length sperrt das Layout aller restlichen Controls, die in diesem Register liegen
            //(und welche nicht an die Size der DataMember gebunden sind). Ich empfehle die Max-Length
            //der Control im Designer oder bei der Aktivierung auf einen konstanten Wert zu setzen!
            mTextBoxBezeichnung.MaxLength = 100;
            // Fixed lengths are set here because the lengths taken from the data member would
            // block the layout of the other controls on the tab, as the note above explains.
            mTextControllingBemerkungen.MaxLength = 500;
        }

        public override void DeAktivieren()
        {
            // Data is detached before the grid layout is saved and the grid deactivated.
            EntferneDatenquelle();
            
            //Layout-Einstellungen:
            mTarifstufenGrid.SpeichereLayoutEinstellungen();

            // Deactivation order reverses Aktivieren: data detached, grid layout saved, grid
            // deactivated, base last.
            mTarifstufenGrid.DeAktivieren();    
        
            // The base deactivation runs after all child cleanup.
            base.DeAktivieren();
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Every binding change in this method would otherwise fire CurrentItemChanged and
            // value-changed handlers and request actions as if the user had edited; the flag is
            // cleared only at the end, so an exception in between leaves events suppressed.
            mEreignisseUnterdrücken = true;            

            // Runs before the selected activity is read below through LiefereSelektiertenEintrag.
            base.SetzeDatenquelle(pDaten);

            // The activity is used without a null check below, so a data source without a selected
            // TActivity fails on the account lookup.
            var tätigkeit = LiefereSelektiertenEintrag<Daten.TActivity>();

            //Das ErtragsKonto finden:
            List<TMasterAccount> ertragsKonten = BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Ertrag, true, tätigkeit.TMasterAccount);
            // The activity's own account is also passed to Liefere, so the sorted list can still
            // show it as the current value.
            ertragsKonten = BcKonto.Sortiere(ertragsKonten);
            // Assigning the element type first resets the list's columns to TMasterAccount before
            // the real list is bound, so the combo's band layout stays the same even when the list
            // is empty.
            mBindungErtragskonten.DataSource = typeof(Daten.TMasterAccount);
            // The combo's Value binding to TMasterAccount can only match an entry present in this
            // list.
            mBindungErtragskonten.DataSource = ertragsKonten;

            // Only active VAT keys are requested, plus the key the activity already has, which is
            // passed in.
            List<TMasterTaxKey> mwStSchlüssel = BcMWSTSchlüssel.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv, tätigkeit.TMasterTaxKey);
            mwStSchlüssel = BcMWSTSchlüssel.Sortiere(mwStSchlüssel);
            // Same typed-reset pattern as for the revenue accounts: the element type is bound
            // before the sorted list.
            mBindungMWSTSchlüssel.DataSource = typeof(Daten.TMasterTaxKey);
            // The combo's Value binding to TMasterTaxKey selects the matching object from this
            // list, or shows the null text when the key is null.
            mBindungMWSTSchlüssel.DataSource = mwStSchlüssel;

            // Only the first element of pDaten is bound, so callers must pass a non-empty list
            // whose first entry is the selected activity; an empty list throws here.
            mBindingSourceTätigkeit.DataSource = pDaten[0];
            // ResetBindings(false) tells every control bound to the activity to reread its value;
            // false means the property set did not change.
            mBindingSourceTätigkeit.ResetBindings(false);

            // The record is loaded for the same selected activity; this source's
            // CurrentItemChanged handler recolours the deviation fields whenever the record
            // changes.
            mBindungZeitControlling.DataSource = BcTätigkeit.LiefereZeitkontrolleRecord(mKontext, LiefereSelektiertenEintrag<TActivity>());
            // Refreshes the activity-bound controls again once the time-control record is in
            // place.
            mBindingSourceTätigkeit.ResetBindings(false);

            // Runs while events are still suppressed, after the activity is bound.
            AktualisiereWährung();

            //Beim neuladen der Datenquelle und dem ersten Aufrufen des Commands der Tätigkeit um der ProjektExplorerDetailInfos ihre eigene Datenquelle zu geben
            //wird nur ein OnCurrentItemChanged event aufgerufen. Das Selektieren eines Tabs kommt bei diesem Vorgang zu spät. Artikelcommand.Ausführen (Besitzer.AktuellesRegister)
            //würde beim ersten Mal nicht aufgerufen werden. Mit diesen Anweisungen klappts
            //Siehe auch ProjektExplorerDetailProjekt und ProjektExplorerDetailKunde
            mTab.SelectedTab = mTab.Tabs[mTabKeyAllgemeines];
            // Its result does not depend on whether the user clicked the tab, which is why it is
            // called directly here instead of waiting for SelectedTabChanged.
            SetzeTabDaten();
                                    
            // The tariff grid gets the same list after this control's own bindings are set.
            mTarifstufenGrid.SetzeDatenquelle<T>(pDaten);

            // From here on, value changes count as user edits again.
            mEreignisseUnterdrücken = false;
        }

        public void AktualisiereWährung()
        {                     
            // Requires the selected activity and its currency to be non-null; the label reads e.g.
            // "[CHF]".
            mLabelWährung.Text = string.Format("[{0}]", LiefereSelektiertenEintrag<TActivity>().TMasterCurrency.StrCurrency);
        }

        /// <summary>
        /// Each binding source is reset to its element type instead of null.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            // Resetting every binding source to its element type detaches the data while keeping
            // the column layouts; suppression stops the resets from being reported as user edits.
            mEreignisseUnterdrücken = true;                                

            mBindingSourceTätigkeit.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TActivity);
            mBindungZeitControlling.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ZeitkontrolleRecord);
            mBindungErtragskonten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterAccount);
            mBindungMWSTSchlüssel.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterTaxKey);

            // The tariff grid is detached while suppression is still active.
            mTarifstufenGrid.EntferneDatenquelle();

            // Runs after all binding sources in this control are detached.
            EntferneDatenquelleOhneDataBindings();

            // Suppression is lifted only after every source is detached.
            mEreignisseUnterdrücken = false;
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // All enabling below works on the selected activity; the hint label also reads its
            // project and currency.
            TActivity tätigkeit = LiefereSelektiertenEintrag<TActivity>();

            if (tätigkeit == null)
            {
                // Without an activity nothing changes, and the base SetzeGültigeAktionen is not
                // called either.
                return;
            }

            // The whole group box is first switched by the edit right; the checks below then
            // re-enable or disable single controls, so they must run after this call.
            bool editierenErlaubt = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            //Das ist zwar umständlich - aber bringt die UI erst in den richtigen Zustand, 
            //weil die Checkbox sonst noch nicht die neuen Werte hat
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, editierenErlaubt, true);

            //Das Aktiv-Flag einer Tätigkeit muss immer veränderbar sein:
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.SetzeAktivFlagDerTätigkeit))
            {
                // Both branches overwrite the value left by the group-box call, so only
                // SetzeAktivFlagDerTätigkeit decides this box.
                mCheckAktiv.Enabled = true;
            }
            else
            {
                mCheckAktiv.Enabled = false;
            }

            //Projekt ist nachkalkuliert:
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ÄndereVerrechnungsartDerTätigkeit))
            {
                // Both branches overwrite the group-box result, so only
                // ÄndereVerrechnungsartDerTätigkeit decides this box.
                mCheckNachAufwand.Enabled = true;
            }
            else
            {
                mCheckNachAufwand.Enabled = false;
            }            

            // Hidden by default and shown again only in the case below, so it never keeps state
            // from a previously shown activity.
            mLabelProjektstundensatz.Visible = false;

            // Without the rate right, the rate field becomes read-only and the employee-rate box
            // is disabled. Nothing in this method sets them back when the right is granted.
            if (!pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit))
            {
                mZahlFeldStundensatz.ReadOnly = true; 
                // The employee-rate choice and the rate field are locked together under the same
                // right.
                mCheckMitarbeiterStundensatzVerwenden.Enabled = false;

                //AGMSRSUPKBUG-23087 Eigenschaften (Detailansicht-Aktivität): Stundensatz Hinweis 
                //Ein Hinweis auf den für den Stundensatz im Formular einzusehenden Projektstundensatz wird nur dann angezeigt, wenn
                //1. die Tätigkeit nicht aktiv überschrieben werden kann (!ÄndereStundensatzDerTätigkeit) und
                //2. das Editieren der Tätigkeiteneigenschaften erlaubt ist (editierenErlaubt)
                if (editierenErlaubt)
                {
                    // The hint shows the resource text and the project's hourly rate, formatted
                    // with the activity currency, in parentheses.
                    mLabelProjektstundensatz.Visible = true;
                    // Needs the activity's project and its hourly rate to be non-null; .Value
                    // throws if the project rate is null.
                    mLabelProjektstundensatz.Text = string.Format("({0} {1})", Strings.Projektstundensatz, KonvertierFunktionen.FormatiereDezimalWert(tätigkeit.TProject().DecHourlyRate.Value, false, tätigkeit.TMasterCurrency.StrCurrency));
                }                
            }

            // A read-only rate field is skipped by tab navigation.
            mZahlFeldStundensatz.TabStop = !mZahlFeldStundensatz.ReadOnly;

            // The delete button is driven only by LöscheZuweisungZuMWSTSchlüssel, independent of
            // the general edit right.
            mButtonLöscheMWSTSchlüssel.Enabled = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);

            // Seven computed fields bound to the time-control record.
            var listeDerKontrollElemente = new[] { mTextZeitkontrolleVerwendet,
                mTextZeitkontrolleVerwendetProzent,
                mTextZeitkontrolleAbweichung,
                mTextZeitkontrolleAbweichungProzent,
                mTextZeitkontrolleErledigtZu,
                mTextZeitkontrolleErwartetesTotal,
                mTextZeitkontrolleErwartetesTotalProzent };

            // The time-control result fields are always read-only, whatever rights are granted;
            // the remaining effort and the planned time are not in this list.
            foreach (var controlVerwendet in listeDerKontrollElemente)
            {
                controlVerwendet.ReadOnly = true;
                // Keeps tab navigation off the computed fields.
                controlVerwendet.TabStop = false;
            }            

            // The time-control tab is hidden unless ZeigeZeitkontrolle is allowed, so
            // LiefereAktivesRegister can still report it only while it is visible or was selected
            // before.
            mTab.Tabs[mTabKeyZeitkontrolle].Visible = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ZeigeZeitkontrolle);

            // The base call comes last so it sees the controls in the state set above.
            base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
        }
        
        public override void BeendeBearbeiten()
        {
            // Clears any error icons shown by mErrorProvider before values are written back.
            mErrorProvider.Clear();

            // The rate field is written back here too, because ending the edit may happen without
            // the field losing focus and firing Validating. An empty field (null or DBNull) leaves
            // the stored rate unchanged.
            if (mZahlFeldStundensatz.Value != null && mZahlFeldStundensatz.Zahl != System.DBNull.Value && LiefereSelektiertenEintrag<TActivity>() != null) 
            {                        
                // The field holds a double, since NumericType is Double. For example, 120.5
                // converts to 120.5m for DecHourlyRate.
                decimal decStundensatz = System.Convert.ToDecimal(mZahlFeldStundensatz.Zahl);

                // The action is requested only when the value really differs, so a repeated
                // end-edit does not report a change twice.
                if (LiefereSelektiertenEintrag<TActivity>().DecHourlyRate != decStundensatz)
                {
                    // The value is written to the activity first, so the requested action sees the
                    // new rate.
                    LiefereSelektiertenEintrag<TActivity>().DecHourlyRate = decStundensatz;
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit));
                }
            }

            // The tariff grid commits its edits before the activity's pending edit is ended.
            mTarifstufenGrid.BeendeBearbeiten();

            // Ends the pending edit on the bound activity after the tariff grid has committed its
            // own edits.
            mBindingSourceTätigkeit.EndEdit();            
        }

        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            // Only ProjektException has a Detail to switch on; any other exception goes to the
            // general exception display.
            ProjektException pe = pException as ProjektException;

            if (pe == null)
            {
                // Non-project exceptions use the shared display without this control as owner.
                ExceptionBehandlung.Anzeigen(pException);
            }
            else
            {                
                // Every project exception detail is currently shown the same way through the
                // default branch.
                switch (pe.Detail)
                {
                    default:
                        // Project exceptions are shown with this control passed as owner.
                        Meldungen.ZeigeBusExceptionMeldung(this, pe);
                        break;
                }
            }
        }

        #region Event-Routinen

        private void mTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Only a tab change made by the user, with the tab control focused, loads tab data;
            // changes made from code call SetzeTabDaten themselves.
            if (((Infragistics.Win.UltraWinTabControl.UltraTabControl)sender).Focused)
            {
                // Loads data for the newly selected tab.
                SetzeTabDaten();
            }
        }

        private void SetzeTabDaten()
        {
            // Called from SetzeDatenquelle, SelektiereRegister and the tab handler; without a
            // selected activity it does nothing.
            var tätigkeit = LiefereSelektiertenEintrag<TActivity>();

            if (tätigkeit == null)
            {
                return;
            }
        
            mTab.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            mTab.Cursor = System.Windows.Forms.Cursors.Default;
        }       
        
        private void mBindingSourceTätigkeit_CurrentItemChanged(object sender, EventArgs e)
        {
            // Suppressed during SetzeDatenquelle and EntferneDatenquelle, so rebinding is not
            // reported as a data change.
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            // A generic change report for any edit on the activity. The handlers below send more
            // specific actions for single fields.
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        private void mBindungZeitControlling_BindingComplete(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {
            // ResetBindings below raises BindingComplete again; the flag stops this handler from
            // re-entering itself endlessly.
            if (mBinAmResetten)
            {
                return;
            }

            // Set before ResetBindings, which raises BindingComplete again while this handler is
            // running.
            mBinAmResetten = true;

            // Re-reads all values after each completed binding so the dependent time-control
            // fields show current values.
            mBindungZeitControlling.ResetBindings(false);

            // Cleared afterwards so the next completed binding is handled again.
            mBinAmResetten = false;
        }

        private void mButtonLöscheMWSTSchlüssel_Click(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken == false && LiefereSelektiertenEintrag<TActivity>().TMasterTaxKey != null)
            {
                // The chained assignment clears both the activity's key and the combo selection to
                // null in one step; the button does nothing when no key is set.
                mComboMehrwertsteuerSchlüssel.SelectedItem = LiefereSelektiertenEintrag<TActivity>().TMasterTaxKey = null;
                // The action is requested after both the activity and the combo hold null, so its
                // receiver sees the cleared key.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDerTätigkeit));
            }
        }

        private void mCheckAktiv_CheckedValueChanged(object sender, EventArgs e)
        {
            // The handler is wired only to mCheckAktiv, so sender is that check box.
            Infragistics.Win.UltraWinEditors.UltraCheckEditor cb = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;

            // Only a change made by the user in the focused check box counts; changes from data
            // binding leave the box unfocused and request nothing.
            if (mEreignisseUnterdrücken == false && cb.Focused)
            {
                // Matches the right checked in SetzeGültigeAktionen for enabling this box.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SetzeAktivFlagDerTätigkeit));
            }
        }

        private void mCheckMitarbeiterStundensatzVerwenden_CheckedValueChanged(object sender, EventArgs e)
        {
            // Same focus-and-suppression pattern as the Aktiv box.
            Infragistics.Win.UltraWinEditors.UltraCheckEditor cb = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;

            if (mEreignisseUnterdrücken == false && cb.Focused)
            {
                // Sends the same action as a rate edit, because using the employee rate belongs to
                // the rate settings.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit));
            }
        }

        private void mComboMehrwertsteuerSchlüssel_ValueChanged(object sender, EventArgs e)
        {
            // Reference comparison: the action is requested only if the combo's item is a
            // different object from the activity's key, which also stops the change written back
            // by binding from re-triggering.
            if (mEreignisseUnterdrücken == false && LiefereSelektiertenEintrag<TActivity>().TMasterTaxKey != mComboMehrwertsteuerSchlüssel.SelectedItem)
            {
                // Suppression is set while the activity is changed, so binding updates caused by
                // this write do not come back into this or other handlers.
                mEreignisseUnterdrücken = true;
                
                // The as-cast stores null when the selection is not a TMasterTaxKey; the combo
                // allows null through AllowNull.
                LiefereSelektiertenEintrag<TActivity>().TMasterTaxKey = mComboMehrwertsteuerSchlüssel.SelectedItem as TMasterTaxKey;
                // Requested after the activity holds the new key.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDerTätigkeit));

                // Only an open drop-down is toggled, since ToggleDropdown would otherwise open it.
                if (mComboMehrwertsteuerSchlüssel.IsDroppedDown)
                {
                    // The drop-down is closed after a selection so the list does not stay open
                    // over the changed value.
                    mComboMehrwertsteuerSchlüssel.ToggleDropdown();
                }                               

                // Cleared after the drop-down toggle, so the toggle does not re-enter this
                // handler.
                mEreignisseUnterdrücken = false;
            }
        }

        /// <summary>
        /// Mirrors the VAT-key handler for the revenue account, with reference comparison against
        /// the activity's current account.
        /// </summary>
        private void mComboErtragskonto_ValueChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken == false && LiefereSelektiertenEintrag<TActivity>().TMasterAccount != mComboErtragskonto.SelectedItem)
            {
                mEreignisseUnterdrücken = true;
                
                // The cast assumes the combo only holds TMasterAccount items or null; the combo is
                // limited to its list and does not allow null.
                LiefereSelektiertenEintrag<TActivity>().TMasterAccount = (TMasterAccount)mComboErtragskonto.SelectedItem;
                // Requested after the activity holds the new account.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereErtragskontoDerTätigkeit));

                if (mComboErtragskonto.IsDroppedDown)
                {
                    // Closes the list after a selection, as in the VAT-key handler.
                    mComboErtragskonto.ToggleDropdown();
                }

                // Suppression ends once the activity, the action and the drop-down are handled.
                mEreignisseUnterdrücken = false;
            }
        }

        private void mZahlFeldStundensatz_Validating(object sender, CancelEventArgs e)
        {
            // Closing the dialog validates this detail even while it shows no activity (as BeendeBearbeiten checks).
            // An empty field (DBNull) leaves the stored rate unchanged, as in BeendeBearbeiten.
            if (mEreignisseUnterdrücken || LiefereSelektiertenEintrag<TActivity>() == null || mZahlFeldStundensatz.Zahl == System.DBNull.Value)
            {
                return;
            }

            // Example: an entry of 95 becomes 95m, which is compared with the stored rate below.
            decimal decStundensatz = System.Convert.ToDecimal(mZahlFeldStundensatz.Zahl);

            // An unchanged value requests nothing, so leaving the field without an edit is silent.
            if (LiefereSelektiertenEintrag<TActivity>().DecHourlyRate == decStundensatz)
            {
                return;
            }

            // Same write-then-request order as in BeendeBearbeiten, which can also write this
            // value.
            LiefereSelektiertenEintrag<TActivity>().DecHourlyRate = decStundensatz;
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit));
        }

        private void mUltraCheckEditorStatusProduktiv_CheckedValueChanged(object sender, EventArgs e)
        {
            // Same sender pattern as the other check-box handlers.
            Infragistics.Win.UltraWinEditors.UltraCheckEditor cb = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;

            if (mEreignisseUnterdrücken == false && cb.Focused)
            {
                // Counts only user clicks on the focused box.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereProduktivFlagDerTätigkeit));
            }
        }

        private void mCheckNachAufwand_CheckedValueChanged(object sender, EventArgs e)
        {
            // Same sender pattern; this box has TabStop off in InitializeComponent.
            Infragistics.Win.UltraWinEditors.UltraCheckEditor cb = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;

            if (mEreignisseUnterdrücken == false && cb.Focused)
            {
                // Matches the right checked in SetzeGültigeAktionen for enabling this box.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereVerrechnungsartDerTätigkeit));
            }
        }

        /// <summary>
        /// With no selected tab the general register is reported; any tab key other than the two
        /// constants throws.
        /// </summary>
        public ProjektExplorerDetailRegister LiefereAktivesRegister()
        {
            if (mTab.SelectedTab == null)
            {
                return ProjektExplorerDetailRegister.Allgemeines;
            }

            // Keys are compared against the two constants, which also name the tabs in
            // InitializeComponent.
            switch (mTab.SelectedTab.Key)
            {
                case mTabKeyAllgemeines:
                    return ProjektExplorerDetailRegister.Allgemeines;

                case mTabKeyZeitkontrolle:
                    return ProjektExplorerDetailRegister.Zeitkontrolle;
                
                default :
                    // Reached only by a tab key other than the two constants.
                    throw new NotImplementedException(string.Format("Die Methode für für das Register '{0}' nicht implementiert!", mTab.SelectedTab.Key)); 
            }
        }

        public void SelektiereRegister(ProjektExplorerDetailRegister pRegister)
        {
            switch (pRegister)
            {
                case ProjektExplorerDetailRegister.Allgemeines:
                // Budget and post-calculation have no tab of their own here and map to the general
                // tab.
                case ProjektExplorerDetailRegister.Budgetierung:
                case ProjektExplorerDetailRegister.Nachkalkulation:
                    // All three general-type registers select the same tab.
                    mTab.SelectedTab = mTab.Tabs[mTabKeyAllgemeines];
                    break;
                case ProjektExplorerDetailRegister.Zeitkontrolle:
                    // Looks up the time-control tab by key, whether or not SetzeGültigeAktionen
                    // has hidden it.
                    mTab.SelectedTab = mTab.Tabs[mTabKeyZeitkontrolle];
                    break;
                default:
                    // Register values without a case here throw instead of leaving the selection
                    // unchanged.
                    throw new NotImplementedException(string.Format("Die Methode für für das Register '{0}' nicht implementiert!", pRegister));
            }

            // Tab data is loaded explicitly because a tab change made from code does not pass the
            // focus check in mTab_SelectedTabChanged.
            SetzeTabDaten();
        }
        #endregion

        private void FormatiereZeitkontrolleAbweichung()
        {
            // The as-cast gives null while the source holds only its element type, for example
            // after EntferneDatenquelle, so nothing is coloured then.
            var rekord = mBindungZeitControlling.Current as Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ZeitkontrolleRecord;
        
            // Colouring needs both a record and a deviation value in minutes.
            if (rekord != null && rekord._AbweichungInMinuten != null)
            {
                // A positive deviation in minutes is shown red and zero or negative green; with no
                // deviation value the previous colour is kept.
                var farbe = rekord._AbweichungInMinuten > 0 ? System.Drawing.Color.Red : System.Drawing.Color.Green;
                // Example: 30 minutes gives red on both fields; 0 or −15 gives green. The chained
                // assignment keeps the absolute and percentage fields the same colour.
                mTextZeitkontrolleAbweichung.Appearance.ForeColor = mTextZeitkontrolleAbweichungProzent.Appearance.ForeColor = farbe;    
            }
        }

        private void mTextZeitkontrolleErwartetesTotal_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void mBindungZeitControlling_CurrentItemChanged(object sender, EventArgs e)
        {
            // The colour is recomputed whenever the time-control record changes, because it is not
            // part of the binding.
            FormatiereZeitkontrolleAbweichung();
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the container, which owns the binding sources, the
            // tooltip and the error provider created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base dispose runs in both the explicit and the finalizer path.
            base.Dispose(disposing);
        }

        #region Vom Component Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektExplorerDetailTätigkeit));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterTaxKey", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPassiveAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FibuCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tContacts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gültigkeiten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tContacts", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Gültigkeiten", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterTaxKeys", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("Verrechnung");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance("Tarifstufen");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.mTabVerrechnung = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLabelWährung = new System.Windows.Forms.Label();
            this.mLabelProjektstundensatz = new System.Windows.Forms.Label();
            this.mComboMehrwertsteuerSchlüssel = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.mBindingSourceTätigkeit = new System.Windows.Forms.BindingSource(this.components);
            this.mBindungMWSTSchlüssel = new System.Windows.Forms.BindingSource(this.components);
            this.mCheckMitarbeiterStundensatzVerwenden = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mZahlFeldStundensatz = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mCheckNachAufwand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.mButtonLöscheMWSTSchlüssel = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
            this.label5 = new System.Windows.Forms.Label();
            this.mComboErtragskonto = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.mBindungErtragskonten = new System.Windows.Forms.BindingSource(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.mTabTarifstufen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTarifstufenGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektExplorerTarifstufenGrid();
            this.mTabTätigkeiten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPanelPropertiesAllgemeines = new System.Windows.Forms.Panel();
            this.mTabVerrechnungsInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraCheckEditorStatusProduktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mTextBoxBezeichnung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.label2 = new System.Windows.Forms.Label();
            this.mCheckAktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.mSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mTabContolling = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPanelControlling = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mTextZeitkontrolleAbweichungProzent = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mBindungZeitControlling = new System.Windows.Forms.BindingSource(this.components);
            this.mTextZeitkontrolleErwartetesTotalProzent = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextZeitkontrolleErledigtZu = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextZeitkontrolleVerwendetProzent = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextControllingBemerkungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextZeitkontrolleAbweichung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextZeitkontrolleErwartetesTotal = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextZeitkontrolleRestaufwand = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextZeitkontrolleVerwendet = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextZeitkontrolleZeitvorgabe = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mTabVerrechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMehrwertsteuerSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckMitarbeiterStundensatzVerwenden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNachAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboErtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungErtragskonten)).BeginInit();
            this.mTabTarifstufen.SuspendLayout();
            this.mTabTätigkeiten.SuspendLayout();
            this.mPanelPropertiesAllgemeines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabVerrechnungsInfo)).BeginInit();
            this.mTabVerrechnungsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorStatusProduktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierung)).BeginInit();
            this.mTabContolling.SuspendLayout();
            this.mPanelControlling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleAbweichungProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungZeitControlling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleErwartetesTotalProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleErledigtZu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleVerwendetProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextControllingBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleErwartetesTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleRestaufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTab)).BeginInit();
            this.mTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mTabVerrechnung
            // 
            this.mTabVerrechnung.Controls.Add(this.mLabelWährung);
            this.mTabVerrechnung.Controls.Add(this.mLabelProjektstundensatz);
            this.mTabVerrechnung.Controls.Add(this.mComboMehrwertsteuerSchlüssel);
            this.mTabVerrechnung.Controls.Add(this.mCheckMitarbeiterStundensatzVerwenden);
            this.mTabVerrechnung.Controls.Add(this.mZahlFeldStundensatz);
            this.mTabVerrechnung.Controls.Add(this.mCheckNachAufwand);
            this.mTabVerrechnung.Controls.Add(this.label6);
            this.mTabVerrechnung.Controls.Add(this.mButtonLöscheMWSTSchlüssel);
            this.mTabVerrechnung.Controls.Add(this.label5);
            this.mTabVerrechnung.Controls.Add(this.mComboErtragskonto);
            this.mTabVerrechnung.Controls.Add(this.label7);
            resources.ApplyResources(this.mTabVerrechnung, "mTabVerrechnung");
            this.mTabVerrechnung.Name = "mTabVerrechnung";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mLabelProjektstundensatz
            // 
            resources.ApplyResources(this.mLabelProjektstundensatz, "mLabelProjektstundensatz");
            this.mLabelProjektstundensatz.BackColor = System.Drawing.Color.Transparent;
            this.mLabelProjektstundensatz.ForeColor = System.Drawing.Color.Gray;
            this.mLabelProjektstundensatz.Name = "mLabelProjektstundensatz";
            // 
            // mComboMehrwertsteuerSchlüssel
            // 
            this.mComboMehrwertsteuerSchlüssel._ErlaubeFreienWert = true;
            this.mComboMehrwertsteuerSchlüssel._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboMehrwertsteuerSchlüssel, "mComboMehrwertsteuerSchlüssel");
            this.mComboMehrwertsteuerSchlüssel.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboMehrwertsteuerSchlüssel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboMehrwertsteuerSchlüssel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboMehrwertsteuerSchlüssel.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboMehrwertsteuerSchlüssel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTätigkeit, "TMasterTaxKey", true));
            this.mComboMehrwertsteuerSchlüssel.DataSource = this.mBindungMWSTSchlüssel;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 8;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 11;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.MinWidth = 305;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 7;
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
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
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
            ultraGridColumn26,
            ultraGridColumn27});
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39});
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41});
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47});
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49});
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53});
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboMehrwertsteuerSchlüssel.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboMehrwertsteuerSchlüssel.DisplayMember = "StrDesignation";
            this.mComboMehrwertsteuerSchlüssel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboMehrwertsteuerSchlüssel.DroppedDown = false;
            this.mComboMehrwertsteuerSchlüssel.FormattingEnabled = false;
            this.mComboMehrwertsteuerSchlüssel.Name = "mComboMehrwertsteuerSchlüssel";
            this.mComboMehrwertsteuerSchlüssel.NullText = "<kein MWST-Schlüssel definiert>";
            this.mComboMehrwertsteuerSchlüssel.SelectedIndex = -1;
            this.mComboMehrwertsteuerSchlüssel.SelectedItem = null;
            this.mComboMehrwertsteuerSchlüssel.SelectedValue = null;
            this.mComboMehrwertsteuerSchlüssel.ValueMember = "Instanz";
            this.mComboMehrwertsteuerSchlüssel.ValueChanged += new System.EventHandler(this.mComboMehrwertsteuerSchlüssel_ValueChanged);
            // 
            // mBindingSourceTätigkeit
            // 
            this.mBindingSourceTätigkeit.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TActivity);
            this.mBindingSourceTätigkeit.CurrentItemChanged += new System.EventHandler(this.mBindingSourceTätigkeit_CurrentItemChanged);
            // 
            // mBindungMWSTSchlüssel
            // 
            this.mBindungMWSTSchlüssel.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterTaxKey);
            // 
            // mCheckMitarbeiterStundensatzVerwenden
            // 
            resources.ApplyResources(this.mCheckMitarbeiterStundensatzVerwenden, "mCheckMitarbeiterStundensatzVerwenden");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.mCheckMitarbeiterStundensatzVerwenden.Appearance = appearance1;
            this.mCheckMitarbeiterStundensatzVerwenden.BackColor = System.Drawing.Color.Transparent;
            this.mCheckMitarbeiterStundensatzVerwenden.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckMitarbeiterStundensatzVerwenden.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceTätigkeit, "BUseEmpHRate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mCheckMitarbeiterStundensatzVerwenden.Name = "mCheckMitarbeiterStundensatzVerwenden";
            this.mToolTipButton.SetToolTip(this.mCheckMitarbeiterStundensatzVerwenden, resources.GetString("mCheckMitarbeiterStundensatzVerwenden.ToolTip"));
            this.mCheckMitarbeiterStundensatzVerwenden.CheckedValueChanged += new System.EventHandler(this.mCheckMitarbeiterStundensatzVerwenden_CheckedValueChanged);
            // 
            // mZahlFeldStundensatz
            // 
            this.mZahlFeldStundensatz.AnzahlStellen = 2;
            this.mZahlFeldStundensatz.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTätigkeit, "DecHourlyRate", true));
            this.mZahlFeldStundensatz.FormatString = "";
            resources.ApplyResources(this.mZahlFeldStundensatz, "mZahlFeldStundensatz");
            this.mZahlFeldStundensatz.MaskInput = "{LOC}n,nnn,nnn.nn";
            this.mZahlFeldStundensatz.Name = "mZahlFeldStundensatz";
            this.mZahlFeldStundensatz.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldStundensatz.PromptChar = ' ';
            this.mToolTipButton.SetToolTip(this.mZahlFeldStundensatz, resources.GetString("mZahlFeldStundensatz.ToolTip"));
            this.mZahlFeldStundensatz.Zahl = 0D;
            this.mZahlFeldStundensatz.Validating += new System.ComponentModel.CancelEventHandler(this.mZahlFeldStundensatz_Validating);
            // 
            // mCheckNachAufwand
            // 
            resources.ApplyResources(this.mCheckNachAufwand, "mCheckNachAufwand");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.mCheckNachAufwand.Appearance = appearance2;
            this.mCheckNachAufwand.BackColor = System.Drawing.Color.Transparent;
            this.mCheckNachAufwand.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckNachAufwand.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceTätigkeit, "BForInvoice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mCheckNachAufwand.Name = "mCheckNachAufwand";
            this.mCheckNachAufwand.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mCheckNachAufwand, resources.GetString("mCheckNachAufwand.ToolTip"));
            this.mCheckNachAufwand.CheckedValueChanged += new System.EventHandler(this.mCheckNachAufwand_CheckedValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // mButtonLöscheMWSTSchlüssel
            // 
            this.mButtonLöscheMWSTSchlüssel.BackColor = System.Drawing.Color.Transparent;
            this.mButtonLöscheMWSTSchlüssel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonLöscheMWSTSchlüssel.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            resources.ApplyResources(this.mButtonLöscheMWSTSchlüssel, "mButtonLöscheMWSTSchlüssel");
            this.mButtonLöscheMWSTSchlüssel.Name = "mButtonLöscheMWSTSchlüssel";
            this.mButtonLöscheMWSTSchlüssel.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mButtonLöscheMWSTSchlüssel, resources.GetString("mButtonLöscheMWSTSchlüssel.ToolTip"));
            this.mButtonLöscheMWSTSchlüssel.Click += new System.EventHandler(this.mButtonLöscheMWSTSchlüssel_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // mComboErtragskonto
            // 
            resources.ApplyResources(this.mComboErtragskonto, "mComboErtragskonto");
            this.mComboErtragskonto.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboErtragskonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboErtragskonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboErtragskonto.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboErtragskonto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTätigkeit, "TMasterAccount", true));
            this.mComboErtragskonto.DataSource = this.mBindungErtragskonten;
            ultraGridBand15.ColHeadersVisible = false;
            ultraGridColumn54.Header.VisiblePosition = 11;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 6;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 12;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 9;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 10;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 7;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 8;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 4;
            ultraGridColumn62.MinWidth = 305;
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 2;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 5;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 13;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 14;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 15;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 16;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 17;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 18;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 19;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 20;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 21;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 22;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 23;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 24;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 25;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 26;
            ultraGridColumn80.Hidden = true;
            ultraGridBand15.Columns.AddRange(new object[] {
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
            ultraGridColumn79,
            ultraGridColumn80});
            ultraGridColumn81.Header.VisiblePosition = 0;
            ultraGridColumn82.Header.VisiblePosition = 1;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn81,
            ultraGridColumn82});
            ultraGridColumn83.Header.VisiblePosition = 0;
            ultraGridColumn84.Header.VisiblePosition = 1;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn83,
            ultraGridColumn84});
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn86.Header.VisiblePosition = 1;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86});
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn87,
            ultraGridColumn88});
            ultraGridColumn89.Header.VisiblePosition = 0;
            ultraGridColumn90.Header.VisiblePosition = 1;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn89,
            ultraGridColumn90});
            ultraGridColumn91.Header.VisiblePosition = 0;
            ultraGridColumn92.Header.VisiblePosition = 1;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92});
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn93,
            ultraGridColumn94});
            ultraGridColumn95.Header.VisiblePosition = 0;
            ultraGridColumn96.Header.VisiblePosition = 1;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn95,
            ultraGridColumn96});
            ultraGridColumn97.Header.VisiblePosition = 0;
            ultraGridColumn98.Header.VisiblePosition = 1;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn97,
            ultraGridColumn98});
            ultraGridColumn99.Header.VisiblePosition = 0;
            ultraGridColumn100.Header.VisiblePosition = 1;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn99,
            ultraGridColumn100});
            ultraGridColumn101.Header.VisiblePosition = 0;
            ultraGridColumn102.Header.VisiblePosition = 1;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn101,
            ultraGridColumn102});
            ultraGridColumn103.Header.VisiblePosition = 0;
            ultraGridColumn104.Header.VisiblePosition = 1;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn103,
            ultraGridColumn104});
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn105,
            ultraGridColumn106});
            ultraGridColumn107.Header.VisiblePosition = 0;
            ultraGridColumn108.Header.VisiblePosition = 1;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn107,
            ultraGridColumn108});
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.mComboErtragskonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboErtragskonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboErtragskonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboErtragskonto.DisplayMember = "_KontoNrBezeichnung";
            this.mComboErtragskonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboErtragskonto.DroppedDown = false;
            this.mComboErtragskonto.FormattingEnabled = false;
            this.mComboErtragskonto.LimitToList = true;
            this.mComboErtragskonto.Name = "mComboErtragskonto";
            this.mComboErtragskonto.SelectedIndex = -1;
            this.mComboErtragskonto.SelectedItem = null;
            this.mComboErtragskonto.SelectedValue = null;
            this.mComboErtragskonto.ValueMember = "Instanz";
            this.mComboErtragskonto.ValueChanged += new System.EventHandler(this.mComboErtragskonto_ValueChanged);
            // 
            // mBindungErtragskonten
            // 
            this.mBindungErtragskonten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterAccount);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // mTabTarifstufen
            // 
            this.mTabTarifstufen.Controls.Add(this.mTarifstufenGrid);
            resources.ApplyResources(this.mTabTarifstufen, "mTabTarifstufen");
            this.mTabTarifstufen.Name = "mTabTarifstufen";
            // 
            // mTarifstufenGrid
            // 
            this.mTarifstufenGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mTarifstufenGrid.AktiveDetailView = null;
            this.mTarifstufenGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTarifstufenGrid.DetailDialog = null;
            resources.ApplyResources(this.mTarifstufenGrid, "mTarifstufenGrid");
            this.mTarifstufenGrid.FilterIstPersistent = true;
            this.mTarifstufenGrid.FunktionsstufenSindVorhanden = false;
            this.mTarifstufenGrid.Kontext = null;
            this.mTarifstufenGrid.LayoutIstPersistent = true;
            this.mTarifstufenGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mTarifstufenGrid.Name = "mTarifstufenGrid";
            this.mTarifstufenGrid.OriginalObjekt = null;
            this.mTarifstufenGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mTarifstufenGrid.ZeigeColumnChooser = false;
            this.mTarifstufenGrid.ZeigeFilter = false;
            // 
            // mTabTätigkeiten
            // 
            this.mTabTätigkeiten.Controls.Add(this.mPanelPropertiesAllgemeines);
            resources.ApplyResources(this.mTabTätigkeiten, "mTabTätigkeiten");
            this.mTabTätigkeiten.Name = "mTabTätigkeiten";
            // 
            // mPanelPropertiesAllgemeines
            // 
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mTabVerrechnungsInfo);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mUltraCheckEditorStatusProduktiv);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mTextBoxBezeichnung);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.label2);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mCheckAktiv);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.label1);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mSortierung);
            resources.ApplyResources(this.mPanelPropertiesAllgemeines, "mPanelPropertiesAllgemeines");
            this.mPanelPropertiesAllgemeines.Name = "mPanelPropertiesAllgemeines";
            // 
            // mTabVerrechnungsInfo
            // 
            this.mTabVerrechnungsInfo.AllowTabClosing = false;
            resources.ApplyResources(this.mTabVerrechnungsInfo, "mTabVerrechnungsInfo");
            this.mTabVerrechnungsInfo.Controls.Add(this.ultraTabSharedControlsPage2);
            this.mTabVerrechnungsInfo.Controls.Add(this.mTabVerrechnung);
            this.mTabVerrechnungsInfo.Controls.Add(this.mTabTarifstufen);
            this.mTabVerrechnungsInfo.Name = "mTabVerrechnungsInfo";
            this.mTabVerrechnungsInfo.SharedControlsPage = this.ultraTabSharedControlsPage2;
            appearance3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_nachAufwand_16;
            ultraTab3.Appearance = appearance3;
            ultraTab3.TabPage = this.mTabVerrechnung;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            appearance4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tarifstufe_16;
            ultraTab4.Appearance = appearance4;
            ultraTab4.TabPage = this.mTabTarifstufen;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            this.mTabVerrechnungsInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // mUltraCheckEditorStatusProduktiv
            // 
            resources.ApplyResources(this.mUltraCheckEditorStatusProduktiv, "mUltraCheckEditorStatusProduktiv");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorStatusProduktiv.Appearance = appearance5;
            this.mUltraCheckEditorStatusProduktiv.BackColor = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorStatusProduktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorStatusProduktiv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceTätigkeit, "BProductive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mUltraCheckEditorStatusProduktiv.Name = "mUltraCheckEditorStatusProduktiv";
            this.mUltraCheckEditorStatusProduktiv.CheckedValueChanged += new System.EventHandler(this.mUltraCheckEditorStatusProduktiv_CheckedValueChanged);
            // 
            // mTextBoxBezeichnung
            // 
            resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
            appearance6.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.Appearance = appearance6;
            this.mTextBoxBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTätigkeit, "StrDesignation", true));
            this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // mCheckAktiv
            // 
            resources.ApplyResources(this.mCheckAktiv, "mCheckAktiv");
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.mCheckAktiv.Appearance = appearance7;
            this.mCheckAktiv.BackColor = System.Drawing.Color.Transparent;
            this.mCheckAktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckAktiv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceTätigkeit, "BActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mCheckAktiv.Name = "mCheckAktiv";
            this.mCheckAktiv.CheckedValueChanged += new System.EventHandler(this.mCheckAktiv_CheckedValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // mSortierung
            // 
            this.mSortierung.AnzahlStellen = 0;
            this.mSortierung.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceTätigkeit, "LSortIndex", true));
            this.mSortierung.FormatString = "0";
            resources.ApplyResources(this.mSortierung, "mSortierung");
            this.mSortierung.MaskInput = "nnnnnnnnnn";
            this.mSortierung.Name = "mSortierung";
            this.mSortierung.Nullable = true;
            this.mSortierung.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mSortierung.PromptChar = ' ';
            this.mSortierung.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.mSortierung.Value = null;
            this.mSortierung.Zahl = null;
            // 
            // mTabContolling
            // 
            this.mTabContolling.Controls.Add(this.mPanelControlling);
            resources.ApplyResources(this.mTabContolling, "mTabContolling");
            this.mTabContolling.Name = "mTabContolling";
            // 
            // mPanelControlling
            // 
            this.mPanelControlling.Controls.Add(this.label9);
            this.mPanelControlling.Controls.Add(this.horizontaleLinie2);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleAbweichungProzent);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleErwartetesTotalProzent);
            this.mPanelControlling.Controls.Add(this.ultraLabel7);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleErledigtZu);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleVerwendetProzent);
            this.mPanelControlling.Controls.Add(this.mTextControllingBemerkungen);
            this.mPanelControlling.Controls.Add(this.ultraLabel6);
            this.mPanelControlling.Controls.Add(this.ultraLabel5);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleAbweichung);
            this.mPanelControlling.Controls.Add(this.ultraLabel4);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleErwartetesTotal);
            this.mPanelControlling.Controls.Add(this.ultraLabel3);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleRestaufwand);
            this.mPanelControlling.Controls.Add(this.ultraLabel2);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleVerwendet);
            this.mPanelControlling.Controls.Add(this.ultraLabel1);
            this.mPanelControlling.Controls.Add(this.mTextZeitkontrolleZeitvorgabe);
            resources.ApplyResources(this.mPanelControlling, "mPanelControlling");
            this.mPanelControlling.Name = "mPanelControlling";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label9.Name = "label9";
            // 
            // horizontaleLinie2
            // 
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // mTextZeitkontrolleAbweichungProzent
            // 
            resources.ApplyResources(this.mTextZeitkontrolleAbweichungProzent, "mTextZeitkontrolleAbweichungProzent");
            resources.ApplyResources(appearance8, "appearance8");
            this.mTextZeitkontrolleAbweichungProzent.Appearance = appearance8;
            this.mTextZeitkontrolleAbweichungProzent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_AbweichungProzentual", true));
            this.mTextZeitkontrolleAbweichungProzent.Name = "mTextZeitkontrolleAbweichungProzent";
            this.mTextZeitkontrolleAbweichungProzent.ReadOnly = true;
            this.mTextZeitkontrolleAbweichungProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mBindungZeitControlling
            // 
            this.mBindungZeitControlling.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ZeitkontrolleRecord);
            this.mBindungZeitControlling.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.mBindungZeitControlling_BindingComplete);
            this.mBindungZeitControlling.CurrentItemChanged += new System.EventHandler(this.mBindungZeitControlling_CurrentItemChanged);
            // 
            // mTextZeitkontrolleErwartetesTotalProzent
            // 
            resources.ApplyResources(this.mTextZeitkontrolleErwartetesTotalProzent, "mTextZeitkontrolleErwartetesTotalProzent");
            resources.ApplyResources(appearance9, "appearance9");
            this.mTextZeitkontrolleErwartetesTotalProzent.Appearance = appearance9;
            this.mTextZeitkontrolleErwartetesTotalProzent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_ErwartetesTotalProzentual", true));
            this.mTextZeitkontrolleErwartetesTotalProzent.Name = "mTextZeitkontrolleErwartetesTotalProzent";
            this.mTextZeitkontrolleErwartetesTotalProzent.ReadOnly = true;
            this.mTextZeitkontrolleErwartetesTotalProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // mTextZeitkontrolleErledigtZu
            // 
            resources.ApplyResources(this.mTextZeitkontrolleErledigtZu, "mTextZeitkontrolleErledigtZu");
            resources.ApplyResources(appearance10, "appearance10");
            this.mTextZeitkontrolleErledigtZu.Appearance = appearance10;
            this.mTextZeitkontrolleErledigtZu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_ErledigtZuProzentual", true));
            this.mTextZeitkontrolleErledigtZu.Name = "mTextZeitkontrolleErledigtZu";
            this.mTextZeitkontrolleErledigtZu.ReadOnly = true;
            this.mTextZeitkontrolleErledigtZu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mTextZeitkontrolleVerwendetProzent
            // 
            resources.ApplyResources(this.mTextZeitkontrolleVerwendetProzent, "mTextZeitkontrolleVerwendetProzent");
            resources.ApplyResources(appearance11, "appearance11");
            this.mTextZeitkontrolleVerwendetProzent.Appearance = appearance11;
            this.mTextZeitkontrolleVerwendetProzent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_VerwendetProzentual", true));
            this.mTextZeitkontrolleVerwendetProzent.Name = "mTextZeitkontrolleVerwendetProzent";
            this.mTextZeitkontrolleVerwendetProzent.ReadOnly = true;
            this.mTextZeitkontrolleVerwendetProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mTextControllingBemerkungen
            // 
            resources.ApplyResources(this.mTextControllingBemerkungen, "mTextControllingBemerkungen");
            this.mTextControllingBemerkungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTätigkeit, "StrControllingRemarks", true));
            this.mTextControllingBemerkungen.Name = "mTextControllingBemerkungen";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // mTextZeitkontrolleAbweichung
            // 
            resources.ApplyResources(this.mTextZeitkontrolleAbweichung, "mTextZeitkontrolleAbweichung");
            resources.ApplyResources(appearance12, "appearance12");
            this.mTextZeitkontrolleAbweichung.Appearance = appearance12;
            this.mTextZeitkontrolleAbweichung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_Abweichung", true));
            this.mTextZeitkontrolleAbweichung.Name = "mTextZeitkontrolleAbweichung";
            this.mTextZeitkontrolleAbweichung.ReadOnly = true;
            this.mTextZeitkontrolleAbweichung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // mTextZeitkontrolleErwartetesTotal
            // 
            resources.ApplyResources(this.mTextZeitkontrolleErwartetesTotal, "mTextZeitkontrolleErwartetesTotal");
            resources.ApplyResources(appearance13, "appearance13");
            this.mTextZeitkontrolleErwartetesTotal.Appearance = appearance13;
            this.mTextZeitkontrolleErwartetesTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_ErwartetesTotal", true));
            this.mTextZeitkontrolleErwartetesTotal.Name = "mTextZeitkontrolleErwartetesTotal";
            this.mTextZeitkontrolleErwartetesTotal.ReadOnly = true;
            this.mTextZeitkontrolleErwartetesTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextZeitkontrolleErwartetesTotal.ValueChanged += new System.EventHandler(this.mTextZeitkontrolleErwartetesTotal_ValueChanged);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // mTextZeitkontrolleRestaufwand
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.mTextZeitkontrolleRestaufwand.Appearance = appearance14;
            this.mTextZeitkontrolleRestaufwand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_Restaufwand", true));
            resources.ApplyResources(this.mTextZeitkontrolleRestaufwand, "mTextZeitkontrolleRestaufwand");
            this.mTextZeitkontrolleRestaufwand.Name = "mTextZeitkontrolleRestaufwand";
            this.mTextZeitkontrolleRestaufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // mTextZeitkontrolleVerwendet
            // 
            resources.ApplyResources(this.mTextZeitkontrolleVerwendet, "mTextZeitkontrolleVerwendet");
            resources.ApplyResources(appearance15, "appearance15");
            this.mTextZeitkontrolleVerwendet.Appearance = appearance15;
            this.mTextZeitkontrolleVerwendet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_Verwendet", true));
            this.mTextZeitkontrolleVerwendet.Name = "mTextZeitkontrolleVerwendet";
            this.mTextZeitkontrolleVerwendet.ReadOnly = true;
            this.mTextZeitkontrolleVerwendet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // mTextZeitkontrolleZeitvorgabe
            // 
            resources.ApplyResources(this.mTextZeitkontrolleZeitvorgabe, "mTextZeitkontrolleZeitvorgabe");
            resources.ApplyResources(appearance16, "appearance16");
            this.mTextZeitkontrolleZeitvorgabe.Appearance = appearance16;
            this.mTextZeitkontrolleZeitvorgabe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindungZeitControlling, "_Zeitvorgabe", true));
            this.mTextZeitkontrolleZeitvorgabe.Name = "mTextZeitkontrolleZeitvorgabe";
            this.mTextZeitkontrolleZeitvorgabe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleRounded;
            this.mUltraGroupBox.Controls.Add(this.mTab);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mTab
            // 
            this.mTab.AllowTabClosing = false;
            this.mTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mTab.Controls.Add(this.mTabTätigkeiten);
            this.mTab.Controls.Add(this.mTabContolling);
            resources.ApplyResources(this.mTab, "mTab");
            this.mTab.Name = "mTab";
            this.mTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance17.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_16;
            resources.ApplyResources(appearance17, "appearance17");
            ultraTab1.Appearance = appearance17;
            ultraTab1.Key = "Allgemeines";
            ultraTab1.TabPage = this.mTabTätigkeiten;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            appearance18.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.controlling_16;
            resources.ApplyResources(appearance18, "appearance18");
            ultraTab2.Appearance = appearance18;
            ultraTab2.Key = "Zeitkontrolle";
            ultraTab2.TabPage = this.mTabContolling;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // ProjektExplorerDetailTätigkeit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "ProjektExplorerDetailTätigkeit";
            this.mTabVerrechnung.ResumeLayout(false);
            this.mTabVerrechnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMehrwertsteuerSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckMitarbeiterStundensatzVerwenden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNachAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboErtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungErtragskonten)).EndInit();
            this.mTabTarifstufen.ResumeLayout(false);
            this.mTabTätigkeiten.ResumeLayout(false);
            this.mPanelPropertiesAllgemeines.ResumeLayout(false);
            this.mPanelPropertiesAllgemeines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabVerrechnungsInfo)).EndInit();
            this.mTabVerrechnungsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorStatusProduktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckAktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierung)).EndInit();
            this.mTabContolling.ResumeLayout(false);
            this.mPanelControlling.ResumeLayout(false);
            this.mPanelControlling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleAbweichungProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungZeitControlling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleErwartetesTotalProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleErledigtZu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleVerwendetProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextControllingBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleErwartetesTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleRestaufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitkontrolleZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTab)).EndInit();
            this.mTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
