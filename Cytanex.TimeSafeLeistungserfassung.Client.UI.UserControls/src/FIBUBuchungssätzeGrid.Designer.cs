namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class FIBUBuchungssätzeGrid : BasisGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIBUBuchungssätzeGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FIBUBuchungssatz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WurdeVerdichtet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNr");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zahlung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GehörtZuZahlung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BelegNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundeMitDebitorPersonenkontoNrDefinition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitorenPersonenkontoNr");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KostenträgerNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZahlungsNr");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontonummerSoll");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontonummerHaben");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Betrag");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragNetto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragBrutto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragInklusiveMwSt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTFibuCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTSchlüsselBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTProzentsatz");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTBetrag");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTKonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTKontonummer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTKontoBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Buchungstext");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungskontakt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemDruckvorschauTabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDruckenTabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.mGridBuchungssätze = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceBuchungssätze = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridBuchungssätze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBuchungssätze)).BeginInit();
            this.SuspendLayout();
            // 
            // mContextMenuStrip
            // 
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemDruckvorschauTabelle,
            this.mMenuItemDruckenTabelle});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            // 
            // mMenuItemDruckvorschauTabelle
            // 
            resources.ApplyResources(this.mMenuItemDruckvorschauTabelle, "mMenuItemDruckvorschauTabelle");
            this.mMenuItemDruckvorschauTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemDruckvorschauTabelle.Name = "mMenuItemDruckvorschauTabelle";
            // 
            // mMenuItemDruckenTabelle
            // 
            resources.ApplyResources(this.mMenuItemDruckenTabelle, "mMenuItemDruckenTabelle");
            this.mMenuItemDruckenTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDruckenTabelle.Name = "mMenuItemDruckenTabelle";
            // 
            // mGridBuchungssätze
            // 
            resources.ApplyResources(this.mGridBuchungssätze, "mGridBuchungssätze");
            this.mGridBuchungssätze.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridBuchungssätze.DataSource = this.mBindingSourceBuchungssätze;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(appearance1, "appearance1");
            this.mGridBuchungssätze.DisplayLayout.Appearance = appearance1;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn17.CellAppearance = appearance2;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn17.Header.Appearance = appearance3;
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Width = 83;
            ultraGridColumn17.ForceApplyResources = "Header";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 24;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 9;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn23.CellAppearance = appearance4;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn23.Header.Appearance = appearance5;
            resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn23.Header");
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridColumn23.ForceApplyResources = "Header";
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn25.Header");
            ultraGridColumn25.Header.VisiblePosition = 23;
            ultraGridColumn25.ForceApplyResources = "Header";
            ultraGridColumn18a.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn18a.CellAppearance = appearance6;
            ultraGridColumn18a.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(appearance7, "appearance7");
            ultraGridColumn18a.Header.Appearance = appearance7;
            resources.ApplyResources(ultraGridColumn18a.Header, "ultraGridColumn18.Header");
            ultraGridColumn18a.Header.VisiblePosition = 5;
            ultraGridColumn18a.Width = 74;
            ultraGridColumn18a.ForceApplyResources = "Header";
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Width = 69;
            ultraGridColumn3.ForceApplyResources = "Header";
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
            ultraGridColumn4.Header.VisiblePosition = 10;
            ultraGridColumn4.Width = 77;
            ultraGridColumn4.ForceApplyResources = "Header";
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn5.Header");
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 77;
            ultraGridColumn5.ForceApplyResources = "Header";
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance8, "appearance8");
            ultraGridColumn6.CellAppearance = appearance8;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn6, "ultraGridColumn6");
            resources.ApplyResources(appearance9, "appearance9");
            ultraGridColumn6.Header.Appearance = appearance9;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn6.ForceApplyResources = "|Header";
            ultraGridColumn35.Header.VisiblePosition = 22;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 16;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40a.Header.VisiblePosition = 25;
            ultraGridColumn40a.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 26;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn9.Header");
            ultraGridColumn10.Header.VisiblePosition = 18;
            ultraGridColumn10.ForceApplyResources = "Header";
            ultraGridColumn12.Header.VisiblePosition = 27;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn36.Header");
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn13.ForceApplyResources = "Header";
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn11.Header");
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn14.Width = 97;
            ultraGridColumn14.ForceApplyResources = "Header";
            ultraGridColumn36a.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance10, "appearance10");
            ultraGridColumn36a.CellAppearance = appearance10;
            ultraGridColumn36a.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn36a, "ultraGridColumn12");
            resources.ApplyResources(appearance11, "appearance11");
            ultraGridColumn36a.Header.Appearance = appearance11;
            resources.ApplyResources(ultraGridColumn36a.Header, "ultraGridColumn12.Header");
            ultraGridColumn36a.Header.VisiblePosition = 14;
            ultraGridColumn36a.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn36a.ForceApplyResources = "|Header";
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance12, "appearance12");
            ultraGridColumn15.CellAppearance = appearance12;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn15, "ultraGridColumn13");
            resources.ApplyResources(appearance13, "appearance13");
            ultraGridColumn15.Header.Appearance = appearance13;
            resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn13.Header");
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn15.ForceApplyResources = "|Header";
            ultraGridColumn20.Header.VisiblePosition = 28;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn21.Header.VisiblePosition = 29;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn15.Header");
            ultraGridColumn37.Header.VisiblePosition = 17;
            ultraGridColumn37.ForceApplyResources = "Header";
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn16.Header");
            ultraGridColumn32.Header.VisiblePosition = 19;
            ultraGridColumn32.Width = 122;
            ultraGridColumn32.ForceApplyResources = "Header";
            ultraGridColumn33.Header.VisiblePosition = 30;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 31;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 32;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn19.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn19.Header.VisiblePosition = 33;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 34;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 35;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 36;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance14, "appearance14");
            ultraGridColumn28.CellAppearance = appearance14;
            ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn28.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn55.Header");
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.LockedWidth = true;
            ultraGridColumn28.MaxWidth = 20;
            ultraGridColumn28.MinWidth = 20;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn28.Width = 20;
            ultraGridColumn28.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn11,
            ultraGridColumn18,
            ultraGridColumn31,
            ultraGridColumn36,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn25,
            ultraGridColumn18a,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn35,
            ultraGridColumn40,
            ultraGridColumn40a,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn36a,
            ultraGridColumn15,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn37,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn19,
            ultraGridColumn24,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridBand1.Expandable = false;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance15.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance15.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance15.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance15.Image = "ThumbnailLoadingHS.png";
            resources.ApplyResources(appearance15, "appearance15");
            ultraGridBand1.Header.Appearance = appearance15;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.HeaderVisible = true;
            this.mGridBuchungssätze.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridBuchungssätze.DisplayLayout.InterBandSpacing = 10;
            this.mGridBuchungssätze.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridBuchungssätze.DisplayLayout.MaxBandDepth = 1;
            this.mGridBuchungssätze.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridBuchungssätze.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridBuchungssätze.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridBuchungssätze.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance16.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(appearance16, "appearance16");
            this.mGridBuchungssätze.DisplayLayout.Override.AddRowAppearance = appearance16;
            this.mGridBuchungssätze.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGridBuchungssätze.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridBuchungssätze.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridBuchungssätze.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridBuchungssätze.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance17, "appearance17");
            this.mGridBuchungssätze.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance18, "appearance18");
            this.mGridBuchungssätze.DisplayLayout.Override.EditCellAppearance = appearance18;
            this.mGridBuchungssätze.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndFilterCell;
            this.mGridBuchungssätze.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridBuchungssätze.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridBuchungssätze.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridBuchungssätze.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            resources.ApplyResources(appearance19, "appearance19");
            this.mGridBuchungssätze.DisplayLayout.Override.FilterRowAppearance = appearance19;
            this.mGridBuchungssätze.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance20.BackColor2 = System.Drawing.Color.LightGray;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridBuchungssätze.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.mGridBuchungssätze.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance21, "appearance21");
            this.mGridBuchungssätze.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance22, "appearance22");
            this.mGridBuchungssätze.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.mGridBuchungssätze.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridBuchungssätze.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridBuchungssätze.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridBuchungssätze.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance23.BackColor = System.Drawing.Color.LightGray;
            appearance23.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance23, "appearance23");
            this.mGridBuchungssätze.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.mGridBuchungssätze.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridBuchungssätze.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.mGridBuchungssätze.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridBuchungssätze.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridBuchungssätze.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridBuchungssätze.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridBuchungssätze.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridBuchungssätze.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridBuchungssätze.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridBuchungssätze.Name = "mGridBuchungssätze";
            // 
            // mBindingSourceBuchungssätze
            // 
            this.mBindingSourceBuchungssätze.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUBuchungssatz);
            // 
            // FIBUBuchungssätzeGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridBuchungssätze);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FIBUBuchungssätzeGrid";
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridBuchungssätze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBuchungssätze)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private const string mSpaltenKeyProjektNr = "ColProjektNr";
        private const string mSpaltenKeyProjekt = "ColProjekt";
        private const string mSpaltenKeyKundenNr = "ColKundenNr";
        private const string mSpaltenKeyKunde = "ColKundenName";
        private const string mSpaltenKeyRechnungsStatus = "UnboundColumnRechnungsstatus";
        private System.Windows.Forms.BindingSource mBindingSourceBuchungssätze;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridBuchungssätze;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDruckvorschauTabelle;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDruckenTabelle;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FIBUBuchungssätzeGrid"/>-Klasse.
        /// </summary>
        public FIBUBuchungssätzeGrid()
        {
            this.InitializeComponent();

            this.Grid = this.mGridBuchungssätze;
            this.BindingSource = this.mBindingSourceBuchungssätze;
        }

        /// <summary>
        /// Aktiviert die Komponente.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pBesitzer">Die Ansicht, die die Komponente aufgerufen hat.</param>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            this.mGridBuchungssätze.DataBind();

            // Kontextmenü zuordnen
            this.mKontextMenu = new KontextMenu(this, this.mContextMenuStrip);
            this.mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, this.mMenuItemDruckvorschauTabelle);
            this.mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Drucke, this.mMenuItemDruckenTabelle);

            KontextSubMenu berichtPluginsPaarweise = this.mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.ListenberichtPaarweise), typeof(Hilfsklassen.FIBUBuchungssatz), true);
            this.mKontextMenu.FügeSubKontextMenuHinzu(berichtPluginsPaarweise);

            KontextSubMenu berichtPluginsSammelrechnung = this.mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Sammelrechnung), typeof(Hilfsklassen.FIBUBuchungssatz), false);
            this.mKontextMenu.FügeSubKontextMenuHinzu(berichtPluginsSammelrechnung);
        }

        /// <summary>
        /// Deaktiviert die Komponente.
        /// </summary>
        public override void DeAktivieren()
        {
            this.mEreignisseUnterdrücken = true;

            this.EntferneDatenquelle();

            base.DeAktivieren();
        }

        /// <summary>
        /// Bereinigt die Datenquelle der Komponente.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            this.mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            this.mBindingSourceBuchungssätze.DataSource = typeof(Hilfsklassen.FIBUBuchungssatz);

            this.mGridBuchungssätze.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// Gibt es die (Debitoren)Spalten PersonenkontoNr frei
        /// </summary>
        public bool _ZeigeDebitorenPersonenkontoNrSpalte
        {
            get
            {
                return !this.mGridBuchungssätze.DisplayLayout.Bands[0].Columns[Daten.MembersOf<Hilfsklassen.FIBUBuchungssatz>.GetName(x => x.DebitorenPersonenkontoNr)].Hidden;
            }
            set
            {
                this.mGridBuchungssätze.DisplayLayout.Bands[0].Columns[Daten.MembersOf<Hilfsklassen.FIBUBuchungssatz>.GetName(x => x.DebitorenPersonenkontoNr)].Hidden = !value;
            }
        }

        /// <summary>
        /// Gibt es die Spalte KostenträgerNr frei
        /// </summary>
        public bool _ZeigeKostenträgerNrSpalte
        {
            get
            {
                return !this.mGridBuchungssätze.DisplayLayout.Bands[0].Columns[Daten.MembersOf<Hilfsklassen.FIBUBuchungssatz>.GetName(x => x.KostenträgerNr)].Hidden;
            }
            set
            {
                this.mGridBuchungssätze.DisplayLayout.Bands[0].Columns[Daten.MembersOf<Hilfsklassen.FIBUBuchungssatz>.GetName(x => x.KostenträgerNr)].Hidden = !value;
            }
        }
    }
}
