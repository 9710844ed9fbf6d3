/*
 * Shows cost unit records in an editable Infragistics grid bound through a BindingSource, and
 * wires a context menu to view actions. Aktivieren builds the menu items and the report and export
 * submenus. DeAktivieren and EntferneDatenquelle unbind the data. A suppression flag is set by
 * activation, deactivation and unbinding and is cleared only at the end of Aktivieren. While the
 * flag is set, the AfterCellUpdate handler does not re-initialise rows. SetzeAktiveZelle maps a
 * cost unit exception to the column it concerns.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex4.Common.Exceptions;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Editable master data grid for cost units; the view layer drives activation, deactivation and
    /// allowed actions.
    /// </summary>
    public class StammdatenKostenträgerGrid : BasisGrid, IListeViewMitInlineEdit, IFilterView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSource;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;

        public StammdatenKostenträgerGrid()
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, because only then do the designer
            // fields hold instances that the base class can use.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Suppression is set before the base activation and the menu build and is cleared only
            // at the end, so cell updates raised meanwhile skip the AfterCellUpdate refresh.
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            // A new KontextMenu wraps the designer ContextMenuStrip on each activation. Each
            // FügeAktionEin call pairs one action value with its menu item.
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // The report submenu is built with true and the spreadsheet export submenu with false;
            // both are bound to TCostUnit so only add-ins for cost units appear.
            KontextSubMenu lSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Aktion), typeof(TCostUnit), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lSubMenu);
            lSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ExcelExport), typeof(TCostUnit), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lSubMenu);

            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // Set before removing the data source so the resulting cell updates trigger no row
            // refresh.
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();

            // The base deactivation runs only after unbinding has finished under suppression.
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            // Stays suppressed afterwards; only Aktivieren clears the flag again.
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Binding to the type instead of null keeps the column schema, so the designer band
            // layout remains valid while no data is loaded.
            mBindingSource.DataSource = typeof(TCostUnit);
            // Releases cached cell objects of the old rows once the data source is gone.
            mGrid.Rows.DeallocateCells(true);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // Editing rights alone decide whether the whole control is enabled; other valid
            // actions are ignored here.
            var lAktiviert = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            // For example, a list with Neu and Löschen but without Editieren disables the control.
            UIHilfsfunktionen.AktivierenDeaktivieren(this, lAktiviert, true);
        }

        public override string StandardSpaltenKey
        {
            // The key comes from a property expression rather than a string literal, so it follows
            // the StrCostUnitNo property name. It matches the key used when a duplicate number is
            // reported.
            get { return MembersOf<TCostUnit>.GetName(x => x.StrCostUnitNo); }
        }

        /// <summary>
        /// Exceptions of any other type, and details with no single matching field, leave the
        /// active cell unchanged.
        /// </summary>
        public override void SetzeAktiveZelle(ExceptionBasis pException)
        {
            // The as cast yields null both for other exception types and for a null argument, so
            // either case leaves the cell as it is.
            var lException = pException as KostenträgerException;

            if (lException != null)
            {
                switch (lException.Detail)
                {
                    case KostenträgerException.ExDetail.KostenträgernummerExistiertBereits:
                    case KostenträgerException.ExDetail.KostenträgerDoppeltAberZB_Projekt:
                        // The string overload takes a column key. Both duplicate cases point at
                        // the number column, because that column is where the clash is entered.
                        SetzeAktiveZelle(MembersOf<TCostUnit>.GetName(x => x.StrCostUnitNo));
                        break;
                    case KostenträgerException.ExDetail.NameNichtGesetzt:
                    case KostenträgerException.ExDetail.KostenträgerBezeichnungNichtEindeutig:
                        SetzeAktiveZelle(MembersOf<TCostUnit>.GetName(x => x.StrDesignation));
                        break;
                    // These details concern no single cell, so no cell is focused.
                    case KostenträgerException.ExDetail.KeineKostenträgersuffixeMehrFrei:
                    case KostenträgerException.ExDetail.KostenträgerDatenNichtGültigFürKriterien:
                    case KostenträgerException.ExDetail.KriterienEntsprechenNichtNormfall:
                        break;
                }
            }
        }

        #region Windows Form Designer generated code

        private void mGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Runs only for cost unit rows that are visible and only while events are not
            // suppressed; otherwise cell edits during setup or teardown would re-run row
            // initialisation.
            if (e.Cell.Row.ListObject is TCostUnit && !e.Cell.Row.Hidden && !mEreignisseUnterdrücken)
            {
                // Forces InitializeRow again so values shown in the row that depend on the edited
                // cell are recomputed after each change.
                e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The ContextMenuStrip and the BindingSource were created with this container, so
            // disposing the container releases both of them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one band named TCostUnit with fourteen columns. Only five of them are visible:
        /// ColIcon, ID (read-only), StrCostUnitNo (at most 50 characters), StrDesignation (at most
        /// 100 characters) and BActive. ColIcon is an unbound column locked at 20 pixels that shows
        /// a fixed image. NewColumnLoadStyle.Hide keeps any further bound property hidden. Rows can
        /// be added and edited in the grid, but AllowDelete is False.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TCostUnit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCostUnitID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCostUnitNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenKostenträgerGrid));
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGrid.DataSource = this.mBindingSource;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn19.Header");
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn12.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn17.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 9;
            ultraGridColumn1.Hidden = true;
            resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn14.Header");
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.MaxLength = 50;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn14.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn15.Header");
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.MaxLength = 100;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn15.Width = 300;
            ultraGridColumn15.ForceApplyResources = "Header";
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn13.Header.Appearance = appearance2;
            resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn13.Header");
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.ForceApplyResources = "Header";
            ultraGridColumn21.Header.VisiblePosition = 13;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kostenträger_16;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn22.CellAppearance = appearance4;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn22.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn22.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn22.Header");
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.LockedWidth = true;
            ultraGridColumn22.MaxWidth = 20;
            ultraGridColumn22.MinWidth = 20;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Width = 20;
            ultraGridColumn22.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn19,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn6,
            ultraGridColumn9,
            ultraGridColumn12,
            ultraGridColumn17,
            ultraGridColumn1,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn13,
            ultraGridColumn21,
            ultraGridColumn22});
            ultraGridBand1.Expandable = false;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance36.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance36.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance36.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance36;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance37.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance37;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance39;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance53;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance54.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance54.BackColor2 = System.Drawing.Color.LightGray;
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance54, "appearance9");
            appearance54.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance54;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance55.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance55;
            appearance56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance56;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance57.BackColor = System.Drawing.Color.LightGray;
            appearance57.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance57;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            this.mGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_AfterCellUpdate);
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemNeu,
            this.toolStripSeparator1,
            this.mMenuItemLöschen,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
            // 
            // mMenuItemNeu
            // 
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kostenträger_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TCostUnit);
            // 
            // StammdatenKostenträgerGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Name = "StammdatenKostenträgerGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
