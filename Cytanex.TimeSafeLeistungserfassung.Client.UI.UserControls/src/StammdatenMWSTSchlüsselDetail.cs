/*
 * A Windows Forms detail view for one VAT key record (DE.TMasterTaxKey), showing its description,
 * active flag, liability account and a grid of validity periods. SetzeDatenquelle binds the key,
 * fills the account list and starts a controller that loads the validity grid, all while
 * mEreignisseUnterdrücken is set. After that, each change on the key's binding source is passed to
 * the surrounding screen as a BehandleDatenänderung request. BeendeBearbeiten commits grid edits
 * and then the key's own binding. ZeigeFehlermeldung attaches VAT key errors to the field named by
 * their Detail value.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using DE = Cytanex.TimeSafeLeistungserfassung.Daten;
using ME = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenMWSTSchlüsselDetail : BasisControl
    {
        #region Member
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        /// <summary>
        /// Central binding for the edited key: the description text box binds StrDesignation, the
        /// check box binds BActive and the account combo binds its Value to TMasterAccount.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceMwStSchlüssel;
        private System.Windows.Forms.BindingSource mBindingSourceErsteller;
        private System.Windows.Forms.BindingSource mBindingSourcePriorität;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxBezeichnung;
        private HorizontaleLinie mHorizontaleLinie1;
        private Infragistics.Win.Misc.UltraLabel mLabelKonto;
        private Infragistics.Win.Misc.UltraLabel mLabelBezeichnung;
        private System.Windows.Forms.Label mLabelGültigkeiten;
        /// <summary>
        /// Shows only the _KontoNrBezeichnung column of TMasterAccount rows and uses Instanz as its
        /// value; LimitToList and DropDownList keep the key's account to entries of the list.
        /// </summary>
        private ComboBoxDynamischeDropDownBreite mComboPassivkonten;
        private StammdatenMWSTGültigkeitentGrid mGridGültigkeiten;
        /// <summary>
        /// Holds the sorted liability account list that feeds the combo's drop-down.
        /// </summary>
        private BindingSource mBindingSourcePassivkonten;
        private BindingSource mBindingSourceGültigkeiten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxAktiv;
        #endregion

        public StammdatenMWSTSchlüsselDetail()
        {
            this.InitializeComponent();
        }

        #region Interface: IView
        public override void Aktualisiere()
        {
            base.Aktualisiere();

            // Rereads the bound key into the controls after the base refresh, so changes made to
            // the object outside this view become visible.
            this.mBindingSourceMwStSchlüssel.ResetCurrentItem();
        }
        
        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // The grid is activated with the same context as this view and with this view as its
            // owner.
            this.mGridGültigkeiten.Aktivieren(base.mKontext, this);
        }

        public override void SetzeFokus()
        {
            // The description text box is the first editable field of the view.
            UIHilfsfunktionen.FokussiereControl(this.mTextboxBezeichnung);
        }
        
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle<T>(pDaten);

            // Raised before the new data source is assigned, so the binding's CurrentItemChanged
            // handler does not report the initial load to the surrounding screen as a user edit.
            base.mEreignisseUnterdrücken = true;

            // Only the first element of the list is shown; an empty list fails here, before the
            // event flag is reset.
            mBindingSourceMwStSchlüssel.DataSource = pDaten[0];

            // Read back from the binding source after assignment, so the key used below is the one
            // the controls are bound to.
            DE.TMasterTaxKey lMwStSchlüssel = this.LiefereSelektiertenEintrag< DE.TMasterTaxKey>();

            // The key's current account is passed along with the liability account type and the
            // flag, so the combo list can offer the value the key already holds.
            List<DE.TMasterAccount> lListePassivkonten = BcKonto.Liefere(base.mKontext, DE.Kontotyp.Konstanten.Passiv, true, lMwStSchlüssel.TMasterAccount );
            // The sorted list replaces the unsorted one before binding, so the drop-down shows the
            // accounts in that order.
            lListePassivkonten = BcKonto.Sortiere(lListePassivkonten);
            // Filled before the grid controller loads, while events are still suppressed.
            this.mBindingSourcePassivkonten.DataSource = lListePassivkonten;

            // The controller is tied to the key read back above, so the grid's validity rows
            // belong to that key.
            GuiControllerStammdatenMWSTGültigkeiten lGuiControllerGültigkeiten = new GuiControllerStammdatenMWSTGültigkeiten(
                mKontext, this.mGridGültigkeiten, lMwStSchlüssel
                );
            // Registered as an observable of this view before its list is loaded.
            FügeObservableHinzu(lGuiControllerGültigkeiten);
            // Loads the validity rows into the grid.
            lGuiControllerGültigkeiten.AktualisiereListe();

            // Reset only on normal completion; an exception above leaves change notifications
            // suppressed.
            base.mEreignisseUnterdrücken = false;
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<AktionWert> pGültigeAktionen)
        {
            // The whole group box, including the validity grid, is enabled only when the list of
            // valid actions contains Editieren; otherwise every field is read-only.
            bool lSetzeAktion = pGültigeAktionen.Contains(AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(this.mUltraGroupBox, lSetzeAktion, true);
        }

        public override void BeendeBearbeiten()
        {
            // Old field markers are cleared first so that only errors from the coming save are
            // shown.
            this.mErrorProvider.Clear();

            // The grid is closed before the key's own binding, so pending edits in validity rows
            // are committed before the key is.
            this.mGridGültigkeiten.BeendeBearbeiten();

            // Writes pending values from the bound controls into the key object, so the save sees
            // the user's latest input.
            this.mBindingSourceMwStSchlüssel.EndEdit();
        }

        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            // The "as" cast gives null for any other exception type, which selects the general
            // path below.
            var lEx = pException as ME.MWSTSchlüsselException;
            // Errors that are not VAT key errors go to the general handler and get no field
            // marker.
            if (lEx == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                // Leaving here stops the switch from reading Detail from a null reference.
                return;
            }

            // The Detail value picks the control the error icon is attached to; any other value
            // shows only the message.
            switch (lEx.Detail)
            {
                // A missing description is marked on the text box.
                case Common.Exceptions.MWSTSchlüsselException.ExDetail.KeineBezeichnung:
                    Meldungen.ZeigeBusExceptionMeldung(this, lEx, this.mTextboxBezeichnung, this.mErrorProvider);
                    break;
                // A missing validity period is marked on the grid.
                case Common.Exceptions.MWSTSchlüsselException.ExDetail.KeineGültigkeit:
                    Meldungen.ZeigeBusExceptionMeldung(this, lEx, this.mGridGültigkeiten, this.mErrorProvider);
                    break;
                // A missing account is marked on the account combo.
                case Common.Exceptions.MWSTSchlüsselException.ExDetail.KeinKonto:
                    Meldungen.ZeigeBusExceptionMeldung(this, lEx, this.mComboPassivkonten, this.mErrorProvider);
                    break;
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, lEx);
                    break;
            }
        }        
        #endregion

        #region Hilfsfunktionen
        public override void FühreAktionAus(AktionWert pAktion, DE.Interfaces.IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                // Showing valid or invalid entries applies to the validity periods, so these two
                // actions go to the grid instead of the base view.
                case AktionWert.GültigeDatenAnzeigen:
                case AktionWert.UngültigeDatenAnzeigen:
                    // The grid receives the optional object unchanged, so a null argument passes
                    // through as null.
                    this.mGridGültigkeiten.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;

                default:
                    base.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Wired to CurrentItemChanged of mBindingSourceMwStSchlüssel in InitializeComponent; it
        /// fires for edits in any control bound to the key.
        /// </summary>
        private void mBindingSourceMWStSchlüssel_CurrentItemChanged(Object sender, System.EventArgs e)
        {
            // Skips changes caused by loading data, so only user edits raise a data-change
            // request.
            if (this.mEreignisseUnterdrücken) 
                return;

            // The request carries no data; the receiving screen has to read the changed key
            // itself.
            base.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.BehandleDatenänderung));
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources, the tool tip and the error provider created
            // with it; they are released only on an explicit Dispose, not when called with
            // disposing false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StammdatenMWSTSchlüsselDetail));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bankverbindungen");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterTaxKeys", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Bankverbindungen", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mBindingSourceMwStSchlüssel = new System.Windows.Forms.BindingSource(this.components);
            this.mCheckBoxAktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mGridGültigkeiten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenMWSTGültigkeitentGrid();
            this.mComboPassivkonten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.mBindingSourcePassivkonten = new System.Windows.Forms.BindingSource(this.components);
            this.mLabelKonto = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelGültigkeiten = new System.Windows.Forms.Label();
            this.mHorizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mTextboxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelBezeichnung = new Infragistics.Win.Misc.UltraLabel();
            this.mBindingSourceErsteller = new System.Windows.Forms.BindingSource(this.components);
            this.mBindingSourcePriorität = new System.Windows.Forms.BindingSource(this.components);
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mBindingSourceGültigkeiten = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceMwStSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPassivkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePassivkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceGültigkeiten)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedFlat;
            this.mUltraGroupBox.Controls.Add(this.mCheckBoxAktiv);
            this.mUltraGroupBox.Controls.Add(this.mGridGültigkeiten);
            this.mUltraGroupBox.Controls.Add(this.mComboPassivkonten);
            this.mUltraGroupBox.Controls.Add(this.mLabelKonto);
            this.mUltraGroupBox.Controls.Add(this.mLabelGültigkeiten);
            this.mUltraGroupBox.Controls.Add(this.mHorizontaleLinie1);
            this.mUltraGroupBox.Controls.Add(this.mTextboxBezeichnung);
            this.mUltraGroupBox.Controls.Add(this.mLabelBezeichnung);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mBindingSourceMwStSchlüssel
            // 
            this.mBindingSourceMwStSchlüssel.DataSource = typeof(DE.TMasterTaxKey);
            this.mBindingSourceMwStSchlüssel.CurrentItemChanged += new System.EventHandler(this.mBindingSourceMWStSchlüssel_CurrentItemChanged);
            // 
            // mCheckBoxAktiv
            // 
            this.mCheckBoxAktiv.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxAktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxAktiv.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceMwStSchlüssel, "BActive", true));
            resources.ApplyResources(this.mCheckBoxAktiv, "mCheckBoxAktiv");
            this.mCheckBoxAktiv.Name = "mCheckBoxAktiv";
            this.mToolTipButton.SetToolTip(this.mCheckBoxAktiv, resources.GetString("mCheckBoxAktiv.ToolTip"));
            // 
            // mGridGültigkeiten
            // 
            this.mGridGültigkeiten._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridGültigkeiten.AktiveDetailView = null;
            resources.ApplyResources(this.mGridGültigkeiten, "mGridGültigkeiten");
            this.mGridGültigkeiten.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridGültigkeiten.DetailDialog = null;
            this.mGridGültigkeiten.FilterIstPersistent = true;
            this.mGridGültigkeiten.Kontext = null;
            this.mGridGültigkeiten.LayoutIstPersistent = true;
            this.mGridGültigkeiten.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridGültigkeiten.Name = "mGridGültigkeiten";
            this.mGridGültigkeiten.OriginalObjekt = null;
            this.mGridGültigkeiten.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridGültigkeiten.WurdeSkaliert = false;
            this.mGridGültigkeiten.ZeigeColumnChooser = false;
            this.mGridGültigkeiten.ZeigeFilter = false;
            // 
            // mComboPassivkonten
            // 
            resources.ApplyResources(this.mComboPassivkonten, "mComboPassivkonten");
            this.mComboPassivkonten.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboPassivkonten.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboPassivkonten.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboPassivkonten.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboPassivkonten.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceMwStSchlüssel, "TMasterAccount", true));
            this.mComboPassivkonten.DataSource = this.mBindingSourcePassivkonten;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.mComboPassivkonten.DisplayLayout.Appearance = appearance1;
            this.mComboPassivkonten.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 9;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 12;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.MinWidth = 552;
            ultraGridColumn9.Width = 552;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 58;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 51;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.MinWidth = 359;
            ultraGridColumn12.Width = 359;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 34;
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
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Hidden = true;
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
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39});
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41});
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47});
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49});
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55});
            ultraGridColumn56.Header.VisiblePosition = 0;
            ultraGridColumn57.Header.VisiblePosition = 1;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn56,
            ultraGridColumn57});
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.mComboPassivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.mComboPassivkonten.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mComboPassivkonten.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.mComboPassivkonten.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mComboPassivkonten.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.mComboPassivkonten.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mComboPassivkonten.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.mComboPassivkonten.DisplayLayout.MaxColScrollRegions = 1;
            this.mComboPassivkonten.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mComboPassivkonten.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mComboPassivkonten.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.mComboPassivkonten.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mComboPassivkonten.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.mComboPassivkonten.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mComboPassivkonten.DisplayLayout.Override.CellAppearance = appearance8;
            this.mComboPassivkonten.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mComboPassivkonten.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.mComboPassivkonten.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.mComboPassivkonten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mComboPassivkonten.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.mComboPassivkonten.DisplayLayout.Override.RowAppearance = appearance10;
            this.mComboPassivkonten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mComboPassivkonten.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.mComboPassivkonten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboPassivkonten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboPassivkonten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboPassivkonten.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mComboPassivkonten.DisplayMember = "_KontoNrBezeichnung";
            this.mComboPassivkonten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboPassivkonten.DroppedDown = false;
            this.mComboPassivkonten.FormattingEnabled = false;
            this.mComboPassivkonten.LimitToList = true;
            this.mComboPassivkonten.Name = "mComboPassivkonten";
            this.mComboPassivkonten.SelectedIndex = -1;
            this.mComboPassivkonten.SelectedItem = null;
            this.mComboPassivkonten.SelectedValue = null;
            this.mComboPassivkonten.ValueMember = "Instanz";
            // 
            // mBindingSourcePassivkonten
            // 
            this.mBindingSourcePassivkonten.DataSource = typeof(DE.TMasterAccount);
            // 
            // mLabelKonto
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.mLabelKonto.Appearance = appearance12;
            resources.ApplyResources(this.mLabelKonto, "mLabelKonto");
            this.mLabelKonto.Name = "mLabelKonto";
            // 
            // mLabelGültigkeiten
            // 
            resources.ApplyResources(this.mLabelGültigkeiten, "mLabelGültigkeiten");
            this.mLabelGültigkeiten.BackColor = System.Drawing.Color.Transparent;
            this.mLabelGültigkeiten.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mLabelGültigkeiten.Name = "mLabelGültigkeiten";
            // 
            // mHorizontaleLinie1
            // 
            resources.ApplyResources(this.mHorizontaleLinie1, "mHorizontaleLinie1");
            this.mHorizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.mHorizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mHorizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mHorizontaleLinie1.Name = "mHorizontaleLinie1";
            // 
            // mTextboxBezeichnung
            // 
            resources.ApplyResources(this.mTextboxBezeichnung, "mTextboxBezeichnung");
            appearance13.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextboxBezeichnung.Appearance = appearance13;
            this.mTextboxBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextboxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceMwStSchlüssel, "StrDesignation", true));
            this.mTextboxBezeichnung.MaxLength = 100;
            this.mTextboxBezeichnung.Name = "mTextboxBezeichnung";
            // 
            // mLabelBezeichnung
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBezeichnung.Appearance = appearance14;
            resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            // 
            // mBindingSourceErsteller
            // 
            this.mBindingSourceErsteller.DataSource = this.mBindingSourceMwStSchlüssel;
            // 
            // mBindingSourcePriorität
            // 
            this.mBindingSourcePriorität.DataSource = typeof(Daten.AufgabenPriorität);
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // mBindingSourceGültigkeiten
            // 
            this.mBindingSourceGültigkeiten.DataSource = typeof(Daten.TTaxKeyValidity);
            // 
            // StammdatenMWSTSchlüsselDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "StammdatenMWSTSchlüsselDetail";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceMwStSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPassivkonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePassivkonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceGültigkeiten)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
