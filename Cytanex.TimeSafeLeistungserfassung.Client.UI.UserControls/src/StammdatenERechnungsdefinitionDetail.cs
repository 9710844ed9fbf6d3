/*
 * Edits a single ERechnungsdefinition entity. SetzeDatenquelle binds the entity to
 * mBindingSourceERechnungsdefinition, fills the combo lists and rebuilds a provider object from
 * the stored format, channel and configuration XML; the PropertyGrid edits that provider's
 * Konfiguration. When the user picks a new format or channel in a focused combo,
 * AktualisiereKonfiguration replaces the provider, and its configuration starts fresh.
 * SetzeGültigeAktionen sets mDarfEditieren and then applies the stored payment method.
 * ÄndereZahlungsmethode uses that flag to make one group of payment fields editable and lock the
 * other. BeendeBearbeiten writes the provider configuration and the radio-button choice back into
 * the entity.
 */
using Infragistics.Win;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail panel for one ERechnungsdefinition. Most fields are bound to the entity through
    /// mBindingSourceERechnungsdefinition, but the provider settings and the payment method are
    /// not: BeendeBearbeiten copies both back by hand.
    /// </summary>
    public class StammdatenERechnungsdefinitionDetail : BasisControl
    {

        /// <summary>
        /// Null while the format is 'Kein', and until SetzeDatenquelle has run. Each format or
        /// channel change replaces it. BeendeBearbeiten serializes its Konfiguration only when it
        /// is not null.
        /// </summary>
        private IERechnungAnbieter mERechnungAnbieter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private ToolTip mToolTipButton;
        private ErrorProvider mErrorProvider;
        /// <summary>
        /// Its DataSource is a single entity, not a list, so it has exactly one current item. Every
        /// CurrentItemChanged on it can turn into a change request through
        /// mBindingSourceTextvorlage_CurrentItemChanged.
        /// </summary>
        private BindingSource mBindingSourceERechnungsdefinition;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxBezeichnung;
        private Label mLabelBezeichnung;
        /// <summary>
        /// Shows mERechnungAnbieter.Konfiguration directly. Edits in the grid change that object
        /// and do not reach the entity until BeendeBearbeiten.
        /// </summary>
        private PropertyGrid mPropertyGridEinstellungen;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxFIBUExportFormat;
        /// <summary>
        /// Bound by SelectedValue to EinlieferformatAdapter. Its list comes from
        /// ERechnungEinlieferformate.Instanz.
        /// </summary>
        private ComboBoxListenObjekt mComboBoxEinlieferformat;
        private Infragistics.Win.Misc.UltraLabel mLabelEinlieferformat;
        /// <summary>
        /// Its list depends on the selected format, so it is reloaded whenever the format changes.
        /// </summary>
        private ComboBoxListenObjekt mComboBoxKommunikationskanal;
        private Infragistics.Win.Misc.UltraLabel mLabelKommunikationskanal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxRechnungsempfängerDarfBetragÄndern;
        private HorizontaleLinie horizontaleLinie2;
        private Label label1;
        private HorizontaleLinie horizontaleLinie1;
        private Label mLabelRechnungsersteller;
        private Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerOrt;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerPLZ;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerPostfach;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerAdresse;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerName;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerZahlungIBAN;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxRechnungsstellerMwStBefreit;
        private Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxRechnungsstellerUID_MwStNr;
        private ComboBoxListenObjekt mComboBoxRechnungsstellerISOLändercode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Label label10;
        private HorizontaleLinie horizontaleLinie3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxBICSWIFT;
        private ComboBoxListenObjekt mComboBankISO_Ländercode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Neither radio button has a data binding. Their Checked state is the only record of the
        /// user's choice until ÜbernehmeZahlungsmethode copies it.
        /// </summary>
        private RadioButton mRadioButtonIBANundBICSWIFT;
        private RadioButton mRadioButtonQRIBAN;
        private Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRReferenz;
        private Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRIBAN;
        /// <summary>
        /// Starts as true, so before SetzeGültigeAktionen runs, ÄndereZahlungsmethode leaves the
        /// fields of the chosen method editable.
        /// </summary>
        private Boolean mDarfEditieren = true;

        /// <summary>
        /// Builds only the controls; data, lists and the provider are set later by
        /// SetzeDatenquelle.
        /// </summary>
        public StammdatenERechnungsdefinitionDetail()
        {
            InitializeComponent();
        }
        
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // These limits replace the designer's MaxLength of 0 and must run after
            // InitializeComponent.
            mTextBoxBezeichnung.MaxLength = 250;
            mTextBoxRechnungsstellerName.MaxLength = 100;
            mTextBoxRechnungsstellerAdresse.MaxLength = 250;
            mTextBoxRechnungsstellerPLZ.MaxLength = 10;
            mTextBoxRechnungsstellerOrt.MaxLength = 100;
            mTextBoxRechnungsstellerPostfach.MaxLength = 100;
            mTextBoxRechnungsstellerUID_MwStNr.MaxLength = 100;
            mTextBoxQRIBAN.MaxLength = 100;
            mTextBoxQRReferenz.MaxLength = 100;
            mTextBoxRechnungsstellerZahlungIBAN.MaxLength = 100;
            mTextBoxBICSWIFT.MaxLength = 100;
        }

        /// <summary>
        /// Makes the bound editors re-read the current entity, for example after code has changed
        /// its properties directly.
        /// </summary>
        public override void Aktualisiere()
        {
            base.Aktualisiere();

            // Binding Source für die Oberfläche aktualisieren
            mBindingSourceERechnungsdefinition.ResetCurrentItem();
        }

        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mTextBoxBezeichnung);
        }

        /// <summary>
        /// Expects the list to contain an ERechnungsdefinition; elements after the first are
        /// ignored.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);

            // Suppresses CurrentItemChanged while the data source is swapped, so loading raises no
            // BehandleDatenänderung request.
            mEreignisseUnterdrücken = true;

            // Only the first element is shown; an empty list throws here.
            this.mBindingSourceERechnungsdefinition.DataSource = pDaten[0];

            // Read back after the binding, so every later step works on the entity that is now
            // bound.
            var lERechnungsdefinition = this.LiefereSelektiertenEintrag<ERechnungsdefinition>();

            this.mComboBoxEinlieferformat._Daten = ERechnungEinlieferformate.Instanz;
            // Offers only the channels of the stored format. A stored channel outside that list
            // therefore has no matching entry.
            this.mComboBoxKommunikationskanal._Daten = lERechnungsdefinition.EinlieferformatAdapter.Kommunikationskanäle;

            // The provider is rebuilt from the stored format, channel and configuration XML and
            // then initialised with the entity. A new definition's format 'Kein' has none: the
            // user chooses the format in its combo box first (mComboBoxEinlieferformat_SelectedIndexChanged).
            mERechnungAnbieter = null;
            if (lERechnungsdefinition.EinlieferformatAdapter.Wert != ERechnungEinlieferformat.Konstanten.Kein)
            {
                mERechnungAnbieter = ERechnungAnbieterFactory.Liefere(mKontext, lERechnungsdefinition.EinlieferformatAdapter, lERechnungsdefinition.KommunikationskanalAdapter, lERechnungsdefinition.KonfigurationXml);
                // Called right after creation, with the entity and the flag true, before its
                // Konfiguration is shown.
                mERechnungAnbieter.Initialisiere(lERechnungsdefinition, true);
            }

            // When there is no provider, the null-conditional gives null and the grid is cleared
            // instead of keeping a previous definition's settings.
            mPropertyGridEinstellungen.SelectedObject = mERechnungAnbieter?.Konfiguration;

            // Both country combos share the same list instance.
            this.mComboBoxRechnungsstellerISOLändercode._Daten = mComboBankISO_Ländercode._Daten = Hilfsklassen.ISOLändercodes.Instanz;

            // Reset only after every combo has been filled, so selection changes caused by the
            // list assignments above are not reported.
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Updates only the controls, never the entity. Example: mDarfEditieren false and QrBill
        /// give QR-IBAN and QR reference ReadOnly = !false = true, and the IBAN, BIC and bank
        /// country fields ReadOnly = true, so every payment field is locked.
        /// </summary>
        private void ÄndereZahlungsmethode(ERechnungZahlungsmethode.Konstanten pZahlungsmethode)
        {
            // Setting Checked here also raises CheckedChanged on both buttons; their handlers
            // ignore it unless that button is the active control.
            mRadioButtonQRIBAN.Checked = pZahlungsmethode == ERechnungZahlungsmethode.Konstanten.QrBill;
            mRadioButtonIBANundBICSWIFT.Checked = pZahlungsmethode == ERechnungZahlungsmethode.Konstanten.IBANundBICSWIFT;

            // For values other than the two handled methods both buttons end up unchecked and the
            // ReadOnly states stay as they were.
            switch (pZahlungsmethode)
            {
                // Example with mDarfEditieren true: IBAN, BIC/SWIFT and bank country become
                // editable (ReadOnly false), while QR-IBAN and QR reference become read-only.
                case ERechnungZahlungsmethode.Konstanten.IBANundBICSWIFT:
                    // The fields of the chosen method follow the edit permission; those of the
                    // other method are always read-only.
                    mTextBoxRechnungsstellerZahlungIBAN.ReadOnly = mTextBoxBICSWIFT.ReadOnly = mComboBankISO_Ländercode.ReadOnly = !mDarfEditieren;
                    mTextBoxQRIBAN.ReadOnly = mTextBoxQRReferenz.ReadOnly = true;
                    break;
                case ERechnungZahlungsmethode.Konstanten.QrBill:
                    mTextBoxQRIBAN.ReadOnly = mTextBoxQRReferenz.ReadOnly = !mDarfEditieren;
                    mTextBoxRechnungsstellerZahlungIBAN.ReadOnly = mTextBoxBICSWIFT.ReadOnly = mComboBankISO_Ländercode.ReadOnly = true;
                    break;

            }
        }

        /// <summary>
        /// Called with the actions currently allowed. Without Editieren, the whole group box is
        /// disabled and all payment fields stay read-only.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // Must be set before ÄndereZahlungsmethode below, which reads it to decide which
            // payment fields stay editable.
            mDarfEditieren = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, mDarfEditieren, true);

            var lERechnungsdefinition = this.LiefereSelektiertenEintrag<ERechnungsdefinition>();

            // Takes the method from the entity, so the radio buttons show the stored value
            // whenever the permissions are applied again.
            ÄndereZahlungsmethode(lERechnungsdefinition.ZahlungMethodeAdapter.Wert);
        }

        /// <summary>
        /// Leaves the entity complete for saving. Errors from the save are shown later through
        /// ZeigeFehlermeldung, which can mark mTextBoxBezeichnung; the Clear at the start removes
        /// such marks.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            // Removes error marks from an earlier attempt before the data is committed again.
            this.mErrorProvider.Clear();

            // Must run first so values still sitting in the bound editors reach the entity before
            // it is completed below.
            this.mBindingSourceERechnungsdefinition.EndEdit();

            // The PropertyGrid edits the provider's configuration object, not the entity, so it
            // must be serialized into KonfigurationXml here or grid changes are lost.
            if (mERechnungAnbieter != null)
            {
                // The grid's edits live only in this object; Serialisiere turns them into the
                // string that is stored.
                var lSerialize = mERechnungAnbieter.Konfiguration.Serialisiere();
                this.LiefereSelektiertenEintrag<ERechnungsdefinition>().KonfigurationXml = lSerialize;
            }

            // The radio buttons are not data-bound; the payment method reaches the entity only
            // through this call.
            ÜbernehmeZahlungsmethode();
        }

        /// <summary>
        /// Stores the choice as the int value of the enum constant in the entity's ZahlungsMethode
        /// property.
        /// </summary>
        private void ÜbernehmeZahlungsmethode()
        {
            // Any state other than a checked QR button, including neither button checked, is saved
            // as IBAN and BIC/SWIFT.
            if (mRadioButtonQRIBAN.Checked)
            {
                this.LiefereSelektiertenEintrag<ERechnungsdefinition>().ZahlungsMethode = (int)ERechnungZahlungsmethode.Konstanten.QrBill;
            }
            else
            {
                this.LiefereSelektiertenEintrag<ERechnungsdefinition>().ZahlungsMethode = (int)ERechnungZahlungsmethode.Konstanten.IBANundBICSWIFT;
            }
        }

        /// <summary>
        /// Exceptions of any other type go to the general ExceptionBehandlung display and return at
        /// once.
        /// </summary>
        public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            var lERechnungsdefinitionException = pException as ERechnungsdefinitionException;
            if (lERechnungsdefinitionException == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            // Only an empty description is marked on its field; every other detail is shown as a
            // plain message.
            switch (lERechnungsdefinitionException.Detail)
            {
                case ERechnungsdefinitionException.ExDetail.BezeichnungNichtAngegeben:
                    // Passing the text box and mErrorProvider marks the description field itself;
                    // that mark stays until the next BeendeBearbeiten clears it.
                    Meldungen.ZeigeBusExceptionMeldung(this, lERechnungsdefinitionException, this.mTextBoxBezeichnung, this.mErrorProvider);
                    break;
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, lERechnungsdefinitionException);
                    break;
            }
        }

        /// <summary>
        /// Each property change of the bound entity, including changes made through EndEdit in the
        /// combo handlers, becomes a BehandleDatenänderung request unless loading is in progress.
        /// </summary>
        private void mBindingSourceTextvorlage_CurrentItemChanged(object sender, EventArgs e)
        {
            // Changes caused by loading data are not reported as user edits.
            if (mEreignisseUnterdrücken)
                return;

            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        /// <summary>
        /// Order matters: the format is committed first, then the channel list is reloaded and its
        /// first entry chosen, and only then is the provider rebuilt from the two combos.
        /// </summary>
        private void mComboBoxEinlieferformat_SelectedIndexChanged(object sender, EventArgs e)
        {
            var lEinlieferformat = sender as ComboBoxListenObjekt;
            // Reacts only while the user has the combo focused. Selection changes caused by data
            // binding or by SetzeDatenquelle would otherwise rebuild the provider and throw away
            // the stored configuration.
            if (!lEinlieferformat.Focused)
                return;

            // Pushes the new format selection into the entity so EinlieferformatAdapter already
            // reflects it when its channels are read below (Mono's EndEdit writes no control
            // values back, so the format is also taken from the combo).
            this.mBindingSourceERechnungsdefinition.EndEdit();

            var lERechnungsdefinition = this.LiefereSelektiertenEintrag<ERechnungsdefinition>();
            // The as cast yields null if the selected instance is not an ERechnungEinlieferformat.
            lERechnungsdefinition.EinlieferformatAdapter = lEinlieferformat._SelektierteInstanz as ERechnungEinlieferformat;

            // Assigning the bare type first resets the combo to its empty state, as the designer
            // does, before the channel list of the newly chosen format is loaded.
            this.mComboBoxKommunikationskanal._Daten = typeof(ERechnungKommunikationskanal);
            this.mComboBoxKommunikationskanal._Daten = lERechnungsdefinition.EinlieferformatAdapter.Kommunikationskanäle;
            // The reloaded combo shows the format's channel, which is committed, so the entity
            // matches the new format.
            this.mComboBoxKommunikationskanal._SelektierteInstanz = lERechnungsdefinition.KommunikationskanalAdapter = lERechnungsdefinition.EinlieferformatAdapter.Kommunikationskanäle.FirstOrDefault();
            // Commits the channel change to the entity before AktualisiereKonfiguration reads the
            // combos.
            this.mBindingSourceERechnungsdefinition.EndEdit();

            // Builds a provider with an empty configuration for the new format and its first
            // channel.
            AktualisiereKonfiguration();
        }

        /// <summary>
        /// Unlike the format handler, this handler calls no EndEdit; it only rebuilds the provider
        /// for the newly selected channel.
        /// </summary>
        private void mComboBoxKommunikationskanal_SelectedIndexChanged(object sender, EventArgs e)
        {
            var lKommunikationskanal = sender as ComboBoxListenObjekt;
            if (!lKommunikationskanal.Focused)
                return;

            AktualisiereKonfiguration();
        }

        /// <summary>
        /// Reads format and channel from the combos rather than from the entity, so the result
        /// matches what the user sees even before the entity is committed.
        /// </summary>
        private void AktualisiereKonfiguration()
        {
            try
            {
                // The wait cursor covers the provider creation; the finally block restores the
                // normal cursor on every path.
                Mauszeiger = Cursors.WaitCursor;
                var lEinlieferformat = this.mComboBoxEinlieferformat._SelektierteInstanz as ERechnungEinlieferformat;
                var lKommunikationskanal = this.mComboBoxKommunikationskanal._SelektierteInstanz as ERechnungKommunikationskanal;

                // Passing null as configuration XML gives the new provider a fresh configuration,
                // so settings of the previous format or channel are lost.
                mERechnungAnbieter = ERechnungAnbieterFactory.Liefere(mKontext, lEinlieferformat, lKommunikationskanal, null);

                // Replaces the grid content with the new provider's configuration; values typed
                // for the previous provider are gone.
                mPropertyGridEinstellungen.SelectedObject = mERechnungAnbieter.Konfiguration;
            }
            catch
            {
                // Clears the grid so it does not keep showing the previous provider's settings;
                // the exception is then passed on to the caller.
                mPropertyGridEinstellungen.SelectedObject = null;
                throw;
            }
            finally
            {
                Mauszeiger = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes the IBAN fields editable and the QR fields read-only when the user clicks this
        /// button. The entity itself changes only in BeendeBearbeiten.
        /// </summary>
        private void mRadioButtonIBANundBICSWIFT_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged can fire while the control is being built or torn down; nothing is
            // changed then.
            if (this.Disposing || !this.Created)
            {
                return;
            }
            // Only a click on this button counts; programmatic Checked changes and the other
            // button being unchecked are ignored.
            if (this.ActiveControl != this.mRadioButtonIBANundBICSWIFT)
            {
                return;
            }
            // Example: with the permission to edit, a click here unlocks IBAN, BIC/SWIFT and bank
            // country and locks QR-IBAN and QR reference.
            ÄndereZahlungsmethode(ERechnungZahlungsmethode.Konstanten.IBANundBICSWIFT);
        }

        /// <summary>
        /// Mirror of the IBAN handler: the same guards, but it applies QrBill.
        /// </summary>
        private void mRadioButtonQRIBAN_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Disposing || !this.Created)
            {
                return;
            }
            if (this.ActiveControl != this.mRadioButtonQRIBAN)
            {
                return;
            }
            ÄndereZahlungsmethode(ERechnungZahlungsmethode.Konstanten.QrBill);
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source, the tooltip and the error provider, because all
            // three were created with this.components; disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenERechnungsdefinitionDetail));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand45 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand46 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand47 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand48 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPropertyGridEinstellungen = new System.Windows.Forms.PropertyGrid();
            this.mUltraGroupBoxFIBUExportFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextBoxRechnungsstellerZahlungIBAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mBindingSourceERechnungsdefinition = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.mRadioButtonIBANundBICSWIFT = new System.Windows.Forms.RadioButton();
            this.mRadioButtonQRIBAN = new System.Windows.Forms.RadioButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.mComboBankISO_Ländercode = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextBoxQRReferenz = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextBoxBICSWIFT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxQRIBAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mCheckBoxRechnungsstellerMwStBefreit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.mTextBoxRechnungsstellerUID_MwStNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mComboBoxRechnungsstellerISOLändercode = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.mTextBoxRechnungsstellerOrt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.mTextBoxRechnungsstellerPLZ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.mTextBoxRechnungsstellerPostfach = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.mTextBoxRechnungsstellerAdresse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.mTextBoxRechnungsstellerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mLabelRechnungsersteller = new System.Windows.Forms.Label();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mCheckBoxRechnungsempfängerDarfBetragÄndern = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mComboBoxKommunikationskanal = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelKommunikationskanal = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelBezeichnung = new System.Windows.Forms.Label();
            this.mTextBoxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mComboBoxEinlieferformat = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelEinlieferformat = new Infragistics.Win.Misc.UltraLabel();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFIBUExportFormat)).BeginInit();
            this.mUltraGroupBoxFIBUExportFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerZahlungIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceERechnungsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBankISO_Ländercode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRReferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBICSWIFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxRechnungsstellerMwStBefreit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerUID_MwStNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungsstellerISOLändercode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerPostfach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxRechnungsempfängerDarfBetragÄndern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKommunikationskanal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxEinlieferformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mPropertyGridEinstellungen);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxFIBUExportFormat);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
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
            // mUltraGroupBoxFIBUExportFormat
            // 
            this.mUltraGroupBoxFIBUExportFormat.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerZahlungIBAN);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label3);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mRadioButtonIBANundBICSWIFT);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mRadioButtonQRIBAN);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.ultraLabel1);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label13);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mComboBankISO_Ländercode);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxQRReferenz);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxBICSWIFT);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label14);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.ultraLabel3);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxQRIBAN);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label10);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.horizontaleLinie3);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mCheckBoxRechnungsstellerMwStBefreit);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label9);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerUID_MwStNr);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mComboBoxRechnungsstellerISOLändercode);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.ultraLabel2);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label8);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerOrt);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label7);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerPLZ);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label6);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerPostfach);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label5);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerAdresse);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label4);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxRechnungsstellerName);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.label1);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.horizontaleLinie1);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mLabelRechnungsersteller);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.horizontaleLinie2);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mCheckBoxRechnungsempfängerDarfBetragÄndern);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mComboBoxKommunikationskanal);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mLabelKommunikationskanal);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mLabelBezeichnung);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mTextBoxBezeichnung);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mComboBoxEinlieferformat);
            this.mUltraGroupBoxFIBUExportFormat.Controls.Add(this.mLabelEinlieferformat);
            resources.ApplyResources(this.mUltraGroupBoxFIBUExportFormat, "mUltraGroupBoxFIBUExportFormat");
            this.mUltraGroupBoxFIBUExportFormat.Name = "mUltraGroupBoxFIBUExportFormat";
            // 
            // mTextBoxRechnungsstellerZahlungIBAN
            // 
            appearance13.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerZahlungIBAN.Appearance = appearance13;
            this.mTextBoxRechnungsstellerZahlungIBAN.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerZahlungIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "ZahlungIBAN", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerZahlungIBAN, "mTextBoxRechnungsstellerZahlungIBAN");
            this.mTextBoxRechnungsstellerZahlungIBAN.MaxLength = 0;
            this.mTextBoxRechnungsstellerZahlungIBAN.Name = "mTextBoxRechnungsstellerZahlungIBAN";
            // 
            // mBindingSourceERechnungsdefinition
            // 
            this.mBindingSourceERechnungsdefinition.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.ERechnungsdefinition);
            this.mBindingSourceERechnungsdefinition.CurrentItemChanged += new System.EventHandler(this.mBindingSourceTextvorlage_CurrentItemChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // mRadioButtonIBANundBICSWIFT
            // 
            resources.ApplyResources(this.mRadioButtonIBANundBICSWIFT, "mRadioButtonIBANundBICSWIFT");
            this.mRadioButtonIBANundBICSWIFT.BackColor = System.Drawing.Color.Transparent;
            this.mRadioButtonIBANundBICSWIFT.Name = "mRadioButtonIBANundBICSWIFT";
            this.mRadioButtonIBANundBICSWIFT.UseVisualStyleBackColor = false;
            this.mRadioButtonIBANundBICSWIFT.CheckedChanged += new System.EventHandler(this.mRadioButtonIBANundBICSWIFT_CheckedChanged);
            // 
            // mRadioButtonQRIBAN
            // 
            resources.ApplyResources(this.mRadioButtonQRIBAN, "mRadioButtonQRIBAN");
            this.mRadioButtonQRIBAN.BackColor = System.Drawing.Color.Transparent;
            this.mRadioButtonQRIBAN.Name = "mRadioButtonQRIBAN";
            this.mRadioButtonQRIBAN.UseVisualStyleBackColor = false;
            this.mRadioButtonQRIBAN.CheckedChanged += new System.EventHandler(this.mRadioButtonQRIBAN_CheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance118.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance118;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // mComboBankISO_Ländercode
            // 
            this.mComboBankISO_Ländercode._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBankISO_Ländercode._ErlaubeFreienWert = true;
            resources.ApplyResources(this.mComboBankISO_Ländercode, "mComboBankISO_Ländercode");
            this.mComboBankISO_Ländercode.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBankISO_Ländercode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBankISO_Ländercode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBankISO_Ländercode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBankISO_Ländercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "ZahlungBankISO_Ländercode", true));
            ultraGridColumn179.Header.VisiblePosition = 0;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 1;
            ultraGridColumn180.MinWidth = 74;
            ultraGridColumn180.Width = 74;
            ultraGridColumn181.Header.VisiblePosition = 2;
            ultraGridColumn181.Hidden = true;
            ultraGridBand45.Columns.AddRange(new object[] {
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181});
            ultraGridBand45.ColHeadersVisible = false;
            this.mComboBankISO_Ländercode.DisplayLayout.BandsSerializer.Add(ultraGridBand45);
            this.mComboBankISO_Ländercode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBankISO_Ländercode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBankISO_Ländercode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBankISO_Ländercode.DisplayMember = "DisplayMember";
            this.mComboBankISO_Ländercode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBankISO_Ländercode.DroppedDown = false;
            this.mComboBankISO_Ländercode.FormattingEnabled = false;
            this.mComboBankISO_Ländercode.Name = "mComboBankISO_Ländercode";
            this.mComboBankISO_Ländercode.SelectedIndex = -1;
            this.mComboBankISO_Ländercode.SelectedItem = null;
            this.mComboBankISO_Ländercode.SelectedValue = null;
            this.mComboBankISO_Ländercode.ValueMember = "ValueMember";
            // 
            // mTextBoxQRReferenz
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRReferenz.Appearance = appearance2;
            this.mTextBoxQRReferenz.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRReferenz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "ZahlungQRReferenzID", true));
            resources.ApplyResources(this.mTextBoxQRReferenz, "mTextBoxQRReferenz");
            this.mTextBoxQRReferenz.MaxLength = 0;
            this.mTextBoxQRReferenz.Name = "mTextBoxQRReferenz";
            // 
            // mTextBoxBICSWIFT
            // 
            appearance111.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBICSWIFT.Appearance = appearance111;
            this.mTextBoxBICSWIFT.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBICSWIFT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "ZahlungBIC", true));
            resources.ApplyResources(this.mTextBoxBICSWIFT, "mTextBoxBICSWIFT");
            this.mTextBoxBICSWIFT.MaxLength = 0;
            this.mTextBoxBICSWIFT.Name = "mTextBoxBICSWIFT";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // ultraLabel3
            // 
            appearance117.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel3.Appearance = appearance117;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // mTextBoxQRIBAN
            // 
            appearance112.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRIBAN.Appearance = appearance112;
            this.mTextBoxQRIBAN.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "ZahlungQRIBAN", true));
            resources.ApplyResources(this.mTextBoxQRIBAN, "mTextBoxQRIBAN");
            this.mTextBoxQRIBAN.MaxLength = 0;
            this.mTextBoxQRIBAN.Name = "mTextBoxQRIBAN";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label10.Name = "label10";
            // 
            // horizontaleLinie3
            // 
            this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
            this.horizontaleLinie3.Name = "horizontaleLinie3";
            // 
            // mCheckBoxRechnungsstellerMwStBefreit
            // 
            resources.ApplyResources(this.mCheckBoxRechnungsstellerMwStBefreit, "mCheckBoxRechnungsstellerMwStBefreit");
            this.mCheckBoxRechnungsstellerMwStBefreit.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxRechnungsstellerMwStBefreit.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxRechnungsstellerMwStBefreit.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceERechnungsdefinition, "RechnungsstellerMwStBefreit", true));
            this.mCheckBoxRechnungsstellerMwStBefreit.Name = "mCheckBoxRechnungsstellerMwStBefreit";
            this.mToolTipButton.SetToolTip(this.mCheckBoxRechnungsstellerMwStBefreit, resources.GetString("mCheckBoxRechnungsstellerMwStBefreit.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // mTextBoxRechnungsstellerUID_MwStNr
            // 
            appearance116.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerUID_MwStNr.Appearance = appearance116;
            this.mTextBoxRechnungsstellerUID_MwStNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerUID_MwStNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerUID_MwStNr", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerUID_MwStNr, "mTextBoxRechnungsstellerUID_MwStNr");
            this.mTextBoxRechnungsstellerUID_MwStNr.MaxLength = 0;
            this.mTextBoxRechnungsstellerUID_MwStNr.Name = "mTextBoxRechnungsstellerUID_MwStNr";
            // 
            // mComboBoxRechnungsstellerISOLändercode
            // 
            this.mComboBoxRechnungsstellerISOLändercode._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxRechnungsstellerISOLändercode._ErlaubeFreienWert = true;
            resources.ApplyResources(this.mComboBoxRechnungsstellerISOLändercode, "mComboBoxRechnungsstellerISOLändercode");
            this.mComboBoxRechnungsstellerISOLändercode.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxRechnungsstellerISOLändercode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxRechnungsstellerISOLändercode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxRechnungsstellerISOLändercode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxRechnungsstellerISOLändercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerISO_Ländercode", true));
            ultraGridColumn182.Header.VisiblePosition = 0;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.Header.VisiblePosition = 1;
            ultraGridColumn183.MinWidth = 101;
            ultraGridColumn183.Width = 101;
            ultraGridColumn184.Header.VisiblePosition = 2;
            ultraGridColumn184.Hidden = true;
            ultraGridBand46.Columns.AddRange(new object[] {
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184});
            ultraGridBand46.ColHeadersVisible = false;
            this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.BandsSerializer.Add(ultraGridBand46);
            this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxRechnungsstellerISOLändercode.DisplayMember = "DisplayMember";
            this.mComboBoxRechnungsstellerISOLändercode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxRechnungsstellerISOLändercode.DroppedDown = false;
            this.mComboBoxRechnungsstellerISOLändercode.FormattingEnabled = false;
            this.mComboBoxRechnungsstellerISOLändercode.Name = "mComboBoxRechnungsstellerISOLändercode";
            this.mComboBoxRechnungsstellerISOLändercode.SelectedIndex = -1;
            this.mComboBoxRechnungsstellerISOLändercode.SelectedItem = null;
            this.mComboBoxRechnungsstellerISOLändercode.SelectedValue = null;
            this.mComboBoxRechnungsstellerISOLändercode.ValueMember = "ValueMember";
            // 
            // ultraLabel2
            // 
            appearance142.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel2.Appearance = appearance142;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // mTextBoxRechnungsstellerOrt
            // 
            appearance143.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerOrt.Appearance = appearance143;
            this.mTextBoxRechnungsstellerOrt.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerOrt", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerOrt, "mTextBoxRechnungsstellerOrt");
            this.mTextBoxRechnungsstellerOrt.MaxLength = 0;
            this.mTextBoxRechnungsstellerOrt.Name = "mTextBoxRechnungsstellerOrt";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // mTextBoxRechnungsstellerPLZ
            // 
            appearance144.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerPLZ.Appearance = appearance144;
            this.mTextBoxRechnungsstellerPLZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerPLZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerPLZ", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerPLZ, "mTextBoxRechnungsstellerPLZ");
            this.mTextBoxRechnungsstellerPLZ.MaxLength = 0;
            this.mTextBoxRechnungsstellerPLZ.Name = "mTextBoxRechnungsstellerPLZ";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mTextBoxRechnungsstellerPostfach
            // 
            appearance146.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerPostfach.Appearance = appearance146;
            this.mTextBoxRechnungsstellerPostfach.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerPostfach.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerPostfach", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerPostfach, "mTextBoxRechnungsstellerPostfach");
            this.mTextBoxRechnungsstellerPostfach.MaxLength = 0;
            this.mTextBoxRechnungsstellerPostfach.Name = "mTextBoxRechnungsstellerPostfach";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // mTextBoxRechnungsstellerAdresse
            // 
            appearance147.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerAdresse.Appearance = appearance147;
            this.mTextBoxRechnungsstellerAdresse.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerAdresse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerAdresse", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerAdresse, "mTextBoxRechnungsstellerAdresse");
            this.mTextBoxRechnungsstellerAdresse.MaxLength = 0;
            this.mTextBoxRechnungsstellerAdresse.Name = "mTextBoxRechnungsstellerAdresse";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // mTextBoxRechnungsstellerName
            // 
            appearance149.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerName.Appearance = appearance149;
            this.mTextBoxRechnungsstellerName.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxRechnungsstellerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "RechnungsstellerName", true));
            resources.ApplyResources(this.mTextBoxRechnungsstellerName, "mTextBoxRechnungsstellerName");
            this.mTextBoxRechnungsstellerName.MaxLength = 0;
            this.mTextBoxRechnungsstellerName.Name = "mTextBoxRechnungsstellerName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Name = "label1";
            // 
            // horizontaleLinie1
            // 
            this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
            this.horizontaleLinie1.Name = "horizontaleLinie1";
            // 
            // mLabelRechnungsersteller
            // 
            resources.ApplyResources(this.mLabelRechnungsersteller, "mLabelRechnungsersteller");
            this.mLabelRechnungsersteller.BackColor = System.Drawing.Color.Transparent;
            this.mLabelRechnungsersteller.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mLabelRechnungsersteller.Name = "mLabelRechnungsersteller";
            // 
            // horizontaleLinie2
            // 
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // mCheckBoxRechnungsempfängerDarfBetragÄndern
            // 
            resources.ApplyResources(this.mCheckBoxRechnungsempfängerDarfBetragÄndern, "mCheckBoxRechnungsempfängerDarfBetragÄndern");
            this.mCheckBoxRechnungsempfängerDarfBetragÄndern.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxRechnungsempfängerDarfBetragÄndern.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxRechnungsempfängerDarfBetragÄndern.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceERechnungsdefinition, "RechnungsempfängerDarfBetragÄndern", true));
            this.mCheckBoxRechnungsempfängerDarfBetragÄndern.Name = "mCheckBoxRechnungsempfängerDarfBetragÄndern";
            this.mToolTipButton.SetToolTip(this.mCheckBoxRechnungsempfängerDarfBetragÄndern, resources.GetString("mCheckBoxRechnungsempfängerDarfBetragÄndern.ToolTip"));
            // 
            // mComboBoxKommunikationskanal
            // 
            this.mComboBoxKommunikationskanal._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxKommunikationskanal, "mComboBoxKommunikationskanal");
            this.mComboBoxKommunikationskanal.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxKommunikationskanal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxKommunikationskanal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxKommunikationskanal.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxKommunikationskanal.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceERechnungsdefinition, "KommunikationskanalAdapter", true));
            ultraGridColumn185.Header.VisiblePosition = 0;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 1;
            ultraGridColumn186.MinWidth = 211;
            ultraGridColumn187.Header.VisiblePosition = 2;
            ultraGridColumn187.Hidden = true;
            ultraGridBand47.Columns.AddRange(new object[] {
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187});
            ultraGridBand47.ColHeadersVisible = false;
            this.mComboBoxKommunikationskanal.DisplayLayout.BandsSerializer.Add(ultraGridBand47);
            this.mComboBoxKommunikationskanal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxKommunikationskanal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxKommunikationskanal.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxKommunikationskanal.DisplayMember = "DisplayMember";
            this.mComboBoxKommunikationskanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxKommunikationskanal.DroppedDown = false;
            this.mComboBoxKommunikationskanal.FormattingEnabled = false;
            this.mComboBoxKommunikationskanal.LimitToList = true;
            this.mComboBoxKommunikationskanal.Name = "mComboBoxKommunikationskanal";
            this.mComboBoxKommunikationskanal.SelectedIndex = -1;
            this.mComboBoxKommunikationskanal.SelectedItem = null;
            this.mComboBoxKommunikationskanal.SelectedValue = null;
            this.mToolTipButton.SetToolTip(this.mComboBoxKommunikationskanal, resources.GetString("mComboBoxKommunikationskanal.ToolTip"));
            this.mComboBoxKommunikationskanal.ValueMember = "ValueMember";
            this.mComboBoxKommunikationskanal.SelectedIndexChanged += new System.EventHandler(this.mComboBoxKommunikationskanal_SelectedIndexChanged);
            // 
            // mLabelKommunikationskanal
            // 
            appearance150.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelKommunikationskanal.Appearance = appearance150;
            resources.ApplyResources(this.mLabelKommunikationskanal, "mLabelKommunikationskanal");
            this.mLabelKommunikationskanal.Name = "mLabelKommunikationskanal";
            // 
            // mLabelBezeichnung
            // 
            resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            // 
            // mTextBoxBezeichnung
            // 
            appearance152.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.Appearance = appearance152;
            this.mTextBoxBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceERechnungsdefinition, "Bezeichnung", true));
            resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
            this.mTextBoxBezeichnung.MaxLength = 0;
            this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
            // 
            // mComboBoxEinlieferformat
            // 
            this.mComboBoxEinlieferformat._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxEinlieferformat, "mComboBoxEinlieferformat");
            this.mComboBoxEinlieferformat.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxEinlieferformat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxEinlieferformat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxEinlieferformat.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxEinlieferformat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceERechnungsdefinition, "EinlieferformatAdapter", true));
            ultraGridColumn188.Header.VisiblePosition = 0;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.Header.VisiblePosition = 1;
            ultraGridColumn189.MinWidth = 350;
            ultraGridColumn190.Header.VisiblePosition = 2;
            ultraGridColumn190.Hidden = true;
            ultraGridBand48.Columns.AddRange(new object[] {
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190});
            ultraGridBand48.ColHeadersVisible = false;
            this.mComboBoxEinlieferformat.DisplayLayout.BandsSerializer.Add(ultraGridBand48);
            this.mComboBoxEinlieferformat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxEinlieferformat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxEinlieferformat.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxEinlieferformat.DisplayMember = "DisplayMember";
            this.mComboBoxEinlieferformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxEinlieferformat.DroppedDown = false;
            this.mComboBoxEinlieferformat.FormattingEnabled = false;
            this.mComboBoxEinlieferformat.LimitToList = true;
            this.mComboBoxEinlieferformat.Name = "mComboBoxEinlieferformat";
            this.mComboBoxEinlieferformat.SelectedIndex = -1;
            this.mComboBoxEinlieferformat.SelectedItem = null;
            this.mComboBoxEinlieferformat.SelectedValue = null;
            this.mToolTipButton.SetToolTip(this.mComboBoxEinlieferformat, resources.GetString("mComboBoxEinlieferformat.ToolTip"));
            this.mComboBoxEinlieferformat.ValueMember = "ValueMember";
            this.mComboBoxEinlieferformat.SelectedIndexChanged += new System.EventHandler(this.mComboBoxEinlieferformat_SelectedIndexChanged);
            // 
            // mLabelEinlieferformat
            // 
            appearance154.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelEinlieferformat.Appearance = appearance154;
            resources.ApplyResources(this.mLabelEinlieferformat, "mLabelEinlieferformat");
            this.mLabelEinlieferformat.Name = "mLabelEinlieferformat";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // StammdatenERechnungsdefinitionDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "StammdatenERechnungsdefinitionDetail";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFIBUExportFormat)).EndInit();
            this.mUltraGroupBoxFIBUExportFormat.ResumeLayout(false);
            this.mUltraGroupBoxFIBUExportFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerZahlungIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceERechnungsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBankISO_Ländercode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRReferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBICSWIFT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxRechnungsstellerMwStBefreit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerUID_MwStNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungsstellerISOLändercode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerPostfach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsstellerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxRechnungsempfängerDarfBetragÄndern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKommunikationskanal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxEinlieferformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
