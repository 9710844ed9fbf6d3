namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class BerechtigungsgruppenGrid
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TAuthorisationGroup", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Flags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ÜbergeordneteBerechtigung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAuthorisationGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRights");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterListe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColBild", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerechtigungsgruppenGrid));
            this.mGridBerechtigungsgruppen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSourceBerechtigungsgruppen = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuSelektion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemÜbernehmen = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mGridBerechtigungsgruppen)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBerechtigungsgruppen)).BeginInit();
            this.mContextMenuSelektion.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGridBerechtigungsgruppen
            // 
            this.mGridBerechtigungsgruppen.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGridBerechtigungsgruppen.DataSource = this.mBindingSourceBerechtigungsgruppen;
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance2.BorderColor = System.Drawing.Color.Gray;
            this.mGridBerechtigungsgruppen.DisplayLayout.Appearance = appearance2;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 12;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn16.Header");
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Width = 300;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridColumn20.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_berechtigung_16;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn28.CellAppearance = appearance3;
            ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn28.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn28.Header");
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.LockedWidth = true;
            ultraGridColumn28.MaxWidth = 20;
            ultraGridColumn28.MinWidth = 20;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 20;
            ultraGridColumn28.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn28});
            ultraGridBand1.Expandable = false;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance4.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance4;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGridBerechtigungsgruppen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridBerechtigungsgruppen.DisplayLayout.InterBandSpacing = 10;
            this.mGridBerechtigungsgruppen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridBerechtigungsgruppen.DisplayLayout.MaxBandDepth = 1;
            this.mGridBerechtigungsgruppen.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridBerechtigungsgruppen.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridBerechtigungsgruppen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridBerechtigungsgruppen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance5.BackColor = System.Drawing.Color.DarkGray;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.AddRowAppearance = appearance5;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.EditCellAppearance = appearance8;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterRowAppearance = appearance9;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.LightGray;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance10, "appearance8");
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.RowAppearance = appearance11;
            appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridBerechtigungsgruppen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridBerechtigungsgruppen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridBerechtigungsgruppen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridBerechtigungsgruppen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridBerechtigungsgruppen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridBerechtigungsgruppen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridBerechtigungsgruppen, "mGridBerechtigungsgruppen");
            this.mGridBerechtigungsgruppen.Name = "mGridBerechtigungsgruppen";
            this.mGridBerechtigungsgruppen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridBerechtigungsgruppe_InitializeRow);
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator4,
            this.mMenuItemNeu,
            this.toolStripSeparator1,
            this.mMenuItemLöschen,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mMenuItemNeu
            // 
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_berechtigung_16;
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
            // mBindingSourceBerechtigungsgruppen
            // 
            this.mBindingSourceBerechtigungsgruppen.DataSource = typeof(Daten.TAuthorisationGroup);
            // 
            // mContextMenuSelektion
            // 
            this.mContextMenuSelektion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemÜbernehmen});
            this.mContextMenuSelektion.Name = "mContextMenuSelektion";
            resources.ApplyResources(this.mContextMenuSelektion, "mContextMenuSelektion");
            // 
            // mMenuItemÜbernehmen
            // 
            this.mMenuItemÜbernehmen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_berechtigung_16;
            this.mMenuItemÜbernehmen.Name = "mMenuItemÜbernehmen";
            resources.ApplyResources(this.mMenuItemÜbernehmen, "mMenuItemÜbernehmen");
            // 
            // BerechtigungsgruppenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridBerechtigungsgruppen);
            this.Name = "BerechtigungsgruppenGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGridBerechtigungsgruppen)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBerechtigungsgruppen)).EndInit();
            this.mContextMenuSelektion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mBindingSourceBerechtigungsgruppen;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridBerechtigungsgruppen;
        private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip mContextMenuSelektion;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemÜbernehmen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
    }
}
