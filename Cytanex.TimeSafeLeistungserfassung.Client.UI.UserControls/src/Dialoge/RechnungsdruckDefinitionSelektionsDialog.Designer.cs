namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    partial class RechnungsdruckDefinitionSelektionsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungsdruckDefinitionSelektionsDialog));
            this.mUltraGroupBoxBackground = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxFooter = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mDetail = new StammdatenRechnungsdruckDefinitionSelektion();
            this.mUltraGroupBoxHeader = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBackground)).BeginInit();
            this.mUltraGroupBoxBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFooter)).BeginInit();
            this.mUltraGroupBoxFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBoxBackground
            // 
            this.mUltraGroupBoxBackground.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxBackground.Controls.Add(this.mUltraGroupBoxFooter);
            this.mUltraGroupBoxBackground.Controls.Add(this.mDetail);
            this.mUltraGroupBoxBackground.Controls.Add(this.mUltraGroupBoxHeader);
            resources.ApplyResources(this.mUltraGroupBoxBackground, "mUltraGroupBoxBackground");
            this.mUltraGroupBoxBackground.Name = "mUltraGroupBoxBackground";
            // 
            // mUltraGroupBoxFooter
            // 
            this.mUltraGroupBoxFooter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraButtonAbbrechen);
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraButtonOK);
            resources.ApplyResources(this.mUltraGroupBoxFooter, "mUltraGroupBoxFooter");
            this.mUltraGroupBoxFooter.Name = "mUltraGroupBoxFooter";
            // 
            // mUltraButtonAbbrechen
            // 
            resources.ApplyResources(this.mUltraButtonAbbrechen, "mUltraButtonAbbrechen");
            this.mUltraButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            // 
            // mUltraButtonOK
            // 
            resources.ApplyResources(this.mUltraButtonOK, "mUltraButtonOK");
            this.mUltraButtonOK.Name = "mUltraButtonOK";
            this.mUltraButtonOK.Click += new System.EventHandler(this.mUltraButtonOK_Click);
            // 
            // mDetail
            // 
            this.mDetail.AktiveDetailView = null;
            this.mDetail.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mDetail, "mDetail");
            this.mDetail.Kontext = null;
            this.mDetail.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mDetail.Name = "mDetail";
            this.mDetail.OriginalObjekt = null;
            // 
            // mUltraGroupBoxHeader
            // 
            this.mUltraGroupBoxHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            resources.ApplyResources(this.mUltraGroupBoxHeader, "mUltraGroupBoxHeader");
            this.mUltraGroupBoxHeader.Name = "mUltraGroupBoxHeader";
            // 
            // RechnungsdruckDefinitionSelektionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBoxBackground);
            this.KeyPreview = true;
            this.Name = "RechnungsdruckDefinitionSelektionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBackground)).EndInit();
            this.mUltraGroupBoxBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFooter)).EndInit();
            this.mUltraGroupBoxFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHeader)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBackground;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mUltraButtonOK;
        private StammdatenRechnungsdruckDefinitionSelektion mDetail;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxFooter;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxHeader;
    }
}
