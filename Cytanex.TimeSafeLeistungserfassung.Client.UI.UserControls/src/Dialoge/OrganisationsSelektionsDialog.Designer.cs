namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	partial class OrganisationsSelektionsDialog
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
                    new System.ComponentModel.ComponentResourceManager(typeof(OrganisationsSelektionsDialog));
            Infragistics.Win.Appearance mUltraLabelBemerkung_Appearance = new Infragistics.Win.Appearance();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mOrganisationenGridMitFilter = new Cytanex.TimeSafeLeistungserfassung
                    .Client.UI.UserControls.OrganisationenGridMitFilter();
            this.mUltraGroupBoxFooter = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelBemerkung = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFooter)).BeginInit();
            this.mUltraGroupBoxFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mOrganisationenGridMitFilter);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxFooter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mOrganisationenGridMitFilter
            // 
            this.mOrganisationenGridMitFilter.AktiveDetailView = null;
            this.mOrganisationenGridMitFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mOrganisationenGridMitFilter, "mOrganisationenGridMitFilter");
            this.mOrganisationenGridMitFilter.IstAktiv = false;
            this.mOrganisationenGridMitFilter.Kontext = null;
            this.mOrganisationenGridMitFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mOrganisationenGridMitFilter.Name = "mOrganisationenGridMitFilter";
            this.mOrganisationenGridMitFilter.OriginalObjekt = null;
            // 
            // mUltraGroupBoxFooter
            // 
            this.mUltraGroupBoxFooter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraLabelBemerkung);
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraButtonAbbrechen);
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraButtonOK);
            resources.ApplyResources(this.mUltraGroupBoxFooter, "mUltraGroupBoxFooter");
            this.mUltraGroupBoxFooter.Name = "mUltraGroupBoxFooter";
            // 
            // mUltraLabelBemerkung
            // 
            resources.ApplyResources(this.mUltraLabelBemerkung, "mUltraLabelBemerkung");
            mUltraLabelBemerkung_Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mUltraLabelBemerkung.Appearance = mUltraLabelBemerkung_Appearance;
            this.mUltraLabelBemerkung.Name = "mUltraLabelBemerkung";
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
            this.mUltraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mUltraButtonOK.Name = "mUltraButtonOK";
            // 
            // OrganisationsSelektionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "OrganisationsSelektionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFooter)).EndInit();
            this.mUltraGroupBoxFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxFooter;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelBemerkung;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mUltraButtonOK;
        private OrganisationenGridMitFilter mOrganisationenGridMitFilter;
    }
}
