namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class AktivitätstypenGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private Infragistics.Win.UltraWinGrid.UltraDropDown mtest;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.BindingSource mBindingSource;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AktivitätstypenGrid));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Aktivitaetstyp", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitaetstypArtAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitätstypKlassifizierung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitätstypKlassifizierungBildKlein");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstAufgabe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstNotiz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstTermin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAbgleich");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitaetstypID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitaetstypArt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Synchronisieren");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mailbenachrichtigung");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitäten");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mtest = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemNeu,
            this.toolStripSeparator1,
            this.mMenuItemLöschen,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
            // 
            // mMenuItemNeu
            // 
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mMenuItemLöschen
            // 
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            // 
            // mMenuItemDrucken
            // 
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            // 
            // mtest
            // 
            resources.ApplyResources(this.mtest, "mtest");
            appearance2.BackColor = global::System.Drawing.SystemColors.Window;
            appearance2.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance2, "appearance1");
            this.mtest.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.ForceApplyResources = "Header";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.mtest.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mtest.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mtest.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = global::System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance3, "appearance2");
            this.mtest.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = global::System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4, "appearance3");
            this.mtest.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.mtest.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = global::System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = global::System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance5, "appearance4");
            this.mtest.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.mtest.DisplayLayout.MaxColScrollRegions = 1;
            this.mtest.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = global::System.Drawing.SystemColors.Window;
            appearance6.ForeColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance6, "appearance5");
            this.mtest.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance7, "appearance6");
            this.mtest.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.mtest.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mtest.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = global::System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance8, "appearance7");
            this.mtest.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = global::System.Drawing.Color.Silver;
            resources.ApplyResources(appearance9, "appearance8");
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mtest.DisplayLayout.Override.CellAppearance = appearance9;
            this.mtest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mtest.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = global::System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = global::System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance10, "appearance9");
            this.mtest.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance10");
            this.mtest.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.mtest.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mtest.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = global::System.Drawing.SystemColors.Window;
            appearance12.BorderColor = global::System.Drawing.Color.Silver;
            resources.ApplyResources(appearance12, "appearance11");
            this.mtest.DisplayLayout.Override.RowAppearance = appearance12;
            this.mtest.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = global::System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance13, "appearance12");
            this.mtest.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.mtest.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mtest.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mtest.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mtest.DisplayMember = "StrDesignation";
            this.mtest.Name = "mtest";
            this.mtest.ValueMember = "LMasterAccountID";
            // 
            // mGrid
            // 
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGrid.DataSource = this.mBindingSource;
            appearance1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = global::System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = global::System.Drawing.Color.Gray;
            resources.ApplyResources(appearance1, "appearance13");
            this.mGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn80.Header.VisiblePosition = 16;
            ultraGridColumn80.Hidden = true;
            resources.ApplyResources(ultraGridColumn81.Header, "ultraGridColumn80.Header");
            ultraGridColumn81.Header.VisiblePosition = 2;
            ultraGridColumn81.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn81.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn81.ForceApplyResources = "Header";
            ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn82.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn82.Header, "ultraGridColumn81.Header");
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn82.MaxWidth = 20;
            ultraGridColumn82.MinWidth = 20;
            ultraGridColumn82.Width = 20;
            ultraGridColumn82.ForceApplyResources = "Header";
            ultraGridColumn83.Header.VisiblePosition = 21;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn84.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn84.Header, "ultraGridColumn83.Header");
            ultraGridColumn84.Header.VisiblePosition = 10;
            ultraGridColumn84.ForceApplyResources = "Header";
            ultraGridColumn85.Header.VisiblePosition = 28;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn86.Header.VisiblePosition = 25;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 17;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 19;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 18;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 26;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn91.Header.VisiblePosition = 13;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn92.Header.VisiblePosition = 14;
            ultraGridColumn92.Hidden = true;
            resources.ApplyResources(appearance14, "appearance14");
            ultraGridColumn93.CellAppearance = appearance14;
            resources.ApplyResources(appearance15, "appearance15");
            ultraGridColumn93.Header.Appearance = appearance15;
            resources.ApplyResources(ultraGridColumn93.Header, "ultraGridColumn92.Header");
            ultraGridColumn93.Header.VisiblePosition = 4;
            ultraGridColumn93.ForceApplyResources = "Header";
            ultraGridColumn94.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn94.Header.VisiblePosition = 23;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn95.Header.VisiblePosition = 27;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn96.Header.VisiblePosition = 20;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn97.Header.VisiblePosition = 22;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn98.Header.VisiblePosition = 24;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn99.Header.VisiblePosition = 11;
            ultraGridColumn99.Hidden = true;
            resources.ApplyResources(ultraGridColumn100.Header, "ultraGridColumn99.Header");
            ultraGridColumn100.Header.VisiblePosition = 15;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn100.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn101.Header, "ultraGridColumn100.Header");
            ultraGridColumn101.Header.VisiblePosition = 1;
            ultraGridColumn101.Width = 256;
            ultraGridColumn101.ForceApplyResources = "Header";
            resources.ApplyResources(appearance16, "appearance16");
            ultraGridColumn102.CellAppearance = appearance16;
            resources.ApplyResources(appearance17, "appearance17");
            ultraGridColumn102.Header.Appearance = appearance17;
            resources.ApplyResources(ultraGridColumn102.Header, "ultraGridColumn101.Header");
            ultraGridColumn102.Header.VisiblePosition = 12;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn102.ForceApplyResources = "Header";
            resources.ApplyResources(appearance18, "appearance18");
            ultraGridColumn103.CellAppearance = appearance18;
            resources.ApplyResources(appearance19, "appearance19");
            ultraGridColumn103.Header.Appearance = appearance19;
            resources.ApplyResources(ultraGridColumn103.Header, "ultraGridColumn11.Header");
            ultraGridColumn103.Header.VisiblePosition = 5;
            ultraGridColumn103.ForceApplyResources = "Header";
            resources.ApplyResources(appearance20, "appearance20");
            ultraGridColumn104.CellAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance21");
            ultraGridColumn104.Header.Appearance = appearance21;
            resources.ApplyResources(ultraGridColumn104.Header, "ultraGridColumn102.Header");
            ultraGridColumn104.Header.VisiblePosition = 3;
            ultraGridColumn104.ForceApplyResources = "Header";
            ultraGridColumn105.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn105.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn105.Header, "ultraGridColumn103.Header");
            ultraGridColumn105.Header.VisiblePosition = 6;
            ultraGridColumn105.Width = 111;
            ultraGridColumn105.ForceApplyResources = "Header";
            ultraGridColumn106.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn106.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn106, "ultraGridColumn104");
            resources.ApplyResources(ultraGridColumn106.Header, "ultraGridColumn104.Header");
            ultraGridColumn106.Header.VisiblePosition = 7;
            ultraGridColumn106.Width = 102;
            ultraGridColumn106.ForceApplyResources = "|Header";
            ultraGridColumn107.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn107.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn107.Header, "ultraGridColumn105.Header");
            ultraGridColumn107.Header.VisiblePosition = 8;
            ultraGridColumn107.Width = 110;
            ultraGridColumn107.ForceApplyResources = "Header";
            ultraGridColumn108.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn108.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            resources.ApplyResources(ultraGridColumn108, "ultraGridColumn106");
            resources.ApplyResources(ultraGridColumn108.Header, "ultraGridColumn106.Header");
            ultraGridColumn108.Header.VisiblePosition = 9;
            ultraGridColumn108.Width = 115;
            ultraGridColumn108.ForceApplyResources = "|Header";
            ultraGridColumn109.Header.VisiblePosition = 29;
            ultraGridColumn109.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109});
            ultraGridBand2.Expandable = false;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance22.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance22.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance22.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance22.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance22.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance22.Image = "ThumbnailLoadingHS.png";
            resources.ApplyResources(appearance22, "appearance22");
            ultraGridBand2.Header.Appearance = appearance22;
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance23.BackColor = global::System.Drawing.Color.DarkGray;
            resources.ApplyResources(appearance23, "appearance23");
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance23;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance24, "appearance24");
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BackColor = global::System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance25, "appearance25");
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance25;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.None;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.ExcelStyle;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.NoEquals;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            appearance26.BackColor = global::System.Drawing.Color.White;
            appearance26.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            resources.ApplyResources(appearance26, "appearance26");
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance26;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance27.BackColor = global::System.Drawing.Color.WhiteSmoke;
            appearance27.BackColor2 = global::System.Drawing.Color.LightGray;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance28.BackColor = global::System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance28, "appearance28");
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = global::System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance29, "appearance29");
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance30.BackColor = global::System.Drawing.Color.LightGray;
            appearance30.ForeColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(appearance30, "appearance30");
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BelowAllRows;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsAndRows;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = global::System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGrid.Name = "mGrid";
            this.mGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_AfterCellUpdate);
            this.mGrid.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.mGrid_MouseEnterElement);
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Daten.Aktivitaetstyp);
            // 
            // AktivitätstypenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mtest);
            this.Name = "AktivitätstypenGrid";
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mtest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
