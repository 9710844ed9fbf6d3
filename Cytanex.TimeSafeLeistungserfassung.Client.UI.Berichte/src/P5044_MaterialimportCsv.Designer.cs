namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5044_MaterialimportCsv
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxCSVDateiProjekte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mButtonDateiAuswählen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonStarteImport = new Infragistics.Win.Misc.UltraButton();
            this.mLabelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel8
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(653, 14);
            this.ultraLabel8.TabIndex = 310;
            this.ultraLabel8.Text = "CSV-Datei mit den Materialeinträgen:";
            // 
            // mTextBoxCSVDateiProjekte
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.TextHAlignAsString = "Left";
            this.mTextBoxCSVDateiProjekte.Appearance = appearance2;
            this.mTextBoxCSVDateiProjekte.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxCSVDateiProjekte.Location = new System.Drawing.Point(12, 32);
            this.mTextBoxCSVDateiProjekte.Name = "mTextBoxCSVDateiProjekte";
            this.mTextBoxCSVDateiProjekte.ReadOnly = true;
            this.mTextBoxCSVDateiProjekte.Size = new System.Drawing.Size(637, 21);
            this.mTextBoxCSVDateiProjekte.TabIndex = 309;
            this.mTextBoxCSVDateiProjekte.TabStop = false;
            // 
            // mButtonDateiAuswählen
            // 
            this.mButtonDateiAuswählen.Location = new System.Drawing.Point(655, 32);
            this.mButtonDateiAuswählen.Name = "mButtonDateiAuswählen";
            this.mButtonDateiAuswählen.Size = new System.Drawing.Size(38, 21);
            this.mButtonDateiAuswählen.TabIndex = 311;
            this.mButtonDateiAuswählen.Text = "...";
            this.mButtonDateiAuswählen.Click += new System.EventHandler(this.mButtonDateiAuswählen_Click);
            // 
            // mButtonStarteImport
            // 
            this.mButtonStarteImport.Location = new System.Drawing.Point(591, 71);
            this.mButtonStarteImport.Name = "mButtonStarteImport";
            this.mButtonStarteImport.Size = new System.Drawing.Size(102, 28);
            this.mButtonStarteImport.TabIndex = 312;
            this.mButtonStarteImport.Text = "Import starten";
            this.mButtonStarteImport.Click += new System.EventHandler(this.mButtonStarteImport_Click);
            // 
            // mLabelStatus
            // 
            this.mLabelStatus.Location = new System.Drawing.Point(12, 108);
            this.mLabelStatus.Name = "mLabelStatus";
            this.mLabelStatus.Size = new System.Drawing.Size(681, 23);
            this.mLabelStatus.TabIndex = 313;
            this.mLabelStatus.Text = "ultraLabel1";
            this.mLabelStatus.Visible = false;
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.ultraLabel8);
            this.mGroupBoxInhalt.Controls.Add(this.mTextBoxCSVDateiProjekte);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonDateiAuswählen);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonStarteImport);
            this.mGroupBoxInhalt.Controls.Add(this.mLabelStatus);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(707, 134);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // P5044_MaterialimportCsv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(707, 134);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Name = "P5044_MaterialimportCsv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Projektimport aus CSV-Datei";
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            this.mGroupBoxInhalt.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxCSVDateiProjekte;
        private Infragistics.Win.Misc.UltraButton mButtonDateiAuswählen;
        private Infragistics.Win.Misc.UltraButton mButtonStarteImport;
        private Infragistics.Win.Misc.UltraLabel mLabelStatus;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;
    }
}
