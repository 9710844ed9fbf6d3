namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class LeistungserfassungArbeitsübersichtGridMitFilter
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungserfassungArbeitsübersichtGridMitFilter));
            Infragistics.Win.Appearance l_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.mFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungserfassungArbeitsübersichtFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungserfassungArbeitsübersichtGrid();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mFilter
            // 
            this.mFilter.AktiveDetailView = null;
            this.mFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mFilter, "mFilter");
            this.mFilter.Kontext = null;
            this.mFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mFilter.Name = "mFilter";
            this.mFilter.OriginalObjekt = null;
            this.mFilter.WurdeSkaliert = false;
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
            this.mGrid.WurdeSkaliert = false;
            this.mGrid.ZeigeColumnChooser = false;
            this.mGrid.ZeigeFilter = false;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox2);
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox1);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // ultraGroupBox2
            // 
            l_Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = l_Appearance;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox2.Controls.Add(this.mGrid);
            this.ultraGroupBox2.Controls.Add(this.mFilter);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // LeistungserfassungArbeitsübersichtGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "LeistungserfassungArbeitsübersichtGridMitFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungserfassungArbeitsübersichtFilter mFilter;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LeistungserfassungArbeitsübersichtGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
