/*
 * A WinForms user control that lists organisation units (TDepartment) in an Infragistics UltraGrid
 * bound through a BindingSource. The constructor hands both to BasisGrid, which works on them
 * through its Grid and BindingSource properties. Aktivieren builds the context menu: it ties the
 * designer's menu items to view actions and adds two report submenus. DeAktivieren sets the
 * event-suppression flag and unbinds the data. In the designer layout, StrDesignation and the icon
 * column ColBild are the only visible columns.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class OrganisationseinheitenGrid : BasisGrid
    {
        private System.ComponentModel.IContainer components;
        private BindingSource mBindingSourceOrganisationseinheiten;
        private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private ToolStripMenuItem mMenuItemNeu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mMenuItemEigenschaften;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mMenuItemLöschen;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mMenuItemDruckvorschau;
        private ToolStripMenuItem mMenuItemDrucken;
        protected internal UltraGrid mGridOrganisationseinheiten;

        public OrganisationseinheitenGrid()
        {
            InitializeComponent();
            // This must follow InitializeComponent; before it, the grid and binding source fields
            // are still null.
            Grid = mGridOrganisationseinheiten;
            BindingSource = mBindingSourceOrganisationseinheiten;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Each activation wraps the designer's ContextMenuStrip in a new KontextMenu, and the
            // item registrations below go through that wrapper.
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            
            //Basisaktionen sollen auch Teil dieses Kontextmenüs sein
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // Both report submenus are built for TDepartment. They differ in report type and in
            // the boolean argument, true here and false for the second.
            var subMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.EingabeOrganisationseinheitenKalender), typeof(TDepartment), true);
            mKontextMenu.FügeSubKontextMenuHinzu(subMenu);
            var subMenu2 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.OrganisationseinheitenDG), typeof(TDepartment), false);
            mKontextMenu.FügeSubKontextMenuHinzu(subMenu2);
        }

        public override void DeAktivieren()
        {
            // The flag is set before EntferneDatenquelle runs, so it is already on while the
            // binding is removed.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // The DataSource is set back to the type rather than to null, so the BindingSource
            // keeps the TDepartment schema and the grid's band stays defined while no data is
            // bound.
            mBindingSourceOrganisationseinheiten.DataSource = typeof(TDepartment);
            mGridOrganisationseinheiten.Rows.DeallocateCells(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      


        /// <summary>
        /// VisiblePosition orders the columns: 19 (hidden) is at 0, ColBild at 1 and StrDesignation
        /// at 2. ColBild has a fixed width of 20 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TDepartment", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDepartmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterListe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColBild", 0);
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganisationseinheitenGrid));
            this.mBindingSourceOrganisationseinheiten = new System.Windows.Forms.BindingSource(this.components);
            this.mGridOrganisationseinheiten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisationseinheiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridOrganisationseinheiten)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBindingSourceOrganisationseinheiten
            // 
            this.mBindingSourceOrganisationseinheiten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TDepartment);
            // 
            // mGridOrganisationseinheiten
            // 
            this.mGridOrganisationseinheiten.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGridOrganisationseinheiten.DataSource = this.mBindingSourceOrganisationseinheiten;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance12.BorderColor = System.Drawing.Color.Gray;
            this.mGridOrganisationseinheiten.DisplayLayout.Appearance = appearance12;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn6.Header");
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.ForceApplyResources = "Header";
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn19.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn2.Header");
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.Width = 242;
            ultraGridColumn31.ForceApplyResources = "Header";
            ultraGridColumn32.Header.VisiblePosition = 11;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn104.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance79.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisationseinheit_16;
            appearance79.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance79.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn104.CellAppearance = appearance79;
            ultraGridColumn104.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn104.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn104.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn104.Header, "ultraGridColumn10.Header");
            ultraGridColumn104.Header.VisiblePosition = 1;
            ultraGridColumn104.LockedWidth = true;
            ultraGridColumn104.MaxWidth = 20;
            ultraGridColumn104.MinWidth = 20;
            ultraGridColumn104.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn104.Width = 20;
            ultraGridColumn104.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn19,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn104});
            ultraGridBand1.Expandable = false;
            appearance157.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance157.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance157.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance157.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance157;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGridOrganisationseinheiten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridOrganisationseinheiten.DisplayLayout.InterBandSpacing = 10;
            this.mGridOrganisationseinheiten.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridOrganisationseinheiten.DisplayLayout.MaxBandDepth = 1;
            this.mGridOrganisationseinheiten.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridOrganisationseinheiten.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridOrganisationseinheiten.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridOrganisationseinheiten.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance80.BackColor = System.Drawing.Color.DarkGray;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.AddRowAppearance = appearance80;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance156.BackColor = System.Drawing.Color.Transparent;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.CardAreaAppearance = appearance156;
            appearance103.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.EditCellAppearance = appearance103;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProviderInEditMode;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterRowAppearance = appearance14;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.LightGray;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance15, "appearance8");
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance105.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.RowAppearance = appearance105;
            appearance161.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.RowSelectorAppearance = appearance161;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance162.BackColor = System.Drawing.Color.LightGray;
            appearance162.ForeColor = System.Drawing.Color.Black;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.SelectedRowAppearance = appearance162;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridOrganisationseinheiten.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridOrganisationseinheiten.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridOrganisationseinheiten.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridOrganisationseinheiten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridOrganisationseinheiten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridOrganisationseinheiten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridOrganisationseinheiten, "mGridOrganisationseinheiten");
            this.mGridOrganisationseinheiten.Name = "mGridOrganisationseinheiten";
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemNeu,
            this.toolStripSeparator2,
            this.mMenuItemLöschen,
            this.toolStripSeparator5,
            this.mMenuItemDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemNeu
            // 
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisationseinheit_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mMenuItemDruckvorschau
            // 
            this.mMenuItemDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemDruckvorschau.Name = "mMenuItemDruckvorschau";
            resources.ApplyResources(this.mMenuItemDruckvorschau, "mMenuItemDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridOrganisationseinheiten);
            this.Name = "OrganisationseinheitenGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisationseinheiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridOrganisationseinheiten)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
