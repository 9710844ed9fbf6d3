namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class SpesenabrechnungGridMitFilter
    {
        private System.ComponentModel.IContainer components;
        private SpesenabrechnungFilter mInterneAbrechnungFilter;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpesenabrechnungGridMitFilter));
            this.mInterneAbrechnungFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.SpesenabrechnungFilter();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            resources.ApplyResources(this.mGrid, "mGrid");
            // 
            // mInterneAbrechnungFilter
            // 
            this.mInterneAbrechnungFilter.AktiveDetailView = null;
            this.mInterneAbrechnungFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mInterneAbrechnungFilter, "mInterneAbrechnungFilter");
            this.mInterneAbrechnungFilter.Kontext = null;
            this.mInterneAbrechnungFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mInterneAbrechnungFilter.Name = "mInterneAbrechnungFilter";
            this.mInterneAbrechnungFilter.OriginalObjekt = null;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.Controls.Add(this.mInterneAbrechnungFilter);
            this.mUltraGroupBox.Controls.SetChildIndex(this.mHeaderFilter, 0);
            this.mUltraGroupBox.Controls.SetChildIndex(this.mErweiterterFilter, 0);
            this.mUltraGroupBox.Controls.SetChildIndex(this.mInterneAbrechnungFilter, 0);
            this.mUltraGroupBox.Controls.SetChildIndex(this.mUltraStatusBar, 0);
            this.mUltraGroupBox.Controls.SetChildIndex(this.mGrid, 0);
            // 
            // SpesenabrechnungGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "SpesenabrechnungGridMitFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
