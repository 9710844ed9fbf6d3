/*
 * A WinForms user control that lists posting-run log entries in an Infragistics UltraGrid and runs
 * them through BasisGrid's shared logic. Aktivieren rebinds the grid and rebuilds the print and
 * report context menu. DeAktivieren and EntferneDatenquelle unbind by pointing the binding source
 * back at the item type. InitializeLayout builds two cell appearances that InitializeRow assigns
 * per row, so the WeitereInformationenAlsText cell looks like a link only when it has details.
 * ClickCell on that cell raises ZeigeWeitereInformationen.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Grid for the log entries of a posting run; hands its grid and binding source to BasisGrid in
    /// the constructor so the shared base logic works on them.
    /// </summary>
    public class FIBULogEinträgGrid : BasisGrid
    {
        #region Felder

        /// <summary>
        /// Set in InitializeLayout and shared by every cell it is assigned to, so changing a
        /// property here changes all of those cells at once.
        /// </summary>
        private Infragistics.Win.Appearance mZellenDarstellungLink;
        private Infragistics.Win.Appearance mZellenDarstellungOhneLink;

        /// <summary>
        /// Owns the context menu strip and the binding source created in InitializeComponent, and
        /// is disposed with them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        #endregion

        #region Konstruktor

        public FIBULogEinträgGrid()
        {
            // Must run before the two assignments below, because it creates the grid and the
            // binding source; before this call both fields are null.
            InitializeComponent();

            Grid = mGridLogEinträge;
            BindingSource = mBindingSourceLogEinträge;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// -1 is returned regardless of the base setting, because other values sometimes gave the
        /// wrong row height.
        /// </summary>
        public override int _RowSizingAutoMaxLines
        {
            get
            {
                // HACK: Manchmal ist die Höhe falsch, egal welcher Wert gewählt wird
                return -1;
            }
        }

        #endregion

        #region Initialisierung

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The base runs first, so the rebind and the menu construction below come after
            // whatever the base sets up for the new context and owner.
            base.Aktivieren(pKontext, pBesitzer);

            // Man braucht JEDESMAL einen DataBind, um die Layout-Events zu erzeugen, obwohl die eigentliche Liste nicht neu erzeugt wird.
            // Ansonsten werden Bilder nicht gezeichnet!
            mGridLogEinträge.DataBind();
            
            // A new context menu is built on every activation, so the print actions and report
            // submenus are rebuilt each time as well.
            mKontextMenu = new KontextMenu(this, mContextMenuStrip);

            // Links the designer's print preview and print items to their view actions on the
            // freshly created menu.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemDruckvorschauTabelle);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDruckenTabelle);
            
            // Submenu for original reports of log entries; the true and false arguments are the
            // only difference from the external-load submenu below.
            var OriginalBerichtSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.OriginalBericht), typeof(FIBUVerbuchungProtokoll.Eintrag), true);
            // Both submenus are built for the same row type, FIBUVerbuchungProtokoll.Eintrag, and
            // differ only in the report type and the flag.
            mKontextMenu.FügeSubKontextMenuHinzu(OriginalBerichtSubMenu);

            var ZusätzlichBerichtSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ExterneLadung), typeof(FIBUVerbuchungProtokoll.Eintrag), false);
            mKontextMenu.FügeSubKontextMenuHinzu(ZusätzlichBerichtSubMenu);
        }

        #endregion

        #region Allgemeine Methoden

        /// <summary>
        /// Browsable, so the column's visibility can be set from the designer's property grid as
        /// well as from code.
        /// </summary>
        [Browsable(true)]
        public bool _SpalteWeitereInformationenSichtbar
        {
            get
            {
                // Throws if the band has no column with this key, so the column must stay in the
                // designer layout.
                return !mGridLogEinträge.DisplayLayout.Bands[0].Columns[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)].Hidden;
            }
            set
            {
                // The value is inverted: true shows the column and false hides it.
                mGridLogEinträge.DisplayLayout.Bands[0].Columns[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)].Hidden = !value;
            }
        }

        /// <summary>
        /// Events are suppressed before the data source goes away, so handlers do not run against a
        /// half-torn-down list.
        /// </summary>
        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;
            // The data source is removed before base.DeAktivieren, while events are already
            // suppressed.
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            // The flag is set here as well because this method can be called on its own, without
            // DeAktivieren; this method leaves it set.
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Binds to the item type instead of null so the band schema and columns stay intact
            // while no entries are loaded.
            mBindingSourceLogEinträge.DataSource = typeof(FIBUVerbuchungProtokoll.Eintrag);
            // Frees the cell objects of the old rows once the data source is replaced.
            mGridLogEinträge.Rows.DeallocateCells(true);
        }

        #endregion

        #region Ereignisbehandlung

        #region Grid

        /// <summary>
        /// Clicks on the filter row are ignored. Activating the row first makes it the current row
        /// for whoever handles ZeigeWeitereInformationen.
        /// </summary>
        private void mGridLogEinträge_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Zeile zum Aufruf des Befehlsobjektes gehört
            if (e.Cell.Column.Key == MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)
                && !e.Cell.Row.IsFilterRow)
            {
                // Only the clicked cell's own row is activated, and only when the click was on the
                // details column.
                e.Cell.Row.Activate();
                OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWeitereInformationen));
            }
        }

        private void mGridLogEinträge_MouseEnterElement(object sender, UIElementEventArgs e)
        {
        }

        #endregion

        #region Layout

        private void mGridLogEinträge_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose list object is not an Eintrag are left as they are.
            FIBUVerbuchungProtokoll.Eintrag pEintrag = e.Row.ListObject as FIBUVerbuchungProtokoll.Eintrag;
            if (pEintrag == null)
            {
                return;
            }

            // Resetting first matters because rows are reused on rebind; without it an entry would
            // keep the green colour of an earlier important entry.
            e.Row.Appearance.Reset();

            // Only the Text cell turns green; the other cells of an important entry keep the row
            // appearance.
            if (pEintrag.SehrWichtig)
            {
                e.Row.Cells[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.Text)].Appearance.ForeColor = Color.Green;
            }

            // Default to the plain look, and switch to the link look only when there are details
            // with data that are not of type Liste. A null WeitereInformationen or blank Daten
            // stays plain.
            e.Row.Cells[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)].Appearance = mZellenDarstellungOhneLink;
            // Example: Daten "x" with Art Text stays plain, because the inner check fails. Daten
            // "x" with any other Art gets the link look. Daten "   " stays plain, because
            // IsNullOrWhiteSpace rejects it.
            if (pEintrag.WeitereInformationen != null && !string.IsNullOrWhiteSpace(pEintrag.WeitereInformationen.Daten))
            {
                if (pEintrag.WeitereInformationen.Art != FIBUVerbuchungProtokoll.EintragZusatz.Typ.Text)
                {
                    e.Row.Cells[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)].Appearance = mZellenDarstellungLink;
                }
            }
        }

        /// <summary>
        /// Runs when the grid initializes its layout, for example on the DataBind in Aktivieren. It
        /// builds both shared appearances from the column's designer CellAppearance.
        /// </summary>
        private void mGridLogEinträge_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // 'Leseoptimiertes' Aussehen der Zelle für 'WeitereInformationen'
            mZellenDarstellungLink = (Infragistics.Win.Appearance)e.Layout.Bands[0].Columns[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)].CellAppearance.Clone();
            // Link look: blue, bold, underlined, hand cursor. Both styles are cloned from the
            // designer appearance so the column default stays untouched.
            mZellenDarstellungLink.ForeColor = Color.Blue;
            mZellenDarstellungLink.FontData.Bold = DefaultableBoolean.True;
            mZellenDarstellungLink.FontData.Underline = DefaultableBoolean.True;
            mZellenDarstellungLink.Cursor = Cursors.Hand;

            // Abweichendes Aussehen der Zelle für 'WeitereInformationen'
            mZellenDarstellungOhneLink = (Infragistics.Win.Appearance)e.Layout.Bands[0].Columns[MembersOf<FIBUVerbuchungProtokoll.Eintrag>.GetName(x => x.WeitereInformationenAlsText)].CellAppearance.Clone();
            // The designer appearance being cloned is already blue, bold, underlined and shows a
            // hand cursor. The plain look therefore has to override each of these four properties
            // explicitly, or it would still look like a link.
            mZellenDarstellungOhneLink.ForeColor = Color.Black;
            mZellenDarstellungOhneLink.FontData.Bold = DefaultableBoolean.False;
            mZellenDarstellungOhneLink.FontData.Underline = DefaultableBoolean.False;
            mZellenDarstellungOhneLink.Cursor = Cursors.Default;
        }
        #endregion
        #endregion

        #region der vom Komponenten-Designer generierte Code
        private ToolStripMenuItem mMenuItemDruckvorschauTabelle;
        private ToolStripMenuItem mMenuItemDruckenTabelle;
        /// <summary>
        /// Protected internal, so derived controls and code in the same assembly can reach the grid
        /// directly.
        /// </summary>
        protected internal global::Infragistics.Win.UltraWinGrid.UltraGrid mGridLogEinträge;
        private System.Windows.Forms.BindingSource mBindingSourceLogEinträge;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the context menu strip and the binding source
            // registered with it. Nothing is disposed when called from a finalizer with disposing
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base is always called, whether or not components exist, so the control's own
            // resources are released in every case.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIBULogEinträgGrid));
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Eintrag", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SehrWichtig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WeitereInformationen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WeitereInformationenAlsText");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Typ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemDruckvorschauTabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDruckenTabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.mGridLogEinträge = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceLogEinträge = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridLogEinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLogEinträge)).BeginInit();
            this.SuspendLayout();
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemDruckvorschauTabelle,
            this.mMenuItemDruckenTabelle});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemDruckvorschauTabelle
            // 
            this.mMenuItemDruckvorschauTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemDruckvorschauTabelle.Name = "mMenuItemDruckvorschauTabelle";
            resources.ApplyResources(this.mMenuItemDruckvorschauTabelle, "mMenuItemDruckvorschauTabelle");
            // 
            // mMenuItemDruckenTabelle
            // 
            this.mMenuItemDruckenTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDruckenTabelle.Name = "mMenuItemDruckenTabelle";
            resources.ApplyResources(this.mMenuItemDruckenTabelle, "mMenuItemDruckenTabelle");
            // 
            // mGridLogEinträge
            // 
            this.mGridLogEinträge.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridLogEinträge.DataSource = this.mBindingSourceLogEinträge;
            appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance27.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance27.BorderColor = System.Drawing.Color.Gray;
            this.mGridLogEinträge.DisplayLayout.Appearance = appearance27;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 216;
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn2.Header");
            ultraGridColumn1.ForceApplyResources = "Header";
            ultraGridColumn7.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance9.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance9.ForeColor = System.Drawing.Color.Blue;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn7.CellAppearance = appearance9;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn7.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn7.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraGridColumn7.Header, "ultraGridColumn3.Header");
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 270;
            ultraGridColumn7.ForceApplyResources = "Header";
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn8.Header, "ultraGridColumn1.Header");
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.LockedWidth = true;
            ultraGridColumn8.MaxWidth = 20;
            ultraGridColumn8.MinWidth = 20;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 20;
            ultraGridColumn8.ForceApplyResources = "Header";
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn10.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn22.Header");
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 475;
            ultraGridColumn10.ForceApplyResources = "Header";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn30.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn31.Header.VisiblePosition = 9;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 10;
            ultraGridColumn33.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn1,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn10,
            ultraGridColumn18,
            ultraGridColumn17,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridBand1.Expandable = false;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance25.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance25.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance25;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridLogEinträge.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridLogEinträge.DisplayLayout.InterBandSpacing = 10;
            this.mGridLogEinträge.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridLogEinträge.DisplayLayout.MaxBandDepth = 1;
            this.mGridLogEinträge.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridLogEinträge.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridLogEinträge.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridLogEinträge.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance20.BackColor = System.Drawing.Color.DarkGray;
            this.mGridLogEinträge.DisplayLayout.Override.AddRowAppearance = appearance20;
            this.mGridLogEinträge.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGridLogEinträge.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridLogEinträge.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridLogEinträge.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridLogEinträge.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.mGridLogEinträge.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLogEinträge.DisplayLayout.Override.EditCellAppearance = appearance22;
            this.mGridLogEinträge.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.mGridLogEinträge.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridLogEinträge.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.mGridLogEinträge.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridLogEinträge.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridLogEinträge.DisplayLayout.Override.FilterRowAppearance = appearance1;
            this.mGridLogEinträge.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.BackColor2 = System.Drawing.Color.LightGray;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance19, "appearance9");
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridLogEinträge.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.mGridLogEinträge.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLogEinträge.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridLogEinträge.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.mGridLogEinträge.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.mGridLogEinträge.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridLogEinträge.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridLogEinträge.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridLogEinträge.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridLogEinträge.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridLogEinträge.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridLogEinträge.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridLogEinträge.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridLogEinträge.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridLogEinträge, "mGridLogEinträge");
            this.mGridLogEinträge.Name = "mGridLogEinträge";
            this.mGridLogEinträge.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridLogEinträge_InitializeLayout);
            this.mGridLogEinträge.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridLogEinträge_InitializeRow);
            this.mGridLogEinträge.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.mGridLogEinträge_ClickCell);
            this.mGridLogEinträge.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.mGridLogEinträge_MouseEnterElement);
            // 
            // mBindingSourceLogEinträge
            // 
            this.mBindingSourceLogEinträge.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUVerbuchungProtokoll.Eintrag);
            // 
            // FIBULogEinträgGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGridLogEinträge);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FIBULogEinträgGrid";
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridLogEinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLogEinträge)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
