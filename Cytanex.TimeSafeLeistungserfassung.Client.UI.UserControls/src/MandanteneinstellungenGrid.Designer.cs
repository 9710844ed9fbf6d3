#pragma warning disable 1591
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class MandanteneinstellungenGrid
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MandantEinstellung", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESRDefinition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankverbindungID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fibuschnittstelleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStNrUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NaechsteRechnungsNr");
            Infragistics.Win.Appearance key45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance key48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PdfArchivDateisystemPfad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bankverbindung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIBUSchnittstelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 0);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MandanteneinstellungenGrid));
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
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.VisiblePosition = 22;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 21;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 23;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.VisiblePosition = 25;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn38.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn40.Header.VisiblePosition = 19;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn41.Header.VisiblePosition = 26;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn44.Header.VisiblePosition = 16;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 20;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn45.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn45.Header.VisiblePosition = 14;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 17;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 24;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 2;
            ultraGridColumn55.Width = 78;
            ultraGridColumn56.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn56.Header.ToolTipText = resources.GetString("resource.ToolTipText");
            ultraGridColumn56.Header.VisiblePosition = 3;
            ultraGridColumn56.Width = 95;
            resources.ApplyResources(key45, "appearance2");
            ultraGridColumn90.CellAppearance = key45;
            resources.ApplyResources(key48, "appearance3");
            ultraGridColumn90.Header.Appearance = key48;
            ultraGridColumn90.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn90.Header.ToolTipText = resources.GetString("resource.ToolTipText1");
            ultraGridColumn90.Header.VisiblePosition = 5;
            ultraGridColumn91.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn91.Header.VisiblePosition = 9;
            ultraGridColumn92.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn92.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn92.Header.VisiblePosition = 10;
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn93.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn93.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                        resources.ApplyResources(ultraGridColumn93, "ultraGridColumn22");
            ultraGridColumn93.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn93.Header.VisiblePosition = 12;
ultraGridColumn93.ForceApplyResources = "";
            ultraGridColumn94.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn94.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn94.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn94.Header.VisiblePosition = 15;
            ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn95.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn95.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                        resources.ApplyResources(ultraGridColumn95, "ultraGridColumn24");
            ultraGridColumn95.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn95.Header.VisiblePosition = 18;
ultraGridColumn95.ForceApplyResources = "";
            ultraGridColumn96.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumn96.Header.ToolTipText = resources.GetString("resource.ToolTipText2");
            ultraGridColumn96.Header.VisiblePosition = 7;
            ultraGridColumn96.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn96.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn96.Width = 85;
            ultraGridColumn97.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumn97.Header.ToolTipText = resources.GetString("resource.ToolTipText3");
            ultraGridColumn97.Header.VisiblePosition = 8;
            ultraGridColumn97.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn97.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn97.Width = 101;
            ultraGridColumn98.Header.VisiblePosition = 27;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance42.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn89.CellAppearance = appearance42;
            ultraGridColumn89.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn89.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn89.DataType = typeof(object);
            ultraGridColumn89.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumn89.Header.VisiblePosition = 0;
            ultraGridColumn89.LockedWidth = true;
            ultraGridColumn89.MaxWidth = 20;
            ultraGridColumn89.MinWidth = 20;
            ultraGridColumn89.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn89.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn8,
            ultraGridColumn11,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn46,
            ultraGridColumn45,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn89});
            ultraGridBand1.Expandable = false;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance7.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance7.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
                        appearance7.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance7;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption9");
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance11.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance11;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance8;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Cell;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            Infragistics.Win.Appearance appearance1a = new Infragistics.Win.Appearance();
            appearance1a.BackColor = System.Drawing.Color.White;
            appearance1a.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance1a.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1a.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance1a;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance4.BackColor2 = System.Drawing.Color.LightGray;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance4, "appearance10");
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance2;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance3;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            appearance25.BackColor = System.Drawing.Color.LightGray;
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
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
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.stammdaten_16;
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
            this.mBindingSource.DataSource = typeof(global::Cytanex.TimeSafeLeistungserfassung.Daten.MandantEinstellung);
            // 
            // MandanteneinstellungenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "MandanteneinstellungenGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
        private System.Windows.Forms.BindingSource mBindingSource;
    }
}
#pragma warning restore 1591
