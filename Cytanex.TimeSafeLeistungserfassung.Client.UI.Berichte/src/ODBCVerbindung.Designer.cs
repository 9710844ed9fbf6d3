namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class ODBCVerbindung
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
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ODBCVerbindung));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlSQLServer = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraFormattedLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.mTextBoxConnectionString = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mLabelInfoDatenbankauswahl = new Infragistics.Win.Misc.UltraLabel();
            this.mComboBeispiele = new System.Windows.Forms.ComboBox();
            this.mLabelServerName = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonVerbindungTesten = new Infragistics.Win.Misc.UltraButton();
            this.mButtonAbbruch = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraGroupBoxBottom = new Infragistics.Win.Misc.UltraGroupBox();
            this.mToolTipSpeicherort = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraTabPageControlSQLServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).BeginInit();
            this.mUltraGroupBoxBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlSQLServer
            // 
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mComboBeispiele);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mUltraFormattedLinkLabel);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mTextBoxConnectionString);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.pictureBox1);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mLabelInfoDatenbankauswahl);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mLabelServerName);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mButtonVerbindungTesten);
            resources.ApplyResources(this.mUltraTabPageControlSQLServer, "mUltraTabPageControlSQLServer");
            this.mUltraTabPageControlSQLServer.Name = "mUltraTabPageControlSQLServer";
            // 
            // mUltraFormattedLinkLabel
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColor2 = System.Drawing.Color.White;
            this.mUltraFormattedLinkLabel.Appearance = appearance39;
            this.mUltraFormattedLinkLabel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.mUltraFormattedLinkLabel, "mUltraFormattedLinkLabel");
            this.mUltraFormattedLinkLabel.Name = "mUltraFormattedLinkLabel";
            this.mUltraFormattedLinkLabel.TabStop = true;
            this.mUltraFormattedLinkLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.mUltraFormattedLinkLabel_LinkClicked);
            // 
            // mTextBoxConnectionString
            // 
            resources.ApplyResources(this.mTextBoxConnectionString, "mTextBoxConnectionString");
            this.mTextBoxConnectionString.Name = "mTextBoxConnectionString";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // mLabelInfoDatenbankauswahl
            // 
            resources.ApplyResources(this.mLabelInfoDatenbankauswahl, "mLabelInfoDatenbankauswahl");
            this.mLabelInfoDatenbankauswahl.Name = "mLabelInfoDatenbankauswahl";
            // 
            // mComboBeispiele
            // 
            this.mComboBeispiele.DisplayMember = "Bezeichnung";
            this.mComboBeispiele.FormattingEnabled = true;
            resources.ApplyResources(this.mComboBeispiele, "mComboBeispiele");
            this.mComboBeispiele.Name = "mComboBeispiele";
            this.mComboBeispiele.SelectedIndexChanged += new System.EventHandler(this.mComboBeispiele_SelectedIndexChanged);
            // 
            // mLabelServerName
            // 
            resources.ApplyResources(this.mLabelServerName, "mLabelServerName");
            this.mLabelServerName.Name = "mLabelServerName";
            // 
            // mButtonVerbindungTesten
            // 
            resources.ApplyResources(this.mButtonVerbindungTesten, "mButtonVerbindungTesten");
            this.mButtonVerbindungTesten.Name = "mButtonVerbindungTesten";
            this.mButtonVerbindungTesten.Click += new System.EventHandler(this.mButtonVerbindungTesten_Click);
            // 
            // mButtonAbbruch
            // 
            resources.ApplyResources(this.mButtonAbbruch, "mButtonAbbruch");
            this.mButtonAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbruch.Name = "mButtonAbbruch";
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.ultraGroupBox1.Controls.Add(this.mUltraTabControl);
            this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxBottom);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.AllowTabClosing = false;
            resources.ApplyResources(this.mUltraTabControl, "mUltraTabControl");
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlSQLServer);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance42.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.datenbanksichern_16;
            ultraTab2.Appearance = appearance42;
            ultraTab2.Key = "SQLServer";
            ultraTab2.TabPage = this.mUltraTabPageControlSQLServer;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // mUltraGroupBoxBottom
            // 
            this.mUltraGroupBoxBottom.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.mUltraGroupBoxBottom.Controls.Add(this.mButtonOK);
            this.mUltraGroupBoxBottom.Controls.Add(this.mButtonAbbruch);
            resources.ApplyResources(this.mUltraGroupBoxBottom, "mUltraGroupBoxBottom");
            this.mUltraGroupBoxBottom.Name = "mUltraGroupBoxBottom";
            // 
            // ODBCVerbindung
            // 
            this.AcceptButton = this.mButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.mButtonAbbruch;
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ODBCVerbindung";
            this.mUltraTabPageControlSQLServer.ResumeLayout(false);
            this.mUltraTabPageControlSQLServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).EndInit();
            this.mUltraGroupBoxBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel mLabelServerName;
        private Infragistics.Win.Misc.UltraButton mButtonAbbruch;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private System.Windows.Forms.ComboBox mComboBeispiele;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlSQLServer;
        private Infragistics.Win.Misc.UltraButton mButtonVerbindungTesten;
        private Infragistics.Win.Misc.UltraLabel mLabelInfoDatenbankauswahl;
        private System.Windows.Forms.ToolTip mToolTipSpeicherort;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBottom;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox mTextBoxConnectionString;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mUltraFormattedLinkLabel;
    }
}
