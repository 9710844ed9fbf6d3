namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class RechnungserstellungGridMitFilter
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungserstellungGridMitFilter));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.mFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.RechnungserstellungFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.RechnungserstellungGrid();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mHeader = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // mFilter
            // 
            this.mFilter.AktiveDetailView = null;
            this.mFilter.BackColor = System.Drawing.Color.Transparent;
            this.mFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mFilter, "mFilter");
            this.mFilter.Kontext = null;
            this.mFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mFilter.Name = "mFilter";
            this.mFilter.OriginalObjekt = null;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.BackColor = System.Drawing.Color.Transparent;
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
            this.mGrid.ZeigeColumnChooser = true;
            this.mGrid.ZeigeFilter = true;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mGrid);
            this.mUltraGroupBox.Controls.Add(this.mUltraStatusBar);
            this.mUltraGroupBox.Controls.Add(this.mFilter);
            this.mUltraGroupBox.Controls.Add(this.mHeader);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.Width = 400;
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            // 
            // mHeader
            // 
            this.mHeader._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungserstellung_32;
            this.mHeader._ErweiterterFilter = true;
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
            this.mHeader._CollapseExpand += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.CollapseExpandEventHandler(this.mHeader_CollapseExpand);
            // 
            // RechnungserstellungGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "RechnungserstellungGridMitFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private HeaderMitTextFilter mHeader;
        private RechnungserstellungFilter mFilter;
        private RechnungserstellungGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
    }
}
