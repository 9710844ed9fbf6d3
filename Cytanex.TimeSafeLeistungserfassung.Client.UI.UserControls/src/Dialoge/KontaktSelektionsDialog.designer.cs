
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	using Infragistics.Documents.Excel;

	partial class KontaktSelektionsDialog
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

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontaktSelektionsDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mKontakteGridMitHeader = new KontakteGridMitHeader();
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
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            this.mUltraGroupBox.Controls.Add(this.mKontakteGridMitHeader);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxFooter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mKontakteGridMitHeader
            // 
            this.mKontakteGridMitHeader.AktiveDetailView = null;
            this.mKontakteGridMitHeader.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mKontakteGridMitHeader, "mKontakteGridMitHeader");
            this.mKontakteGridMitHeader.IstAktiv = false;
            this.mKontakteGridMitHeader.Kontext = null;
            this.mKontakteGridMitHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mKontakteGridMitHeader.Name = "mKontakteGridMitHeader";
            this.mKontakteGridMitHeader.OriginalObjekt = null;
            // 
            // mUltraGroupBoxFooter
            // 
            this.mUltraGroupBoxFooter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraLabelBemerkung);
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraButtonAbbrechen);
            this.mUltraGroupBoxFooter.Controls.Add(this.mUltraButtonOK);
            resources.ApplyResources(this.mUltraGroupBoxFooter, "mUltraGroupBoxFooter");
            this.mUltraGroupBoxFooter.Name = "mUltraGroupBoxFooter";
            // 
            // mUltraLabelBemerkung
            // 
            resources.ApplyResources(this.mUltraLabelBemerkung, "mUltraLabelBemerkung");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.mUltraLabelBemerkung.Appearance = appearance1;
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
            // KontaktSelektionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "KontaktSelektionsDialog";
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
        private KontakteGridMitHeader mKontakteGridMitHeader;

	}
}
