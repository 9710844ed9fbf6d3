#pragma warning disable CS1591 // Fehlende XML-Kommentarformatierung für öffentlich sichtbaren Typ oder Member.

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class SpeseneinträgeGridMitFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (SpeseneinträgeGridMitFilter));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.mHeaderFilter = new HeaderMitTextFilter();
            this.mErweiterterFilter = new LeistungenProjektFilter();
            this.mGrid = new SpeseneinträgeGrid();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize) (this.mUltraStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeaderFilter
            // 
            this.mHeaderFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.spesen_32;
            this.mHeaderFilter._ErweiterterFilter = true;
            this.mHeaderFilter._Filter = true;
            this.mHeaderFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.mHeaderFilter, "mHeaderFilter");
            this.mHeaderFilter._FilterSize = new System.Drawing.Size(259, 30);
            this.mHeaderFilter._FilterZurücksetzen = true;
            this.mHeaderFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mHeaderFilter.AktiveDetailView = null;
            this.mHeaderFilter.BackColor = System.Drawing.Color.Transparent;
            this.mHeaderFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeaderFilter.Kontext = null;
            this.mHeaderFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeaderFilter.Name = "mHeaderFilter";
            this.mHeaderFilter.OriginalObjekt = null;
            this.mHeaderFilter._CollapseExpand += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.CollapseExpandEventHandler(this.mHeaderFilter__CollapseExpand);
            // 
            // mErweiterterFilter
            // 
            this.mErweiterterFilter.AktiveDetailView = null;
            this.mErweiterterFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mErweiterterFilter, "mErweiterterFilter");
            this.mErweiterterFilter.Kontext = null;
            this.mErweiterterFilter.Leistungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.Leistungsart.Spesen;
            this.mErweiterterFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mErweiterterFilter.Name = "mErweiterterFilter";
            this.mErweiterterFilter.OriginalObjekt = null;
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
            this.mGrid.ZeigeMenubefehlZurückstellen = false;
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel1.Width = 400;
            ((Infragistics.Shared.SubObjectBase) (ultraStatusPanel1)).ForceApplyResources = "";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ((Infragistics.Shared.SubObjectBase) (ultraStatusPanel2)).ForceApplyResources = "";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ((Infragistics.Shared.SubObjectBase) (ultraStatusPanel3)).ForceApplyResources = "";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            ((Infragistics.Shared.SubObjectBase) (ultraStatusPanel4)).ForceApplyResources = "";
            this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaisedSoft;
            this.mUltraGroupBox.Controls.Add(this.mGrid);
            this.mUltraGroupBox.Controls.Add(this.mUltraStatusBar);
            this.mUltraGroupBox.Controls.Add(this.mErweiterterFilter);
            this.mUltraGroupBox.Controls.Add(this.mHeaderFilter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // SpeseneinträgeGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "SpeseneinträgeGridMitFilter";
            ((System.ComponentModel.ISupportInitialize) (this.mUltraStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected HeaderMitTextFilter mHeaderFilter;
        protected LeistungenProjektFilter mErweiterterFilter;
        protected SpeseneinträgeGrid mGrid;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
        protected Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
    }
}

#pragma warning restore CS1591 // Fehlende XML-Kommentarformatierung für öffentlich sichtbaren Typ oder Member.
