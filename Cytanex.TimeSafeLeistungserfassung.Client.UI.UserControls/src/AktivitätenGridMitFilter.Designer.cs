using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class AktivitätenGridMitFilter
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AktivitätenGridMitFilter));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.mHeader = new HeaderMitTextFilter();
            this.mFilter = new AktivitätenFilter();
            this.mGrid = new AktivitätenGrid();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mSplitContainer = new System.Windows.Forms.SplitContainer();
            this.mVerlaufContainer = new AktivitätenVerlaufContainer();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainer)).BeginInit();
            this.mSplitContainer.Panel1.SuspendLayout();
            this.mSplitContainer.Panel2.SuspendLayout();
            this.mSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_32;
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
            this.mHeader._CollapseExpand += new CollapseExpandEventHandler(this.mHeader_CollapseExpand);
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
            this.mUltraGroupBox.Controls.Add(this.mSplitContainer);
            this.mUltraGroupBox.Controls.Add(this.mUltraStatusBar);
            this.mUltraGroupBox.Controls.Add(this.mFilter);
            this.mUltraGroupBox.Controls.Add(this.mHeader);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mSplitContainer
            // 
            this.mSplitContainer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mSplitContainer, "mSplitContainer");
            this.mSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.mSplitContainer.Name = "mSplitContainer";
            // 
            // mSplitContainer.Panel1
            // 
            this.mSplitContainer.Panel1.Controls.Add(this.mGrid);
            // 
            // mSplitContainer.Panel2
            // 
            this.mSplitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(232)))), ((int)(((byte)(245)))));
            this.mSplitContainer.Panel2.Controls.Add(this.mVerlaufContainer);
            // 
            // mVerlaufContainer
            // 
            this.mVerlaufContainer.AktiveDetailView = null;
            resources.ApplyResources(this.mVerlaufContainer, "mVerlaufContainer");
            this.mVerlaufContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mVerlaufContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.mVerlaufContainer.Kontext = null;
            this.mVerlaufContainer.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mVerlaufContainer.Name = "mVerlaufContainer";
            this.mVerlaufContainer.OriginalObjekt = null;
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel1.Width = 400;
            this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            // 
            // AktivitätenGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "AktivitätenGridMitFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mSplitContainer.Panel1.ResumeLayout(false);
            this.mSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainer)).EndInit();
            this.mSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private HeaderMitTextFilter mHeader;
        private AktivitätenFilter mFilter;
        private AktivitätenGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
        private AktivitätenVerlaufContainer mVerlaufContainer;
        private System.Windows.Forms.SplitContainer mSplitContainer;
    }
}
