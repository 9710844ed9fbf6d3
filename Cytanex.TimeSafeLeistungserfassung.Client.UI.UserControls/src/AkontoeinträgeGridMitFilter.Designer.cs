namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	partial class AkontoeinträgeGridMitFilter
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

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AkontoeinträgeGridMitFilter));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			this.mHeader = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
			this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AkontoeinträgeGrid();
			this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.akonto_32;
			this.mHeader._ErweiterterFilter = false;
			this.mHeader._Filter = true;
			this.mHeader._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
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
			this.mGrid.DetailDialog = null;
			resources.ApplyResources(this.mGrid, "mGrid");
			this.mGrid.FilterIstPersistent = true;
			this.mGrid.Kontext = null;
			this.mGrid.LayoutIstPersistent = true;
			this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mGrid.Name = "mGrid";
			this.mGrid.OriginalObjekt = null;
			this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mGrid.Währung = null;
			this.mGrid.ZeigeColumnChooser = false;
			this.mGrid.ZeigeFilter = false;
			// 
			// mUltraStatusBar
			// 
			resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
			this.mUltraStatusBar.Name = "mUltraStatusBar";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
				resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel1.Width = 400;
			ultraStatusPanel1.ForceApplyResources = "";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
				resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel2.ForceApplyResources = "";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
				resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel3.ForceApplyResources = "";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
				resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			ultraStatusPanel4.ForceApplyResources = "";
			this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			// 
			// AkontoeinträgeGridMitFilter
			// 
				resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mGrid);
			this.Controls.Add(this.mUltraStatusBar);
			this.Controls.Add(this.mHeader);
			this.Name = "AkontoeinträgeGridMitFilter";
			((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private HeaderMitTextFilter mHeader;
		private AkontoeinträgeGrid mGrid;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
	}
}
