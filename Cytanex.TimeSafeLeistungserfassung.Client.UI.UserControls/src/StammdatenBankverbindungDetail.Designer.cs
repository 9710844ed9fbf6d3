namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class StammdatenBankverbindungDetail
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenBankverbindungDetail));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoTypVorÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bankverbindungen");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterTaxKeys", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Bankverbindungen", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLabelAusprägung = new System.Windows.Forms.Label();
            this.mLabelHilfeKeinEditieren = new System.Windows.Forms.Label();
            this.mBindingSourceBankverbindung = new System.Windows.Forms.BindingSource(this.components);
            this.mComboQRRechnungReferenztyp = new ComboBoxDynamischeDropDownBreite();
            this.mPictureboxInfoQRRechnung = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mTextBoxQR_Referenz_ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelQRIBANIBAN = new System.Windows.Forms.Label();
            this.mTextBoxQRZahlungsempfängerQRIBANIBAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mComboBoxZahlungsempfängerISOLändercode = new ComboBoxListenObjekt();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.mTextBoxZahlungsempfängerOrt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.mTextBoxZahlungsempfängerPLZ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.mTextBoxZahlungsempfängerHausnummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.mTextBoxZahlungsempfängerStrassePostfach = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.mTextBoxZahlungsempfängerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPictureboxInfoESR = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mTextBoxESRZugunstenVon = new TextBoxMitTextzoom();
            this.label10 = new System.Windows.Forms.Label();
            this.mTextBoxESRKundenidentfikation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.mTextBoxESRTeilnehmernummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.mTextBoxESREinzahlungFür = new TextBoxMitTextzoom();
            this.mUltraTabPageControl_de = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTextAusgabeAufBericht_de = new TextBoxMitTextzoom();
            this.umUtraTabPageControl_en = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTextAusgabeAufBericht_en = new TextBoxMitTextzoom();
            this.mUltraTabPageControl_fr = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mTextAusgabeAufBericht_fr = new TextBoxMitTextzoom();
            this.mUltraGroupHauptContainer = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelStandardAktivkonto = new System.Windows.Forms.Label();
            this.mComboAktivkonten = new ComboBoxDynamischeDropDownBreite();
            this.mBindungAktivkonten = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraTabControlQRRechnungESR = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.label2 = new System.Windows.Forms.Label();
            this.mUltraTabControlAusgabeAufBericht = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.label1 = new System.Windows.Forms.Label();
            this.mTextBoxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBankverbindung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboQRRechnungReferenztyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoQRRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQR_Referenz_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRZahlungsempfängerQRIBANIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxZahlungsempfängerISOLändercode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerHausnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerStrassePostfach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerName)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoESR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRZugunstenVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRKundenidentfikation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRTeilnehmernummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESREinzahlungFür)).BeginInit();
            this.mUltraTabPageControl_de.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAusgabeAufBericht_de)).BeginInit();
            this.umUtraTabPageControl_en.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAusgabeAufBericht_en)).BeginInit();
            this.mUltraTabPageControl_fr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAusgabeAufBericht_fr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupHauptContainer)).BeginInit();
            this.mUltraGroupHauptContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboAktivkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungAktivkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlQRRechnungESR)).BeginInit();
            this.mUltraTabControlQRRechnungESR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlAusgabeAufBericht)).BeginInit();
            this.mUltraTabControlAusgabeAufBericht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mLabelAusprägung);
            this.ultraTabPageControl1.Controls.Add(this.mLabelHilfeKeinEditieren);
            this.ultraTabPageControl1.Controls.Add(this.mComboQRRechnungReferenztyp);
            this.ultraTabPageControl1.Controls.Add(this.mPictureboxInfoQRRechnung);
            this.ultraTabPageControl1.Controls.Add(this.label11);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxQR_Referenz_ID);
            this.ultraTabPageControl1.Controls.Add(this.mLabelQRIBANIBAN);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxQRZahlungsempfängerQRIBANIBAN);
            this.ultraTabPageControl1.Controls.Add(this.mComboBoxZahlungsempfängerISOLändercode);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.label8);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxZahlungsempfängerOrt);
            this.ultraTabPageControl1.Controls.Add(this.label7);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxZahlungsempfängerPLZ);
            this.ultraTabPageControl1.Controls.Add(this.label6);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxZahlungsempfängerHausnummer);
            this.ultraTabPageControl1.Controls.Add(this.label5);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxZahlungsempfängerStrassePostfach);
            this.ultraTabPageControl1.Controls.Add(this.label4);
            this.ultraTabPageControl1.Controls.Add(this.mTextBoxZahlungsempfängerName);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // mLabelAusprägung
            // 
            resources.ApplyResources(this.mLabelAusprägung, "mLabelAusprägung");
            this.mLabelAusprägung.Name = "mLabelAusprägung";
            // 
            // mLabelHilfeKeinEditieren
            // 
            resources.ApplyResources(this.mLabelHilfeKeinEditieren, "mLabelHilfeKeinEditieren");
            this.mLabelHilfeKeinEditieren.BackColor = System.Drawing.Color.Transparent;
            this.mLabelHilfeKeinEditieren.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsreferenzTypInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mLabelHilfeKeinEditieren.ForeColor = System.Drawing.Color.Green;
            this.mLabelHilfeKeinEditieren.Name = "mLabelHilfeKeinEditieren";
            // 
            // mBindingSourceBankverbindung
            // 
            this.mBindingSourceBankverbindung.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Bankverbindung);
            this.mBindingSourceBankverbindung.CurrentItemChanged += new System.EventHandler(this.mBindingSourceTextvorlage_CurrentItemChanged);
            // 
            // mComboQRRechnungReferenztyp
            // 
            resources.ApplyResources(this.mComboQRRechnungReferenztyp, "mComboQRRechnungReferenztyp");
            this.mComboQRRechnungReferenztyp.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboQRRechnungReferenztyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboQRRechnungReferenztyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboQRRechnungReferenztyp.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboQRRechnungReferenztyp.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceBankverbindung, "QR_Zahlungsreferenz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.MinWidth = 231;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.MinWidth = 527;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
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
            ultraGridColumn12});
            this.mComboQRRechnungReferenztyp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboQRRechnungReferenztyp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboQRRechnungReferenztyp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboQRRechnungReferenztyp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboQRRechnungReferenztyp.DisplayMember = "DisplayMember";
            this.mComboQRRechnungReferenztyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboQRRechnungReferenztyp.DroppedDown = false;
            this.mComboQRRechnungReferenztyp.FormattingEnabled = false;
            this.mComboQRRechnungReferenztyp.LimitToList = true;
            this.mComboQRRechnungReferenztyp.Name = "mComboQRRechnungReferenztyp";
            this.mComboQRRechnungReferenztyp.SelectedIndex = -1;
            this.mComboQRRechnungReferenztyp.SelectedItem = null;
            this.mComboQRRechnungReferenztyp.SelectedValue = null;
            this.mComboQRRechnungReferenztyp.ValueMember = "Instanz";
            this.mComboQRRechnungReferenztyp.ValueChanged += new System.EventHandler(this.mComboQRRechnungReferenztyp_ValueChanged);
            // 
            // mPictureboxInfoQRRechnung
            // 
            this.mPictureboxInfoQRRechnung.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxInfoQRRechnung.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureboxInfoQRRechnung, "mPictureboxInfoQRRechnung");
            this.mPictureboxInfoQRRechnung.Name = "mPictureboxInfoQRRechnung";
            this.mPictureboxInfoQRRechnung.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mPictureboxInfoQRRechnung, resources.GetString("mPictureboxInfoQRRechnung.ToolTip"));
            this.mPictureboxInfoQRRechnung.Click += new System.EventHandler(this.mPictureboxInfoQRRechnung_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // mTextBoxQR_Referenz_ID
            // 
            resources.ApplyResources(this.mTextBoxQR_Referenz_ID, "mTextBoxQR_Referenz_ID");
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQR_Referenz_ID.Appearance = appearance1;
            this.mTextBoxQR_Referenz_ID.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQR_Referenz_ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_Referenz_ID", true));
            this.mTextBoxQR_Referenz_ID.MaxLength = 0;
            this.mTextBoxQR_Referenz_ID.Name = "mTextBoxQR_Referenz_ID";
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.ultraToolTipManager1.SetUltraToolTip(this.mTextBoxQR_Referenz_ID, ultraToolTipInfo1);
            // 
            // mLabelQRIBANIBAN
            // 
            resources.ApplyResources(this.mLabelQRIBANIBAN, "mLabelQRIBANIBAN");
            this.mLabelQRIBANIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_IBAN_Label", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mLabelQRIBANIBAN.Name = "mLabelQRIBANIBAN";
            // 
            // mTextBoxQRZahlungsempfängerQRIBANIBAN
            // 
            resources.ApplyResources(this.mTextBoxQRZahlungsempfängerQRIBANIBAN, "mTextBoxQRZahlungsempfängerQRIBANIBAN");
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRZahlungsempfängerQRIBANIBAN.Appearance = appearance2;
            this.mTextBoxQRZahlungsempfängerQRIBANIBAN.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxQRZahlungsempfängerQRIBANIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_QRIBAN_IBAN", true));
            this.mTextBoxQRZahlungsempfängerQRIBANIBAN.MaxLength = 0;
            this.mTextBoxQRZahlungsempfängerQRIBANIBAN.Name = "mTextBoxQRZahlungsempfängerQRIBANIBAN";
            // 
            // mComboBoxZahlungsempfängerISOLändercode
            // 
            this.mComboBoxZahlungsempfängerISOLändercode._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxZahlungsempfängerISOLändercode, "mComboBoxZahlungsempfängerISOLändercode");
            this.mComboBoxZahlungsempfängerISOLändercode.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxZahlungsempfängerISOLändercode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxZahlungsempfängerISOLändercode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxZahlungsempfängerISOLändercode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxZahlungsempfängerISOLändercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsempfängerISO_Ländercode", true));
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.MinWidth = 87;
            ultraGridColumn14.Width = 87;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.mComboBoxZahlungsempfängerISOLändercode.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxZahlungsempfängerISOLändercode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxZahlungsempfängerISOLändercode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxZahlungsempfängerISOLändercode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxZahlungsempfängerISOLändercode.DisplayMember = "DisplayMember";
            this.mComboBoxZahlungsempfängerISOLändercode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxZahlungsempfängerISOLändercode.DroppedDown = false;
            this.mComboBoxZahlungsempfängerISOLändercode.FormattingEnabled = false;
            this.mComboBoxZahlungsempfängerISOLändercode.LimitToList = true;
            this.mComboBoxZahlungsempfängerISOLändercode.Name = "mComboBoxZahlungsempfängerISOLändercode";
            this.mComboBoxZahlungsempfängerISOLändercode.SelectedIndex = -1;
            this.mComboBoxZahlungsempfängerISOLändercode.SelectedItem = null;
            this.mComboBoxZahlungsempfängerISOLändercode.SelectedValue = null;
            this.mComboBoxZahlungsempfängerISOLändercode.ValueMember = "ValueMember";
            // 
            // ultraLabel2
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // mTextBoxZahlungsempfängerOrt
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerOrt.Appearance = appearance4;
            this.mTextBoxZahlungsempfängerOrt.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsempfängerOrt", true));
            resources.ApplyResources(this.mTextBoxZahlungsempfängerOrt, "mTextBoxZahlungsempfängerOrt");
            this.mTextBoxZahlungsempfängerOrt.MaxLength = 0;
            this.mTextBoxZahlungsempfängerOrt.Name = "mTextBoxZahlungsempfängerOrt";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // mTextBoxZahlungsempfängerPLZ
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerPLZ.Appearance = appearance5;
            this.mTextBoxZahlungsempfängerPLZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerPLZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsempfängerPLZ", true));
            resources.ApplyResources(this.mTextBoxZahlungsempfängerPLZ, "mTextBoxZahlungsempfängerPLZ");
            this.mTextBoxZahlungsempfängerPLZ.MaxLength = 0;
            this.mTextBoxZahlungsempfängerPLZ.Name = "mTextBoxZahlungsempfängerPLZ";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mTextBoxZahlungsempfängerHausnummer
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerHausnummer.Appearance = appearance6;
            this.mTextBoxZahlungsempfängerHausnummer.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerHausnummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsempfängerHausnummer", true));
            resources.ApplyResources(this.mTextBoxZahlungsempfängerHausnummer, "mTextBoxZahlungsempfängerHausnummer");
            this.mTextBoxZahlungsempfängerHausnummer.MaxLength = 0;
            this.mTextBoxZahlungsempfängerHausnummer.Name = "mTextBoxZahlungsempfängerHausnummer";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // mTextBoxZahlungsempfängerStrassePostfach
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerStrassePostfach.Appearance = appearance7;
            this.mTextBoxZahlungsempfängerStrassePostfach.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerStrassePostfach.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsempfängerStrassePostfach", true));
            resources.ApplyResources(this.mTextBoxZahlungsempfängerStrassePostfach, "mTextBoxZahlungsempfängerStrassePostfach");
            this.mTextBoxZahlungsempfängerStrassePostfach.MaxLength = 0;
            this.mTextBoxZahlungsempfängerStrassePostfach.Name = "mTextBoxZahlungsempfängerStrassePostfach";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // mTextBoxZahlungsempfängerName
            // 
            appearance8.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerName.Appearance = appearance8;
            this.mTextBoxZahlungsempfängerName.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxZahlungsempfängerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "QR_ZahlungsempfängerName", true));
            resources.ApplyResources(this.mTextBoxZahlungsempfängerName, "mTextBoxZahlungsempfängerName");
            this.mTextBoxZahlungsempfängerName.MaxLength = 0;
            this.mTextBoxZahlungsempfängerName.Name = "mTextBoxZahlungsempfängerName";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mPictureboxInfoESR);
            this.ultraTabPageControl2.Controls.Add(this.label13);
            this.ultraTabPageControl2.Controls.Add(this.mTextBoxESRZugunstenVon);
            this.ultraTabPageControl2.Controls.Add(this.label10);
            this.ultraTabPageControl2.Controls.Add(this.mTextBoxESRKundenidentfikation);
            this.ultraTabPageControl2.Controls.Add(this.label12);
            this.ultraTabPageControl2.Controls.Add(this.mTextBoxESRTeilnehmernummer);
            this.ultraTabPageControl2.Controls.Add(this.label9);
            this.ultraTabPageControl2.Controls.Add(this.mTextBoxESREinzahlungFür);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // mPictureboxInfoESR
            // 
            this.mPictureboxInfoESR.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxInfoESR.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureboxInfoESR, "mPictureboxInfoESR");
            this.mPictureboxInfoESR.Name = "mPictureboxInfoESR";
            this.mPictureboxInfoESR.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mPictureboxInfoESR, resources.GetString("mPictureboxInfoESR.ToolTip"));
            this.mPictureboxInfoESR.Click += new System.EventHandler(this.mPictureboxInfoESR_Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // mTextBoxESRZugunstenVon
            // 
            this.mTextBoxESRZugunstenVon.AcceptsTab = true;
            this.mTextBoxESRZugunstenVon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "ZugunstenVon", true));
            resources.ApplyResources(this.mTextBoxESRZugunstenVon, "mTextBoxESRZugunstenVon");
            this.mTextBoxESRZugunstenVon.Name = "mTextBoxESRZugunstenVon";
            this.mTextBoxESRZugunstenVon.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxESRZugunstenVon.ShowOverflowIndicator = true;
            this.mTextBoxESRZugunstenVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // mTextBoxESRKundenidentfikation
            // 
            resources.ApplyResources(this.mTextBoxESRKundenidentfikation, "mTextBoxESRKundenidentfikation");
            appearance9.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxESRKundenidentfikation.Appearance = appearance9;
            this.mTextBoxESRKundenidentfikation.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxESRKundenidentfikation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "KundenidentifikationBankkontoNr", true));
            this.mTextBoxESRKundenidentfikation.MaxLength = 0;
            this.mTextBoxESRKundenidentfikation.Name = "mTextBoxESRKundenidentfikation";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // mTextBoxESRTeilnehmernummer
            // 
            resources.ApplyResources(this.mTextBoxESRTeilnehmernummer, "mTextBoxESRTeilnehmernummer");
            appearance10.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxESRTeilnehmernummer.Appearance = appearance10;
            this.mTextBoxESRTeilnehmernummer.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxESRTeilnehmernummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "Postkonto", true));
            this.mTextBoxESRTeilnehmernummer.MaxLength = 0;
            this.mTextBoxESRTeilnehmernummer.Name = "mTextBoxESRTeilnehmernummer";
            this.mToolTipButton.SetToolTip(this.mTextBoxESRTeilnehmernummer, resources.GetString("mTextBoxESRTeilnehmernummer.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // mTextBoxESREinzahlungFür
            // 
            this.mTextBoxESREinzahlungFür.AcceptsTab = true;
            this.mTextBoxESREinzahlungFür.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "EinzahlungFuer", true));
            resources.ApplyResources(this.mTextBoxESREinzahlungFür, "mTextBoxESREinzahlungFür");
            this.mTextBoxESREinzahlungFür.Name = "mTextBoxESREinzahlungFür";
            this.mTextBoxESREinzahlungFür.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxESREinzahlungFür.ShowOverflowIndicator = true;
            this.mTextBoxESREinzahlungFür.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraTabPageControl_de
            // 
            this.mUltraTabPageControl_de.Controls.Add(this.mTextAusgabeAufBericht_de);
            resources.ApplyResources(this.mUltraTabPageControl_de, "mUltraTabPageControl_de");
            this.mUltraTabPageControl_de.Name = "mUltraTabPageControl_de";
            // 
            // mTextAusgabeAufBericht_de
            // 
            this.mTextAusgabeAufBericht_de.AcceptsTab = true;
            this.mTextAusgabeAufBericht_de.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "AusgabeAufBericht_de", true));
            resources.ApplyResources(this.mTextAusgabeAufBericht_de, "mTextAusgabeAufBericht_de");
            this.mTextAusgabeAufBericht_de.Name = "mTextAusgabeAufBericht_de";
            this.mTextAusgabeAufBericht_de.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextAusgabeAufBericht_de.ShowOverflowIndicator = true;
            this.mTextAusgabeAufBericht_de.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // umUtraTabPageControl_en
            // 
            this.umUtraTabPageControl_en.Controls.Add(this.mTextAusgabeAufBericht_en);
            resources.ApplyResources(this.umUtraTabPageControl_en, "umUtraTabPageControl_en");
            this.umUtraTabPageControl_en.Name = "umUtraTabPageControl_en";
            // 
            // mTextAusgabeAufBericht_en
            // 
            this.mTextAusgabeAufBericht_en.AcceptsTab = true;
            this.mTextAusgabeAufBericht_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "AusgabeAufBericht_en", true));
            resources.ApplyResources(this.mTextAusgabeAufBericht_en, "mTextAusgabeAufBericht_en");
            this.mTextAusgabeAufBericht_en.Name = "mTextAusgabeAufBericht_en";
            this.mTextAusgabeAufBericht_en.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextAusgabeAufBericht_en.ShowOverflowIndicator = true;
            this.mTextAusgabeAufBericht_en.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraTabPageControl_fr
            // 
            this.mUltraTabPageControl_fr.Controls.Add(this.mTextAusgabeAufBericht_fr);
            resources.ApplyResources(this.mUltraTabPageControl_fr, "mUltraTabPageControl_fr");
            this.mUltraTabPageControl_fr.Name = "mUltraTabPageControl_fr";
            // 
            // mTextAusgabeAufBericht_fr
            // 
            this.mTextAusgabeAufBericht_fr.AcceptsTab = true;
            this.mTextAusgabeAufBericht_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "AusgabeAufBericht_fr", true));
            resources.ApplyResources(this.mTextAusgabeAufBericht_fr, "mTextAusgabeAufBericht_fr");
            this.mTextAusgabeAufBericht_fr.Name = "mTextAusgabeAufBericht_fr";
            this.mTextAusgabeAufBericht_fr.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextAusgabeAufBericht_fr.ShowOverflowIndicator = true;
            this.mTextAusgabeAufBericht_fr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraGroupHauptContainer
            // 
            this.mUltraGroupHauptContainer.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupHauptContainer.Controls.Add(this.mLabelStandardAktivkonto);
            this.mUltraGroupHauptContainer.Controls.Add(this.mComboAktivkonten);
            this.mUltraGroupHauptContainer.Controls.Add(this.mUltraTabControlQRRechnungESR);
            this.mUltraGroupHauptContainer.Controls.Add(this.label2);
            this.mUltraGroupHauptContainer.Controls.Add(this.mUltraTabControlAusgabeAufBericht);
            this.mUltraGroupHauptContainer.Controls.Add(this.label1);
            this.mUltraGroupHauptContainer.Controls.Add(this.mTextBoxBezeichnung);
            resources.ApplyResources(this.mUltraGroupHauptContainer, "mUltraGroupHauptContainer");
            this.mUltraGroupHauptContainer.Name = "mUltraGroupHauptContainer";
            // 
            // mLabelStandardAktivkonto
            // 
            resources.ApplyResources(this.mLabelStandardAktivkonto, "mLabelStandardAktivkonto");
            this.mLabelStandardAktivkonto.Name = "mLabelStandardAktivkonto";
            // 
            // mComboAktivkonten
            // 
            this.mComboAktivkonten._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboAktivkonten, "mComboAktivkonten");
            this.mComboAktivkonten.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboAktivkonten.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboAktivkonten.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboAktivkonten.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboAktivkonten.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceBankverbindung, "StandardAktivkonto", true));
            this.mComboAktivkonten.DataSource = this.mBindungAktivkonten;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.MinWidth = 575;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 18;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 19;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 20;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 21;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 22;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 23;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 24;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 25;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 26;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 27;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 28;
            ultraGridColumn44.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48});
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52});
            ultraGridColumn53.Header.VisiblePosition = 0;
            ultraGridColumn54.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn53,
            ultraGridColumn54});
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn56.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn55,
            ultraGridColumn56});
            ultraGridColumn57.Header.VisiblePosition = 0;
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62});
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66});
            ultraGridColumn67.Header.VisiblePosition = 0;
            ultraGridColumn68.Header.VisiblePosition = 1;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn67,
            ultraGridColumn68});
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70});
            ultraGridColumn71.Header.VisiblePosition = 0;
            ultraGridColumn72.Header.VisiblePosition = 1;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72});
            ultraGridColumn73.Header.VisiblePosition = 0;
            ultraGridColumn74.Header.VisiblePosition = 1;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn73,
            ultraGridColumn74});
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.mComboAktivkonten.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.mComboAktivkonten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboAktivkonten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboAktivkonten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboAktivkonten.DisplayMember = "_KontoNrBezeichnung";
            this.mComboAktivkonten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboAktivkonten.DroppedDown = false;
            this.mComboAktivkonten.FormattingEnabled = false;
            this.mComboAktivkonten.LimitToList = true;
            this.mComboAktivkonten.Name = "mComboAktivkonten";
            this.mComboAktivkonten.NullText = "<Es ist kein Standard Aktivkonto definiert>";
            this.mComboAktivkonten.SelectedIndex = -1;
            this.mComboAktivkonten.SelectedItem = null;
            this.mComboAktivkonten.SelectedValue = null;
            this.mToolTipButton.SetToolTip(this.mComboAktivkonten, resources.GetString("mComboAktivkonten.ToolTip"));
            this.mComboAktivkonten.ValueMember = "Instanz";
            // 
            // mBindungAktivkonten
            // 
            this.mBindungAktivkonten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterAccount);
            // 
            // mUltraTabControlQRRechnungESR
            // 
            this.mUltraTabControlQRRechnungESR.AllowTabClosing = false;
            resources.ApplyResources(this.mUltraTabControlQRRechnungESR, "mUltraTabControlQRRechnungESR");
            this.mUltraTabControlQRRechnungESR.Controls.Add(this.ultraTabSharedControlsPage2);
            this.mUltraTabControlQRRechnungESR.Controls.Add(this.ultraTabPageControl1);
            this.mUltraTabControlQRRechnungESR.Controls.Add(this.ultraTabPageControl2);
            this.mUltraTabControlQRRechnungESR.Name = "mUltraTabControlQRRechnungESR";
            this.mUltraTabControlQRRechnungESR.SharedControlsPage = this.ultraTabSharedControlsPage2;
            ultraTab1.Key = "QRRechnung";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab3.Key = "ESR";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.Visible = false;
            ultraTab3.ForceApplyResources = "";
            this.mUltraTabControlQRRechnungESR.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mUltraTabControlAusgabeAufBericht
            // 
            this.mUltraTabControlAusgabeAufBericht.AllowTabClosing = false;
            resources.ApplyResources(this.mUltraTabControlAusgabeAufBericht, "mUltraTabControlAusgabeAufBericht");
            this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.mUltraTabPageControl_de);
            this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.umUtraTabPageControl_en);
            this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.mUltraTabPageControl_fr);
            this.mUltraTabControlAusgabeAufBericht.Name = "mUltraTabControlAusgabeAufBericht";
            this.mUltraTabControlAusgabeAufBericht.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab2.Key = "Deutsch";
            ultraTab2.TabPage = this.mUltraTabPageControl_de;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab5.Key = "English";
            ultraTab5.TabPage = this.umUtraTabPageControl_en;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab6.Key = "Francais";
            ultraTab6.TabPage = this.mUltraTabPageControl_fr;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            this.mUltraTabControlAusgabeAufBericht.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBoxBezeichnung
            // 
            resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
            appearance11.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.Appearance = appearance11;
            this.mTextBoxBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBankverbindung, "Bezeichnung", true));
            this.mTextBoxBezeichnung.MaxLength = 0;
            this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
            // 
            // mToolTipButton
            // 
            this.mToolTipButton.AutoPopDelay = 15000;
            this.mToolTipButton.InitialDelay = 500;
            this.mToolTipButton.ReshowDelay = 100;
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 15000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // StammdatenBankverbindungDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupHauptContainer);
            this.Name = "StammdatenBankverbindungDetail";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBankverbindung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboQRRechnungReferenztyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoQRRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQR_Referenz_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxQRZahlungsempfängerQRIBANIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxZahlungsempfängerISOLändercode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerHausnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerStrassePostfach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsempfängerName)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoESR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRZugunstenVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRKundenidentfikation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRTeilnehmernummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESREinzahlungFür)).EndInit();
            this.mUltraTabPageControl_de.ResumeLayout(false);
            this.mUltraTabPageControl_de.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAusgabeAufBericht_de)).EndInit();
            this.umUtraTabPageControl_en.ResumeLayout(false);
            this.umUtraTabPageControl_en.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAusgabeAufBericht_en)).EndInit();
            this.mUltraTabPageControl_fr.ResumeLayout(false);
            this.mUltraTabPageControl_fr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAusgabeAufBericht_fr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupHauptContainer)).EndInit();
            this.mUltraGroupHauptContainer.ResumeLayout(false);
            this.mUltraGroupHauptContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboAktivkonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungAktivkonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlQRRechnungESR)).EndInit();
            this.mUltraTabControlQRRechnungESR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlAusgabeAufBericht)).EndInit();
            this.mUltraTabControlAusgabeAufBericht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupHauptContainer;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private System.Windows.Forms.BindingSource mBindingSourceBankverbindung;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxBezeichnung;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlQRRechnungESR;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlAusgabeAufBericht;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControl_de;
        private TextBoxMitTextzoom mTextAusgabeAufBericht_de;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl umUtraTabPageControl_en;
        private TextBoxMitTextzoom mTextAusgabeAufBericht_en;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControl_fr;
        private TextBoxMitTextzoom mTextAusgabeAufBericht_fr;
        private ComboBoxListenObjekt mComboBoxZahlungsempfängerISOLändercode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxZahlungsempfängerOrt;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxZahlungsempfängerPLZ;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxZahlungsempfängerHausnummer;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxZahlungsempfängerStrassePostfach;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxZahlungsempfängerName;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQR_Referenz_ID;
        private System.Windows.Forms.Label mLabelQRIBANIBAN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRZahlungsempfängerQRIBANIBAN;
        private TextBoxMitTextzoom mTextBoxESREinzahlungFür;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxESRKundenidentfikation;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxESRTeilnehmernummer;
        private System.Windows.Forms.Label label13;
        private TextBoxMitTextzoom mTextBoxESRZugunstenVon;
        private System.Windows.Forms.PictureBox mPictureboxInfoQRRechnung;
        private System.Windows.Forms.PictureBox mPictureboxInfoESR;
        private ComboBoxDynamischeDropDownBreite mComboQRRechnungReferenztyp;
        private System.Windows.Forms.Label mLabelHilfeKeinEditieren;
        private System.Windows.Forms.Label mLabelAusprägung;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Label mLabelStandardAktivkonto;
        private ComboBoxDynamischeDropDownBreite mComboAktivkonten;
        private System.Windows.Forms.BindingSource mBindungAktivkonten;
    }
}
