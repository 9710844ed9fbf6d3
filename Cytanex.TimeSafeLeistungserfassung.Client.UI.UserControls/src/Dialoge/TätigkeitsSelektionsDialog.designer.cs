
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	using Infragistics.Documents.Excel;

	partial class TätigkeitsSelektionsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TätigkeitsSelektionsDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.mHeader = new HeaderMitTextFilter();
            this.mGrid = new StammdatenTätigkeitenGrid();
            this.mUltraGroupBoxFooter = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelBemerkung = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFooter)).BeginInit();
            this.mUltraGroupBoxFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.stammtätigkeit_32;
            this.mHeader._ErweiterterFilter = false;
            this.mHeader._Filter = true;
            this.mHeader._FilterDockStyle = System.Windows.Forms.DockStyle.Top;
            resources.ApplyResources(this.mHeader, "mHeader");
            this.mHeader._FilterSize = new System.Drawing.Size(259, 30);
            this.mHeader._FilterZurücksetzen = true;
            this.mHeader._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeader.AktiveDetailView = null;
            this.mHeader.BackColor = System.Drawing.Color.Transparent;
            this.mHeader.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeader.Kontext = null;
            this.mHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeader.Name = "mHeader";
            this.mHeader.OriginalObjekt = null;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = this;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.ZeigeColumnChooser = false;
            this.mGrid.ZeigeFilter = false;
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
            resources.ApplyResources(appearance1, "appearance1");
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
            // TätigkeitsSelektionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeader);
            this.Controls.Add(this.mUltraGroupBoxFooter);
            this.Name = "TätigkeitsSelektionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxFooter)).EndInit();
            this.mUltraGroupBoxFooter.ResumeLayout(false);
            this.ResumeLayout(false);
		}

		#endregion

        private HeaderMitTextFilter mHeader;
        private StammdatenTätigkeitenGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxFooter;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelBemerkung;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mUltraButtonOK;
	}
}
