namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class OrganisationAllgemeines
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganisationAllgemeines));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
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
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mLabelEMail = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FormattedLinkLabelTextBox();
            this.mTextBoxEMail = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mBindingSourceOrganisation = new System.Windows.Forms.BindingSource(this.components);
            this.mLabelWebseite = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FormattedLinkLabelTextBox();
            this.mTextBoxHomepage = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelTelefon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FormattedLinkLabelTextBox();
            this.mTextBoxTelefon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mCheckEditorAktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mPictureBoxBemerkungDebitorenPKNr = new System.Windows.Forms.PictureBox();
            this.mLabelBemerkungDebitorenPKNr = new System.Windows.Forms.Label();
            this.mLabelFIBU = new System.Windows.Forms.Label();
            this.mButtonPersonenkontoNr = new Infragistics.Win.Misc.UltraButton();
            this.mHorizontaleLinieFIBU = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mTextBoxPersonenkontoNr = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mComboBoxOrt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboBoxPostleitzahl = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextBoxERechnungsstellerKundenidentifikation = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.label10 = new System.Windows.Forms.Label();
            this.mTextBoxERechnungsempfängerTeilnehmerNr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.label8 = new System.Windows.Forms.Label();
            this.mButtonLöscheERechnungsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
            this.mComboBoxERechungsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.label4 = new System.Windows.Forms.Label();
            this.horizontaleLinie6 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.label3 = new System.Windows.Forms.Label();
            this.mComboBoxRechnungsstellerISOLändercode = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelAdresse = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mCheckBoxInFakturaAdresseVerwenden = new System.Windows.Forms.CheckBox();
            this.mTextBoxFax = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelFax = new System.Windows.Forms.Label();
            this.mTextBoxLand = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextBoxAdresse2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextBoxAdresse1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelLand = new System.Windows.Forms.Label();
            this.mLabelPLZ = new System.Windows.Forms.Label();
            this.mLabelAdresse2 = new System.Windows.Forms.Label();
            this.mLabelAdresse1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mTextBoxOrganisation = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelOrganisation = new System.Windows.Forms.Label();
            this.mTextBoxKundenNr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelKundenNr = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mTextBoxBemerkungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
            this.mTextBoxImportID = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelImportID = new System.Windows.Forms.Label();
            this.horizontaleLinie4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHomepage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBemerkungDebitorenPKNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonenkontoNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxPostleitzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxERechnungsstellerKundenidentifikation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxERechnungsempfängerTeilnehmerNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheERechnungsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxERechungsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungsstellerISOLändercode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresse2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresse1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxImportID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.mUltraGroupBox.Controls.Add(this.label5);
            this.mUltraGroupBox.Controls.Add(this.mLabelEMail);
            this.mUltraGroupBox.Controls.Add(this.mLabelWebseite);
            this.mUltraGroupBox.Controls.Add(this.mLabelTelefon);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxEMail);
            this.mUltraGroupBox.Controls.Add(this.mCheckEditorAktiv);
            this.mUltraGroupBox.Controls.Add(this.mPictureBoxBemerkungDebitorenPKNr);
            this.mUltraGroupBox.Controls.Add(this.mLabelBemerkungDebitorenPKNr);
            this.mUltraGroupBox.Controls.Add(this.mLabelFIBU);
            this.mUltraGroupBox.Controls.Add(this.mButtonPersonenkontoNr);
            this.mUltraGroupBox.Controls.Add(this.mHorizontaleLinieFIBU);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxPersonenkontoNr);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxOrt);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxPostleitzahl);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxERechnungsstellerKundenidentifikation);
            this.mUltraGroupBox.Controls.Add(this.label10);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxERechnungsempfängerTeilnehmerNr);
            this.mUltraGroupBox.Controls.Add(this.label8);
            this.mUltraGroupBox.Controls.Add(this.mButtonLöscheERechnungsdefinition);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxERechungsdefinition);
            this.mUltraGroupBox.Controls.Add(this.label4);
            this.mUltraGroupBox.Controls.Add(this.horizontaleLinie6);
            this.mUltraGroupBox.Controls.Add(this.label3);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxRechnungsstellerISOLändercode);
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox2);
            this.mUltraGroupBox.Controls.Add(this.horizontaleLinie3);
            this.mUltraGroupBox.Controls.Add(this.horizontaleLinie2);
            this.mUltraGroupBox.Controls.Add(this.horizontaleLinie1);
            this.mUltraGroupBox.Controls.Add(this.mCheckBoxInFakturaAdresseVerwenden);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxHomepage);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxFax);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxTelefon);
            this.mUltraGroupBox.Controls.Add(this.mLabelFax);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxLand);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxAdresse2);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxAdresse1);
            this.mUltraGroupBox.Controls.Add(this.mLabelLand);
            this.mUltraGroupBox.Controls.Add(this.mLabelPLZ);
            this.mUltraGroupBox.Controls.Add(this.mLabelAdresse2);
            this.mUltraGroupBox.Controls.Add(this.mLabelAdresse1);
            this.mUltraGroupBox.Controls.Add(this.label2);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxOrganisation);
            this.mUltraGroupBox.Controls.Add(this.mLabelOrganisation);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxKundenNr);
            this.mUltraGroupBox.Controls.Add(this.mLabelKundenNr);
            this.mUltraGroupBox.Controls.Add(this.label9);
            this.mUltraGroupBox.Controls.Add(this.label7);
            this.mUltraGroupBox.Controls.Add(this.label6);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxBemerkungen);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxImportID);
            this.mUltraGroupBox.Controls.Add(this.mLabelImportID);
            this.mUltraGroupBox.Controls.Add(this.horizontaleLinie4);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label5.Name = "label5";
            // 
            // mLabelEMail
            // 
            this.mLabelEMail._LinkAufrufTyp = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FormattedLinkLabelTextBox.LinkAufrufTypWerte.Mail;
            this.mLabelEMail._TextFeld = this.mTextBoxEMail;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            this.mLabelEMail.Appearance = appearance1;
            resources.ApplyResources(this.mLabelEMail, "mLabelEMail");
            this.mLabelEMail.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mLabelEMail.Name = "mLabelEMail";
            this.mLabelEMail.TabStop = true;
            // 
            // mTextBoxEMail
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance2, "appearance1");
            this.mTextBoxEMail.Appearance = appearance2;
            this.mTextBoxEMail.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxEMail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "EMail", true));
            resources.ApplyResources(this.mTextBoxEMail, "mTextBoxEMail");
            this.mTextBoxEMail.MaxLength = 100;
            this.mTextBoxEMail.Name = "mTextBoxEMail";
            this.mTextBoxEMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mBindingSourceOrganisation
            // 
            this.mBindingSourceOrganisation.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TOrganization);
            this.mBindingSourceOrganisation.CurrentItemChanged += new System.EventHandler(this.mBindingSourceOrganisation_CurrentItemChanged);
            // 
            // mLabelWebseite
            // 
            this.mLabelWebseite._LinkAufrufTyp = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FormattedLinkLabelTextBox.LinkAufrufTypWerte.Webseite;
            this.mLabelWebseite._TextFeld = this.mTextBoxHomepage;
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            this.mLabelWebseite.Appearance = appearance3;
            resources.ApplyResources(this.mLabelWebseite, "mLabelWebseite");
            this.mLabelWebseite.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mLabelWebseite.Name = "mLabelWebseite";
            this.mLabelWebseite.TabStop = true;
            // 
            // mTextBoxHomepage
            // 
            appearance30.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance30, "appearance2");
            this.mTextBoxHomepage.Appearance = appearance30;
            this.mTextBoxHomepage.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxHomepage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrWebPageURL", true));
            resources.ApplyResources(this.mTextBoxHomepage, "mTextBoxHomepage");
            this.mTextBoxHomepage.MaxLength = 100;
            this.mTextBoxHomepage.Name = "mTextBoxHomepage";
            this.mTextBoxHomepage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelTelefon
            // 
            this.mLabelTelefon._LinkAufrufTyp = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FormattedLinkLabelTextBox.LinkAufrufTypWerte.Telefon;
            this.mLabelTelefon._TextFeld = this.mTextBoxTelefon;
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            this.mLabelTelefon.Appearance = appearance4;
            resources.ApplyResources(this.mLabelTelefon, "mLabelTelefon");
            this.mLabelTelefon.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mLabelTelefon.Name = "mLabelTelefon";
            this.mLabelTelefon.TabStop = true;
            // 
            // mTextBoxTelefon
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance5, "appearance4");
            this.mTextBoxTelefon.Appearance = appearance5;
            this.mTextBoxTelefon.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxTelefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrPhone", true));
            resources.ApplyResources(this.mTextBoxTelefon, "mTextBoxTelefon");
            this.mTextBoxTelefon.MaxLength = 50;
            this.mTextBoxTelefon.Name = "mTextBoxTelefon";
            this.mTextBoxTelefon.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mCheckEditorAktiv
            // 
            this.mCheckEditorAktiv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceOrganisation, "Aktiv", true));
            resources.ApplyResources(this.mCheckEditorAktiv, "mCheckEditorAktiv");
            this.mCheckEditorAktiv.Name = "mCheckEditorAktiv";
            // 
            // mPictureBoxBemerkungDebitorenPKNr
            // 
            this.mPictureBoxBemerkungDebitorenPKNr.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxBemerkungDebitorenPKNr.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxBemerkungDebitorenPKNr, "mPictureBoxBemerkungDebitorenPKNr");
            this.mPictureBoxBemerkungDebitorenPKNr.Name = "mPictureBoxBemerkungDebitorenPKNr";
            this.mPictureBoxBemerkungDebitorenPKNr.TabStop = false;
            // 
            // mLabelBemerkungDebitorenPKNr
            // 
            resources.ApplyResources(this.mLabelBemerkungDebitorenPKNr, "mLabelBemerkungDebitorenPKNr");
            this.mLabelBemerkungDebitorenPKNr.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBemerkungDebitorenPKNr.ForeColor = System.Drawing.Color.Gray;
            this.mLabelBemerkungDebitorenPKNr.Name = "mLabelBemerkungDebitorenPKNr";
            // 
            // mLabelFIBU
            // 
            resources.ApplyResources(this.mLabelFIBU, "mLabelFIBU");
            this.mLabelFIBU.BackColor = System.Drawing.Color.Transparent;
            this.mLabelFIBU.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mLabelFIBU.Name = "mLabelFIBU";
            // 
            // mButtonPersonenkontoNr
            // 
            appearance6.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.fibu_16;
            this.mButtonPersonenkontoNr.Appearance = appearance6;
            resources.ApplyResources(this.mButtonPersonenkontoNr, "mButtonPersonenkontoNr");
            this.mButtonPersonenkontoNr.Name = "mButtonPersonenkontoNr";
            this.mToolTipButton.SetToolTip(this.mButtonPersonenkontoNr, resources.GetString("mButtonPersonenkontoNr.ToolTip"));
            this.mButtonPersonenkontoNr.Click += new System.EventHandler(this.mButtonPersonenkontoNr_Click);
            // 
            // mHorizontaleLinieFIBU
            // 
            resources.ApplyResources(this.mHorizontaleLinieFIBU, "mHorizontaleLinieFIBU");
            this.mHorizontaleLinieFIBU.BackColor = System.Drawing.Color.CornflowerBlue;
            this.mHorizontaleLinieFIBU.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mHorizontaleLinieFIBU.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mHorizontaleLinieFIBU.Name = "mHorizontaleLinieFIBU";
            // 
            // mTextBoxPersonenkontoNr
            // 
            resources.ApplyResources(this.mTextBoxPersonenkontoNr, "mTextBoxPersonenkontoNr");
            this.mTextBoxPersonenkontoNr.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceOrganisation, "DebitorenPersonenkontoNr", true));
            this.mTextBoxPersonenkontoNr.MaskInput = "nnnnnnnnnn";
            this.mTextBoxPersonenkontoNr.Name = "mTextBoxPersonenkontoNr";
            this.mTextBoxPersonenkontoNr.Nullable = true;
            this.mTextBoxPersonenkontoNr.PromptChar = ' ';
            // 
            // mComboBoxOrt
            // 
            this.mComboBoxOrt._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxOrt._ErlaubeFreienWert = true;
            resources.ApplyResources(this.mComboBoxOrt, "mComboBoxOrt");
            this.mComboBoxOrt.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxOrt.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrResidence", true));
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 210;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxOrt.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxOrt.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxOrt.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxOrt.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxOrt.DisplayMember = "DisplayMember";
            this.mComboBoxOrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxOrt.DroppedDown = false;
            this.mComboBoxOrt.FormattingEnabled = false;
            this.mComboBoxOrt.Name = "mComboBoxOrt";
            this.mComboBoxOrt.SelectedIndex = -1;
            this.mComboBoxOrt.SelectedItem = null;
            this.mComboBoxOrt.SelectedValue = null;
            this.mComboBoxOrt.ValueMember = "ValueMember";
            this.mComboBoxOrt.TextChanged += new System.EventHandler(this.mComboBoxOrt_TextChanged);
            this.mComboBoxOrt.Enter += new System.EventHandler(this.mComboBoxOrt_Enter);
            // 
            // mComboBoxPostleitzahl
            // 
            this.mComboBoxPostleitzahl._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxPostleitzahl._ErlaubeFreienWert = true;
            resources.ApplyResources(this.mComboBoxPostleitzahl, "mComboBoxPostleitzahl");
            this.mComboBoxPostleitzahl.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxPostleitzahl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxPostleitzahl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxPostleitzahl.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxPostleitzahl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrZipCode", true));
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.MinWidth = 85;
            ultraGridColumn12.Width = 85;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn12,
            ultraGridColumn13});
            this.mComboBoxPostleitzahl.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxPostleitzahl.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxPostleitzahl.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxPostleitzahl.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxPostleitzahl.DisplayMember = "DisplayMember";
            this.mComboBoxPostleitzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxPostleitzahl.DroppedDown = false;
            this.mComboBoxPostleitzahl.FormattingEnabled = false;
            this.mComboBoxPostleitzahl.Name = "mComboBoxPostleitzahl";
            this.mComboBoxPostleitzahl.SelectedIndex = -1;
            this.mComboBoxPostleitzahl.SelectedItem = null;
            this.mComboBoxPostleitzahl.SelectedValue = null;
            this.mComboBoxPostleitzahl.ValueMember = "ValueMember";
            this.mComboBoxPostleitzahl.TextChanged += new System.EventHandler(this.mComboBoxPostleitzahl_TextChanged);
            // 
            // mTextBoxERechnungsstellerKundenidentifikation
            // 
            resources.ApplyResources(this.mTextBoxERechnungsstellerKundenidentifikation, "mTextBoxERechnungsstellerKundenidentifikation");
            appearance10.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance10, "appearance8");
            this.mTextBoxERechnungsstellerKundenidentifikation.Appearance = appearance10;
            this.mTextBoxERechnungsstellerKundenidentifikation.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxERechnungsstellerKundenidentifikation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "ERechnungsstellerKundenidentifikation", true));
            this.mTextBoxERechnungsstellerKundenidentifikation.MaxLength = 250;
            this.mTextBoxERechnungsstellerKundenidentifikation.Name = "mTextBoxERechnungsstellerKundenidentifikation";
            this.mTextBoxERechnungsstellerKundenidentifikation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mToolTipButton.SetToolTip(this.mTextBoxERechnungsstellerKundenidentifikation, resources.GetString("mTextBoxERechnungsstellerKundenidentifikation.ToolTip"));
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // mTextBoxERechnungsempfängerTeilnehmerNr
            // 
            resources.ApplyResources(this.mTextBoxERechnungsempfängerTeilnehmerNr, "mTextBoxERechnungsempfängerTeilnehmerNr");
            appearance11.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance11, "appearance9");
            this.mTextBoxERechnungsempfängerTeilnehmerNr.Appearance = appearance11;
            this.mTextBoxERechnungsempfängerTeilnehmerNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxERechnungsempfängerTeilnehmerNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "ERechnungsempfängerTeilnehmerNr", true));
            this.mTextBoxERechnungsempfängerTeilnehmerNr.MaxLength = 250;
            this.mTextBoxERechnungsempfängerTeilnehmerNr.Name = "mTextBoxERechnungsempfängerTeilnehmerNr";
            this.mTextBoxERechnungsempfängerTeilnehmerNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mToolTipButton.SetToolTip(this.mTextBoxERechnungsempfängerTeilnehmerNr, resources.GetString("mTextBoxERechnungsempfängerTeilnehmerNr.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // mButtonLöscheERechnungsdefinition
            // 
            resources.ApplyResources(this.mButtonLöscheERechnungsdefinition, "mButtonLöscheERechnungsdefinition");
            this.mButtonLöscheERechnungsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mButtonLöscheERechnungsdefinition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonLöscheERechnungsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mButtonLöscheERechnungsdefinition.Name = "mButtonLöscheERechnungsdefinition";
            this.mButtonLöscheERechnungsdefinition.TabStop = false;
            this.mToolTipButton.SetToolTip(this.mButtonLöscheERechnungsdefinition, resources.GetString("mButtonLöscheERechnungsdefinition.ToolTip"));
            this.mButtonLöscheERechnungsdefinition.Click += new System.EventHandler(this.mButtonLöscheERechnungsdefinition_Click);
            // 
            // mComboBoxERechungsdefinition
            // 
            this.mComboBoxERechungsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxERechungsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboBoxERechungsdefinition, "mComboBoxERechungsdefinition");
            this.mComboBoxERechungsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboBoxERechungsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxERechungsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxERechungsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxERechungsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceOrganisation, "ERechnungsdefinition", true));
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.MinWidth = 192;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.mComboBoxERechungsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxERechungsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxERechungsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxERechungsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxERechungsdefinition.DisplayMember = "DisplayMember";
            this.mComboBoxERechungsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxERechungsdefinition.DroppedDown = false;
            this.mComboBoxERechungsdefinition.FormattingEnabled = false;
            this.mComboBoxERechungsdefinition.LimitToList = true;
            this.mComboBoxERechungsdefinition.Name = "mComboBoxERechungsdefinition";
            this.mComboBoxERechungsdefinition.NullText = "<Kunde wünscht keine E-Rechung>";
            this.mComboBoxERechungsdefinition.SelectedIndex = -1;
            this.mComboBoxERechungsdefinition.SelectedItem = null;
            this.mComboBoxERechungsdefinition.SelectedValue = null;
            this.mComboBoxERechungsdefinition.ValueMember = "Instanz";
            this.mComboBoxERechungsdefinition.Validated += new System.EventHandler(this.mComboBoxERechungsdefinition_Validated);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // horizontaleLinie6
            // 
            resources.ApplyResources(this.horizontaleLinie6, "horizontaleLinie6");
            this.horizontaleLinie6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie6.Name = "horizontaleLinie6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label3.Name = "label3";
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
            this.mComboBoxRechnungsstellerISOLändercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "ISO_Ländercode", true));
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.MinWidth = 85;
            ultraGridColumn18.Width = 85;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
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
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.LightGray;
            this.ultraGroupBox2.ContentAreaAppearance = appearance15;
            this.ultraGroupBox2.Controls.Add(this.mUltraLabelAdresse);
            this.ultraGroupBox2.Controls.Add(this.mUltraLabelTitel);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // mUltraLabelAdresse
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            this.mUltraLabelAdresse.Appearance = appearance16;
            resources.ApplyResources(this.mUltraLabelAdresse, "mUltraLabelAdresse");
            this.mUltraLabelAdresse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "AdresseOhneOrganisation", true));
            this.mUltraLabelAdresse.Name = "mUltraLabelAdresse";
            this.mUltraLabelAdresse.UseMnemonic = false;
            // 
            // mUltraLabelTitel
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            this.mUltraLabelTitel.Appearance = appearance17;
            resources.ApplyResources(this.mUltraLabelTitel, "mUltraLabelTitel");
            this.mUltraLabelTitel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "KundenName", true));
            this.mUltraLabelTitel.Name = "mUltraLabelTitel";
            this.mUltraLabelTitel.UseMnemonic = false;
            // 
            // horizontaleLinie3
            // 
            this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
            this.horizontaleLinie3.Name = "horizontaleLinie3";
            // 
            // horizontaleLinie2
            // 
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // horizontaleLinie1
            // 
            resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
            this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.Name = "horizontaleLinie1";
            // 
            // mCheckBoxInFakturaAdresseVerwenden
            // 
            resources.ApplyResources(this.mCheckBoxInFakturaAdresseVerwenden, "mCheckBoxInFakturaAdresseVerwenden");
            this.mCheckBoxInFakturaAdresseVerwenden.BackColor = System.Drawing.Color.Transparent;
            // Checked statt CheckState: Mono wandelt bool beim Binden nicht in CheckState um (das .NET Framework schon).
            this.mCheckBoxInFakturaAdresseVerwenden.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceOrganisation, "BUseForInvoiceAddress", true));
            this.mCheckBoxInFakturaAdresseVerwenden.Name = "mCheckBoxInFakturaAdresseVerwenden";
            this.mToolTipButton.SetToolTip(this.mCheckBoxInFakturaAdresseVerwenden, resources.GetString("mCheckBoxInFakturaAdresseVerwenden.ToolTip"));
            this.mCheckBoxInFakturaAdresseVerwenden.UseVisualStyleBackColor = false;
            // 
            // mTextBoxFax
            // 
            appearance18.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance18, "appearance13");
            this.mTextBoxFax.Appearance = appearance18;
            this.mTextBoxFax.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrFax", true));
            resources.ApplyResources(this.mTextBoxFax, "mTextBoxFax");
            this.mTextBoxFax.MaxLength = 50;
            this.mTextBoxFax.Name = "mTextBoxFax";
            this.mTextBoxFax.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelFax
            // 
            resources.ApplyResources(this.mLabelFax, "mLabelFax");
            this.mLabelFax.BackColor = System.Drawing.Color.Transparent;
            this.mLabelFax.Name = "mLabelFax";
            // 
            // mTextBoxLand
            // 
            this.mTextBoxLand.AcceptsReturn = true;
            appearance19.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance19, "appearance14");
            this.mTextBoxLand.Appearance = appearance19;
            this.mTextBoxLand.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxLand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrNation", true));
            resources.ApplyResources(this.mTextBoxLand, "mTextBoxLand");
            this.mTextBoxLand.MaxLength = 50;
            this.mTextBoxLand.Name = "mTextBoxLand";
            this.mTextBoxLand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mTextBoxAdresse2
            // 
            this.mTextBoxAdresse2.AcceptsReturn = true;
            appearance20.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance20, "appearance15");
            this.mTextBoxAdresse2.Appearance = appearance20;
            this.mTextBoxAdresse2.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxAdresse2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrAddress2", true));
            resources.ApplyResources(this.mTextBoxAdresse2, "mTextBoxAdresse2");
            this.mTextBoxAdresse2.MaxLength = 50;
            this.mTextBoxAdresse2.Name = "mTextBoxAdresse2";
            this.mTextBoxAdresse2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mTextBoxAdresse1
            // 
            appearance21.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance21, "appearance16");
            this.mTextBoxAdresse1.Appearance = appearance21;
            this.mTextBoxAdresse1.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxAdresse1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrAddress1", true));
            resources.ApplyResources(this.mTextBoxAdresse1, "mTextBoxAdresse1");
            this.mTextBoxAdresse1.MaxLength = 50;
            this.mTextBoxAdresse1.Name = "mTextBoxAdresse1";
            this.mTextBoxAdresse1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelLand
            // 
            this.mLabelLand.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelLand, "mLabelLand");
            this.mLabelLand.Name = "mLabelLand";
            // 
            // mLabelPLZ
            // 
            resources.ApplyResources(this.mLabelPLZ, "mLabelPLZ");
            this.mLabelPLZ.BackColor = System.Drawing.Color.Transparent;
            this.mLabelPLZ.Name = "mLabelPLZ";
            // 
            // mLabelAdresse2
            // 
            resources.ApplyResources(this.mLabelAdresse2, "mLabelAdresse2");
            this.mLabelAdresse2.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAdresse2.Name = "mLabelAdresse2";
            // 
            // mLabelAdresse1
            // 
            resources.ApplyResources(this.mLabelAdresse1, "mLabelAdresse1");
            this.mLabelAdresse1.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAdresse1.Name = "mLabelAdresse1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Name = "label2";
            // 
            // mTextBoxOrganisation
            // 
            appearance22.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance22, "appearance17");
            this.mTextBoxOrganisation.Appearance = appearance22;
            this.mTextBoxOrganisation.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxOrganisation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrDesignation", true));
            resources.ApplyResources(this.mTextBoxOrganisation, "mTextBoxOrganisation");
            this.mTextBoxOrganisation.MaxLength = 100;
            this.mTextBoxOrganisation.Name = "mTextBoxOrganisation";
            this.mTextBoxOrganisation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelOrganisation
            // 
            resources.ApplyResources(this.mLabelOrganisation, "mLabelOrganisation");
            this.mLabelOrganisation.BackColor = System.Drawing.Color.Transparent;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            // 
            // mTextBoxKundenNr
            // 
            appearance23.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance23, "appearance18");
            this.mTextBoxKundenNr.Appearance = appearance23;
            this.mTextBoxKundenNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxKundenNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrClientNo", true));
            resources.ApplyResources(this.mTextBoxKundenNr, "mTextBoxKundenNr");
            this.mTextBoxKundenNr.MaxLength = 50;
            this.mTextBoxKundenNr.Name = "mTextBoxKundenNr";
            this.mTextBoxKundenNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelKundenNr
            // 
            resources.ApplyResources(this.mLabelKundenNr, "mLabelKundenNr");
            this.mLabelKundenNr.BackColor = System.Drawing.Color.Transparent;
            this.mLabelKundenNr.Name = "mLabelKundenNr";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label6.Name = "label6";
            // 
            // mTextBoxBemerkungen
            // 
            this.mTextBoxBemerkungen.AcceptsTab = true;
            resources.ApplyResources(this.mTextBoxBemerkungen, "mTextBoxBemerkungen");
            appearance24.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance24, "appearance19");
            this.mTextBoxBemerkungen.Appearance = appearance24;
            this.mTextBoxBemerkungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBemerkungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrRemarks", true));
            this.mTextBoxBemerkungen.Name = "mTextBoxBemerkungen";
            this.mTextBoxBemerkungen.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxBemerkungen.ShowOverflowIndicator = true;
            this.mTextBoxBemerkungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mTextBoxImportID
            // 
            this.mTextBoxImportID.AcceptsReturn = true;
            appearance25.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance25, "appearance20");
            this.mTextBoxImportID.Appearance = appearance25;
            this.mTextBoxImportID.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxImportID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrImportID", true));
            resources.ApplyResources(this.mTextBoxImportID, "mTextBoxImportID");
            this.mTextBoxImportID.MaxLength = 200;
            this.mTextBoxImportID.Name = "mTextBoxImportID";
            this.mTextBoxImportID.ReadOnly = true;
            this.mTextBoxImportID.TabStop = false;
            this.mTextBoxImportID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelImportID
            // 
            resources.ApplyResources(this.mLabelImportID, "mLabelImportID");
            this.mLabelImportID.BackColor = System.Drawing.Color.Transparent;
            this.mLabelImportID.Name = "mLabelImportID";
            // 
            // horizontaleLinie4
            // 
            this.horizontaleLinie4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie4.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie4, "horizontaleLinie4");
            this.horizontaleLinie4.Name = "horizontaleLinie4";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // OrganisationAllgemeines
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "OrganisationAllgemeines";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHomepage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBemerkungDebitorenPKNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonenkontoNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxPostleitzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxERechnungsstellerKundenidentifikation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxERechnungsempfängerTeilnehmerNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheERechnungsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxERechungsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungsstellerISOLändercode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresse2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresse1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxImportID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private TextFeld mTextBoxImportID;
        private System.Windows.Forms.Label mLabelImportID;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private TextBoxMitTextzoom mTextBoxBemerkungen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource mBindingSourceOrganisation;
        private TextFeld mTextBoxKundenNr;
        private System.Windows.Forms.Label mLabelKundenNr;
        private System.Windows.Forms.Label label2;
        private TextFeld mTextBoxOrganisation;
        private System.Windows.Forms.Label mLabelOrganisation;
        private TextFeld mTextBoxLand;
        private TextFeld mTextBoxAdresse2;
        private TextFeld mTextBoxAdresse1;
        private System.Windows.Forms.Label mLabelLand;
        private System.Windows.Forms.Label mLabelPLZ;
        private System.Windows.Forms.Label mLabelAdresse2;
        private System.Windows.Forms.Label mLabelAdresse1;
        private TextFeld mTextBoxFax;
        private TextFeld mTextBoxTelefon;
        private System.Windows.Forms.Label mLabelFax;
        private TextFeld mTextBoxHomepage;
        private System.Windows.Forms.CheckBox mCheckBoxInFakturaAdresseVerwenden;
        private HorizontaleLinie horizontaleLinie4;
        private HorizontaleLinie horizontaleLinie3;
        private HorizontaleLinie horizontaleLinie2;
        private HorizontaleLinie horizontaleLinie1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelAdresse;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelTitel;
        private ComboBoxListenObjekt mComboBoxRechnungsstellerISOLändercode;
        private TextFeld mTextBoxERechnungsempfängerTeilnehmerNr;
        private System.Windows.Forms.Label label8;
        private ButtonLöschen mButtonLöscheERechnungsdefinition;
        private ComboBoxListenObjekt mComboBoxERechungsdefinition;
        private System.Windows.Forms.Label label4;
        private HorizontaleLinie horizontaleLinie6;
        private System.Windows.Forms.Label label3;
        private TextFeld mTextBoxERechnungsstellerKundenidentifikation;
        private System.Windows.Forms.Label label10;
        private ComboBoxListenObjekt mComboBoxOrt;
        private ComboBoxListenObjekt mComboBoxPostleitzahl;
        private Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Postleitzahlen mPostleitzahlen = new Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Postleitzahlen();
        private System.Windows.Forms.PictureBox mPictureBoxBemerkungDebitorenPKNr;
        private System.Windows.Forms.Label mLabelBemerkungDebitorenPKNr;
        private System.Windows.Forms.Label mLabelFIBU;
        private Infragistics.Win.Misc.UltraButton mButtonPersonenkontoNr;
        private HorizontaleLinie mHorizontaleLinieFIBU;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextBoxPersonenkontoNr;
        private bool mWarPostleitzahlDefiniert;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorAktiv;
        private TextFeld mTextBoxEMail;
        private FormattedLinkLabelTextBox mLabelEMail;
        private FormattedLinkLabelTextBox mLabelWebseite;
        private FormattedLinkLabelTextBox mLabelTelefon;
    }
}
