/*
 * Builds the settings dialog's tabbed controls and binds their editors to SystemEinstellungen
 * properties through one shared BindingSource.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class SystemEinstellungenDialog : BasisDialog
    {
        /// <summary>
        /// Setup continues in InitializeComponentPart2 through Part5, which are called in sequence
        /// at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemEinstellungenDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTextFeldEMailvorlageZuständigkeitMailtext = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mBindingSourceSystemeinstellungen = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextFeldMailvorlageZuständigkeitBetreff = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTextFeldEMailvorlageErledigungMailtext = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextFeldMailvorlageErledigungBetreff = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLabelLeistungserfassung = new System.Windows.Forms.Label();
            this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mUltraCheckEditorLeistungserfassungOfferierteProjekte = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mComboDarstellungProjektbaum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelDarstellungProjektbaum = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraCheckEditorNeueVerbindungVonMitTauschen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mUltraCheckEditorExportFürAdmins = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mTextFeldTSZ_Url = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureboxInfoTSZ = new System.Windows.Forms.PictureBox();
            this.mTextSearchCHAnzahlSuchresultate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.horizontaleLinie12 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mPictureBoxSearchCH_API_Schlüssel = new System.Windows.Forms.PictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextFeldSearchCH_API_Schlüssel = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.label4 = new System.Windows.Forms.Label();
            this.horizontaleLinie4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mComboWährungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelStammwährung = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureboxInfoSollarbeitszeit = new System.Windows.Forms.PictureBox();
            this.mComboSprachen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextIntervallFürPendenzenüberprüfung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mTextSollarbeitszeitProWoche = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mButtonPfadFürProjektdokumente = new Infragistics.Win.Misc.UltraButton();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mDateTimeEditorEintrittsdatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelIntervallFürPendenzenÜberprufngEinheit = new Infragistics.Win.Misc.UltraLabel();
            this.mCheckBoxKeineÜberprüfung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelIntervallFürPendenzenüberprüfung = new Infragistics.Win.Misc.UltraLabel();
            this.mTextPfadFürProjektdokumente = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelPfadFürProjektdokumente = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelSprache = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelJournalisierungsdatumUmbuchen = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelJournalisierungsdatum = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelSystemstart = new Infragistics.Win.Misc.UltraLabel();
            this.mComboTätigkeiten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelVerwendeteTätigkeit = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelSollarbeitszeitProWocheEinheit = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelSollarbeitszeitProWoche = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelSonstiges = new System.Windows.Forms.Label();
            this.horizontaleLinie5 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxRechnungswesenOben = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGridMandanteinstellungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.MandanteneinstellungenGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mPictureBoxMandanteinstellungNeu = new System.Windows.Forms.PictureBox();
            this.mPictureBoxMandanteinstellungLöschen = new System.Windows.Forms.PictureBox();
            this.horizontaleLinie6 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mGroupBoxRechnungswesenUnten = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonPdfArchivVerzeichnis = new Infragistics.Win.Misc.UltraButton();
            this.mTextPdfArchivVerzeichnis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mComboZahlungskonditionen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mPictureBoxDateinamenvorlageERechnungAnhänge = new System.Windows.Forms.PictureBox();
            this.mPictureBoxDateinamenvorlagenPlatzhalter = new System.Windows.Forms.PictureBox();
            this.mPictureBoxDateinamenvorlagePdfArchivdateien = new System.Windows.Forms.PictureBox();
            this.mLabelStandardwerte = new System.Windows.Forms.Label();
            this.mPictureBoxRundungsschritt = new System.Windows.Forms.PictureBox();
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.mComboPlatzhalterDateinamenvorlageERechnung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.mLabelVerrechneteDauerVonStempeleinträgenRunden = new System.Windows.Forms.Label();
            this.mLabelStandardRechnungsdruckDefinition = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelStandardMWSTSchlüssel = new Infragistics.Win.Misc.UltraLabel();
            this.mTextDateinamenvorlageERechnungAnhänge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelFristNachMahnungen = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelStandardZahlungskondition = new Infragistics.Win.Misc.UltraLabel();
            this.mTextDateinamenvorlagePdfArchivdateien = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelFakturaStatusNachErstellung = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextRundungsschritt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mLabelDateinamenMuster = new System.Windows.Forms.Label();
            this.mLabelRundungsschritt = new Infragistics.Win.Misc.UltraLabel();
            this.horizontaleLinie16 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mLabelRundungsschrittEinheit = new Infragistics.Win.Misc.UltraLabel();
            this.mComboRechnungsdruckDefinitionen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelPdfArchivdateien = new System.Windows.Forms.Label();
            this.mComboMWST = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextFristNachMahnung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mLabelFristNachMahnungenEinheit = new Infragistics.Win.Misc.UltraLabel();
            this.mCheckEditorPdfArchiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mComboRechnungStatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie15 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureBoxRundungsartProjekt = new System.Windows.Forms.PictureBox();
            this.mComboRundungsart = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboZeiteintragRundungart = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboRechnungsdatum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mCheckEditorPdfArchivMitEinzahlungsschein = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.horizontaleLinie7 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.horizontaleLinie8 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.horizontaleLinie9 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mCheckEditorPdfArchivDateisystem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraLabelAuflösung = new Infragistics.Win.Misc.UltraLabel();
            this.mCheckBoxBerichtNrAnzeigen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.horizontaleLinie14 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mLabelRechts = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonStilvorlageZurücksetzen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonStilvorlageBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.horizontaleLinie13 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mPanelLogo = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mTextRandUnten = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mTextRandLinks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mTextRandRechts = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mTextRandOben = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mPictureBoxLogoHilfe = new System.Windows.Forms.PictureBox();
            this.mLabelUnten = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelLinks = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonLogo = new Infragistics.Win.Misc.UltraButton();
            this.mCheckBoxKeinLogo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelOben = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelLogo = new System.Windows.Forms.Label();
            this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mLabelRandabstand = new System.Windows.Forms.Label();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraTabControlMailBenachrichtigungAktivitäten = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mPictureboxInfoMailBenachrichtigung = new System.Windows.Forms.PictureBox();
            this.mLabelMailBenachrichtigungTitel = new System.Windows.Forms.Label();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboPlatzhalterEMailText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboPlatzhalterEMailBetreff = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
            this.label9 = new System.Windows.Forms.Label();
            this.horizontaleLinie17 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mLabelMailBenachrichtigungAnzahlAktivitäten = new System.Windows.Forms.Label();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelGeheimerClientschlüssel = new Infragistics.Win.Misc.UltraLabel();
            this.mTextFeldEntraIDGeheimerClientschlüssel = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mPictureboxInfoAuthentifizierung = new System.Windows.Forms.PictureBox();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.mUltraCheckEditorAuthProviderTSL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.horizontaleLinie18 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraCheckEditorAuthProviderActiveDirectory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelAuthProviderTitel = new System.Windows.Forms.Label();
            this.mTextFeldEntraIDVerzeichnisID = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelAuthProviderSubTitel = new System.Windows.Forms.Label();
            this.mUltraCheckEditorAuthProviderEntraID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mTextFeldEntraIDAnwendungsID = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mUltraTabPageControlDatenbank = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTextBoxSQLPasswort = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonAusführen = new Infragistics.Win.Misc.UltraButton();
            this.mTextBoxSQLBefehl = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.horizontaleLinie11 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mTextDBSicherungsErinnerung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mLabelDBSicherungsErinnerungEinheit = new Infragistics.Win.Misc.UltraLabel();
            this.mCheckBoxKeineErinnerungFürDBSicherung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelDBSicherungsErinnerung = new Infragistics.Win.Misc.UltraLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.horizontaleLinie10 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mUltraGroupBoxTop = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldEMailvorlageZuständigkeitMailtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSystemeinstellungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldMailvorlageZuständigkeitBetreff)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldEMailvorlageErledigungMailtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldMailvorlageErledigungBetreff)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorLeistungserfassungOfferierteProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboDarstellungProjektbaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorNeueVerbindungVonMitTauschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorExportFürAdmins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldTSZ_Url)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoTSZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSearchCHAnzahlSuchresultate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSearchCH_API_Schlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldSearchCH_API_Schlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboWährungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoSollarbeitszeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSprachen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextIntervallFürPendenzenüberprüfung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSollarbeitszeitProWoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorEintrittsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxKeineÜberprüfung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextPfadFürProjektdokumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboTätigkeiten)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxRechnungswesenOben)).BeginInit();
            this.mGroupBoxRechnungswesenOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxMandanteinstellungNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxMandanteinstellungLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxRechnungswesenUnten)).BeginInit();
            this.mGroupBoxRechnungswesenUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextPdfArchivVerzeichnis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZahlungskonditionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxDateinamenvorlageERechnungAnhänge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxDateinamenvorlagenPlatzhalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxDateinamenvorlagePdfArchivdateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRundungsschritt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPlatzhalterDateinamenvorlageERechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDateinamenvorlageERechnungAnhänge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDateinamenvorlagePdfArchivdateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRundungsschritt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsdruckDefinitionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFristNachMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorPdfArchiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRundungsartProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRundungsart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZeiteintragRundungart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorPdfArchivMitEinzahlungsschein)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorPdfArchivDateisystem)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxBerichtNrAnzeigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPanelLogo)).BeginInit();
            this.mPanelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRandUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRandLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRandRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRandOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogoHilfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxKeinLogo)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlMailBenachrichtigungAktivitäten)).BeginInit();
            this.mUltraTabControlMailBenachrichtigungAktivitäten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoMailBenachrichtigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPlatzhalterEMailText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPlatzhalterEMailBetreff)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldEntraIDGeheimerClientschlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoAuthentifizierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorAuthProviderTSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorAuthProviderActiveDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldEntraIDVerzeichnisID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorAuthProviderEntraID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextFeldEntraIDAnwendungsID)).BeginInit();
            this.mUltraTabPageControlDatenbank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSQLPasswort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSQLBefehl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDBSicherungsErinnerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxKeineErinnerungFürDBSicherung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTop)).BeginInit();
            this.mUltraGroupBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabControl)).BeginInit();
            this.mTabControl.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraTabPageControl5
            //
            this.ultraTabPageControl5.Controls.Add(this.mTextFeldEMailvorlageZuständigkeitMailtext);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl5.Controls.Add(this.mTextFeldMailvorlageZuständigkeitBetreff);
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            //
            // mTextFeldEMailvorlageZuständigkeitMailtext
            //
            resources.ApplyResources(this.mTextFeldEMailvorlageZuständigkeitMailtext, "mTextFeldEMailvorlageZuständigkeitMailtext");
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance1, "appearance1");
            this.mTextFeldEMailvorlageZuständigkeitMailtext.Appearance = appearance1;
            this.mTextFeldEMailvorlageZuständigkeitMailtext.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextFeldEMailvorlageZuständigkeitMailtext.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "OutlookMailvorlageAktivitätTextÄnderungZuständigkeit", true));
            this.mTextFeldEMailvorlageZuständigkeitMailtext.Name = "mTextFeldEMailvorlageZuständigkeitMailtext";
            this.mTextFeldEMailvorlageZuständigkeitMailtext.TabStop = false;
            this.mTextFeldEMailvorlageZuständigkeitMailtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // mBindingSourceSystemeinstellungen
            //
            this.mBindingSourceSystemeinstellungen.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen);
            //
            // ultraLabel12
            //
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel12.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            //
            // ultraLabel10
            //
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel10.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            //
            // mTextFeldMailvorlageZuständigkeitBetreff
            //
            resources.ApplyResources(this.mTextFeldMailvorlageZuständigkeitBetreff, "mTextFeldMailvorlageZuständigkeitBetreff");
            appearance5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance5, "appearance4");
            this.mTextFeldMailvorlageZuständigkeitBetreff.Appearance = appearance5;
            this.mTextFeldMailvorlageZuständigkeitBetreff.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextFeldMailvorlageZuständigkeitBetreff.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "OutlookMailvorlageAktivitätBetreffÄnderungZuständigkeit", true));
            this.mTextFeldMailvorlageZuständigkeitBetreff.Name = "mTextFeldMailvorlageZuständigkeitBetreff";
            this.mTextFeldMailvorlageZuständigkeitBetreff.TabStop = false;
            this.mTextFeldMailvorlageZuständigkeitBetreff.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // ultraTabPageControl6
            //
            this.ultraTabPageControl6.Controls.Add(this.mTextFeldEMailvorlageErledigungMailtext);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl6.Controls.Add(this.mTextFeldMailvorlageErledigungBetreff);
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            //
            // mTextFeldEMailvorlageErledigungMailtext
            //
            resources.ApplyResources(this.mTextFeldEMailvorlageErledigungMailtext, "mTextFeldEMailvorlageErledigungMailtext");
            appearance6.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance6, "appearance5");
            this.mTextFeldEMailvorlageErledigungMailtext.Appearance = appearance6;
            this.mTextFeldEMailvorlageErledigungMailtext.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextFeldEMailvorlageErledigungMailtext.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "OutlookMailvorlageAktivitätTextErledigt", true));
            this.mTextFeldEMailvorlageErledigungMailtext.Name = "mTextFeldEMailvorlageErledigungMailtext";
            this.mTextFeldEMailvorlageErledigungMailtext.TabStop = false;
            this.mTextFeldEMailvorlageErledigungMailtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // ultraLabel15
            //
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel15.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
            this.ultraLabel15.Name = "ultraLabel15";
            //
            // ultraLabel16
            //
            appearance8.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel16.Appearance = appearance8;
            resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
            this.ultraLabel16.Name = "ultraLabel16";
            //
            // mTextFeldMailvorlageErledigungBetreff
            //
            resources.ApplyResources(this.mTextFeldMailvorlageErledigungBetreff, "mTextFeldMailvorlageErledigungBetreff");
            appearance9.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance9, "appearance8");
            this.mTextFeldMailvorlageErledigungBetreff.Appearance = appearance9;
            this.mTextFeldMailvorlageErledigungBetreff.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextFeldMailvorlageErledigungBetreff.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "OutlookMailvorlageAktivitätBetreffErledigt", true));
            this.mTextFeldMailvorlageErledigungBetreff.Name = "mTextFeldMailvorlageErledigungBetreff";
            this.mTextFeldMailvorlageErledigungBetreff.TabStop = false;
            this.mTextFeldMailvorlageErledigungBetreff.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // ultraTabPageControl1
            //
            this.ultraTabPageControl1.Controls.Add(this.mLabelLeistungserfassung);
            this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie3);
            this.ultraTabPageControl1.Controls.Add(this.mUltraCheckEditorLeistungserfassungOfferierteProjekte);
            this.ultraTabPageControl1.Controls.Add(this.mComboDarstellungProjektbaum);
            this.ultraTabPageControl1.Controls.Add(this.mLabelDarstellungProjektbaum);
            this.ultraTabPageControl1.Controls.Add(this.mUltraCheckEditorNeueVerbindungVonMitTauschen);
            this.ultraTabPageControl1.Controls.Add(this.mUltraCheckEditorExportFürAdmins);
            this.ultraTabPageControl1.Controls.Add(this.mTextFeldTSZ_Url);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.mPictureboxInfoTSZ);
            this.ultraTabPageControl1.Controls.Add(this.mTextSearchCHAnzahlSuchresultate);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.label8);
            this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie12);
            this.ultraTabPageControl1.Controls.Add(this.mPictureBoxSearchCH_API_Schlüssel);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.mTextFeldSearchCH_API_Schlüssel);
            this.ultraTabPageControl1.Controls.Add(this.label4);
            this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie4);
            this.ultraTabPageControl1.Controls.Add(this.mComboWährungen);
            this.ultraTabPageControl1.Controls.Add(this.mLabelStammwährung);
            this.ultraTabPageControl1.Controls.Add(this.mPictureboxInfoSollarbeitszeit);
            this.ultraTabPageControl1.Controls.Add(this.mComboSprachen);
            this.ultraTabPageControl1.Controls.Add(this.mTextIntervallFürPendenzenüberprüfung);
            this.ultraTabPageControl1.Controls.Add(this.mTextSollarbeitszeitProWoche);
            this.ultraTabPageControl1.Controls.Add(this.mButtonPfadFürProjektdokumente);
            this.ultraTabPageControl1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraTabPageControl1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraTabPageControl1.Controls.Add(this.mDateTimeEditorEintrittsdatum);
            this.ultraTabPageControl1.Controls.Add(this.mLabelIntervallFürPendenzenÜberprufngEinheit);
            this.ultraTabPageControl1.Controls.Add(this.mCheckBoxKeineÜberprüfung);
            this.ultraTabPageControl1.Controls.Add(this.mLabelIntervallFürPendenzenüberprüfung);
            this.ultraTabPageControl1.Controls.Add(this.mTextPfadFürProjektdokumente);
            this.ultraTabPageControl1.Controls.Add(this.mLabelPfadFürProjektdokumente);
            this.ultraTabPageControl1.Controls.Add(this.mLabelSprache);
            this.ultraTabPageControl1.Controls.Add(this.mLabelJournalisierungsdatumUmbuchen);
            this.ultraTabPageControl1.Controls.Add(this.mLabelJournalisierungsdatum);
            this.ultraTabPageControl1.Controls.Add(this.mLabelSystemstart);
            this.ultraTabPageControl1.Controls.Add(this.mComboTätigkeiten);
            this.ultraTabPageControl1.Controls.Add(this.mLabelVerwendeteTätigkeit);
            this.ultraTabPageControl1.Controls.Add(this.mLabelSollarbeitszeitProWocheEinheit);
            this.ultraTabPageControl1.Controls.Add(this.mLabelSollarbeitszeitProWoche);
            this.ultraTabPageControl1.Controls.Add(this.mLabelSonstiges);
            this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie5);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            //
            // mLabelLeistungserfassung
            //
            resources.ApplyResources(this.mLabelLeistungserfassung, "mLabelLeistungserfassung");
            this.mLabelLeistungserfassung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelLeistungserfassung.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mLabelLeistungserfassung.Name = "mLabelLeistungserfassung";
            //
            // horizontaleLinie3
            //
            resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
            this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.Name = "horizontaleLinie3";
            //
            // mUltraCheckEditorLeistungserfassungOfferierteProjekte
            //
            resources.ApplyResources(this.mUltraCheckEditorLeistungserfassungOfferierteProjekte, "mUltraCheckEditorLeistungserfassungOfferierteProjekte");
            this.mUltraCheckEditorLeistungserfassungOfferierteProjekte.BackColor = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorLeistungserfassungOfferierteProjekte.BackColorInternal = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorLeistungserfassungOfferierteProjekte.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceSystemeinstellungen, "ZeigeOfferierteProjekteInLeistungserfassung", true));
            this.mUltraCheckEditorLeistungserfassungOfferierteProjekte.Name = "mUltraCheckEditorLeistungserfassungOfferierteProjekte";
            this.mToolTip.SetToolTip(this.mUltraCheckEditorLeistungserfassungOfferierteProjekte, resources.GetString("mUltraCheckEditorLeistungserfassungOfferierteProjekte.ToolTip"));
            //
            // mComboDarstellungProjektbaum
            //
            this.mComboDarstellungProjektbaum._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboDarstellungProjektbaum, "mComboDarstellungProjektbaum");
            this.mComboDarstellungProjektbaum.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboDarstellungProjektbaum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboDarstellungProjektbaum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboDarstellungProjektbaum.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboDarstellungProjektbaum.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceSystemeinstellungen, "DarstellungProjektbaum", true));
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 158;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4});
            this.mComboDarstellungProjektbaum.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboDarstellungProjektbaum.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboDarstellungProjektbaum.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboDarstellungProjektbaum.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboDarstellungProjektbaum.DisplayMember = "DisplayMember";
            this.mComboDarstellungProjektbaum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboDarstellungProjektbaum.DroppedDown = false;
            this.mComboDarstellungProjektbaum.FormattingEnabled = false;
            this.mComboDarstellungProjektbaum.LimitToList = true;
            this.mComboDarstellungProjektbaum.Name = "mComboDarstellungProjektbaum";
            this.mComboDarstellungProjektbaum.SelectedIndex = -1;
            this.mComboDarstellungProjektbaum.SelectedItem = null;
            this.mComboDarstellungProjektbaum.SelectedValue = null;
            this.mToolTip.SetToolTip(this.mComboDarstellungProjektbaum, resources.GetString("mComboDarstellungProjektbaum.ToolTip"));
            this.mComboDarstellungProjektbaum.ValueMember = "ValueMember";
            //
            // mLabelDarstellungProjektbaum
            //
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelDarstellungProjektbaum.Appearance = appearance10;
            resources.ApplyResources(this.mLabelDarstellungProjektbaum, "mLabelDarstellungProjektbaum");
            this.mLabelDarstellungProjektbaum.Name = "mLabelDarstellungProjektbaum";
            //
            // mUltraCheckEditorNeueVerbindungVonMitTauschen
            //
            resources.ApplyResources(this.mUltraCheckEditorNeueVerbindungVonMitTauschen, "mUltraCheckEditorNeueVerbindungVonMitTauschen");
            this.mUltraCheckEditorNeueVerbindungVonMitTauschen.BackColor = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorNeueVerbindungVonMitTauschen.BackColorInternal = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorNeueVerbindungVonMitTauschen.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceSystemeinstellungen, "NeueVerbindungVonMitTauschen", true));
            this.mUltraCheckEditorNeueVerbindungVonMitTauschen.Name = "mUltraCheckEditorNeueVerbindungVonMitTauschen";
            this.mToolTip.SetToolTip(this.mUltraCheckEditorNeueVerbindungVonMitTauschen, resources.GetString("mUltraCheckEditorNeueVerbindungVonMitTauschen.ToolTip"));
            //
            // mUltraCheckEditorExportFürAdmins
            //
            resources.ApplyResources(this.mUltraCheckEditorExportFürAdmins, "mUltraCheckEditorExportFürAdmins");
            this.mUltraCheckEditorExportFürAdmins.BackColor = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorExportFürAdmins.BackColorInternal = System.Drawing.Color.Transparent;
            this.mUltraCheckEditorExportFürAdmins.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceSystemeinstellungen, "ExcelExportNurFürAdministratoen", true));
            this.mUltraCheckEditorExportFürAdmins.Name = "mUltraCheckEditorExportFürAdmins";
            this.mToolTip.SetToolTip(this.mUltraCheckEditorExportFürAdmins, resources.GetString("mUltraCheckEditorExportFürAdmins.ToolTip"));
            //
            // mTextFeldTSZ_Url
            //
            resources.ApplyResources(this.mTextFeldTSZ_Url, "mTextFeldTSZ_Url");
            appearance11.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance11, "appearance10");
            this.mTextFeldTSZ_Url.Appearance = appearance11;
            this.mTextFeldTSZ_Url.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextFeldTSZ_Url.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "TSZ_Url", true));
            this.mTextFeldTSZ_Url.Name = "mTextFeldTSZ_Url";
            this.mTextFeldTSZ_Url.TabStop = false;
            this.mTextFeldTSZ_Url.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mToolTip.SetToolTip(this.mTextFeldTSZ_Url, resources.GetString("mTextFeldTSZ_Url.ToolTip"));
            //
            // ultraLabel7
            //
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel7.Appearance = appearance12;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            //
            // mPictureboxInfoTSZ
            //
            this.mPictureboxInfoTSZ.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxInfoTSZ.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureboxInfoTSZ, "mPictureboxInfoTSZ");
            this.mPictureboxInfoTSZ.Name = "mPictureboxInfoTSZ";
            this.mPictureboxInfoTSZ.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureboxInfoTSZ, resources.GetString("mPictureboxInfoTSZ.ToolTip"));
            this.mPictureboxInfoTSZ.Click += new System.EventHandler(this.PictureboxInfoTSZ_Click);
            //
            // mTextSearchCHAnzahlSuchresultate
            //
            this.mTextSearchCHAnzahlSuchresultate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "SearchCH_AnzahlSuchresultate", true));
            resources.ApplyResources(this.mTextSearchCHAnzahlSuchresultate, "mTextSearchCHAnzahlSuchresultate");
            this.mTextSearchCHAnzahlSuchresultate.MaskInput = "nnnnn";
            this.mTextSearchCHAnzahlSuchresultate.MaxValue = 9999999;
            this.mTextSearchCHAnzahlSuchresultate.MinValue = 0;
            this.mTextSearchCHAnzahlSuchresultate.Name = "mTextSearchCHAnzahlSuchresultate";
            this.mTextSearchCHAnzahlSuchresultate.PromptChar = ' ';
            this.mTextSearchCHAnzahlSuchresultate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.mToolTip.SetToolTip(this.mTextSearchCHAnzahlSuchresultate, resources.GetString("mTextSearchCHAnzahlSuchresultate.ToolTip"));
            //
            // ultraLabel4
            //
            appearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel4.Appearance = appearance13;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label8.Name = "label8";
            //
            // horizontaleLinie12
            //
            resources.ApplyResources(this.horizontaleLinie12, "horizontaleLinie12");
            this.horizontaleLinie12.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie12.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie12.Name = "horizontaleLinie12";
            //
            // mPictureBoxSearchCH_API_Schlüssel
            //
            this.mPictureBoxSearchCH_API_Schlüssel.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxSearchCH_API_Schlüssel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureBoxSearchCH_API_Schlüssel, "mPictureBoxSearchCH_API_Schlüssel");
            this.mPictureBoxSearchCH_API_Schlüssel.Name = "mPictureBoxSearchCH_API_Schlüssel";
            this.mPictureBoxSearchCH_API_Schlüssel.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxSearchCH_API_Schlüssel, resources.GetString("mPictureBoxSearchCH_API_Schlüssel.ToolTip"));
            this.mPictureBoxSearchCH_API_Schlüssel.Click += new System.EventHandler(this.PictureBoxSearchCH_API_Schlüssel_Click);
            //
            // ultraLabel3
            //
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel3.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            //
            // mTextFeldSearchCH_API_Schlüssel
            //
            resources.ApplyResources(this.mTextFeldSearchCH_API_Schlüssel, "mTextFeldSearchCH_API_Schlüssel");
            appearance15.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance15, "appearance14");
            this.mTextFeldSearchCH_API_Schlüssel.Appearance = appearance15;
            this.mTextFeldSearchCH_API_Schlüssel.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextFeldSearchCH_API_Schlüssel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSystemeinstellungen, "SearchCH_API_Schlüssel", true));
            this.mTextFeldSearchCH_API_Schlüssel.Name = "mTextFeldSearchCH_API_Schlüssel";
            this.mTextFeldSearchCH_API_Schlüssel.TabStop = false;
            this.mTextFeldSearchCH_API_Schlüssel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mToolTip.SetToolTip(this.mTextFeldSearchCH_API_Schlüssel, resources.GetString("mTextFeldSearchCH_API_Schlüssel.ToolTip"));
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label4.Name = "label4";
            //
            // horizontaleLinie4
            //
            resources.ApplyResources(this.horizontaleLinie4, "horizontaleLinie4");
            this.horizontaleLinie4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.Name = "horizontaleLinie4";
            //
            // mComboWährungen
            //
            this.mComboWährungen._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboWährungen._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboWährungen, "mComboWährungen");
            this.mComboWährungen.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboWährungen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboWährungen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboWährungen.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboWährungen.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceSystemeinstellungen, "Stammwährung", true));
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.MinWidth = 110;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn3});
            this.mComboWährungen.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboWährungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboWährungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboWährungen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboWährungen.DisplayMember = "DisplayMember";
            this.mComboWährungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboWährungen.DroppedDown = false;
            this.mComboWährungen.FormattingEnabled = false;
            this.mComboWährungen.LimitToList = true;
            this.mComboWährungen.Name = "mComboWährungen";
            this.mComboWährungen.SelectedIndex = -1;
            this.mComboWährungen.SelectedItem = null;
            this.mComboWährungen.SelectedValue = null;
            this.mToolTip.SetToolTip(this.mComboWährungen, resources.GetString("mComboWährungen.ToolTip"));
            this.mComboWährungen.ValueMember = "ValueMember";
            //
            // mLabelStammwährung
            //
            appearance19.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelStammwährung.Appearance = appearance19;
            resources.ApplyResources(this.mLabelStammwährung, "mLabelStammwährung");
            this.mLabelStammwährung.Name = "mLabelStammwährung";
            //
            // mPictureboxInfoSollarbeitszeit
            //
            this.mPictureboxInfoSollarbeitszeit.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxInfoSollarbeitszeit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureboxInfoSollarbeitszeit, "mPictureboxInfoSollarbeitszeit");
            this.mPictureboxInfoSollarbeitszeit.Name = "mPictureboxInfoSollarbeitszeit";
            this.mPictureboxInfoSollarbeitszeit.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureboxInfoSollarbeitszeit, resources.GetString("mPictureboxInfoSollarbeitszeit.ToolTip"));
            this.mPictureboxInfoSollarbeitszeit.Click += new System.EventHandler(this.PictureboxInfoSollarbeitszeit_Click);
            //
            // mComboSprachen
            //
            this.mComboSprachen._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboSprachen._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboSprachen, "mComboSprachen");
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
