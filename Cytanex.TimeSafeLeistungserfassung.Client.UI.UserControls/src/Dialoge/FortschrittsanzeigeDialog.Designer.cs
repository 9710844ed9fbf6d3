namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    partial class FortschrittsanzeigeDialog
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FortschrittsanzeigeDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mUltraProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraGroupBoxBottom = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mUltraGroupBoxTop = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraPictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).BeginInit();
            this.mUltraGroupBoxBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTop)).BeginInit();
            this.mUltraGroupBoxTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // mUltraProgressBar
            // 
            resources.ApplyResources(this.mUltraProgressBar, "mUltraProgressBar");
            this.mUltraProgressBar.Name = "mUltraProgressBar";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxBottom);
            this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxTop);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.mLabelStatus);
            this.ultraGroupBox2.Controls.Add(this.mUltraProgressBar);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // mLabelStatus
            // 
            resources.ApplyResources(this.mLabelStatus, "mLabelStatus");
            this.mLabelStatus.Name = "mLabelStatus";
            // 
            // mUltraGroupBoxBottom
            // 
            this.mUltraGroupBoxBottom.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxBottom.Controls.Add(this.mButtonOK);
            this.mUltraGroupBoxBottom.Controls.Add(this.mButtonAbbrechen);
            resources.ApplyResources(this.mUltraGroupBoxBottom, "mUltraGroupBoxBottom");
            this.mUltraGroupBoxBottom.Name = "mUltraGroupBoxBottom";
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // mUltraGroupBoxTop
            // 
            this.mUltraGroupBoxTop.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxTop.Controls.Add(this.mLabelTitel);
            this.mUltraGroupBoxTop.Controls.Add(this.mUltraPictureBox);
            resources.ApplyResources(this.mUltraGroupBoxTop, "mUltraGroupBoxTop");
            this.mUltraGroupBoxTop.Name = "mUltraGroupBoxTop";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            resources.ApplyResources(appearance2, "appearance2");
            this.mLabelTitel.Appearance = appearance2;
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mUltraPictureBox
            // 
            resources.ApplyResources(this.mUltraPictureBox, "mUltraPictureBox");
            this.mUltraPictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.mUltraPictureBox.Image = ((object)(resources.GetObject("mUltraPictureBox.Image")));
            this.mUltraPictureBox.Name = "mUltraPictureBox";
            // 
            // FortschrittsanzeigeDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FortschrittsanzeigeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).EndInit();
            this.mUltraGroupBoxBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTop)).EndInit();
            this.mUltraGroupBoxTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar mUltraProgressBar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox mUltraPictureBox;
        private Infragistics.Win.Misc.UltraLabel mLabelStatus;
        private Infragistics.Win.Misc.UltraLabel mLabelTitel;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBottom;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxTop;
    }
}
