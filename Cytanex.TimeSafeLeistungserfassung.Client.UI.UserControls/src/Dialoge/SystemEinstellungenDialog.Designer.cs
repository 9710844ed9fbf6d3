#region

using Infragistics.Win;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge {
    public partial class SystemEinstellungenDialog : BasisDialog {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton mButtonAusführen;
        private Infragistics.Win.Misc.UltraButton mButtonPfadFürProjektdokumente;
        private Infragistics.Win.Misc.UltraButton mButtonStilvorlageZurücksetzen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxKeineErinnerungFürDBSicherung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxKeineÜberprüfung;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboTätigkeiten;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboWährungen;
        private Infragistics.Win.Misc.UltraLabel mLabelGeheimerClientschlüssel;
        private Infragistics.Win.Misc.UltraLabel mLabelIntervallFürPendenzenÜberprufngEinheit;
        private Infragistics.Win.Misc.UltraLabel mLabelIntervallFürPendenzenüberprüfung;
        private System.Windows.Forms.Label mLabelMailBenachrichtigungAnzahlAktivitäten;
        private Infragistics.Win.Misc.UltraLabel mLabelPfadFürProjektdokumente;
        private Infragistics.Win.Misc.UltraLabel mLabelStammwährung;
        private Infragistics.Win.Misc.UltraLabel mLabelStandardMWSTSchlüssel;
        private System.Windows.Forms.Label mLabelVerrechneteDauerVonStempeleinträgenRunden;
        private Infragistics.Win.Misc.UltraLabel mLabelVerwendeteTätigkeit;
        private System.Windows.Forms.PictureBox mPictureBoxDateinamenvorlageERechnungAnhänge;
        private System.Windows.Forms.PictureBox mPictureBoxMandanteinstellungLöschen;
        private System.Windows.Forms.PictureBox mPictureBoxSearchCH_API_Schlüssel;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextDateinamenvorlageERechnungAnhänge;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldEMailvorlageZuständigkeitMailtext;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldEntraIDGeheimerClientschlüssel;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldMailvorlageZuständigkeitBetreff;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldSearchCH_API_Schlüssel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextIntervallFürPendenzenüberprüfung;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextPfadFürProjektdokumente;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorExportFürAdmins;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelAuflösung;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlMailBenachrichtigungAktivitäten;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie1;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie10;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie11;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie12;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie13;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie14;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie15;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie16;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie17;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie18;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie2;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie3;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie4;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie5;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie6;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie7;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie8;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource mBindingSourceSystemeinstellungen;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonLogo;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private Infragistics.Win.Misc.UltraButton mButtonPdfArchivVerzeichnis;
        private Infragistics.Win.Misc.UltraButton mButtonStilvorlageBearbeiten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxBerichtNrAnzeigen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxKeinLogo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorPdfArchiv;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorPdfArchivDateisystem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorPdfArchivMitEinzahlungsschein;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboDarstellungProjektbaum;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboMWST;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite mComboPlatzhalterDateinamenvorlageERechnung;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite mComboPlatzhalterDateinamenvorlagePdfArchivdatei;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite mComboPlatzhalterEMailBetreff;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite mComboPlatzhalterEMailText;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboRechnungStatus;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboRechnungsdatum;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboRechnungsdruckDefinitionen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboRundungsart;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboSprachen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboZahlungskonditionen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboZeiteintragRundungart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditorEintrittsdatum;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.MandanteneinstellungenGrid mGridMandanteinstellungen;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxRechnungswesenOben;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxRechnungswesenUnten;
        private System.Windows.Forms.Label mLabelAuthProviderSubTitel;
        private System.Windows.Forms.Label mLabelAuthProviderTitel;
        private Infragistics.Win.Misc.UltraLabel mLabelDBSicherungsErinnerung;
        private Infragistics.Win.Misc.UltraLabel mLabelDBSicherungsErinnerungEinheit;
        private Infragistics.Win.Misc.UltraLabel mLabelDarstellungProjektbaum;
        private System.Windows.Forms.Label mLabelDateinamenMuster;
        private Infragistics.Win.Misc.UltraLabel mLabelFakturaStatusNachErstellung;
        private Infragistics.Win.Misc.UltraLabel mLabelFristNachMahnungen;
        private Infragistics.Win.Misc.UltraLabel mLabelFristNachMahnungenEinheit;
        private Infragistics.Win.Misc.UltraLabel mLabelJournalisierungsdatum;
        private Infragistics.Win.Misc.UltraLabel mLabelJournalisierungsdatumUmbuchen;
        private System.Windows.Forms.Label mLabelLeistungserfassung;
        private Infragistics.Win.Misc.UltraLabel mLabelLinks;
        private System.Windows.Forms.Label mLabelLogo;
        private System.Windows.Forms.Label mLabelMailBenachrichtigungTitel;
        private Infragistics.Win.Misc.UltraLabel mLabelOben;
        private System.Windows.Forms.Label mLabelPdfArchivdateien;
        private System.Windows.Forms.Label mLabelRandabstand;
        private Infragistics.Win.Misc.UltraLabel mLabelRechts;
        private Infragistics.Win.Misc.UltraLabel mLabelRundungsschritt;
        private Infragistics.Win.Misc.UltraLabel mLabelRundungsschrittEinheit;
        private Infragistics.Win.Misc.UltraLabel mLabelSollarbeitszeitProWoche;
        private Infragistics.Win.Misc.UltraLabel mLabelSollarbeitszeitProWocheEinheit;
        private System.Windows.Forms.Label mLabelSonstiges;
        private Infragistics.Win.Misc.UltraLabel mLabelSprache;
        private Infragistics.Win.Misc.UltraLabel mLabelStandardRechnungsdruckDefinition;
        private Infragistics.Win.Misc.UltraLabel mLabelStandardZahlungskondition;
        private System.Windows.Forms.Label mLabelStandardwerte;
        private Infragistics.Win.Misc.UltraLabel mLabelSystemstart;
        private Infragistics.Win.Misc.UltraLabel mLabelUnten;
        private Infragistics.Win.Misc.UltraGroupBox mPanelLogo;
        private System.Windows.Forms.PictureBox mPictureBoxDateinamenvorlagePdfArchivdateien;
        private System.Windows.Forms.PictureBox mPictureBoxDateinamenvorlagenPlatzhalter;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox mPictureBoxLogo;
        private System.Windows.Forms.PictureBox mPictureBoxLogoHilfe;
        private System.Windows.Forms.PictureBox mPictureBoxMandanteinstellungNeu;
        private System.Windows.Forms.PictureBox mPictureBoxRundungsartProjekt;
        private System.Windows.Forms.PictureBox mPictureBoxRundungsschritt;
        private System.Windows.Forms.PictureBox mPictureboxInfoAuthentifizierung;
        private System.Windows.Forms.PictureBox mPictureboxInfoMailBenachrichtigung;
        private System.Windows.Forms.PictureBox mPictureboxInfoSollarbeitszeit;
        private System.Windows.Forms.PictureBox mPictureboxInfoTSZ;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTabControl;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxSQLBefehl;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxSQLPasswort;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextDBSicherungsErinnerung;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextDateinamenvorlagePdfArchivdateien;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldEMailvorlageErledigungMailtext;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldEntraIDAnwendungsID;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldEntraIDVerzeichnisID;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldMailvorlageErledigungBetreff;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextFeldTSZ_Url;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextFristNachMahnung;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextPdfArchivVerzeichnis;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextRandLinks;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextRandOben;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextRandRechts;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextRandUnten;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextRundungsschritt;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextSearchCHAnzahlSuchresultate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextSollarbeitszeitProWoche;
        private System.Windows.Forms.ToolTip mToolTip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorAuthProviderActiveDirectory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorAuthProviderEntraID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorAuthProviderTSL;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorLeistungserfassungOfferierteProjekte;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorNeueVerbindungVonMitTauschen;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxTop;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlDatenbank;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;

        private void InitializeComponentPart2() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemEinstellungenDialog));
            var ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            var ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            var ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            var ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var appearance26 = new Infragistics.Win.Appearance();
            var appearance27 = new Infragistics.Win.Appearance();
            var appearance28 = new Infragistics.Win.Appearance();
            var appearance29 = new Infragistics.Win.Appearance();
            var ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            var ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            var ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            var ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            var appearance75 = new Infragistics.Win.Appearance();
            var appearance119 = new Infragistics.Win.Appearance();
            var appearance120 = new Infragistics.Win.Appearance();
            var appearance82 = new Infragistics.Win.Appearance();
            var ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            var ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            var ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            var ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            var appearance69 = new Infragistics.Win.Appearance();
            var appearance72 = new Infragistics.Win.Appearance();
            var appearance77 = new Infragistics.Win.Appearance();
            var appearance79 = new Infragistics.Win.Appearance();
            var appearance81 = new Infragistics.Win.Appearance();
            var appearance84 = new Infragistics.Win.Appearance();
            var appearance86 = new Infragistics.Win.Appearance();
            var appearance88 = new Infragistics.Win.Appearance();
            var appearance93 = new Infragistics.Win.Appearance();
            var appearance95 = new Infragistics.Win.Appearance();
            var appearance96 = new Infragistics.Win.Appearance();
            var appearance107 = new Infragistics.Win.Appearance();
            var appearance43 = new Infragistics.Win.Appearance();
            var appearance44 = new Infragistics.Win.Appearance();
            var appearance46 = new Infragistics.Win.Appearance();
            var appearance48 = new Infragistics.Win.Appearance();
            var appearance49 = new Infragistics.Win.Appearance();
            var appearance55 = new Infragistics.Win.Appearance();
            var appearance64 = new Infragistics.Win.Appearance();
            //
            // comboSprachen
            //
            this.mComboSprachen.AllowNull = DefaultableBoolean.True;
            this.mComboSprachen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboSprachen.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.mComboSprachen.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            this.mComboSprachen.DataBindings.Add(new Binding("SelectedValue", this.mBindingSourceSystemeinstellungen,
                "Systemsprache", true));
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridColumn62.MinWidth = 158;
            ultraGridColumn63.Header.VisiblePosition = 2;
            ultraGridColumn63.Hidden = true;
            ultraGridBand21.ColHeadersVisible = false;
            ultraGridBand21.Columns.AddRange(new object[] { ultraGridColumn61, ultraGridColumn62, ultraGridColumn63 });
            this.mComboSprachen.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.mComboSprachen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboSprachen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.mComboSprachen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboSprachen.DisplayMember = "DisplayMember";
            this.mComboSprachen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mComboSprachen.DroppedDown = false;
            this.mComboSprachen.FormattingEnabled = false;
            this.mComboSprachen.LimitToList = true;
            this.mComboSprachen.Name = "mComboSprachen";
            this.mComboSprachen.SelectedIndex = -1;
            this.mComboSprachen.SelectedItem = null;
            this.mComboSprachen.SelectedValue = null;
            this.mToolTip.SetToolTip(this.mComboSprachen, resources.GetString("mComboSprachen.ToolTip"));
            this.mComboSprachen.ValueMember = "ValueMember";
            //
            // textIntervallFürPendenzenüberprüfung
            //
            this.mTextIntervallFürPendenzenüberprüfung.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "PendenzenprüfungIntervallInMinuten", true));
            resources.ApplyResources(this.mTextIntervallFürPendenzenüberprüfung, "mTextIntervallFürPendenzenüberprüfung");
            this.mTextIntervallFürPendenzenüberprüfung.MaskInput = "nnnnn";
            this.mTextIntervallFürPendenzenüberprüfung.MaxValue = 9999999;
            this.mTextIntervallFürPendenzenüberprüfung.MinValue = 0;
            this.mTextIntervallFürPendenzenüberprüfung.Name = "mTextIntervallFürPendenzenüberprüfung";
            this.mTextIntervallFürPendenzenüberprüfung.PromptChar = ' ';
            this.mTextIntervallFürPendenzenüberprüfung.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.mToolTip.SetToolTip(this.mTextIntervallFürPendenzenüberprüfung,
                resources.GetString("mTextIntervallFürPendenzenüberprüfung.ToolTip"));
            //
            // textSollarbeitszeitProWoche
            //
            this.mTextSollarbeitszeitProWoche.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "SollarbeitszeitProWocheInStunden", true));
            resources.ApplyResources(this.mTextSollarbeitszeitProWoche, "mTextSollarbeitszeitProWoche");
            this.mTextSollarbeitszeitProWoche.MaskInput = "{LOC}n,nnn,nnn.nn";
            this.mTextSollarbeitszeitProWoche.MaxValue = 9999999m;
            this.mTextSollarbeitszeitProWoche.MinValue = 0;
            this.mTextSollarbeitszeitProWoche.Name = "mTextSollarbeitszeitProWoche";
            this.mTextSollarbeitszeitProWoche.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.mTextSollarbeitszeitProWoche.PromptChar = ' ';
            this.mTextSollarbeitszeitProWoche.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.mTextSollarbeitszeitProWoche.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.mToolTip.SetToolTip(this.mTextSollarbeitszeitProWoche,
                resources.GetString("mTextSollarbeitszeitProWoche.ToolTip"));
            //
            // buttonPfadFürProjektdokumente
            //
            resources.ApplyResources(this.mButtonPfadFürProjektdokumente, "mButtonPfadFürProjektdokumente");
            this.mButtonPfadFürProjektdokumente.Name = "mButtonPfadFürProjektdokumente";
            this.mButtonPfadFürProjektdokumente.Click += this.ButtonPfadFürProjektdokumente_Click;
            //
            // ultraDateTimeEditor2
            //
            this.ultraDateTimeEditor2.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "JournalisierungsDatumUmbuchen", true));
            this.ultraDateTimeEditor2.DateTime = new DateTime(2015, 2, 19, 0, 0, 0, 0);
            this.ultraDateTimeEditor2.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.ultraDateTimeEditor2, "ultraDateTimeEditor2");
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.SpinButtonAlignment = ButtonAlignment.Left;
            this.ultraDateTimeEditor2.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAll;
            this.mToolTip.SetToolTip(this.ultraDateTimeEditor2, resources.GetString("ultraDateTimeEditor2.ToolTip"));
            this.ultraDateTimeEditor2.Value = new DateTime(2015, 2, 19, 0, 0, 0, 0);
            //
            // ultraDateTimeEditor1
            //
            this.ultraDateTimeEditor1.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "JournalisierungsDatum", true));
            this.ultraDateTimeEditor1.DateTime = new DateTime(2015, 2, 19, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.ultraDateTimeEditor1, "ultraDateTimeEditor1");
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.SpinButtonAlignment = ButtonAlignment.Left;
            this.ultraDateTimeEditor1.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAll;
            this.mToolTip.SetToolTip(this.ultraDateTimeEditor1, resources.GetString("ultraDateTimeEditor1.ToolTip"));
            this.ultraDateTimeEditor1.Value = new DateTime(2015, 2, 19, 0, 0, 0, 0);
            //
            // dateTimeEditorEintrittsdatum
            //
            this.mDateTimeEditorEintrittsdatum.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "Systemstart", true));
            this.mDateTimeEditorEintrittsdatum.DateTime = new DateTime(2015, 2, 19, 0, 0, 0, 0);
            this.mDateTimeEditorEintrittsdatum.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimeEditorEintrittsdatum, "mDateTimeEditorEintrittsdatum");
            this.mDateTimeEditorEintrittsdatum.Name = "mDateTimeEditorEintrittsdatum";
            this.mDateTimeEditorEintrittsdatum.SpinButtonAlignment = ButtonAlignment.Left;
            this.mDateTimeEditorEintrittsdatum.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAll;
            this.mToolTip.SetToolTip(this.mDateTimeEditorEintrittsdatum, resources.GetString("mDateTimeEditorEintrittsdatum.ToolTip"));
            this.mDateTimeEditorEintrittsdatum.Value = new DateTime(2015, 2, 19, 0, 0, 0, 0);
            //
            // appearance15
            //
            appearance15.BackColorAlpha = Alpha.Transparent;
            this.mLabelIntervallFürPendenzenÜberprufngEinheit.Appearance = appearance15;
            resources.ApplyResources(this.mLabelIntervallFürPendenzenÜberprufngEinheit, "mLabelIntervallFürPendenzenÜberprufngEinheit");
            this.mLabelIntervallFürPendenzenÜberprufngEinheit.Name = "mLabelIntervallFürPendenzenÜberprufngEinheit";
            //
            // checkBoxKeineÜberprüfung
            //
            resources.ApplyResources(this.mCheckBoxKeineÜberprüfung, "mCheckBoxKeineÜberprüfung");
            this.mCheckBoxKeineÜberprüfung.BackColor = Color.Transparent;
            this.mCheckBoxKeineÜberprüfung.BackColorInternal = Color.Transparent;
            this.mCheckBoxKeineÜberprüfung.Name = "mCheckBoxKeineÜberprüfung";
            this.mToolTip.SetToolTip(this.mCheckBoxKeineÜberprüfung, resources.GetString("mCheckBoxKeineÜberprüfung.ToolTip"));
            this.mCheckBoxKeineÜberprüfung.CheckedChanged += this.CheckBoxKeineÜberprüfung_CheckedChanged;
            //
            // appearance21
            //
            appearance21.BackColorAlpha = Alpha.Transparent;
            this.mLabelIntervallFürPendenzenüberprüfung.Appearance = appearance21;
            resources.ApplyResources(this.mLabelIntervallFürPendenzenüberprüfung, "mLabelIntervallFürPendenzenüberprüfung");
            this.mLabelIntervallFürPendenzenüberprüfung.Name = "mLabelIntervallFürPendenzenüberprüfung";
            //
            // textPfadFürProjektdokumente
            //
            resources.ApplyResources(this.mTextPfadFürProjektdokumente, "mTextPfadFürProjektdokumente");
            appearance18.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance18, "appearance18");
            this.mTextPfadFürProjektdokumente.Appearance = appearance18;
            this.mTextPfadFürProjektdokumente.Cursor = Cursors.Default;
            this.mTextPfadFürProjektdokumente.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "ProjektPfadOrdnerDokumente", true));
            this.mTextPfadFürProjektdokumente.Name = "mTextPfadFürProjektdokumente";
            this.mTextPfadFürProjektdokumente.TabStop = false;
            this.mTextPfadFürProjektdokumente.TextAlign = HorizontalAlignment.Left;
            this.mToolTip.SetToolTip(this.mTextPfadFürProjektdokumente,
                resources.GetString("mTextPfadFürProjektdokumente.ToolTip"));
            //
            // appearance25
            //
            appearance25.BackColorAlpha = Alpha.Transparent;
            this.mLabelPfadFürProjektdokumente.Appearance = appearance25;
            resources.ApplyResources(this.mLabelPfadFürProjektdokumente, "mLabelPfadFürProjektdokumente");
            this.mLabelPfadFürProjektdokumente.Name = "mLabelPfadFürProjektdokumente";
            //
            // appearance26
            //
            appearance26.BackColorAlpha = Alpha.Transparent;
            this.mLabelSprache.Appearance = appearance26;
            resources.ApplyResources(this.mLabelSprache, "mLabelSprache");
            this.mLabelSprache.Name = "mLabelSprache";
            //
            // appearance27
            //
            appearance27.BackColorAlpha = Alpha.Transparent;
            this.mLabelJournalisierungsdatumUmbuchen.Appearance = appearance27;
            resources.ApplyResources(this.mLabelJournalisierungsdatumUmbuchen, "mLabelJournalisierungsdatumUmbuchen");
            this.mLabelJournalisierungsdatumUmbuchen.Name = "mLabelJournalisierungsdatumUmbuchen";
            //
            // appearance28
            //
            appearance28.BackColorAlpha = Alpha.Transparent;
            this.mLabelJournalisierungsdatum.Appearance = appearance28;
            this.mLabelJournalisierungsdatum.Name = "mLabelJournalisierungsdatum";
            resources.ApplyResources(this.mLabelJournalisierungsdatum, "mLabelJournalisierungsdatum");
            //
            // appearance29
            //
            appearance29.BackColorAlpha = Alpha.Transparent;
            this.mLabelSystemstart.Appearance = appearance29;
            this.mLabelSystemstart.Name = "mLabelSystemstart";
            resources.ApplyResources(this.mLabelSystemstart, "mLabelSystemstart");
            //
            // comboTätigkeiten
            //
            this.mComboTätigkeiten._ErlaubeNullWert = true;
            this.mComboTätigkeiten._Daten = typeof(IListenObjekt);
            resources.ApplyResources(this.mComboTätigkeiten, "mComboTätigkeiten");
            this.mComboTätigkeiten.AllowNull = DefaultableBoolean.True;
            this.mComboTätigkeiten.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboTätigkeiten.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.mComboTätigkeiten.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            this.mComboTätigkeiten.DataBindings.Add(new Binding("SelectedValue", this.mBindingSourceSystemeinstellungen,
                "Ferientätigkeit", true));
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 1;
            ultraGridColumn65.MinWidth = 158;
            ultraGridColumn66.Header.VisiblePosition = 2;
            ultraGridColumn66.Hidden = true;
            ultraGridBand22.ColHeadersVisible = false;
            ultraGridBand22.Columns.AddRange(new object[] { ultraGridColumn64, ultraGridColumn65, ultraGridColumn66 });
            this.mComboTätigkeiten.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.mComboTätigkeiten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboTätigkeiten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.mComboTätigkeiten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboTätigkeiten.DisplayMember = "DisplayMember";
            this.mComboTätigkeiten.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mComboTätigkeiten.DroppedDown = false;
            this.mComboTätigkeiten.FormattingEnabled = false;
            this.mComboTätigkeiten.LimitToList = true;
            this.mComboTätigkeiten.Name = "mComboTätigkeiten";
            this.mComboTätigkeiten.SelectedIndex = -1;
            this.mComboTätigkeiten.SelectedItem = null;
            this.mComboTätigkeiten.SelectedValue = null;
            this.mToolTip.SetToolTip(this.mComboTätigkeiten, resources.GetString("mComboTätigkeiten.ToolTip"));
            this.mComboTätigkeiten.ValueMember = "ValueMember";
            //
            // appearance75
            //
            appearance75.BackColorAlpha = Alpha.Transparent;
            this.mLabelVerwendeteTätigkeit.Appearance = appearance75;
            resources.ApplyResources(this.mLabelVerwendeteTätigkeit, "mLabelVerwendeteTätigkeit");
            this.mLabelVerwendeteTätigkeit.Name = "mLabelVerwendeteTätigkeit";
            //
            // appearance119
            //
            appearance119.BackColorAlpha = Alpha.Transparent;
            this.mLabelSollarbeitszeitProWocheEinheit.Appearance = appearance119;
            resources.ApplyResources(this.mLabelSollarbeitszeitProWocheEinheit, "mLabelSollarbeitszeitProWocheEinheit");
            this.mLabelSollarbeitszeitProWocheEinheit.Name = "mLabelSollarbeitszeitProWocheEinheit";
            //
            // appearance120
            //
            appearance120.BackColorAlpha = Alpha.Transparent;
            this.mLabelSollarbeitszeitProWoche.Appearance = appearance120;
            this.mLabelSollarbeitszeitProWoche.Name = "mLabelSollarbeitszeitProWoche";
            resources.ApplyResources(this.mLabelSollarbeitszeitProWoche, "mLabelSollarbeitszeitProWoche");
            //
            // Label überschrift Sonstiges
            //
            resources.ApplyResources(this.mLabelSonstiges, "mLabelSonstiges");
            this.mLabelSonstiges.BackColor = Color.Transparent;
            this.mLabelSonstiges.ForeColor = Color.CornflowerBlue;
            this.mLabelSonstiges.Name = "mLabelSonstiges";
            //
            // horizontaleLinie5
            // 
            resources.ApplyResources(this.horizontaleLinie5, "horizontaleLinie5");
            this.horizontaleLinie5.BackColor = Color.CornflowerBlue;
            this.horizontaleLinie5.BorderStyle = BorderStyle.Fixed3D;
            this.horizontaleLinie5.ForeColor = Color.CornflowerBlue;
            this.horizontaleLinie5.Name = "horizontaleLinie5";
            //
            // ultraTabPageControl4
            //
            this.ultraTabPageControl4.Controls.Add(this.mGroupBoxRechnungswesenOben);
            this.ultraTabPageControl4.Controls.Add(this.mGroupBoxRechnungswesenUnten);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            //
            // groupBoxRechnungswesenOben
            //
            this.mGroupBoxRechnungswesenOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxRechnungswesenOben.Controls.Add(this.mGridMandanteinstellungen);
            this.mGroupBoxRechnungswesenOben.Controls.Add(this.label5);
            this.mGroupBoxRechnungswesenOben.Controls.Add(this.pictureBox1);
            this.mGroupBoxRechnungswesenOben.Controls.Add(this.mPictureBoxMandanteinstellungNeu);
            this.mGroupBoxRechnungswesenOben.Controls.Add(this.mPictureBoxMandanteinstellungLöschen);
            this.mGroupBoxRechnungswesenOben.Controls.Add(this.horizontaleLinie6);
            resources.ApplyResources(this.mGroupBoxRechnungswesenOben, "mGroupBoxRechnungswesenOben");
            this.mGroupBoxRechnungswesenOben.Name = "mGroupBoxRechnungswesenOben";
            //
            // gridMandanteinstellungen
            //
            this.mGridMandanteinstellungen._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridMandanteinstellungen.AktiveDetailView = null;
            resources.ApplyResources(this.mGridMandanteinstellungen, "mGridMandanteinstellungen");
            this.mGridMandanteinstellungen.Cursor = Cursors.Default;
            this.mGridMandanteinstellungen.DetailDialog = this;
            this.mGridMandanteinstellungen.FilterIstPersistent = true;
            this.mGridMandanteinstellungen.Kontext = null;
            this.mGridMandanteinstellungen.LayoutIstPersistent = true;
            this.mGridMandanteinstellungen.Mauszeiger = Cursors.Default;
            this.mGridMandanteinstellungen.Name = "mGridMandanteinstellungen";
            this.mGridMandanteinstellungen.OriginalObjekt = null;
            this.mGridMandanteinstellungen.ViewCursor = Cursors.Default;
            this.mGridMandanteinstellungen.WurdeSkaliert = false;
            this.mGridMandanteinstellungen.ZeigeColumnChooser = false;
            this.mGridMandanteinstellungen.ZeigeFilter = false;
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.CornflowerBlue;
            this.label5.Name = "label5";
            //
            // pictureBox1
            //
            this.pictureBox1.BackColor = Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.mToolTip.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            //
            // pictureBoxMandanteinstellungNeu
            //
            resources.ApplyResources(this.mPictureBoxMandanteinstellungNeu, "mPictureBoxMandanteinstellungNeu");
            this.mPictureBoxMandanteinstellungNeu.BackColor = Color.Transparent;
            this.mPictureBoxMandanteinstellungNeu.Cursor = Cursors.Hand;
            this.mPictureBoxMandanteinstellungNeu.Name = "mPictureBoxMandanteinstellungNeu";
            this.mPictureBoxMandanteinstellungNeu.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxMandanteinstellungNeu,
                resources.GetString("mPictureBoxMandanteinstellungNeu.ToolTip"));
            this.mPictureBoxMandanteinstellungNeu.Click += this.PictureBoxMandanteinstellungNeu_Click;
            //
            // pictureBoxMandanteinstellungLöschen
            //
            resources.ApplyResources(this.mPictureBoxMandanteinstellungLöschen, "mPictureBoxMandanteinstellungLöschen");
            this.mPictureBoxMandanteinstellungLöschen.BackColor = Color.Transparent;
            this.mPictureBoxMandanteinstellungLöschen.Cursor = Cursors.Hand;
            this.mPictureBoxMandanteinstellungLöschen.Name = "mPictureBoxMandanteinstellungLöschen";
            this.mPictureBoxMandanteinstellungLöschen.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxMandanteinstellungLöschen,
                resources.GetString("mPictureBoxMandanteinstellungLöschen.ToolTip"));
            this.mPictureBoxMandanteinstellungLöschen.Click += this.PictureBoxMandanteinstellungLöschen_Click;
            //
            // horizontaleLinie6
            // 
            resources.ApplyResources(this.horizontaleLinie6, "horizontaleLinie6");
            this.horizontaleLinie6.BackColor = Color.CornflowerBlue;
            this.horizontaleLinie6.BorderStyle = BorderStyle.Fixed3D;
            this.horizontaleLinie6.ForeColor = Color.CornflowerBlue;
            this.horizontaleLinie6.Name = "horizontaleLinie6";
            //
            // groupBoxRechnungswesenUnten
            //
            this.mGroupBoxRechnungswesenUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mButtonPdfArchivVerzeichnis);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mTextPdfArchivVerzeichnis);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboZahlungskonditionen);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this
                .mPictureBoxDateinamenvorlageERechnungAnhänge);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mPictureBoxDateinamenvorlagenPlatzhalter);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this
                .mPictureBoxDateinamenvorlagePdfArchivdateien);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelStandardwerte);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mPictureBoxRundungsschritt);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this
                .mComboPlatzhalterDateinamenvorlagePdfArchivdatei);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboPlatzhalterDateinamenvorlageERechnung);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelVerrechneteDauerVonStempeleinträgenRunden);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelStandardRechnungsdruckDefinition);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelStandardMWSTSchlüssel);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mTextDateinamenvorlageERechnungAnhänge);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelFristNachMahnungen);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.ultraLabel11);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelStandardZahlungskondition);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.
                mTextDateinamenvorlagePdfArchivdateien);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelFakturaStatusNachErstellung);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.ultraLabel9);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mTextRundungsschritt);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelDateinamenMuster);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelRundungsschritt);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.horizontaleLinie16);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelRundungsschrittEinheit);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboRechnungsdruckDefinitionen);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelPdfArchivdateien);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboMWST);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mTextFristNachMahnung);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mLabelFristNachMahnungenEinheit);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mCheckEditorPdfArchiv);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboRechnungStatus);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.horizontaleLinie15);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.ultraLabel1);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mPictureBoxRundungsartProjekt);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboRundungsart);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.ultraLabel8);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboZeiteintragRundungart);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mComboRechnungsdatum);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.ultraLabel2);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mCheckEditorPdfArchivMitEinzahlungsschein);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.label2);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.horizontaleLinie7);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.horizontaleLinie8);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.horizontaleLinie9);
            this.mGroupBoxRechnungswesenUnten.Controls.Add(this.mCheckEditorPdfArchivDateisystem);
            resources.ApplyResources(this.mGroupBoxRechnungswesenUnten, "mGroupBoxRechnungswesenUnten");
            this.mGroupBoxRechnungswesenUnten.Name = "mGroupBoxRechnungswesenUnten";
            //
            // buttonPdfArchivVerzeichnis
            //
            resources.ApplyResources(this.mButtonPdfArchivVerzeichnis, "mButtonPdfArchivVerzeichnis");
            this.mButtonPdfArchivVerzeichnis.Name = "mButtonPdfArchivVerzeichnis";
            this.mButtonPdfArchivVerzeichnis.Click += this.ButtonPdfArchivVerzeichnis_Click;
            //
            // textPdfArchivVerzeichnis
            //
            resources.ApplyResources(this.mTextPdfArchivVerzeichnis, "mTextPdfArchivVerzeichnis");
            appearance82.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance82, "appearance82");
            this.mTextPdfArchivVerzeichnis.Appearance = appearance82;
            this.mTextPdfArchivVerzeichnis.Cursor = Cursors.Default;
            this.mTextPdfArchivVerzeichnis.DataBindings.Add(new Binding("Value", this.mBindingSourceSystemeinstellungen,
                "PdfArchivDateisystemPfad", true));
            this.mTextPdfArchivVerzeichnis.Name = "mTextPdfArchivVerzeichnis";
            this.mTextPdfArchivVerzeichnis.TabStop = false;
            this.mTextPdfArchivVerzeichnis.TextAlign = HorizontalAlignment.Left;
            this.mToolTip.SetToolTip(this.mTextPdfArchivVerzeichnis, resources.GetString("mTextPdfArchivVerzeichnis.ToolTip"));
            //
            // comboZahlungskonditionen
            //
            this.mComboZahlungskonditionen._ErlaubeNullWert = true;
            this.mComboZahlungskonditionen._Daten = typeof(IListenObjekt);
            resources.ApplyResources(this.mComboZahlungskonditionen, "mComboZahlungskonditionen");
            this.mComboZahlungskonditionen.AllowNull = DefaultableBoolean.True;
            this.mComboZahlungskonditionen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboZahlungskonditionen.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.mComboZahlungskonditionen.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            this.mComboZahlungskonditionen.DataBindings.Add(new Binding("SelectedValue",
                this.mBindingSourceSystemeinstellungen, "StandardZahlungskondition", true));
            ultraGridColumn67.Header.VisiblePosition = 0;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 1;
            ultraGridColumn68.MinWidth = 215;
            ultraGridColumn69.Header.VisiblePosition = 2;
            ultraGridColumn69.Hidden = true;
            ultraGridBand24.ColHeadersVisible = false;
            ultraGridBand24.Columns.AddRange(new object[] { ultraGridColumn67, ultraGridColumn68, ultraGridColumn69 });
            this.mComboZahlungskonditionen.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.mComboZahlungskonditionen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboZahlungskonditionen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.mComboZahlungskonditionen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboZahlungskonditionen.DisplayMember = "DisplayMember";
            this.mComboZahlungskonditionen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mComboZahlungskonditionen.DroppedDown = false;
            this.mComboZahlungskonditionen.FormattingEnabled = false;
            this.mComboZahlungskonditionen.LimitToList = true;
            this.mComboZahlungskonditionen.Name = "mComboZahlungskonditionen";
            this.mComboZahlungskonditionen.SelectedIndex = -1;
            this.mComboZahlungskonditionen.SelectedItem = null;
            this.mComboZahlungskonditionen.SelectedValue = null;
            this.mComboZahlungskonditionen.ValueMember = "ValueMember";
            //
            // pictureBoxDateinamenvorlageERechnungAnhänge
            //
            this.mPictureBoxDateinamenvorlageERechnungAnhänge.BackColor = Color.Transparent;
            resources.ApplyResources(this.mPictureBoxDateinamenvorlageERechnungAnhänge, "mPictureBoxDateinamenvorlageERechnungAnhänge");
            this.mPictureBoxDateinamenvorlageERechnungAnhänge.Name = "mPictureBoxDateinamenvorlageERechnungAnhänge";
            this.mPictureBoxDateinamenvorlageERechnungAnhänge.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxDateinamenvorlageERechnungAnhänge,
                resources.GetString("mPictureBoxDateinamenvorlageERechnungAnhänge.ToolTip"));
            //
            // pictureBoxDateinamenvorlagenPlatzhalter
            //
            resources.ApplyResources(this.mPictureBoxDateinamenvorlagenPlatzhalter, "mPictureBoxDateinamenvorlagenPlatzhalter");
            this.mPictureBoxDateinamenvorlagenPlatzhalter.BackColor = Color.Transparent;
            this.mPictureBoxDateinamenvorlagenPlatzhalter.Name = "mPictureBoxDateinamenvorlagenPlatzhalter";
            this.mPictureBoxDateinamenvorlagenPlatzhalter.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxDateinamenvorlagenPlatzhalter,
                resources.GetString("mPictureBoxDateinamenvorlagenPlatzhalter.ToolTip"));
            //
            // pictureBoxDateinamenvorlagePdfArchivdateien
            //
            this.mPictureBoxDateinamenvorlagePdfArchivdateien.BackColor = Color.Transparent;
            resources.ApplyResources(this.mPictureBoxDateinamenvorlagePdfArchivdateien, "mPictureBoxDateinamenvorlagePdfArchivdateien");
            this.mPictureBoxDateinamenvorlagePdfArchivdateien.Name = "mPictureBoxDateinamenvorlagePdfArchivdateien";
            this.mPictureBoxDateinamenvorlagePdfArchivdateien.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxDateinamenvorlagePdfArchivdateien,
                resources.GetString("mPictureBoxDateinamenvorlagePdfArchivdateien.ToolTip"));
            //
            // mLabelStandardwerte
            //
            resources.ApplyResources(this.mLabelStandardwerte, "mLabelStandardwerte");
            this.mLabelStandardwerte.BackColor = Color.Transparent;
            this.mLabelStandardwerte.ForeColor = Color.CornflowerBlue;
            this.mLabelStandardwerte.Name = "mLabelStandardwerte";
            //
            // pictureBoxRundungsschritt
            //
            this.mPictureBoxRundungsschritt.BackColor = Color.Transparent;
            resources.ApplyResources(this.mPictureBoxRundungsschritt, "mPictureBoxRundungsschritt");
            this.mPictureBoxRundungsschritt.Name = "mPictureBoxRundungsschritt";
            this.mPictureBoxRundungsschritt.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxRundungsschritt,
                resources.GetString("mPictureBoxRundungsschritt.ToolTip"));
            //
            // comboPlatzhalterDateinamenvorlagePdfArchivdatei
            //
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei, "mComboPlatzhalterDateinamenvorlagePdfArchivdatei");
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.AllowNull = DefaultableBoolean.True;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.AutoSuggestFilterMode =
                AutoSuggestFilterMode.Contains;
            appearance69.BackColor = SystemColors.Window;
            appearance69.BorderColor = SystemColors.InactiveCaption;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Appearance = appearance69;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.BorderStyle =
                Infragistics.Win.UIElementBorderStyle.Solid;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.CaptionVisible =
                Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = SystemColors.ActiveBorder;
            appearance72.BackColor2 = SystemColors.ControlDark;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.BorderColor = SystemColors.Window;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.GroupByBox.Appearance = appearance72;
            appearance77.ForeColor = SystemColors.GrayText;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.GroupByBox.BandLabelAppearance =
                appearance77;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.GroupByBox.BorderStyle =
                Infragistics.Win.UIElementBorderStyle.Solid;
            appearance79.BackColor = SystemColors.ControlLightLight;
            appearance79.BackColor2 = SystemColors.Control;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance79.ForeColor = SystemColors.GrayText;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.GroupByBox.PromptAppearance =
                appearance79;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.MaxBandDepth = 1;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.MaxColScrollRegions = 1;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.MaxRowScrollRegions = 1;
            appearance81.BackColor = SystemColors.Window;
            appearance81.ForeColor = SystemColors.ControlText;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.ActiveCellAppearance =
                appearance81;
            appearance84.BackColor = SystemColors.Highlight;
            appearance84.ForeColor = SystemColors.HighlightText;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.ActiveRowAppearance =
                appearance84;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.BorderStyleCell =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.BorderStyleRow =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance86.BackColor = SystemColors.Window;
            appearance86.Image = ((object)(resources.GetObject("appearance89.Image")));
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.CardAreaAppearance =
                appearance86;
            appearance88.BorderColor = Color.Silver;
            appearance88.Image = ((object)(resources.GetObject("appearance90.Image")));
            appearance88.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.CellAppearance = appearance88;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.CellPadding = 0;
            appearance93.BackColor = SystemColors.Control;
            appearance93.BackColor2 = SystemColors.ControlDark;
            appearance93.BackGradientAlignment =
                Infragistics.Win.GradientAlignment.Element;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.BorderColor = SystemColors.Window;
            appearance93.Image = ((object)(resources.GetObject("appearance91.Image")));
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.GroupByRowAppearance =
                appearance93;
            appearance95.Image = ((object)(resources.GetObject("appearance92.Image")));
            resources.ApplyResources(appearance95, "appearance92");
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.HeaderAppearance = appearance95;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance96.BackColor = SystemColors.Window;
            appearance96.BorderColor = Color.Silver;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.RowAppearance = appearance96;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.RowSelectors =
                Infragistics.Win.DefaultableBoolean.False;
            appearance107.BackColor = SystemColors.ControlLight;
            appearance107.Image = ((object)(resources.GetObject("appearance94.Image")));
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.Override.TemplateAddRowAppearance =
                appearance107;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.ScrollBounds =
                Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.ScrollStyle =
                Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.ViewStyle =
                Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DisplayLayout.ViewStyleBand =
                Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.DroppedDown = false;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.FormattingEnabled = false;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.LimitToList = true;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.Name = "mComboPlatzhalterDateinamenvorlagePdfArchivdatei";
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.NullText = "<Platzhalter wählen>";
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.SelectedIndex = -1;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.SelectedItem = null;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.SelectedValue = null;
            this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei.ValueChanged +=
                this.mComboPlatzhalterDateinamenvorlagePdfArchivdatei_ValueChanged;
            //
            // comboPlatzhalterDateinamenvorlageERechnung
            //
            this.mComboPlatzhalterDateinamenvorlageERechnung._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboPlatzhalterDateinamenvorlageERechnung, "mComboPlatzhalterDateinamenvorlageERechnung");
            this.mComboPlatzhalterDateinamenvorlageERechnung.AllowNull = DefaultableBoolean.True;
            this.mComboPlatzhalterDateinamenvorlageERechnung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboPlatzhalterDateinamenvorlageERechnung.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.mComboPlatzhalterDateinamenvorlageERechnung.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            appearance43.BackColor = SystemColors.Window;
            appearance43.BorderColor = SystemColors.InactiveCaption;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.Appearance = appearance43;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.BorderStyle =
                Infragistics.Win.UIElementBorderStyle.Solid;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.CaptionVisible =
                Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = SystemColors.ActiveBorder;
            appearance44.BackColor2 = SystemColors.ControlDark;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = SystemColors.Window;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance46.ForeColor =
                SystemColors.GrayText;
            appearance46.Image = ((object)(resources.GetObject("appearance97.Image")));
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.GroupByBox.BandLabelAppearance =
                appearance46;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.GroupByBox.BorderStyle =
                Infragistics.Win.UIElementBorderStyle.Solid;
            appearance48.BackColor = SystemColors.ControlLightLight;
            appearance48.BackColor2 = SystemColors.Control;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.ForeColor = SystemColors.GrayText;
            appearance48.Image = ((object)(resources.GetObject("appearance98.Image")));
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.GroupByBox.PromptAppearance =
                appearance48;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.MaxBandDepth = 1;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.MaxColScrollRegions = 1;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.MaxRowScrollRegions = 1;
            appearance49.BackColor = SystemColors.Window;
            appearance49.ForeColor = SystemColors.ControlText;
            appearance49.Image = ((object)(resources.GetObject("appearance99.Image")));
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.Override.ActiveCellAppearance = appearance49;
            appearance55.BackColor = SystemColors.Highlight;
            appearance55.ForeColor = SystemColors.HighlightText;
            appearance55.Image = ((object)(resources.GetObject("appearance100.Image")));
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.Override.ActiveRowAppearance = appearance55;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.Override.BorderStyleCell =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.Override.BorderStyleRow =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance64.BackColor = SystemColors.Window;
            appearance64.Image = ((object)(resources.GetObject("appearance101.Image")));
            this.mComboPlatzhalterDateinamenvorlageERechnung.DisplayLayout.Override.CardAreaAppearance = appearance64;
        }
    }
}
