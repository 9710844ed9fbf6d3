namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5037_Adressen_Loeschen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5037_Adressen_Loeschen));
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonLöschen = new Infragistics.Win.Misc.UltraButton();
            this.mAdressenGridMitFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AdressenGridMitFilter();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mUltraGridFilterUIProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.mSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.mButtonLöschen);
            this.mGroupBoxInhalt.Controls.Add(this.mAdressenGridMitFilter);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(818, 508);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // mButtonLöschen
            // 
            this.mButtonLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonLöschen.Location = new System.Drawing.Point(710, 474);
            this.mButtonLöschen.Name = "mButtonLöschen";
            this.mButtonLöschen.Size = new System.Drawing.Size(102, 28);
            this.mButtonLöschen.TabIndex = 8;
            this.mButtonLöschen.Text = "Löschen";
            this.mButtonLöschen.Click += new System.EventHandler(this.mButtonLöschen_Click);
            // 
            // mAdressenGridMitFilter
            // 
            this.mAdressenGridMitFilter.AktiveDetailView = null;
            this.mAdressenGridMitFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mAdressenGridMitFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mAdressenGridMitFilter.IstAktiv = false;
            this.mAdressenGridMitFilter.Kontext = null;
            this.mAdressenGridMitFilter.Location = new System.Drawing.Point(9, 9);
            this.mAdressenGridMitFilter.Margin = new System.Windows.Forms.Padding(0);
            this.mAdressenGridMitFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mAdressenGridMitFilter.Name = "mAdressenGridMitFilter";
            this.mAdressenGridMitFilter.OriginalObjekt = null;
            this.mAdressenGridMitFilter.Size = new System.Drawing.Size(806, 456);
            this.mAdressenGridMitFilter.TabIndex = 7;
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(P5021_FreieFelderExportImport.AttributTSL);
            // 
            // mOpenFileDialog
            // 
            this.mOpenFileDialog.Filter = "XML-Files|*.xml";
            // 
            // mUltraGridFilterUIProvider
            // 
            this.mUltraGridFilterUIProvider.MenuSettings.RightAlignedMenus = true;
            // 
            // mSaveFileDialog
            // 
            this.mSaveFileDialog.Filter = "XML-Files|*.xml";
            // 
            // P5037_Adressen_Loeschen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(818, 508);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5037_Adressen_Loeschen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adressen löschen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5037_Adressen_Loeschen_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;
        private System.Windows.Forms.OpenFileDialog mOpenFileDialog;
        private System.Windows.Forms.BindingSource mBindingSource;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider mUltraGridFilterUIProvider;
        private System.Windows.Forms.SaveFileDialog mSaveFileDialog;
        private Infragistics.Win.Misc.UltraButton mButtonLöschen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AdressenGridMitFilter mAdressenGridMitFilter;
    }
}
