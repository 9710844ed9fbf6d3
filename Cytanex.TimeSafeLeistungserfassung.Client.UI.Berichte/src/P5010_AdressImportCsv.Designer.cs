namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5010_AdressImportCsv
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5010_AdressImportCsv));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlDatenselektion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxKontaktdateiLöschen = new System.Windows.Forms.PictureBox();
            this.mPictureBoxOrganisationsdateiLöschen = new System.Windows.Forms.PictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxCSVDateiKontakte = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mCheckEditorSpaltenüberschriften = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxCSVDateiOrganisationen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mUltraFormattedLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.mUltraTabPageControlVorschauImport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mAdressImportVorschau = new AdressImportVorschau();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraTabPageControlDatenselektion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxKontaktdateiLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxOrganisationsdateiLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiKontakte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorSpaltenüberschriften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiOrganisationen)).BeginInit();
            this.mUltraTabPageControlVorschauImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlDatenselektion
            // 
            this.mUltraTabPageControlDatenselektion.Controls.Add(this.ultraGroupBox1);
            this.mUltraTabPageControlDatenselektion.Location = new System.Drawing.Point(1, 33);
            this.mUltraTabPageControlDatenselektion.Name = "mUltraTabPageControlDatenselektion";
            this.mUltraTabPageControlDatenselektion.Size = new System.Drawing.Size(941, 593);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.mPictureBoxKontaktdateiLöschen);
            this.ultraGroupBox1.Controls.Add(this.mPictureBoxOrganisationsdateiLöschen);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.mTextBoxCSVDateiKontakte);
            this.ultraGroupBox1.Controls.Add(this.mCheckEditorSpaltenüberschriften);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.mTextBoxCSVDateiOrganisationen);
            this.ultraGroupBox1.Controls.Add(this.mUltraFormattedLinkLabel);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(941, 593);
            this.ultraGroupBox1.TabIndex = 7;
            // 
            // mPictureBoxKontaktdateiLöschen
            // 
            this.mPictureBoxKontaktdateiLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxKontaktdateiLöschen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxKontaktdateiLöschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxKontaktdateiLöschen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.filter_zurücksetzen_16;
            this.mPictureBoxKontaktdateiLöschen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxKontaktdateiLöschen.Location = new System.Drawing.Point(897, 517);
            this.mPictureBoxKontaktdateiLöschen.Name = "mPictureBoxKontaktdateiLöschen";
            this.mPictureBoxKontaktdateiLöschen.Size = new System.Drawing.Size(21, 21);
            this.mPictureBoxKontaktdateiLöschen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxKontaktdateiLöschen.TabIndex = 313;
            this.mPictureBoxKontaktdateiLöschen.TabStop = false;
            this.mPictureBoxKontaktdateiLöschen.Click += new System.EventHandler(this.mPictureBoxKontaktdateiLöschen_Click);
            // 
            // mPictureBoxOrganisationsdateiLöschen
            // 
            this.mPictureBoxOrganisationsdateiLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxOrganisationsdateiLöschen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxOrganisationsdateiLöschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxOrganisationsdateiLöschen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.filter_zurücksetzen_16;
            this.mPictureBoxOrganisationsdateiLöschen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxOrganisationsdateiLöschen.Location = new System.Drawing.Point(897, 469);
            this.mPictureBoxOrganisationsdateiLöschen.Name = "mPictureBoxOrganisationsdateiLöschen";
            this.mPictureBoxOrganisationsdateiLöschen.Size = new System.Drawing.Size(21, 21);
            this.mPictureBoxOrganisationsdateiLöschen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxOrganisationsdateiLöschen.TabIndex = 312;
            this.mPictureBoxOrganisationsdateiLöschen.TabStop = false;
            this.mPictureBoxOrganisationsdateiLöschen.Click += new System.EventHandler(this.mPictureBoxOrganisationsdateiLöschen_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 501);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(871, 14);
            this.ultraLabel1.TabIndex = 311;
            this.ultraLabel1.Text = "CSV-Datei mit den Kontakten:";
            // 
            // mTextBoxCSVDateiKontakte
            // 
            this.mTextBoxCSVDateiKontakte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.TextHAlignAsString = "Left";
            this.mTextBoxCSVDateiKontakte.Appearance = appearance2;
            this.mTextBoxCSVDateiKontakte.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxCSVDateiKontakte.Location = new System.Drawing.Point(21, 517);
            this.mTextBoxCSVDateiKontakte.Name = "mTextBoxCSVDateiKontakte";
            this.mTextBoxCSVDateiKontakte.ReadOnly = true;
            this.mTextBoxCSVDateiKontakte.Size = new System.Drawing.Size(871, 21);
            this.mTextBoxCSVDateiKontakte.TabIndex = 310;
            this.mTextBoxCSVDateiKontakte.TabStop = false;
            this.mTextBoxCSVDateiKontakte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mCheckEditorSpaltenüberschriften
            // 
            this.mCheckEditorSpaltenüberschriften.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCheckEditorSpaltenüberschriften.Checked = true;
            this.mCheckEditorSpaltenüberschriften.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorSpaltenüberschriften.Location = new System.Drawing.Point(21, 556);
            this.mCheckEditorSpaltenüberschriften.Name = "mCheckEditorSpaltenüberschriften";
            this.mCheckEditorSpaltenüberschriften.Size = new System.Drawing.Size(871, 17);
            this.mCheckEditorSpaltenüberschriften.TabIndex = 309;
            this.mCheckEditorSpaltenüberschriften.Text = "Daten enhalten Spaltenüberschriften";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(21, 453);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(871, 14);
            this.ultraLabel8.TabIndex = 308;
            this.ultraLabel8.Text = "CSV-Datei mit den Organisationen:";
            // 
            // mTextBoxCSVDateiOrganisationen
            // 
            this.mTextBoxCSVDateiOrganisationen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Cursor = System.Windows.Forms.Cursors.Default;
            appearance4.TextHAlignAsString = "Left";
            this.mTextBoxCSVDateiOrganisationen.Appearance = appearance4;
            this.mTextBoxCSVDateiOrganisationen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxCSVDateiOrganisationen.Location = new System.Drawing.Point(21, 469);
            this.mTextBoxCSVDateiOrganisationen.Name = "mTextBoxCSVDateiOrganisationen";
            this.mTextBoxCSVDateiOrganisationen.ReadOnly = true;
            this.mTextBoxCSVDateiOrganisationen.Size = new System.Drawing.Size(871, 21);
            this.mTextBoxCSVDateiOrganisationen.TabIndex = 307;
            this.mTextBoxCSVDateiOrganisationen.TabStop = false;
            this.mTextBoxCSVDateiOrganisationen.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraFormattedLinkLabel
            // 
            this.mUltraFormattedLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.White;
            this.mUltraFormattedLinkLabel.Appearance = appearance5;
            this.mUltraFormattedLinkLabel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mUltraFormattedLinkLabel.Location = new System.Drawing.Point(21, 30);
            this.mUltraFormattedLinkLabel.Name = "mUltraFormattedLinkLabel";
            this.mUltraFormattedLinkLabel.Size = new System.Drawing.Size(897, 218);
            this.mUltraFormattedLinkLabel.TabIndex = 8;
            this.mUltraFormattedLinkLabel.TabStop = true;
            this.mUltraFormattedLinkLabel.Value = resources.GetString("mUltraFormattedLinkLabel.Value");
            this.mUltraFormattedLinkLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.mFormattedLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(45, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(873, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Schritt 2";
            // 
            // mUltraTabPageControlVorschauImport
            // 
            this.mUltraTabPageControlVorschauImport.Controls.Add(this.mAdressImportVorschau);
            this.mUltraTabPageControlVorschauImport.Enabled = false;
            this.mUltraTabPageControlVorschauImport.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlVorschauImport.Name = "mUltraTabPageControlVorschauImport";
            this.mUltraTabPageControlVorschauImport.Size = new System.Drawing.Size(941, 593);
            // 
            // mAdressImportVorschau
            // 
            this.mAdressImportVorschau.AktiveDetailView = null;
            this.mAdressImportVorschau.BestehendeErsetzen = true;
            this.mAdressImportVorschau.Cursor = System.Windows.Forms.Cursors.Default;
            this.mAdressImportVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAdressImportVorschau.Kontext = null;
            this.mAdressImportVorschau.Location = new System.Drawing.Point(0, 0);
            this.mAdressImportVorschau.Margin = new System.Windows.Forms.Padding(0);
            this.mAdressImportVorschau.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mAdressImportVorschau.Name = "mAdressImportVorschau";
            this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen = true;
            this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = true;
            this.mAdressImportVorschau.OriginalObjekt = null;
            this.mAdressImportVorschau.Size = new System.Drawing.Size(941, 593);
            this.mAdressImportVorschau.TabIndex = 0;
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlDatenselektion);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlVorschauImport);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 0);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(945, 629);
            this.mUltraTabControl.TabIndex = 1;
            appearance6.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            ultraTab1.Appearance = appearance6;
            ultraTab1.TabPage = this.mUltraTabPageControlDatenselektion;
            ultraTab1.Text = "1. Daten selektieren";
            appearance7.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            ultraTab2.Appearance = appearance7;
            ultraTab2.TabPage = this.mUltraTabPageControlVorschauImport;
            ultraTab2.Text = "2. Vorschau und Import";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mUltraTabControl.TabSize = new System.Drawing.Size(0, 30);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(941, 593);
            // 
            // P5010_AdressImportCsv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(945, 629);
            this.Controls.Add(this.mUltraTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5010_AdressImportCsv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Adressimport aus CSV-Dateien";
            this.Load += new System.EventHandler(this.P5010_AdressImportCsv_Load);
            this.mUltraTabPageControlDatenselektion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxKontaktdateiLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxOrganisationsdateiLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiKontakte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorSpaltenüberschriften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiOrganisationen)).EndInit();
            this.mUltraTabPageControlVorschauImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlDatenselektion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlVorschauImport;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mUltraFormattedLinkLabel;
        private System.Windows.Forms.Label label1;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxCSVDateiOrganisationen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxCSVDateiKontakte;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorSpaltenüberschriften;
        private AdressImportVorschau mAdressImportVorschau;
        private System.Windows.Forms.PictureBox mPictureBoxKontaktdateiLöschen;
        private System.Windows.Forms.PictureBox mPictureBoxOrganisationsdateiLöschen;
    }
}
