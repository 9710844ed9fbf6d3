namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class LeistungserfassungAlleLeistungenGridMitFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungserfassungAlleLeistungenGridMitFilter));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridMitarbeiterLeistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungenMitarbeiterGrid();
            this.mUltraStatusBarZeitSpesenMaterial = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mFilterMitarbeiterLeistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungserfassungAlleLeistungenFilterMitarbeiter();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridProjektLeistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungenProjektGrid();
            this.mUltraStatusBarPauschalenHonorareAkonto = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mFilterProjektLeistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungserfassungAlleLeistungenFilterProjekt();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabControlLeistungen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBarZeitSpesenMaterial)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBarPauschalenHonorareAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlLeistungen)).BeginInit();
            this.mUltraTabControlLeistungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.mGridMitarbeiterLeistungen);
            this.ultraTabPageControl1.Controls.Add(this.mUltraStatusBarZeitSpesenMaterial);
            this.ultraTabPageControl1.Controls.Add(this.mFilterMitarbeiterLeistungen);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // mGridMitarbeiterLeistungen
            // 
            this.mGridMitarbeiterLeistungen._ErlaubeÄndernDerSpaltenReihenfolge = true;
            resources.ApplyResources(this.mGridMitarbeiterLeistungen, "mGridMitarbeiterLeistungen");
            this.mGridMitarbeiterLeistungen.AktiveDetailView = null;
            this.mGridMitarbeiterLeistungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridMitarbeiterLeistungen.DetailDialog = null;
            this.mGridMitarbeiterLeistungen.FilterIstPersistent = true;
            this.mGridMitarbeiterLeistungen.Kontext = null;
            this.mGridMitarbeiterLeistungen.LayoutIstPersistent = true;
            this.mGridMitarbeiterLeistungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridMitarbeiterLeistungen.Name = "mGridMitarbeiterLeistungen";
            this.mGridMitarbeiterLeistungen.OriginalObjekt = null;
            this.mGridMitarbeiterLeistungen.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridMitarbeiterLeistungen.WurdeSkaliert = false;
            this.mGridMitarbeiterLeistungen.ZeigeColumnChooser = true;
            this.mGridMitarbeiterLeistungen.ZeigeFilter = true;
            // 
            // mUltraStatusBarZeitSpesenMaterial
            // 
            resources.ApplyResources(this.mUltraStatusBarZeitSpesenMaterial, "mUltraStatusBarZeitSpesenMaterial");
            this.mUltraStatusBarZeitSpesenMaterial.Name = "mUltraStatusBarZeitSpesenMaterial";
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.Width = 400;
            ultraStatusPanel1.ForceApplyResources = "";
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.ForceApplyResources = "";
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel3.ForceApplyResources = "";
            this.mUltraStatusBarZeitSpesenMaterial.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            // 
            // mFilterMitarbeiterLeistungen
            // 
            resources.ApplyResources(this.mFilterMitarbeiterLeistungen, "mFilterMitarbeiterLeistungen");
            this.mFilterMitarbeiterLeistungen.AktiveDetailView = null;
            this.mFilterMitarbeiterLeistungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mFilterMitarbeiterLeistungen.Kontext = null;
            this.mFilterMitarbeiterLeistungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mFilterMitarbeiterLeistungen.Name = "mFilterMitarbeiterLeistungen";
            this.mFilterMitarbeiterLeistungen.OriginalObjekt = null;
            this.mFilterMitarbeiterLeistungen.WurdeSkaliert = false;
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Controls.Add(this.mGridProjektLeistungen);
            this.ultraTabPageControl2.Controls.Add(this.mUltraStatusBarPauschalenHonorareAkonto);
            this.ultraTabPageControl2.Controls.Add(this.mFilterProjektLeistungen);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // mGridProjektLeistungen
            // 
            this.mGridProjektLeistungen._ErlaubeÄndernDerSpaltenReihenfolge = true;
            resources.ApplyResources(this.mGridProjektLeistungen, "mGridProjektLeistungen");
            this.mGridProjektLeistungen.AktiveDetailView = null;
            this.mGridProjektLeistungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridProjektLeistungen.DetailDialog = null;
            this.mGridProjektLeistungen.FilterIstPersistent = true;
            this.mGridProjektLeistungen.Kontext = null;
            this.mGridProjektLeistungen.LayoutIstPersistent = true;
            this.mGridProjektLeistungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridProjektLeistungen.Name = "mGridProjektLeistungen";
            this.mGridProjektLeistungen.OriginalObjekt = null;
            this.mGridProjektLeistungen.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridProjektLeistungen.WurdeSkaliert = false;
            this.mGridProjektLeistungen.ZeigeColumnChooser = true;
            this.mGridProjektLeistungen.ZeigeFilter = true;
            // 
            // mUltraStatusBarPauschalenHonorareAkonto
            // 
            resources.ApplyResources(this.mUltraStatusBarPauschalenHonorareAkonto, "mUltraStatusBarPauschalenHonorareAkonto");
            this.mUltraStatusBarPauschalenHonorareAkonto.Name = "mUltraStatusBarPauschalenHonorareAkonto";
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Width = 400;
            ultraStatusPanel4.ForceApplyResources = "";
            resources.ApplyResources(ultraStatusPanel5, "ultraStatusPanel5");
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel5.ForceApplyResources = "";
            resources.ApplyResources(ultraStatusPanel6, "ultraStatusPanel6");
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel6.ForceApplyResources = "";
            this.mUltraStatusBarPauschalenHonorareAkonto.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6});
            // 
            // mFilterProjektLeistungen
            // 
            resources.ApplyResources(this.mFilterProjektLeistungen, "mFilterProjektLeistungen");
            this.mFilterProjektLeistungen.AktiveDetailView = null;
            this.mFilterProjektLeistungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mFilterProjektLeistungen.Kontext = null;
            this.mFilterProjektLeistungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mFilterProjektLeistungen.Name = "mFilterProjektLeistungen";
            this.mFilterProjektLeistungen.OriginalObjekt = null;
            this.mFilterProjektLeistungen.WurdeSkaliert = false;
            // 
            // mUltraGroupBox
            // 
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox2);
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox1);
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.mUltraTabControlLeistungen);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // mUltraTabControlLeistungen
            // 
            resources.ApplyResources(this.mUltraTabControlLeistungen, "mUltraTabControlLeistungen");
            this.mUltraTabControlLeistungen.AllowTabClosing = false;
            this.mUltraTabControlLeistungen.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControlLeistungen.Controls.Add(this.ultraTabPageControl1);
            this.mUltraTabControlLeistungen.Controls.Add(this.ultraTabPageControl2);
            this.mUltraTabControlLeistungen.Name = "mUltraTabControlLeistungen";
            this.mUltraTabControlLeistungen.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "MitarbeiterLeistungen";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "ProjektLeistungen";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mUltraTabControlLeistungen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mUltraTabControlLeistungen.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControlLeistungen_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraGroupBox1.Appearance = appearance2;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // LeistungserfassungAlleLeistungenGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "LeistungserfassungAlleLeistungenGridMitFilter";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBarZeitSpesenMaterial)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBarPauschalenHonorareAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlLeistungen)).EndInit();
            this.mUltraTabControlLeistungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private LeistungenMitarbeiterGrid mGridMitarbeiterLeistungen;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlLeistungen;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private LeistungserfassungAlleLeistungenFilterMitarbeiter mFilterMitarbeiterLeistungen;
        private LeistungserfassungAlleLeistungenFilterProjekt mFilterProjektLeistungen;
        private LeistungenProjektGrid mGridProjektLeistungen;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBarZeitSpesenMaterial;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBarPauschalenHonorareAkonto;
    }
}
