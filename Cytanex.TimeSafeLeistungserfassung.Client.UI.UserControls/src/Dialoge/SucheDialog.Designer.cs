namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	partial class SucheDialog
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = 
                    new System.ComponentModel.ComponentResourceManager(typeof(SucheDialog));
            this.mSuchresultatGridMitFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.SuchresultatGridMitFilter();
            this.SuspendLayout();
            // 
            // mSuchresultatGridMitFilter
            // 
            this.mSuchresultatGridMitFilter.AktiveDetailView = null;
            this.mSuchresultatGridMitFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mSuchresultatGridMitFilter, "mSuchresultatGridMitFilter");
            this.mSuchresultatGridMitFilter.Kontext = null;
            this.mSuchresultatGridMitFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mSuchresultatGridMitFilter.Name = "mSuchresultatGridMitFilter";
            this.mSuchresultatGridMitFilter.OriginalObjekt = null;
            // 
            // SucheDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mSuchresultatGridMitFilter);
            this.Name = "SucheDialog";
            this.ResumeLayout(false);

        }

		#endregion

        private SuchresultatGridMitFilter mSuchresultatGridMitFilter;
	}
}
