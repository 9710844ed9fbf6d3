namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class ProjektExplorer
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

        # region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektExplorer));
            this.mSplitterBaumGrid = new System.Windows.Forms.SplitContainer();
            this.mProjektBaum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektBaumExplorer();
            this.mDetailProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektExplorerDetailProjekt();
            this.mDetailTätigkeit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektExplorerDetailTätigkeit();
            this.mDetailGruppe = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektExplorerDetailGruppe();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mContextMenuBaum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemTätigkeitenHinzufügen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemNeueTätigkeit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemNeueGruppe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemAusschneiden = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemEinfügen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemKopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemUmbenennen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemInProjektKonvertieren = new System.Windows.Forms.ToolStripMenuItem();
            this.mImageListeBaum = new System.Windows.Forms.ImageList(this.components);
            this.mBindingSourceProjekt = new System.Windows.Forms.BindingSource(this.components);
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mSplitterBaumGrid)).BeginInit();
            this.mSplitterBaumGrid.Panel1.SuspendLayout();
            this.mSplitterBaumGrid.Panel2.SuspendLayout();
            this.mSplitterBaumGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            this.mContextMenuBaum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mSplitterBaumGrid
            // 
            this.mSplitterBaumGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.mSplitterBaumGrid, "mSplitterBaumGrid");
            this.mSplitterBaumGrid.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mSplitterBaumGrid.Name = "mSplitterBaumGrid";
            // 
            // mSplitterBaumGrid.Panel1
            // 
            this.mSplitterBaumGrid.Panel1.Controls.Add(this.mProjektBaum);
            // 
            // mSplitterBaumGrid.Panel2
            // 
            this.mSplitterBaumGrid.Panel2.Controls.Add(this.mDetailProjekt);
            this.mSplitterBaumGrid.Panel2.Controls.Add(this.mDetailTätigkeit);
            this.mSplitterBaumGrid.Panel2.Controls.Add(this.mDetailGruppe);
            // 
            // mProjektBaum
            // 
            this.mProjektBaum._ErlaubeDragAndDrop = false;
            this.mProjektBaum._ZeigeAktivitäten = false;
            this.mProjektBaum._ZeigeFerienTätigkeiten = true;
            this.mProjektBaum._ZeigeInaktiveElemente = true;
            this.mProjektBaum._ZeigeTätigkeiten = true;
            this.mProjektBaum._ZeigeVerknüpfteOrdnerUndDokumente = false;
            this.mProjektBaum.AktiveDetailView = null;
            this.mProjektBaum.AllowDrop = true;
            this.mProjektBaum.Cursor = System.Windows.Forms.Cursors.Default;
            this.mProjektBaum.DetailDialog = null;
            resources.ApplyResources(this.mProjektBaum, "mProjektBaum");
            this.mProjektBaum.DragAndDropIstErlaubt = true;
            this.mProjektBaum.Kontext = null;
            this.mProjektBaum.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mProjektBaum.Name = "mProjektBaum";
            this.mProjektBaum.OriginalObjekt = null;
            // 
            // mDetailProjekt
            // 
            this.mDetailProjekt.AktiveDetailView = null;
            this.mDetailProjekt.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mDetailProjekt, "mDetailProjekt");
            this.mDetailProjekt.Kontext = null;
            this.mDetailProjekt.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mDetailProjekt.Name = "mDetailProjekt";
            this.mDetailProjekt.OriginalObjekt = null;
            // 
            // mDetailTätigkeit
            // 
            this.mDetailTätigkeit.AktiveDetailView = null;
            this.mDetailTätigkeit.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mDetailTätigkeit, "mDetailTätigkeit");
            this.mDetailTätigkeit.Kontext = null;
            this.mDetailTätigkeit.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mDetailTätigkeit.Name = "mDetailTätigkeit";
            this.mDetailTätigkeit.OriginalObjekt = null;
            // 
            // mDetailGruppe
            // 
            this.mDetailGruppe.AktiveDetailView = null;
            this.mDetailGruppe.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mDetailGruppe, "mDetailGruppe");
            this.mDetailGruppe.Kontext = null;
            this.mDetailGruppe.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mDetailGruppe.Name = "mDetailGruppe";
            this.mDetailGruppe.OriginalObjekt = null;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mSplitterBaumGrid);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mContextMenuBaum
            // 
            this.mContextMenuBaum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemTätigkeitenHinzufügen,
            this.mMenuItemNeueTätigkeit,
            this.mMenuItemNeueGruppe,
            this.toolStripSeparator1,
            this.mMenuItemAusschneiden,
            this.mMenuItemEinfügen,
            this.mMenuItemKopieren,
            this.toolStripSeparator2,
            this.mMenuItemLöschen,
            this.mMenuItemUmbenennen,
            this.mMenuItemInProjektKonvertieren});
            this.mContextMenuBaum.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuBaum, "mContextMenuBaum");
            // 
            // mMenuItemTätigkeitenHinzufügen
            // 
            this.mMenuItemTätigkeitenHinzufügen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_hinzufügen_16;
            this.mMenuItemTätigkeitenHinzufügen.Name = "mMenuItemTätigkeitenHinzufügen";
            resources.ApplyResources(this.mMenuItemTätigkeitenHinzufügen, "mMenuItemTätigkeitenHinzufügen");
            // 
            // mMenuItemNeueTätigkeit
            // 
            this.mMenuItemNeueTätigkeit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.mMenuItemNeueTätigkeit.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.stammtätigkeit_16;
            this.mMenuItemNeueTätigkeit.Name = "mMenuItemNeueTätigkeit";
            resources.ApplyResources(this.mMenuItemNeueTätigkeit, "mMenuItemNeueTätigkeit");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mMenuItemNeueGruppe
            // 
            this.mMenuItemNeueGruppe.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projektgruppe_16;
            this.mMenuItemNeueGruppe.Name = "mMenuItemNeueGruppe";
            resources.ApplyResources(this.mMenuItemNeueGruppe, "mMenuItemNeueGruppe");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemAusschneiden
            // 
            this.mMenuItemAusschneiden.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.cut_16;
            this.mMenuItemAusschneiden.Name = "mMenuItemAusschneiden";
            resources.ApplyResources(this.mMenuItemAusschneiden, "mMenuItemAusschneiden");
            // 
            // mMenuItemEinfügen
            // 
            this.mMenuItemEinfügen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.paste_16;
            this.mMenuItemEinfügen.Name = "mMenuItemEinfügen";
            resources.ApplyResources(this.mMenuItemEinfügen, "mMenuItemEinfügen");
            // 
            // mMenuItemKopieren
            // 
            this.mMenuItemKopieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.alles_auswählen_16;
            this.mMenuItemKopieren.Name = "mMenuItemKopieren";
            resources.ApplyResources(this.mMenuItemKopieren, "mMenuItemKopieren");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // mMenuItemUmbenennen
            // 
            this.mMenuItemUmbenennen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.umbenennen_16;
            this.mMenuItemUmbenennen.Name = "mMenuItemUmbenennen";
            resources.ApplyResources(this.mMenuItemUmbenennen, "mMenuItemUmbenennen");
            // 
            // mMenuItemInProjektKonvertieren
            // 
            this.mMenuItemInProjektKonvertieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            this.mMenuItemInProjektKonvertieren.Name = "mMenuItemInProjektKonvertieren";
            resources.ApplyResources(this.mMenuItemInProjektKonvertieren, "mMenuItemInProjektKonvertieren");
            // 
            // mImageListeBaum
            // 
            this.mImageListeBaum.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.mImageListeBaum, "mImageListeBaum");
            this.mImageListeBaum.Tag = "Images werden zur Laufzeit aus Ressourcen eingefügt!";
            this.mImageListeBaum.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mBindingSourceProjekt
            // 
            this.mBindingSourceProjekt.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject);
            this.mBindingSourceProjekt.CurrentItemChanged += new System.EventHandler(this.mBinding_CurrentItemChanged);
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // ProjektExplorer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ProjektExplorer";
            this.mSplitterBaumGrid.Panel1.ResumeLayout(false);
            this.mSplitterBaumGrid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSplitterBaumGrid)).EndInit();
            this.mSplitterBaumGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mContextMenuBaum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private System.Windows.Forms.BindingSource mBindingSourceProjekt;
        private System.Windows.Forms.SplitContainer mSplitterBaumGrid;
        private System.Windows.Forms.ImageList mImageListeBaum;
        private ProjektBaumExplorer mProjektBaum;

        private System.Windows.Forms.ContextMenuStrip mContextMenuBaum;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemKopieren;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAusschneiden;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEinfügen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueGruppe;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueTätigkeit;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemUmbenennen;
        private ProjektExplorerDetailGruppe mDetailGruppe;
        private ProjektExplorerDetailTätigkeit mDetailTätigkeit;
        private ProjektExplorerDetailProjekt mDetailProjekt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemTätigkeitenHinzufügen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemInProjektKonvertieren;
    }
}
