namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls {
    public partial class RechnungDetail : BasisControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label mLabelBestellung;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungDetail));
            System.Windows.Forms.Label mLabelRundungsart;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label mLabelInterneBemerkungen;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlAllgemein = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraGroupBoxTexte = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.mTextRechnungsText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mBindingSourceRechnung = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.mTextProjektspezifischerRechnungstext = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.ultraTile3 = new Infragistics.Win.Misc.UltraTile();
            this.mTextBemerkungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mUltraGroupBoxUntenAbstand = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxBezeichnungenAufRechnung = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.mPictureBoxBezeichnungZuAbschläge = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungAkonto = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungHonorare = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungPauschalen = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungMaterial = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungSpesen = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungZeitleistungen = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungMWST = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBezeichnungProjekt = new System.Windows.Forms.PictureBox();
            this.mTextLabelSpesen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelAkonto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelZuAbschläge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelMWST = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelMaterial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelHonorar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelZeitleistung = new Infragistics.Win.Misc.UltraLabel();
            this.mTextLabelZeit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelPauschale = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextLabelProjekt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mUltraGroupBoxUntenContainer = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelInfoERechnungsdefinition = new System.Windows.Forms.Label();
            this.mPictureBoxERechnungsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxBankverbindung = new System.Windows.Forms.PictureBox();
            this.mComboBankverbindung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelBankverbindung = new System.Windows.Forms.Label();
            this.mLabelHilfeKeinEditieren = new System.Windows.Forms.Label();
            this.mPictureBoxHilfeKeinEditieren = new System.Windows.Forms.PictureBox();
            this.mLinkLabelArchivdatei = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mTextBoxBestellnummer = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mDateTimeEditorBestellung = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mComboSprache = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelWährung = new System.Windows.Forms.Label();
            this.mTextboxRechnungNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mComboWährung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelRechnungsnummer = new System.Windows.Forms.Label();
            this.mLabelSprache = new System.Windows.Forms.Label();
            this.mLabelAdresse = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mLabelRechnungsberichtdefinition = new System.Windows.Forms.Label();
            this.mDateTimeAbgerechnetPer = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mTextAdresse = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.label1 = new System.Windows.Forms.Label();
            this.mLabelRechnungStatus = new System.Windows.Forms.Label();
            this.mComboBoxZahlungskondition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextAbrechnungsperiode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mButtonLöscheRechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
            this.mLabelAbrechnungsperiode = new System.Windows.Forms.Label();
            this.mDateTimeRechnungsdatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mComboRechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelRechnungsDatum = new System.Windows.Forms.Label();
            this.mComboRechnungsdruckDefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mUltraTabPageControlErweitert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxContainerErweitert = new Infragistics.Win.Misc.UltraGroupBox();
            this.mZahlFeldMahngebühren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mLabelMahngebühren = new System.Windows.Forms.Label();
            this.mTextBoxÄnderungsdatum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelÄnderungsdatum = new System.Windows.Forms.Label();
            this.mTextBoxBearbeiter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelBearbeiter = new System.Windows.Forms.Label();
            this.mTextBoxErstelldatum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelErstelldatum = new System.Windows.Forms.Label();
            this.mTextInterneBemerkungen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mZahlFeldBelegNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mGridErträge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ErträgeGrid();
            this.mTextBoxErsteller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mGridUmrechnungsfaktoren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.UmrechnungsfaktorenGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.mGridMWStDaten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.MWStDatenGrid();
            this.mTextBoxDatenbankID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mComboRundungsart = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextLetzteMahnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelBeleg = new System.Windows.Forms.Label();
            this.mLabelAnzahlMahnungen = new System.Windows.Forms.Label();
            this.mLabelLetzteMahnung = new System.Windows.Forms.Label();
            this.mLabelErsteller = new System.Windows.Forms.Label();
            this.mTextAnzahlMahnungen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mUltraTabPageControlQRRechnung = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxContainerQRRechnung = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraPanelQRRechnung = new Infragistics.Win.Misc.UltraPanel();
            this.mLabelVorschauFehlerQRRechnung = new System.Windows.Forms.Label();
            this.mTextBoxQRRechnungVorschauFehler = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mGroupBoxKontoZahlbarAn = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextQRKontoZahlbarAnLand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.mTextBoxQRKontoZahlbarAnOrt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelIBAN = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mTextBoxQRKontoZahlbarAnIBAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextBoxQRKontoZahlbarAnPLZ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.mTextBoxQRKontoZahlbarAnHausnummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.mTextBoxQRKontoZahlbarAnStrassePostfach = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.mTextBoxQRKontoZahlbarAnName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mPictureBoxQRRechnung = new System.Windows.Forms.PictureBox();
            this.mGroupBoxZahlbarDurch = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextEditorZahlbarDurchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextEditorZahlbarDurchAdresse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextEditorZahlbarDurchPLZ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextEditorZahlbarDurchOrt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mComboBoxRechnungsstellerISOLändercode = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mUltraTabPageControlERechnung = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxContainerERechnung = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonERechnungAnhangLöschen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
            this.mLinkLabelERechnungAnhang = new System.Windows.Forms.LinkLabel();
            this.mLabelAnhangTitel = new System.Windows.Forms.Label();
            this.mButtonERechnungAnhangHinzufügen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
            this.mDateTimeEditorERechnungEingereichtAm = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.mTextBoxERechnungLog = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            mLabelBestellung = new System.Windows.Forms.Label();
            mLabelRundungsart = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            mLabelInterneBemerkungen = new System.Windows.Forms.Label();
            this.mUltraTabPageControlAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTexte)).BeginInit();
            this.mUltraGroupBoxTexte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.ultraTile1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRechnungsText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnung)).BeginInit();
            this.ultraTile2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextProjektspezifischerRechnungstext)).BeginInit();
            this.ultraTile3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUntenAbstand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxBezeichnungenAufRechnung)).BeginInit();
            this.mGroupBoxBezeichnungenAufRechnung.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungZuAbschläge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelZuAbschläge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelHonorar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelPauschale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUntenContainer)).BeginInit();
            this.mUltraGroupBoxUntenContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxERechnungsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBankverbindung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBankverbindung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHilfeKeinEditieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorBestellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxRechnungNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeAbgerechnetPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxZahlungskondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAbrechnungsperiode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheRechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsdruckDefinition)).BeginInit();
            this.mUltraTabPageControlErweitert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxContainerErweitert)).BeginInit();
            this.mGroupBoxContainerErweitert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldMahngebühren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÄnderungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextInterneBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBelegNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatenbankID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRundungsart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLetzteMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAnzahlMahnungen)).BeginInit();
            this.mUltraTabPageControlQRRechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxContainerQRRechnung)).BeginInit();
            this.mGroupBoxContainerQRRechnung.SuspendLayout();
            this.mUltraPanelQRRechnung.ClientArea.SuspendLayout();
            this.mUltraPanelQRRechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRRechnungVorschauFehler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKontoZahlbarAn)).BeginInit();
            this.mGroupBoxKontoZahlbarAn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQRKontoZahlbarAnLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnHausnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnStrassePostfach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxQRRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxZahlbarDurch)).BeginInit();
            this.mGroupBoxZahlbarDurch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungsstellerISOLändercode)).BeginInit();
            this.mUltraTabPageControlERechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxContainerERechnung)).BeginInit();
            this.mGroupBoxContainerERechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonERechnungAnhangLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonERechnungAnhangHinzufügen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorERechnungEingereichtAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxERechnungLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mLabelBestellung
            // 
            resources.ApplyResources(mLabelBestellung, "mLabelBestellung");
            mLabelBestellung.BackColor = System.Drawing.Color.Transparent;
            mLabelBestellung.Name = "mLabelBestellung";
            // 
            // mLabelRundungsart
            // 
            resources.ApplyResources(mLabelRundungsart, "mLabelRundungsart");
            mLabelRundungsart.BackColor = System.Drawing.Color.Transparent;
            mLabelRundungsart.Name = "mLabelRundungsart";
            this.mToolTipButton.SetToolTip(mLabelRundungsart, resources.GetString("mLabelRundungsart.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Name = "label6";
            // 
            // mLabelInterneBemerkungen
            // 
            resources.ApplyResources(mLabelInterneBemerkungen, "mLabelInterneBemerkungen");
            mLabelInterneBemerkungen.BackColor = System.Drawing.Color.Transparent;
            mLabelInterneBemerkungen.Name = "mLabelInterneBemerkungen";
            // 
            // mUltraTabPageControlAllgemein
            // 
            this.mUltraTabPageControlAllgemein.Controls.Add(this.mUltraGroupBoxTexte);
            this.mUltraTabPageControlAllgemein.Controls.Add(this.mUltraGroupBoxUntenAbstand);
            this.mUltraTabPageControlAllgemein.Controls.Add(this.mGroupBoxBezeichnungenAufRechnung);
            this.mUltraTabPageControlAllgemein.Controls.Add(this.mUltraGroupBoxUntenContainer);
            resources.ApplyResources(this.mUltraTabPageControlAllgemein, "mUltraTabPageControlAllgemein");
            this.mUltraTabPageControlAllgemein.Name = "mUltraTabPageControlAllgemein";
            // 
            // mUltraGroupBoxTexte
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.mUltraGroupBoxTexte.Appearance = appearance1;
            this.mUltraGroupBoxTexte.Controls.Add(this.ultraTilePanel1);
            resources.ApplyResources(this.mUltraGroupBoxTexte, "mUltraGroupBoxTexte");
            this.mUltraGroupBoxTexte.Name = "mUltraGroupBoxTexte";
            // 
            // ultraTilePanel1
            // 
            resources.ApplyResources(this.ultraTilePanel1, "ultraTilePanel1");
            this.ultraTilePanel1.MaximumColumns = 1;
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(1, 3);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile1);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile2);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile3);
            // 
            // ultraTile1
            // 
            resources.ApplyResources(this.ultraTile1, "ultraTile1");
            this.ultraTile1.Control = this.mTextRechnungsText;
            this.ultraTile1.Controls.Add(this.mTextRechnungsText);
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 0);
            // 
            // mTextRechnungsText
            // 
            this.mTextRechnungsText.AcceptsTab = true;
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance2, "appearance2");
            this.mTextRechnungsText.Appearance = appearance2;
            this.mTextRechnungsText.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextRechnungsText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "StrInvoiceText", true));
            resources.ApplyResources(this.mTextRechnungsText, "mTextRechnungsText");
            this.mTextRechnungsText.Name = "mTextRechnungsText";
            this.mTextRechnungsText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextRechnungsText.ShowOverflowIndicator = true;
            this.mTextRechnungsText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mBindingSourceRechnung
            // 
            this.mBindingSourceRechnung.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TInvoice);
            this.mBindingSourceRechnung.CurrentItemChanged += new System.EventHandler(this.mBindingSourceRechnung_CurrentItemChanged);
            // 
            // ultraTile2
            // 
            resources.ApplyResources(this.ultraTile2, "ultraTile2");
            this.ultraTile2.Control = this.mTextProjektspezifischerRechnungstext;
            this.ultraTile2.Controls.Add(this.mTextProjektspezifischerRechnungstext);
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.PositionInNormalMode = new System.Drawing.Point(0, 1);
            // 
            // mTextProjektspezifischerRechnungstext
            // 
            this.mTextProjektspezifischerRechnungstext.AcceptsTab = true;
            appearance3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance3, "appearance3");
            this.mTextProjektspezifischerRechnungstext.Appearance = appearance3;
            this.mTextProjektspezifischerRechnungstext.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextProjektspezifischerRechnungstext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "StrProjectText", true));
            resources.ApplyResources(this.mTextProjektspezifischerRechnungstext, "mTextProjektspezifischerRechnungstext");
            this.mTextProjektspezifischerRechnungstext.Name = "mTextProjektspezifischerRechnungstext";
            this.mTextProjektspezifischerRechnungstext.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextProjektspezifischerRechnungstext.ShowOverflowIndicator = true;
            this.mTextProjektspezifischerRechnungstext.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // ultraTile3
            // 
            resources.ApplyResources(this.ultraTile3, "ultraTile3");
            this.ultraTile3.Control = this.mTextBemerkungen;
            this.ultraTile3.Controls.Add(this.mTextBemerkungen);
            this.ultraTile3.Name = "ultraTile3";
            this.ultraTile3.PositionInNormalMode = new System.Drawing.Point(0, 2);
            // 
            // mTextBemerkungen
            // 
            this.mTextBemerkungen.AcceptsTab = true;
            appearance4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance4, "appearance4");
            this.mTextBemerkungen.Appearance = appearance4;
            this.mTextBemerkungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBemerkungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "StrInvoiceRemarks", true));
            resources.ApplyResources(this.mTextBemerkungen, "mTextBemerkungen");
            this.mTextBemerkungen.Name = "mTextBemerkungen";
            this.mTextBemerkungen.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBemerkungen.ShowOverflowIndicator = true;
            this.mTextBemerkungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraGroupBoxUntenAbstand
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            this.mUltraGroupBoxUntenAbstand.Appearance = appearance5;
            this.mUltraGroupBoxUntenAbstand.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            resources.ApplyResources(this.mUltraGroupBoxUntenAbstand, "mUltraGroupBoxUntenAbstand");
            this.mUltraGroupBoxUntenAbstand.Name = "mUltraGroupBoxUntenAbstand";
            // 
            // mGroupBoxBezeichnungenAufRechnung
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            this.mGroupBoxBezeichnungenAufRechnung.Appearance = appearance6;
            this.mGroupBoxBezeichnungenAufRechnung.Controls.Add(this.ultraPanel1);
            resources.ApplyResources(this.mGroupBoxBezeichnungenAufRechnung, "mGroupBoxBezeichnungenAufRechnung");
            this.mGroupBoxBezeichnungenAufRechnung.Name = "mGroupBoxBezeichnungenAufRechnung";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungZuAbschläge);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungAkonto);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungHonorare);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungPauschalen);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungMaterial);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungSpesen);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungZeitleistungen);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungMWST);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxBezeichnungProjekt);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelSpesen);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelAkonto);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelZuAbschläge);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelMWST);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelMaterial);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelHonorar);
            this.ultraPanel1.ClientArea.Controls.Add(this.mLabelZeitleistung);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelZeit);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelPauschale);
            this.ultraPanel1.ClientArea.Controls.Add(this.mTextLabelProjekt);
            resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
            this.ultraPanel1.Name = "ultraPanel1";
            // 
            // mPictureBoxBezeichnungZuAbschläge
            // 
            this.mPictureBoxBezeichnungZuAbschläge.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungZuAbschläge.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungZuAbschläge, "mPictureBoxBezeichnungZuAbschläge");
            this.mPictureBoxBezeichnungZuAbschläge.Name = "mPictureBoxBezeichnungZuAbschläge";
            this.mPictureBoxBezeichnungZuAbschläge.TabStop = false;
            // 
            // mPictureBoxBezeichnungAkonto
            // 
            this.mPictureBoxBezeichnungAkonto.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungAkonto.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungAkonto, "mPictureBoxBezeichnungAkonto");
            this.mPictureBoxBezeichnungAkonto.Name = "mPictureBoxBezeichnungAkonto";
            this.mPictureBoxBezeichnungAkonto.TabStop = false;
            // 
            // mPictureBoxBezeichnungHonorare
            // 
            this.mPictureBoxBezeichnungHonorare.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungHonorare.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungHonorare, "mPictureBoxBezeichnungHonorare");
            this.mPictureBoxBezeichnungHonorare.Name = "mPictureBoxBezeichnungHonorare";
            this.mPictureBoxBezeichnungHonorare.TabStop = false;
            // 
            // mPictureBoxBezeichnungPauschalen
            // 
            this.mPictureBoxBezeichnungPauschalen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungPauschalen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungPauschalen, "mPictureBoxBezeichnungPauschalen");
            this.mPictureBoxBezeichnungPauschalen.Name = "mPictureBoxBezeichnungPauschalen";
            this.mPictureBoxBezeichnungPauschalen.TabStop = false;
            // 
            // mPictureBoxBezeichnungMaterial
            // 
            this.mPictureBoxBezeichnungMaterial.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungMaterial.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungMaterial, "mPictureBoxBezeichnungMaterial");
            this.mPictureBoxBezeichnungMaterial.Name = "mPictureBoxBezeichnungMaterial";
            this.mPictureBoxBezeichnungMaterial.TabStop = false;
            // 
            // mPictureBoxBezeichnungSpesen
            // 
            this.mPictureBoxBezeichnungSpesen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungSpesen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungSpesen, "mPictureBoxBezeichnungSpesen");
            this.mPictureBoxBezeichnungSpesen.Name = "mPictureBoxBezeichnungSpesen";
            this.mPictureBoxBezeichnungSpesen.TabStop = false;
            // 
            // mPictureBoxBezeichnungZeitleistungen
            // 
            this.mPictureBoxBezeichnungZeitleistungen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungZeitleistungen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungZeitleistungen, "mPictureBoxBezeichnungZeitleistungen");
            this.mPictureBoxBezeichnungZeitleistungen.Name = "mPictureBoxBezeichnungZeitleistungen";
            this.mPictureBoxBezeichnungZeitleistungen.TabStop = false;
            // 
            // mPictureBoxBezeichnungMWST
            // 
            this.mPictureBoxBezeichnungMWST.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungMWST.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungMWST, "mPictureBoxBezeichnungMWST");
            this.mPictureBoxBezeichnungMWST.Name = "mPictureBoxBezeichnungMWST";
            this.mPictureBoxBezeichnungMWST.TabStop = false;
            // 
            // mPictureBoxBezeichnungProjekt
            // 
            this.mPictureBoxBezeichnungProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBezeichnungProjekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBezeichnungProjekt, "mPictureBoxBezeichnungProjekt");
            this.mPictureBoxBezeichnungProjekt.Name = "mPictureBoxBezeichnungProjekt";
            this.mPictureBoxBezeichnungProjekt.TabStop = false;
            // 
            // mTextLabelSpesen
            // 
            this.mTextLabelSpesen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungSpesen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelSpesen, "mTextLabelSpesen");
            this.mTextLabelSpesen.Name = "mTextLabelSpesen";
            this.mToolTipButton.SetToolTip(this.mTextLabelSpesen, resources.GetString("mTextLabelSpesen.ToolTip"));
            // 
            // mTextLabelAkonto
            // 
            this.mTextLabelAkonto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungAkonto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelAkonto, "mTextLabelAkonto");
            this.mTextLabelAkonto.Name = "mTextLabelAkonto";
            this.mToolTipButton.SetToolTip(this.mTextLabelAkonto, resources.GetString("mTextLabelAkonto.ToolTip"));
            // 
            // mTextLabelZuAbschläge
            // 
            this.mTextLabelZuAbschläge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungZuAbschläge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelZuAbschläge, "mTextLabelZuAbschläge");
            this.mTextLabelZuAbschläge.Name = "mTextLabelZuAbschläge";
            this.mToolTipButton.SetToolTip(this.mTextLabelZuAbschläge, resources.GetString("mTextLabelZuAbschläge.ToolTip"));
            // 
            // mTextLabelMWST
            // 
            this.mTextLabelMWST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungMWST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelMWST, "mTextLabelMWST");
            this.mTextLabelMWST.Name = "mTextLabelMWST";
            this.mToolTipButton.SetToolTip(this.mTextLabelMWST, resources.GetString("mTextLabelMWST.ToolTip"));
            // 
            // mTextLabelMaterial
            // 
            this.mTextLabelMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungMaterial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelMaterial, "mTextLabelMaterial");
            this.mTextLabelMaterial.Name = "mTextLabelMaterial";
            this.mToolTipButton.SetToolTip(this.mTextLabelMaterial, resources.GetString("mTextLabelMaterial.ToolTip"));
            // 
            // mTextLabelHonorar
            // 
            this.mTextLabelHonorar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungHonorare", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelHonorar, "mTextLabelHonorar");
            this.mTextLabelHonorar.Name = "mTextLabelHonorar";
            this.mToolTipButton.SetToolTip(this.mTextLabelHonorar, resources.GetString("mTextLabelHonorar.ToolTip"));
            // 
            // mLabelZeitleistung
            // 
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mLabelZeitleistung.Appearance = appearance7;
            resources.ApplyResources(this.mLabelZeitleistung, "mLabelZeitleistung");
            this.mLabelZeitleistung.Name = "mLabelZeitleistung";
            // 
            // mTextLabelZeit
            // 
            this.mTextLabelZeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungZeitleitungen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelZeit, "mTextLabelZeit");
            this.mTextLabelZeit.Name = "mTextLabelZeit";
            this.mToolTipButton.SetToolTip(this.mTextLabelZeit, resources.GetString("mTextLabelZeit.ToolTip"));
            // 
            // mTextLabelPauschale
            // 
            this.mTextLabelPauschale.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungPauschalen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelPauschale, "mTextLabelPauschale");
            this.mTextLabelPauschale.Name = "mTextLabelPauschale";
            this.mToolTipButton.SetToolTip(this.mTextLabelPauschale, resources.GetString("mTextLabelPauschale.ToolTip"));
            // 
            // mTextLabelProjekt
            // 
            this.mTextLabelProjekt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BezeichnungProjekt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextLabelProjekt, "mTextLabelProjekt");
            this.mTextLabelProjekt.Name = "mTextLabelProjekt";
            this.mToolTipButton.SetToolTip(this.mTextLabelProjekt, resources.GetString("mTextLabelProjekt.ToolTip"));
            // 
            // mUltraGroupBoxUntenContainer
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.mUltraGroupBoxUntenContainer.Appearance = appearance8;
            this.mUltraGroupBoxUntenContainer.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelInfoERechnungsdefinition);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mPictureBoxERechnungsdefinition);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mPictureBoxBankverbindung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mComboBankverbindung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelBankverbindung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelHilfeKeinEditieren);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mPictureBoxHilfeKeinEditieren);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLinkLabelArchivdatei);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.label7);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.label5);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mTextBoxBestellnummer);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mDateTimeEditorBestellung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(mLabelBestellung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mComboSprache);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelWährung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mTextboxRechnungNr);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mComboWährung);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelRechnungsnummer);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelSprache);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelAdresse);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.label2);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelRechnungsberichtdefinition);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mDateTimeAbgerechnetPer);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mTextAdresse);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.label1);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelRechnungStatus);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mComboBoxZahlungskondition);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mTextAbrechnungsperiode);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mButtonLöscheRechnungsstatus);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelAbrechnungsperiode);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mDateTimeRechnungsdatum);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mComboRechnungsstatus);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mLabelRechnungsDatum);
            this.mUltraGroupBoxUntenContainer.Controls.Add(this.mComboRechnungsdruckDefinition);
            resources.ApplyResources(this.mUltraGroupBoxUntenContainer, "mUltraGroupBoxUntenContainer");
            this.mUltraGroupBoxUntenContainer.Name = "mUltraGroupBoxUntenContainer";
            // 
            // mLabelInfoERechnungsdefinition
            // 
            resources.ApplyResources(this.mLabelInfoERechnungsdefinition, "mLabelInfoERechnungsdefinition");
            this.mLabelInfoERechnungsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mLabelInfoERechnungsdefinition.ForeColor = System.Drawing.Color.Green;
            this.mLabelInfoERechnungsdefinition.Name = "mLabelInfoERechnungsdefinition";
            // 
            // mPictureBoxERechnungsdefinition
            // 
            this.mPictureBoxERechnungsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxERechnungsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxERechnungsdefinition, "mPictureBoxERechnungsdefinition");
            this.mPictureBoxERechnungsdefinition.Name = "mPictureBoxERechnungsdefinition";
            this.mPictureBoxERechnungsdefinition.TabStop = false;
            // 
            // mPictureBoxBankverbindung
            // 
            this.mPictureBoxBankverbindung.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBankverbindung.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBankverbindung, "mPictureBoxBankverbindung");
            this.mPictureBoxBankverbindung.Name = "mPictureBoxBankverbindung";
            this.mPictureBoxBankverbindung.TabStop = false;
            // 
            // mComboBankverbindung
            // 
            this.mComboBankverbindung._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBankverbindung, "mComboBankverbindung");
            this.mComboBankverbindung.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBankverbindung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBankverbindung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBankverbindung.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBankverbindung.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "Bankverbindung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 217;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.ColHeadersVisible = false;
            this.mComboBankverbindung.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBankverbindung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBankverbindung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBankverbindung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBankverbindung.DisplayMember = "DisplayMember";
            this.mComboBankverbindung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBankverbindung.DroppedDown = false;
            this.mComboBankverbindung.FormattingEnabled = false;
            this.mComboBankverbindung.LimitToList = true;
            this.mComboBankverbindung.Name = "mComboBankverbindung";
            this.mComboBankverbindung.SelectedIndex = -1;
            this.mComboBankverbindung.SelectedItem = null;
            this.mComboBankverbindung.SelectedValue = null;
            this.mComboBankverbindung.ValueMember = "Instanz";
            // 
            // mLabelBankverbindung
            // 
            resources.ApplyResources(this.mLabelBankverbindung, "mLabelBankverbindung");
            this.mLabelBankverbindung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBankverbindung.Name = "mLabelBankverbindung";
            // 
            // mLabelHilfeKeinEditieren
            // 
            resources.ApplyResources(this.mLabelHilfeKeinEditieren, "mLabelHilfeKeinEditieren");
            this.mLabelHilfeKeinEditieren.BackColor = System.Drawing.Color.Transparent;
            this.mLabelHilfeKeinEditieren.ForeColor = System.Drawing.Color.Green;
            this.mLabelHilfeKeinEditieren.Name = "mLabelHilfeKeinEditieren";
            this.mToolTipButton.SetToolTip(this.mLabelHilfeKeinEditieren, resources.GetString("mLabelHilfeKeinEditieren.ToolTip"));
            // 
            // mPictureBoxHilfeKeinEditieren
            // 
            this.mPictureBoxHilfeKeinEditieren.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHilfeKeinEditieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.hilfe_16;
            resources.ApplyResources(this.mPictureBoxHilfeKeinEditieren, "mPictureBoxHilfeKeinEditieren");
            this.mPictureBoxHilfeKeinEditieren.Name = "mPictureBoxHilfeKeinEditieren";
            this.mPictureBoxHilfeKeinEditieren.TabStop = false;
            // 
            // mLinkLabelArchivdatei
            // 
            resources.ApplyResources(this.mLinkLabelArchivdatei, "mLinkLabelArchivdatei");
            this.mLinkLabelArchivdatei.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "DokumentDateiName", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "Pas fichier d\'archive disponible"));
            this.mLinkLabelArchivdatei.Name = "mLinkLabelArchivdatei";
            this.mLinkLabelArchivdatei.TabStop = true;
            this.mToolTipButton.SetToolTip(this.mLinkLabelArchivdatei, resources.GetString("mLinkLabelArchivdatei.ToolTip"));
            this.mLinkLabelArchivdatei.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelArchivdatei_LinkClicked);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // mTextBoxBestellnummer
            // 
            appearance9.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance9, "appearance9");
            this.mTextBoxBestellnummer.Appearance = appearance9;
            this.mTextBoxBestellnummer.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mTextBoxBestellnummer, "mTextBoxBestellnummer");
            this.mTextBoxBestellnummer.Name = "mTextBoxBestellnummer";
            this.mTextBoxBestellnummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mToolTipButton.SetToolTip(this.mTextBoxBestellnummer, resources.GetString("mTextBoxBestellnummer.ToolTip"));
            // 
            // mDateTimeEditorBestellung
            // 
            this.mDateTimeEditorBestellung.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "Bestelldatum", true));
            this.mDateTimeEditorBestellung.DateTime = new System.DateTime(2021, 5, 11, 0, 0, 0, 0);
            this.mDateTimeEditorBestellung.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimeEditorBestellung, "mDateTimeEditorBestellung");
            this.mDateTimeEditorBestellung.Name = "mDateTimeEditorBestellung";
            this.mDateTimeEditorBestellung.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
            this.mDateTimeEditorBestellung.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Months;
            this.mDateTimeEditorBestellung.Value = new System.DateTime(2021, 5, 11, 0, 0, 0, 0);
            // 
            // mComboSprache
            // 
            this.mComboSprache._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboSprache, "mComboSprache");
            this.mComboSprache.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboSprache.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboSprache.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboSprache.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboSprache.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "TLanguage", true));
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 103;
            ultraGridColumn5.Width = 103;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand2.ColHeadersVisible = false;
            this.mComboSprache.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboSprache.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboSprache.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboSprache.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboSprache.DisplayMember = "DisplayMember";
            this.mComboSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboSprache.DroppedDown = false;
            this.mComboSprache.FormattingEnabled = false;
            this.mComboSprache.LimitToList = true;
            this.mComboSprache.Name = "mComboSprache";
            this.mComboSprache.SelectedIndex = -1;
            this.mComboSprache.SelectedItem = null;
            this.mComboSprache.SelectedValue = null;
            this.mComboSprache.ValueMember = "Instanz";
            this.mComboSprache.ValueChanged += new System.EventHandler(this.mComboSprache_ValueChanged);
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextboxRechnungNr
            // 
            this.mTextboxRechnungNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "LInvoiceNo", true));
            resources.ApplyResources(this.mTextboxRechnungNr, "mTextboxRechnungNr");
            this.mTextboxRechnungNr.Name = "mTextboxRechnungNr";
            // 
            // mComboWährung
            // 
            this.mComboWährung._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboWährung, "mComboWährung");
            this.mComboWährung.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboWährung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboWährung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboWährung.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboWährung.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "TMasterCurrency", true));
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.MinWidth = 105;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand3.ColHeadersVisible = false;
            this.mComboWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboWährung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboWährung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboWährung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboWährung.DisplayMember = "DisplayMember";
            this.mComboWährung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboWährung.DroppedDown = false;
            this.mComboWährung.FormattingEnabled = false;
            this.mComboWährung.LimitToList = true;
            this.mComboWährung.Name = "mComboWährung";
            this.mComboWährung.SelectedIndex = -1;
            this.mComboWährung.SelectedItem = null;
            this.mComboWährung.SelectedValue = null;
            this.mComboWährung.ValueMember = "Instanz";
            this.mComboWährung.ValueChanged += new System.EventHandler(this.mComboWährung_ValueChanged);
            // 
            // mLabelRechnungsnummer
            // 
            resources.ApplyResources(this.mLabelRechnungsnummer, "mLabelRechnungsnummer");
            this.mLabelRechnungsnummer.BackColor = System.Drawing.Color.Transparent;
            this.mLabelRechnungsnummer.Name = "mLabelRechnungsnummer";
            // 
            // mLabelSprache
            // 
            resources.ApplyResources(this.mLabelSprache, "mLabelSprache");
            this.mLabelSprache.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSprache.Name = "mLabelSprache";
            // 
            // mLabelAdresse
            // 
            resources.ApplyResources(this.mLabelAdresse, "mLabelAdresse");
            this.mLabelAdresse.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAdresse.Name = "mLabelAdresse";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // mLabelRechnungsberichtdefinition
            // 
            resources.ApplyResources(this.mLabelRechnungsberichtdefinition, "mLabelRechnungsberichtdefinition");
            this.mLabelRechnungsberichtdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mLabelRechnungsberichtdefinition.Name = "mLabelRechnungsberichtdefinition";
            // 
            // mDateTimeAbgerechnetPer
            // 
            this.mDateTimeAbgerechnetPer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "DtPerDate", true));
            this.mDateTimeAbgerechnetPer.DateTime = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
            this.mDateTimeAbgerechnetPer.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimeAbgerechnetPer, "mDateTimeAbgerechnetPer");
            this.mDateTimeAbgerechnetPer.Name = "mDateTimeAbgerechnetPer";
            this.mDateTimeAbgerechnetPer.ReadOnly = true;
            this.mDateTimeAbgerechnetPer.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
            this.mDateTimeAbgerechnetPer.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Months;
            this.mDateTimeAbgerechnetPer.TabStop = false;
            this.mDateTimeAbgerechnetPer.Value = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
            // 
            // mTextAdresse
            // 
            this.mTextAdresse.AcceptsTab = true;
            appearance10.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance10, "appearance10");
            this.mTextAdresse.Appearance = appearance10;
            this.mTextAdresse.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextAdresse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "StrAddress", true));
            resources.ApplyResources(this.mTextAdresse, "mTextAdresse");
            this.mTextAdresse.Name = "mTextAdresse";
            this.mTextAdresse.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextAdresse.ShowOverflowIndicator = true;
            this.mTextAdresse.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // mLabelRechnungStatus
            // 
            resources.ApplyResources(this.mLabelRechnungStatus, "mLabelRechnungStatus");
            this.mLabelRechnungStatus.BackColor = System.Drawing.Color.Transparent;
            this.mLabelRechnungStatus.Name = "mLabelRechnungStatus";
            // 
            // mComboBoxZahlungskondition
            // 
            this.mComboBoxZahlungskondition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxZahlungskondition, "mComboBoxZahlungskondition");
            this.mComboBoxZahlungskondition.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxZahlungskondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxZahlungskondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxZahlungskondition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxZahlungskondition.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "_Zahlungskondition", true));
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.MinWidth = 217;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand4.ColHeadersVisible = false;
            this.mComboBoxZahlungskondition.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboBoxZahlungskondition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxZahlungskondition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxZahlungskondition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxZahlungskondition.DisplayMember = "DisplayMember";
            this.mComboBoxZahlungskondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxZahlungskondition.DroppedDown = false;
            this.mComboBoxZahlungskondition.FormattingEnabled = false;
            this.mComboBoxZahlungskondition.LimitToList = true;
            this.mComboBoxZahlungskondition.Name = "mComboBoxZahlungskondition";
            this.mComboBoxZahlungskondition.SelectedIndex = -1;
            this.mComboBoxZahlungskondition.SelectedItem = null;
            this.mComboBoxZahlungskondition.SelectedValue = null;
            this.mComboBoxZahlungskondition.ValueMember = "Instanz";
            // 
            // mTextAbrechnungsperiode
            // 
            this.mTextAbrechnungsperiode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "StrPeriod", true));
            resources.ApplyResources(this.mTextAbrechnungsperiode, "mTextAbrechnungsperiode");
            this.mTextAbrechnungsperiode.Name = "mTextAbrechnungsperiode";
            this.mToolTipButton.SetToolTip(this.mTextAbrechnungsperiode, resources.GetString("mTextAbrechnungsperiode.ToolTip"));
            this.mTextAbrechnungsperiode.TextChanged += new System.EventHandler(this.mTextAbrechnungsperiode_TextChanged);
            // 
            // mButtonLöscheRechnungsstatus
            // 
            this.mButtonLöscheRechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mButtonLöscheRechnungsstatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonLöscheRechnungsstatus.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            resources.ApplyResources(this.mButtonLöscheRechnungsstatus, "mButtonLöscheRechnungsstatus");
            this.mButtonLöscheRechnungsstatus.Name = "mButtonLöscheRechnungsstatus";
            this.mButtonLöscheRechnungsstatus.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mButtonLöscheRechnungsstatus, resources.GetString("mButtonLöscheRechnungsstatus.ToolTip"));
            this.mButtonLöscheRechnungsstatus.Click += new System.EventHandler(this.mButtonLöscheRechnungsstatus_Click);
            // 
            // mLabelAbrechnungsperiode
            // 
            resources.ApplyResources(this.mLabelAbrechnungsperiode, "mLabelAbrechnungsperiode");
            this.mLabelAbrechnungsperiode.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAbrechnungsperiode.Name = "mLabelAbrechnungsperiode";
            // 
            // mDateTimeRechnungsdatum
            // 
            this.mDateTimeRechnungsdatum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "DtInvoiceDate", true));
            this.mDateTimeRechnungsdatum.DateTime = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
            this.mDateTimeRechnungsdatum.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimeRechnungsdatum, "mDateTimeRechnungsdatum");
            this.mDateTimeRechnungsdatum.Name = "mDateTimeRechnungsdatum";
            this.mDateTimeRechnungsdatum.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
            this.mDateTimeRechnungsdatum.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Months;
            this.mDateTimeRechnungsdatum.Value = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
            // 
            // mComboRechnungsstatus
            // 
            this.mComboRechnungsstatus._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboRechnungsstatus._ErlaubeFreienWert = true;
            this.mComboRechnungsstatus._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboRechnungsstatus, "mComboRechnungsstatus");
            this.mComboRechnungsstatus.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboRechnungsstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboRechnungsstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboRechnungsstatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboRechnungsstatus.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "TMasterInvoiceState", true));
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.MinWidth = 274;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand5.ColHeadersVisible = false;
            this.mComboRechnungsstatus.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboRechnungsstatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboRechnungsstatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboRechnungsstatus.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboRechnungsstatus.DisplayMember = "DisplayMember";
            this.mComboRechnungsstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboRechnungsstatus.DroppedDown = false;
            this.mComboRechnungsstatus.FormattingEnabled = false;
            this.mComboRechnungsstatus.Name = "mComboRechnungsstatus";
            this.mComboRechnungsstatus.NullText = "<Kein Rechnungsstatus zugewiesen>";
            this.mComboRechnungsstatus.SelectedIndex = -1;
            this.mComboRechnungsstatus.SelectedItem = null;
            this.mComboRechnungsstatus.SelectedValue = null;
            this.mComboRechnungsstatus.ValueMember = "Instanz";
            this.mComboRechnungsstatus.ValueChanged += new System.EventHandler(this.mComboBoxRechnungStatus_ValueChanged);
            // 
            // mLabelRechnungsDatum
            // 
            resources.ApplyResources(this.mLabelRechnungsDatum, "mLabelRechnungsDatum");
            this.mLabelRechnungsDatum.BackColor = System.Drawing.Color.Transparent;
            this.mLabelRechnungsDatum.Name = "mLabelRechnungsDatum";
            // 
            // mComboRechnungsdruckDefinition
            // 
            this.mComboRechnungsdruckDefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboRechnungsdruckDefinition, "mComboRechnungsdruckDefinition");
            this.mComboRechnungsdruckDefinition.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboRechnungsdruckDefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboRechnungsdruckDefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboRechnungsdruckDefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboRechnungsdruckDefinition.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "TInvoiceRptDefinition", true));
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.MinWidth = 477;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand6.ColHeadersVisible = false;
            this.mComboRechnungsdruckDefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboRechnungsdruckDefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboRechnungsdruckDefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboRechnungsdruckDefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboRechnungsdruckDefinition.DisplayMember = "DisplayMember";
            this.mComboRechnungsdruckDefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboRechnungsdruckDefinition.DroppedDown = false;
            this.mComboRechnungsdruckDefinition.FormattingEnabled = false;
            this.mComboRechnungsdruckDefinition.LimitToList = true;
            this.mComboRechnungsdruckDefinition.Name = "mComboRechnungsdruckDefinition";
            this.mComboRechnungsdruckDefinition.SelectedIndex = -1;
            this.mComboRechnungsdruckDefinition.SelectedItem = null;
            this.mComboRechnungsdruckDefinition.SelectedValue = null;
            this.mToolTipButton.SetToolTip(this.mComboRechnungsdruckDefinition, resources.GetString("mComboRechnungsdruckDefinition.ToolTip"));
            this.mComboRechnungsdruckDefinition.ValueMember = "Instanz";
            this.mComboRechnungsdruckDefinition.ValueChanged += new System.EventHandler(this.mComboRechnungBerichtDefinition_ValueChanged);
            // 
            // mUltraTabPageControlErweitert
            // 
            this.mUltraTabPageControlErweitert.Controls.Add(this.mGroupBoxContainerErweitert);
            resources.ApplyResources(this.mUltraTabPageControlErweitert, "mUltraTabPageControlErweitert");
            this.mUltraTabPageControlErweitert.Name = "mUltraTabPageControlErweitert";
            // 
            // mGroupBoxContainerErweitert
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            this.mGroupBoxContainerErweitert.Appearance = appearance11;
            this.mGroupBoxContainerErweitert.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxContainerErweitert.Controls.Add(this.mZahlFeldMahngebühren);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelMahngebühren);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextBoxÄnderungsdatum);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelÄnderungsdatum);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextBoxBearbeiter);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelBearbeiter);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextBoxErstelldatum);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelErstelldatum);
            this.mGroupBoxContainerErweitert.Controls.Add(mLabelInterneBemerkungen);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextInterneBemerkungen);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mZahlFeldBelegNr);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mGridErträge);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextBoxErsteller);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mGridUmrechnungsfaktoren);
            this.mGroupBoxContainerErweitert.Controls.Add(this.label4);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mGridMWStDaten);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextBoxDatenbankID);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mComboRundungsart);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextLetzteMahnung);
            this.mGroupBoxContainerErweitert.Controls.Add(mLabelRundungsart);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelBeleg);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelAnzahlMahnungen);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelLetzteMahnung);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mLabelErsteller);
            this.mGroupBoxContainerErweitert.Controls.Add(this.mTextAnzahlMahnungen);
            resources.ApplyResources(this.mGroupBoxContainerErweitert, "mGroupBoxContainerErweitert");
            this.mGroupBoxContainerErweitert.Name = "mGroupBoxContainerErweitert";
            // 
            // mZahlFeldMahngebühren
            // 
            this.mZahlFeldMahngebühren.AnzahlStellen = 0;
            this.mZahlFeldMahngebühren.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "Mahngebühren", true));
            this.mZahlFeldMahngebühren.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldMahngebühren, "mZahlFeldMahngebühren");
            this.mZahlFeldMahngebühren.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.mZahlFeldMahngebühren.Name = "mZahlFeldMahngebühren";
            this.mZahlFeldMahngebühren.Nullable = true;
            this.mZahlFeldMahngebühren.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldMahngebühren.PromptChar = ' ';
            this.mZahlFeldMahngebühren.ReadOnly = true;
            this.mToolTipButton.SetToolTip(this.mZahlFeldMahngebühren, resources.GetString("mZahlFeldMahngebühren.ToolTip"));
            this.mZahlFeldMahngebühren.Zahl = ((double)(0));
            // 
            // mLabelMahngebühren
            // 
            resources.ApplyResources(this.mLabelMahngebühren, "mLabelMahngebühren");
            this.mLabelMahngebühren.BackColor = System.Drawing.Color.Transparent;
            this.mLabelMahngebühren.Name = "mLabelMahngebühren";
            // 
            // mTextBoxÄnderungsdatum
            // 
            this.mTextBoxÄnderungsdatum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "LetzteÄnderungAm", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
            resources.ApplyResources(this.mTextBoxÄnderungsdatum, "mTextBoxÄnderungsdatum");
            this.mTextBoxÄnderungsdatum.Name = "mTextBoxÄnderungsdatum";
            this.mTextBoxÄnderungsdatum.ReadOnly = true;
            this.mTextBoxÄnderungsdatum.TabStop = false;
            // 
            // mLabelÄnderungsdatum
            // 
            resources.ApplyResources(this.mLabelÄnderungsdatum, "mLabelÄnderungsdatum");
            this.mLabelÄnderungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.mLabelÄnderungsdatum.Name = "mLabelÄnderungsdatum";
            // 
            // mTextBoxBearbeiter
            // 
            this.mTextBoxBearbeiter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "LetzterÄnderer", true));
            resources.ApplyResources(this.mTextBoxBearbeiter, "mTextBoxBearbeiter");
            this.mTextBoxBearbeiter.Name = "mTextBoxBearbeiter";
            this.mTextBoxBearbeiter.ReadOnly = true;
            this.mTextBoxBearbeiter.TabStop = false;
            // 
            // mLabelBearbeiter
            // 
            resources.ApplyResources(this.mLabelBearbeiter, "mLabelBearbeiter");
            this.mLabelBearbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBearbeiter.Name = "mLabelBearbeiter";
            // 
            // mTextBoxErstelldatum
            // 
            this.mTextBoxErstelldatum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ErstelltAm", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
            resources.ApplyResources(this.mTextBoxErstelldatum, "mTextBoxErstelldatum");
            this.mTextBoxErstelldatum.Name = "mTextBoxErstelldatum";
            this.mTextBoxErstelldatum.ReadOnly = true;
            this.mTextBoxErstelldatum.TabStop = false;
            // 
            // mLabelErstelldatum
            // 
            resources.ApplyResources(this.mLabelErstelldatum, "mLabelErstelldatum");
            this.mLabelErstelldatum.BackColor = System.Drawing.Color.Transparent;
            this.mLabelErstelldatum.Name = "mLabelErstelldatum";
            // 
            // mTextInterneBemerkungen
            // 
            resources.ApplyResources(this.mTextInterneBemerkungen, "mTextInterneBemerkungen");
            appearance12.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextInterneBemerkungen.Appearance = appearance12;
            this.mTextInterneBemerkungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextInterneBemerkungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "InterneBemerkungen", true));
            this.mTextInterneBemerkungen.MaxLength = 0;
            this.mTextInterneBemerkungen.Name = "mTextInterneBemerkungen";
            this.mTextInterneBemerkungen.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            // 
            // mZahlFeldBelegNr
            // 
            this.mZahlFeldBelegNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "BelegNr", true));
            resources.ApplyResources(this.mZahlFeldBelegNr, "mZahlFeldBelegNr");
            this.mZahlFeldBelegNr.Name = "mZahlFeldBelegNr";
            this.mToolTipButton.SetToolTip(this.mZahlFeldBelegNr, resources.GetString("mZahlFeldBelegNr.ToolTip"));
            // 
            // mGridErträge
            // 
            this.mGridErträge._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridErträge.AktiveDetailView = null;
            resources.ApplyResources(this.mGridErträge, "mGridErträge");
            this.mGridErträge.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridErträge.DetailDialog = null;
            this.mGridErträge.FilterIstPersistent = true;
            this.mGridErträge.Kontext = null;
            this.mGridErträge.LayoutIstPersistent = true;
            this.mGridErträge.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridErträge.Name = "mGridErträge";
            this.mGridErträge.OriginalObjekt = null;
            this.mGridErträge.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridErträge.WurdeSkaliert = false;
            this.mGridErträge.ZeigeColumnChooser = false;
            this.mGridErträge.ZeigeFilter = false;
            // 
            // mTextBoxErsteller
            // 
            this.mTextBoxErsteller.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "_Ersteller", true));
            resources.ApplyResources(this.mTextBoxErsteller, "mTextBoxErsteller");
            this.mTextBoxErsteller.Name = "mTextBoxErsteller";
            this.mTextBoxErsteller.ReadOnly = true;
            this.mTextBoxErsteller.TabStop = false;
            // 
            // mGridUmrechnungsfaktoren
            // 
            this.mGridUmrechnungsfaktoren._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridUmrechnungsfaktoren.AktiveDetailView = null;
            resources.ApplyResources(this.mGridUmrechnungsfaktoren, "mGridUmrechnungsfaktoren");
            this.mGridUmrechnungsfaktoren.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridUmrechnungsfaktoren.DetailDialog = null;
            this.mGridUmrechnungsfaktoren.FilterIstPersistent = true;
            this.mGridUmrechnungsfaktoren.Kontext = null;
            this.mGridUmrechnungsfaktoren.LayoutIstPersistent = true;
            this.mGridUmrechnungsfaktoren.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridUmrechnungsfaktoren.Name = "mGridUmrechnungsfaktoren";
            this.mGridUmrechnungsfaktoren.OriginalObjekt = null;
            this.mGridUmrechnungsfaktoren.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridUmrechnungsfaktoren.WurdeSkaliert = false;
            this.mGridUmrechnungsfaktoren.ZeigeColumnChooser = false;
            this.mGridUmrechnungsfaktoren.ZeigeFilter = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // mGridMWStDaten
            // 
            this.mGridMWStDaten._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridMWStDaten.AktiveDetailView = null;
            resources.ApplyResources(this.mGridMWStDaten, "mGridMWStDaten");
            this.mGridMWStDaten.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridMWStDaten.DetailDialog = null;
            this.mGridMWStDaten.FilterIstPersistent = true;
            this.mGridMWStDaten.Kontext = null;
            this.mGridMWStDaten.LayoutIstPersistent = true;
            this.mGridMWStDaten.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridMWStDaten.Name = "mGridMWStDaten";
            this.mGridMWStDaten.OriginalObjekt = null;
            this.mGridMWStDaten.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridMWStDaten.WurdeSkaliert = false;
            this.mGridMWStDaten.ZeigeColumnChooser = false;
            this.mGridMWStDaten.ZeigeFilter = false;
            // 
            // mTextBoxDatenbankID
            // 
            this.mTextBoxDatenbankID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "_DatenbankID", true));
            resources.ApplyResources(this.mTextBoxDatenbankID, "mTextBoxDatenbankID");
            this.mTextBoxDatenbankID.Name = "mTextBoxDatenbankID";
            this.mTextBoxDatenbankID.ReadOnly = true;
            this.mToolTipButton.SetToolTip(this.mTextBoxDatenbankID, resources.GetString("mTextBoxDatenbankID.ToolTip"));
            // 
            // mComboRundungsart
            // 
            this.mComboRundungsart._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboRundungsart, "mComboRundungsart");
            this.mComboRundungsart.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboRundungsart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboRundungsart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboRundungsart.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboRundungsart.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnung, "Rundungsart", true));
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.MinWidth = 268;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            ultraGridBand7.ColHeadersVisible = false;
            this.mComboRundungsart.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.mComboRundungsart.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboRundungsart.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboRundungsart.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboRundungsart.DisplayMember = "DisplayMember";
            this.mComboRundungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboRundungsart.DroppedDown = false;
            this.mComboRundungsart.FormattingEnabled = false;
            this.mComboRundungsart.LimitToList = true;
            this.mComboRundungsart.Name = "mComboRundungsart";
            this.mComboRundungsart.ReadOnly = true;
            this.mComboRundungsart.SelectedIndex = -1;
            this.mComboRundungsart.SelectedItem = null;
            this.mComboRundungsart.SelectedValue = null;
            this.mComboRundungsart.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mComboRundungsart, resources.GetString("mComboRundungsart.ToolTip"));
            this.mComboRundungsart.ValueMember = "ValueMember";
            // 
            // mTextLetzteMahnung
            // 
            this.mTextLetzteMahnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "DtLastDunning", true));
            resources.ApplyResources(this.mTextLetzteMahnung, "mTextLetzteMahnung");
            this.mTextLetzteMahnung.Name = "mTextLetzteMahnung";
            this.mTextLetzteMahnung.ReadOnly = true;
            // 
            // mLabelBeleg
            // 
            resources.ApplyResources(this.mLabelBeleg, "mLabelBeleg");
            this.mLabelBeleg.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBeleg.Name = "mLabelBeleg";
            // 
            // mLabelAnzahlMahnungen
            // 
            resources.ApplyResources(this.mLabelAnzahlMahnungen, "mLabelAnzahlMahnungen");
            this.mLabelAnzahlMahnungen.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAnzahlMahnungen.Name = "mLabelAnzahlMahnungen";
            // 
            // mLabelLetzteMahnung
            // 
            resources.ApplyResources(this.mLabelLetzteMahnung, "mLabelLetzteMahnung");
            this.mLabelLetzteMahnung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelLetzteMahnung.Name = "mLabelLetzteMahnung";
            // 
            // mLabelErsteller
            // 
            resources.ApplyResources(this.mLabelErsteller, "mLabelErsteller");
            this.mLabelErsteller.BackColor = System.Drawing.Color.Transparent;
            this.mLabelErsteller.Name = "mLabelErsteller";
            // 
            // mTextAnzahlMahnungen
            // 
            this.mTextAnzahlMahnungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "LNoOfDunnings", true));
            resources.ApplyResources(this.mTextAnzahlMahnungen, "mTextAnzahlMahnungen");
            this.mTextAnzahlMahnungen.Name = "mTextAnzahlMahnungen";
            this.mTextAnzahlMahnungen.ReadOnly = true;
            // 
            // mUltraTabPageControlQRRechnung
            // 
            this.mUltraTabPageControlQRRechnung.Controls.Add(this.mGroupBoxContainerQRRechnung);
            resources.ApplyResources(this.mUltraTabPageControlQRRechnung, "mUltraTabPageControlQRRechnung");
            this.mUltraTabPageControlQRRechnung.Name = "mUltraTabPageControlQRRechnung";
            // 
            // mGroupBoxContainerQRRechnung
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            this.mGroupBoxContainerQRRechnung.Appearance = appearance13;
            this.mGroupBoxContainerQRRechnung.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxContainerQRRechnung.Controls.Add(this.mUltraPanelQRRechnung);
            resources.ApplyResources(this.mGroupBoxContainerQRRechnung, "mGroupBoxContainerQRRechnung");
            this.mGroupBoxContainerQRRechnung.Name = "mGroupBoxContainerQRRechnung";
            // 
            // mUltraPanelQRRechnung
            // 
            this.mUltraPanelQRRechnung.AutoScroll = true;
            // 
            // mUltraPanelQRRechnung.ClientArea
            // 
            this.mUltraPanelQRRechnung.ClientArea.Controls.Add(this.mLabelVorschauFehlerQRRechnung);
            this.mUltraPanelQRRechnung.ClientArea.Controls.Add(this.mTextBoxQRRechnungVorschauFehler);
            this.mUltraPanelQRRechnung.ClientArea.Controls.Add(this.mGroupBoxKontoZahlbarAn);
            this.mUltraPanelQRRechnung.ClientArea.Controls.Add(this.mPictureBoxQRRechnung);
            this.mUltraPanelQRRechnung.ClientArea.Controls.Add(this.mGroupBoxZahlbarDurch);
            resources.ApplyResources(this.mUltraPanelQRRechnung, "mUltraPanelQRRechnung");
            this.mUltraPanelQRRechnung.Name = "mUltraPanelQRRechnung";
            // 
            // mLabelVorschauFehlerQRRechnung
            // 
            resources.ApplyResources(this.mLabelVorschauFehlerQRRechnung, "mLabelVorschauFehlerQRRechnung");
            this.mLabelVorschauFehlerQRRechnung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelVorschauFehlerQRRechnung.Name = "mLabelVorschauFehlerQRRechnung";
            // 
            // mTextBoxQRRechnungVorschauFehler
            // 
            this.mTextBoxQRRechnungVorschauFehler.AcceptsTab = true;
            resources.ApplyResources(this.mTextBoxQRRechnungVorschauFehler, "mTextBoxQRRechnungVorschauFehler");
            appearance14.Cursor = System.Windows.Forms.Cursors.Default;
            appearance14.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance14, "appearance14");
            this.mTextBoxQRRechnungVorschauFehler.Appearance = appearance14;
            this.mTextBoxQRRechnungVorschauFehler.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRRechnungVorschauFehler.Name = "mTextBoxQRRechnungVorschauFehler";
            this.mTextBoxQRRechnungVorschauFehler.ReadOnly = true;
            this.mTextBoxQRRechnungVorschauFehler.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxQRRechnungVorschauFehler.ShowOverflowIndicator = true;
            this.mTextBoxQRRechnungVorschauFehler.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mGroupBoxKontoZahlbarAn
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.mGroupBoxKontoZahlbarAn.Appearance = appearance15;
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextQRKontoZahlbarAnLand);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.ultraLabel2);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.label15);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextBoxQRKontoZahlbarAnOrt);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mLabelIBAN);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.label16);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextBoxQRKontoZahlbarAnIBAN);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextBoxQRKontoZahlbarAnPLZ);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.label17);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextBoxQRKontoZahlbarAnHausnummer);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.label18);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextBoxQRKontoZahlbarAnStrassePostfach);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.label19);
            this.mGroupBoxKontoZahlbarAn.Controls.Add(this.mTextBoxQRKontoZahlbarAnName);
            appearance16.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.mGroupBoxKontoZahlbarAn.HeaderAppearance = appearance16;
            resources.ApplyResources(this.mGroupBoxKontoZahlbarAn, "mGroupBoxKontoZahlbarAn");
            this.mGroupBoxKontoZahlbarAn.Name = "mGroupBoxKontoZahlbarAn";
            this.mToolTipButton.SetToolTip(this.mGroupBoxKontoZahlbarAn, resources.GetString("mGroupBoxKontoZahlbarAn.ToolTip"));
            // 
            // mTextQRKontoZahlbarAnLand
            // 
            appearance17.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextQRKontoZahlbarAnLand.Appearance = appearance17;
            this.mTextQRKontoZahlbarAnLand.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextQRKontoZahlbarAnLand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarISO_Ländercode", true));
            resources.ApplyResources(this.mTextQRKontoZahlbarAnLand, "mTextQRKontoZahlbarAnLand");
            this.mTextQRKontoZahlbarAnLand.MaxLength = 0;
            this.mTextQRKontoZahlbarAnLand.Name = "mTextQRKontoZahlbarAnLand";
            // 
            // ultraLabel2
            // 
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraLabel2.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // mTextBoxQRKontoZahlbarAnOrt
            // 
            appearance19.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnOrt.Appearance = appearance19;
            this.mTextBoxQRKontoZahlbarAnOrt.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarAnOrt", true));
            resources.ApplyResources(this.mTextBoxQRKontoZahlbarAnOrt, "mTextBoxQRKontoZahlbarAnOrt");
            this.mTextBoxQRKontoZahlbarAnOrt.MaxLength = 0;
            this.mTextBoxQRKontoZahlbarAnOrt.Name = "mTextBoxQRKontoZahlbarAnOrt";
            // 
            // mLabelIBAN
            // 
            resources.ApplyResources(this.mLabelIBAN, "mLabelIBAN");
            this.mLabelIBAN.Name = "mLabelIBAN";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // mTextBoxQRKontoZahlbarAnIBAN
            // 
            appearance20.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnIBAN.Appearance = appearance20;
            this.mTextBoxQRKontoZahlbarAnIBAN.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarAnIBAN", true));
            resources.ApplyResources(this.mTextBoxQRKontoZahlbarAnIBAN, "mTextBoxQRKontoZahlbarAnIBAN");
            this.mTextBoxQRKontoZahlbarAnIBAN.MaxLength = 0;
            this.mTextBoxQRKontoZahlbarAnIBAN.Name = "mTextBoxQRKontoZahlbarAnIBAN";
            // 
            // mTextBoxQRKontoZahlbarAnPLZ
            // 
            appearance21.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnPLZ.Appearance = appearance21;
            this.mTextBoxQRKontoZahlbarAnPLZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnPLZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarAnPLZ", true));
            resources.ApplyResources(this.mTextBoxQRKontoZahlbarAnPLZ, "mTextBoxQRKontoZahlbarAnPLZ");
            this.mTextBoxQRKontoZahlbarAnPLZ.MaxLength = 0;
            this.mTextBoxQRKontoZahlbarAnPLZ.Name = "mTextBoxQRKontoZahlbarAnPLZ";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // mTextBoxQRKontoZahlbarAnHausnummer
            // 
            appearance22.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnHausnummer.Appearance = appearance22;
            this.mTextBoxQRKontoZahlbarAnHausnummer.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnHausnummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarAnHausnummer", true));
            resources.ApplyResources(this.mTextBoxQRKontoZahlbarAnHausnummer, "mTextBoxQRKontoZahlbarAnHausnummer");
            this.mTextBoxQRKontoZahlbarAnHausnummer.MaxLength = 0;
            this.mTextBoxQRKontoZahlbarAnHausnummer.Name = "mTextBoxQRKontoZahlbarAnHausnummer";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // mTextBoxQRKontoZahlbarAnStrassePostfach
            // 
            appearance23.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnStrassePostfach.Appearance = appearance23;
            this.mTextBoxQRKontoZahlbarAnStrassePostfach.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnStrassePostfach.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarAnStrassePostfach", true));
            resources.ApplyResources(this.mTextBoxQRKontoZahlbarAnStrassePostfach, "mTextBoxQRKontoZahlbarAnStrassePostfach");
            this.mTextBoxQRKontoZahlbarAnStrassePostfach.MaxLength = 0;
            this.mTextBoxQRKontoZahlbarAnStrassePostfach.Name = "mTextBoxQRKontoZahlbarAnStrassePostfach";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // mTextBoxQRKontoZahlbarAnName
            // 
            appearance24.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnName.Appearance = appearance24;
            this.mTextBoxQRKontoZahlbarAnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRKontoZahlbarAnName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "QRKontoZahlbarAnName", true));
            resources.ApplyResources(this.mTextBoxQRKontoZahlbarAnName, "mTextBoxQRKontoZahlbarAnName");
            this.mTextBoxQRKontoZahlbarAnName.MaxLength = 0;
            this.mTextBoxQRKontoZahlbarAnName.Name = "mTextBoxQRKontoZahlbarAnName";
            // 
            // mPictureBoxQRRechnung
            // 
            this.mPictureBoxQRRechnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.mPictureBoxQRRechnung, "mPictureBoxQRRechnung");
            this.mPictureBoxQRRechnung.Name = "mPictureBoxQRRechnung";
            this.mPictureBoxQRRechnung.TabStop = false;
            // 
            // mGroupBoxZahlbarDurch
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            this.mGroupBoxZahlbarDurch.Appearance = appearance25;
            this.mGroupBoxZahlbarDurch.Controls.Add(this.mTextEditorZahlbarDurchName);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.mTextEditorZahlbarDurchAdresse);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.mTextEditorZahlbarDurchPLZ);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.mTextEditorZahlbarDurchOrt);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.label8);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.label12);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.mComboBoxRechnungsstellerISOLändercode);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.label9);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.label11);
            this.mGroupBoxZahlbarDurch.Controls.Add(this.label10);
            appearance26.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.mGroupBoxZahlbarDurch.HeaderAppearance = appearance26;
            resources.ApplyResources(this.mGroupBoxZahlbarDurch, "mGroupBoxZahlbarDurch");
            this.mGroupBoxZahlbarDurch.Name = "mGroupBoxZahlbarDurch";
            // 
            // mTextEditorZahlbarDurchName
            // 
            appearance27.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchName.Appearance = appearance27;
            this.mTextEditorZahlbarDurchName.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ZahlungspflichtigerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextEditorZahlbarDurchName, "mTextEditorZahlbarDurchName");
            this.mTextEditorZahlbarDurchName.MaxLength = 0;
            this.mTextEditorZahlbarDurchName.Name = "mTextEditorZahlbarDurchName";
            // 
            // mTextEditorZahlbarDurchAdresse
            // 
            appearance28.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchAdresse.Appearance = appearance28;
            this.mTextEditorZahlbarDurchAdresse.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchAdresse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ZahlungspflichtigerAdresse1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextEditorZahlbarDurchAdresse, "mTextEditorZahlbarDurchAdresse");
            this.mTextEditorZahlbarDurchAdresse.MaxLength = 0;
            this.mTextEditorZahlbarDurchAdresse.Name = "mTextEditorZahlbarDurchAdresse";
            // 
            // mTextEditorZahlbarDurchPLZ
            // 
            appearance29.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchPLZ.Appearance = appearance29;
            this.mTextEditorZahlbarDurchPLZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchPLZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ZahlungspflichtigerPLZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextEditorZahlbarDurchPLZ, "mTextEditorZahlbarDurchPLZ");
            this.mTextEditorZahlbarDurchPLZ.MaxLength = 0;
            this.mTextEditorZahlbarDurchPLZ.Name = "mTextEditorZahlbarDurchPLZ";
            // 
            // mTextEditorZahlbarDurchOrt
            // 
            appearance30.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchOrt.Appearance = appearance30;
            this.mTextEditorZahlbarDurchOrt.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextEditorZahlbarDurchOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ZahlungspflichtigerOrt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextEditorZahlbarDurchOrt, "mTextEditorZahlbarDurchOrt");
            this.mTextEditorZahlbarDurchOrt.MaxLength = 0;
            this.mTextEditorZahlbarDurchOrt.Name = "mTextEditorZahlbarDurchOrt";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            // 
            // mComboBoxRechnungsstellerISOLändercode
            // 
            this.mComboBoxRechnungsstellerISOLändercode._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxRechnungsstellerISOLändercode._ErlaubeFreienWert = true;
            this.mComboBoxRechnungsstellerISOLändercode._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboBoxRechnungsstellerISOLändercode, "mComboBoxRechnungsstellerISOLändercode");
            this.mComboBoxRechnungsstellerISOLändercode.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboBoxRechnungsstellerISOLändercode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxRechnungsstellerISOLändercode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxRechnungsstellerISOLändercode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxRechnungsstellerISOLändercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ZahlungspflichtigerISO_Ländercode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.MinWidth = 85;
            ultraGridColumn23.Width = 85;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand8.ColHeadersVisible = false;
            this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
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
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";
            // 
            // mUltraTabPageControlERechnung
            // 
            this.mUltraTabPageControlERechnung.Controls.Add(this.mGroupBoxContainerERechnung);
            resources.ApplyResources(this.mUltraTabPageControlERechnung, "mUltraTabPageControlERechnung");
            this.mUltraTabPageControlERechnung.Name = "mUltraTabPageControlERechnung";
            // 
            // mGroupBoxContainerERechnung
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            this.mGroupBoxContainerERechnung.Appearance = appearance31;
            this.mGroupBoxContainerERechnung.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxContainerERechnung.Controls.Add(this.mButtonERechnungAnhangLöschen);
            this.mGroupBoxContainerERechnung.Controls.Add(this.mLinkLabelERechnungAnhang);
            this.mGroupBoxContainerERechnung.Controls.Add(this.mLabelAnhangTitel);
            this.mGroupBoxContainerERechnung.Controls.Add(this.mButtonERechnungAnhangHinzufügen);
            this.mGroupBoxContainerERechnung.Controls.Add(this.mDateTimeEditorERechnungEingereichtAm);
            this.mGroupBoxContainerERechnung.Controls.Add(label6);
            this.mGroupBoxContainerERechnung.Controls.Add(this.label3);
            this.mGroupBoxContainerERechnung.Controls.Add(this.mTextBoxERechnungLog);
            resources.ApplyResources(this.mGroupBoxContainerERechnung, "mGroupBoxContainerERechnung");
            this.mGroupBoxContainerERechnung.Name = "mGroupBoxContainerERechnung";
            // 
            // mButtonERechnungAnhangLöschen
            // 
            this.mButtonERechnungAnhangLöschen.BackColor = System.Drawing.Color.Transparent;
            this.mButtonERechnungAnhangLöschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonERechnungAnhangLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            resources.ApplyResources(this.mButtonERechnungAnhangLöschen, "mButtonERechnungAnhangLöschen");
            this.mButtonERechnungAnhangLöschen.Name = "mButtonERechnungAnhangLöschen";
            this.mButtonERechnungAnhangLöschen.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mButtonERechnungAnhangLöschen, resources.GetString("mButtonERechnungAnhangLöschen.ToolTip"));
            this.mButtonERechnungAnhangLöschen.Click += new System.EventHandler(this.mButtonERechnungAnhangLöschen_Click);
            // 
            // mLinkLabelERechnungAnhang
            // 
            resources.ApplyResources(this.mLinkLabelERechnungAnhang, "mLinkLabelERechnungAnhang");
            this.mLinkLabelERechnungAnhang.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "DokumentDateiName", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "Pas fichier d\'archive disponible"));
            this.mLinkLabelERechnungAnhang.Name = "mLinkLabelERechnungAnhang";
            this.mLinkLabelERechnungAnhang.TabStop = true;
            this.mToolTipButton.SetToolTip(this.mLinkLabelERechnungAnhang, resources.GetString("mLinkLabelERechnungAnhang.ToolTip"));
            this.mLinkLabelERechnungAnhang.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelERechnungAnhang_LinkClicked);
            // 
            // mLabelAnhangTitel
            // 
            resources.ApplyResources(this.mLabelAnhangTitel, "mLabelAnhangTitel");
            this.mLabelAnhangTitel.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAnhangTitel.Name = "mLabelAnhangTitel";
            // 
            // mButtonERechnungAnhangHinzufügen
            // 
            this.mButtonERechnungAnhangHinzufügen.BackColor = System.Drawing.Color.Transparent;
            this.mButtonERechnungAnhangHinzufügen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonERechnungAnhangHinzufügen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_16;
            resources.ApplyResources(this.mButtonERechnungAnhangHinzufügen, "mButtonERechnungAnhangHinzufügen");
            this.mButtonERechnungAnhangHinzufügen.Name = "mButtonERechnungAnhangHinzufügen";
            this.mButtonERechnungAnhangHinzufügen.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mButtonERechnungAnhangHinzufügen, resources.GetString("mButtonERechnungAnhangHinzufügen.ToolTip"));
            this.mButtonERechnungAnhangHinzufügen.Click += new System.EventHandler(this.mButtonERechnungAnhangHinzufügen_Click);
            // 
            // mDateTimeEditorERechnungEingereichtAm
            // 
            this.mDateTimeEditorERechnungEingereichtAm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "ERechnungEingereichtAm", true));
            this.mDateTimeEditorERechnungEingereichtAm.DateTime = new System.DateTime(2021, 5, 11, 0, 0, 0, 0);
            this.mDateTimeEditorERechnungEingereichtAm.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimeEditorERechnungEingereichtAm, "mDateTimeEditorERechnungEingereichtAm");
            this.mDateTimeEditorERechnungEingereichtAm.Name = "mDateTimeEditorERechnungEingereichtAm";
            this.mDateTimeEditorERechnungEingereichtAm.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
            this.mDateTimeEditorERechnungEingereichtAm.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Months;
            this.mDateTimeEditorERechnungEingereichtAm.Value = new System.DateTime(2021, 5, 11, 0, 0, 0, 0);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // mTextBoxERechnungLog
            // 
            this.mTextBoxERechnungLog.AcceptsTab = true;
            resources.ApplyResources(this.mTextBoxERechnungLog, "mTextBoxERechnungLog");
            appearance32.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance32, "appearance32");
            this.mTextBoxERechnungLog.Appearance = appearance32;
            this.mTextBoxERechnungLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxERechnungLog.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnung, "ERechnung_Log", true));
            this.mTextBoxERechnungLog.Name = "mTextBoxERechnungLog";
            this.mTextBoxERechnungLog.Nullable = false;
            this.mTextBoxERechnungLog.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxERechnungLog.ShowOverflowIndicator = true;
            this.mTextBoxERechnungLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBox.Controls.Add(this.mUltraTabControl);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.AllowTabClosing = false;
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlAllgemein);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlErweitert);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlQRRechnung);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlERechnung);
            resources.ApplyResources(this.mUltraTabControl, "mUltraTabControl");
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance33.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnung_16;
            ultraTab2.Appearance = appearance33;
            ultraTab2.Key = "Allgemein";
            ultraTab2.TabPage = this.mUltraTabPageControlAllgemein;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            appearance34.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.leistungen_16;
            ultraTab3.Appearance = appearance34;
            ultraTab3.Key = "Erweitert";
            ultraTab3.TabPage = this.mUltraTabPageControlErweitert;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            appearance35.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.qr_code_16;
            ultraTab4.Appearance = appearance35;
            ultraTab4.Key = "QRRechnung";
            ultraTab4.TabPage = this.mUltraTabPageControlQRRechnung;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            appearance36.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.e_rechnung_16;
            ultraTab5.Appearance = appearance36;
            ultraTab5.Key = "ERechnung";
            ultraTab5.TabPage = this.mUltraTabPageControlERechnung;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // mToolTipButton
            // 
            this.mToolTipButton.ShowAlways = true;
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // RechnungDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "RechnungDetail";
            this.Resize += new System.EventHandler(this.RechnungDetail_Resize);
            this.mUltraTabPageControlAllgemein.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTexte)).EndInit();
            this.mUltraGroupBoxTexte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.ultraTile1.ResumeLayout(false);
            this.ultraTile1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRechnungsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnung)).EndInit();
            this.ultraTile2.ResumeLayout(false);
            this.ultraTile2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextProjektspezifischerRechnungstext)).EndInit();
            this.ultraTile3.ResumeLayout(false);
            this.ultraTile3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUntenAbstand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxBezeichnungenAufRechnung)).EndInit();
            this.mGroupBoxBezeichnungenAufRechnung.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungZuAbschläge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBezeichnungProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelZuAbschläge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelHonorar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelPauschale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUntenContainer)).EndInit();
            this.mUltraGroupBoxUntenContainer.ResumeLayout(false);
            this.mUltraGroupBoxUntenContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxERechnungsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBankverbindung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBankverbindung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHilfeKeinEditieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorBestellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxRechnungNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeAbgerechnetPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxZahlungskondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAbrechnungsperiode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheRechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsdruckDefinition)).EndInit();
            this.mUltraTabPageControlErweitert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxContainerErweitert)).EndInit();
            this.mGroupBoxContainerErweitert.ResumeLayout(false);
            this.mGroupBoxContainerErweitert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldMahngebühren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÄnderungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextInterneBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBelegNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatenbankID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRundungsart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLetzteMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAnzahlMahnungen)).EndInit();
            this.mUltraTabPageControlQRRechnung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxContainerQRRechnung)).EndInit();
            this.mGroupBoxContainerQRRechnung.ResumeLayout(false);
            this.mUltraPanelQRRechnung.ClientArea.ResumeLayout(false);
            this.mUltraPanelQRRechnung.ClientArea.PerformLayout();
            this.mUltraPanelQRRechnung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRRechnungVorschauFehler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKontoZahlbarAn)).EndInit();
            this.mGroupBoxKontoZahlbarAn.ResumeLayout(false);
            this.mGroupBoxKontoZahlbarAn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQRKontoZahlbarAnLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnHausnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnStrassePostfach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRKontoZahlbarAnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxQRRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxZahlbarDurch)).EndInit();
            this.mGroupBoxZahlbarDurch.ResumeLayout(false);
            this.mGroupBoxZahlbarDurch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarDurchOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungsstellerISOLändercode)).EndInit();
            this.mUltraTabPageControlERechnung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxContainerERechnung)).EndInit();
            this.mGroupBoxContainerERechnung.ResumeLayout(false);
            this.mGroupBoxContainerERechnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonERechnungAnhangLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonERechnungAnhangHinzufügen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorERechnungEingereichtAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxERechnungLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
