namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    partial class TextvorlageSelektionsDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextvorlageSelektionsDialog));
            this.mTextvorlagen = new StammdatenTextvorlagenGridMitFilter();
            this.SuspendLayout();
            // 
            // mTextvorlagen
            // 
            this.mTextvorlagen.AktiveDetailView = null;
            this.mTextvorlagen.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mTextvorlagen, "mTextvorlagen");
            this.mTextvorlagen.IstAktiv = false;
            this.mTextvorlagen.Kontext = null;
            this.mTextvorlagen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mTextvorlagen.Name = "mTextvorlagen";
            this.mTextvorlagen.OriginalObjekt = null;
            // 
            // TextvorlageSelektionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTextvorlagen);
            this.KeyPreview = true;
            this.Name = "TextvorlageSelektionsDialog";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextvorlageSelektionsForm_KeyUp);
            this.ResumeLayout(false);
        }

        private StammdatenTextvorlagenGridMitFilter mTextvorlagen;
    }
}
