/*
 * Builds the control tree for the project group detail view. A group box holds a tab control whose
 * three pages carry the keys defined as constants. The general page binds the name, active flag
 * and sort index to mBindingSourceGruppe. The budgeting page shows a single-band grid on
 * mBindungFinanzControllingZahlen that hides its Leistungsart and Art columns. The controlling
 * page holds the time-control grid. The tab, grid, check box and binding events are wired here to
 * the handlers.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class ProjektExplorerDetailGruppe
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
            // Disposes the container and with it the binding sources, tooltip and error provider
            // registered in it.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektExplorerDetailGruppe));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BudgetierungsRecord", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Leistungsart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Budget");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Istwert");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Differenz");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpalteZeilenArt, 0);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.mTabTätigkeiten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridTätigkeitenAllgemeines = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektExplorerTätigkeitenGrid();
            this.mPanelPropertiesAllgemeines = new System.Windows.Forms.Panel();
            this.mTextBoxBezeichnung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mBindingSourceGruppe = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mCheckAktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.mSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mTabFinanzen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPanelBudgetierung = new Infragistics.Win.Misc.UltraPanel();
            this.mGridFinanzControlling = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindungFinanzControllingZahlen = new System.Windows.Forms.BindingSource(this.components);
            this.mTabPageControlling = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPanelZeitControlling = new System.Windows.Forms.Panel();
            this.mGridTätigkeitenControlling = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektExplorerControllingGrid();
            this.mPanelTitel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mTabTätigkeiten.SuspendLayout();
            this.mPanelPropertiesAllgemeines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierung)).BeginInit();
            this.mTabFinanzen.SuspendLayout();
            this.mPanelBudgetierung.ClientArea.SuspendLayout();
            this.mPanelBudgetierung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridFinanzControlling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungFinanzControllingZahlen)).BeginInit();
            this.mTabPageControlling.SuspendLayout();
            this.mPanelZeitControlling.SuspendLayout();
            this.mPanelTitel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTab)).BeginInit();
            this.mTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mTabTätigkeiten
            // 
            this.mTabTätigkeiten.Controls.Add(this.mGridTätigkeitenAllgemeines);
            this.mTabTätigkeiten.Controls.Add(this.mPanelPropertiesAllgemeines);
            resources.ApplyResources(this.mTabTätigkeiten, "mTabTätigkeiten");
            this.mTabTätigkeiten.Name = "mTabTätigkeiten";
            // 
            // mGridTätigkeitenAllgemeines
            // 
            this.mGridTätigkeitenAllgemeines._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridTätigkeitenAllgemeines.AktiveDetailView = null;
            this.mGridTätigkeitenAllgemeines.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridTätigkeitenAllgemeines.DetailDialog = null;
            resources.ApplyResources(this.mGridTätigkeitenAllgemeines, "mGridTätigkeitenAllgemeines");
            this.mGridTätigkeitenAllgemeines.FilterIstPersistent = true;
            this.mGridTätigkeitenAllgemeines.Kontext = null;
            this.mGridTätigkeitenAllgemeines.LayoutIstPersistent = true;
            this.mGridTätigkeitenAllgemeines.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridTätigkeitenAllgemeines.Name = "mGridTätigkeitenAllgemeines";
            this.mGridTätigkeitenAllgemeines.OriginalObjekt = null;
            this.mGridTätigkeitenAllgemeines.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridTätigkeitenAllgemeines.ZeigeColumnChooser = false;
            this.mGridTätigkeitenAllgemeines.ZeigeFilter = false;
            this.mGridTätigkeitenAllgemeines.ListeViewZeileModifiziert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ListeViewZeileModifiziertEventHandler(this.mGridTätigkeitenAllgemeines_ListeViewZeileModifiziert);
            // 
            // mPanelPropertiesAllgemeines
            // 
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mTextBoxBezeichnung);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.label4);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.label2);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mCheckAktiv);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.label1);
            this.mPanelPropertiesAllgemeines.Controls.Add(this.mSortierung);
            resources.ApplyResources(this.mPanelPropertiesAllgemeines, "mPanelPropertiesAllgemeines");
            this.mPanelPropertiesAllgemeines.Name = "mPanelPropertiesAllgemeines";
            // 
            // mTextBoxBezeichnung
            // 
            resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.Appearance = appearance1;
            this.mTextBoxBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceGruppe, "StrDesignation", true));
            this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
            // 
            // mBindingSourceGruppe
            // 
            this.mBindingSourceGruppe.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TStructure);
            this.mBindingSourceGruppe.CurrentItemChanged += new System.EventHandler(this.mBindingSourceGruppe_CurrentItemChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // mCheckAktiv
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.mCheckAktiv.Appearance = appearance2;
            this.mCheckAktiv.BackColor = System.Drawing.Color.Transparent;
            this.mCheckAktiv.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckAktiv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceGruppe, "BActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mCheckAktiv, "mCheckAktiv");
            this.mCheckAktiv.Name = "mCheckAktiv";
            this.mCheckAktiv.CheckedValueChanged += new System.EventHandler(this.mCheckAktiv_CheckedValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // mSortierung
            // 
            this.mSortierung.AnzahlStellen = ((byte)(0));
            this.mSortierung.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceGruppe, "LSortIndex", true));
            this.mSortierung.FormatString = "0";
            resources.ApplyResources(this.mSortierung, "mSortierung");
            this.mSortierung.MaskInput = "nnnnnnnnnn";
            this.mSortierung.Name = "mSortierung";
            this.mSortierung.Nullable = true;
            this.mSortierung.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.mSortierung.PromptChar = ' ';
            this.mSortierung.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mSortierung.Value = null;
            this.mSortierung.Zahl = null;
            // 
            // mTabFinanzen
            // 
            this.mTabFinanzen.Controls.Add(this.mPanelBudgetierung);
            resources.ApplyResources(this.mTabFinanzen, "mTabFinanzen");
            this.mTabFinanzen.Name = "mTabFinanzen";
            // 
            // mPanelBudgetierung
            // 
            // 
            // mPanelBudgetierung.ClientArea
            // 
            this.mPanelBudgetierung.ClientArea.Controls.Add(this.mGridFinanzControlling);
            resources.ApplyResources(this.mPanelBudgetierung, "mPanelBudgetierung");
            this.mPanelBudgetierung.Name = "mPanelBudgetierung";
            // 
            // mGridFinanzControlling
            // 
            this.mGridFinanzControlling.DataSource = this.mBindungFinanzControllingZahlen;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn3.CellAppearance = appearance3;
            resources.ApplyResources(ultraGridColumn3, "ultraGridColumn3");
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn3.Header.Appearance = appearance4;
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.PromptChar = ' ';
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 160;
            ultraGridColumn3.ForceApplyResources = "|Header";
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn4.CellAppearance = appearance5;
            resources.ApplyResources(ultraGridColumn4, "ultraGridColumn4");
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn4.Header.Appearance = appearance6;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 160;
            ultraGridColumn4.ForceApplyResources = "|Header";
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance7, "appearance7");
            ultraGridColumn5.CellAppearance = appearance7;
            resources.ApplyResources(ultraGridColumn5, "ultraGridColumn5");
            resources.ApplyResources(appearance8, "appearance8");
            ultraGridColumn5.Header.Appearance = appearance8;
            resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn5.Header");
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 160;
            ultraGridColumn5.ForceApplyResources = "|Header";
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 180;
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.Expandable = false;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance9.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance9.Image = "ThumbnailLoadingHS.png";
            resources.ApplyResources(appearance9, "appearance9");
            ultraGridBand1.Header.Appearance = appearance9;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.HeaderVisible = true;
            this.mGridFinanzControlling.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridFinanzControlling.DisplayLayout.InterBandSpacing = 10;
            this.mGridFinanzControlling.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridFinanzControlling.DisplayLayout.MaxBandDepth = 1;
            this.mGridFinanzControlling.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridFinanzControlling.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridFinanzControlling.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridFinanzControlling.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.mGridFinanzControlling.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridFinanzControlling.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridFinanzControlling.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridFinanzControlling.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridFinanzControlling.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.mGridFinanzControlling.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFinanzControlling.DisplayLayout.Override.EditCellAppearance = appearance11;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCellArea;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.SortedList;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterRowAppearance = appearance12;
            this.mGridFinanzControlling.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance13.BackColor2 = System.Drawing.Color.LightGray;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridFinanzControlling.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.mGridFinanzControlling.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.mGridFinanzControlling.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridFinanzControlling.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridFinanzControlling.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.mGridFinanzControlling.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridFinanzControlling.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridFinanzControlling.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridFinanzControlling.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridFinanzControlling.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridFinanzControlling.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridFinanzControlling.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridFinanzControlling.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridFinanzControlling.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridFinanzControlling, "mGridFinanzControlling");
            this.mGridFinanzControlling.Name = "mGridFinanzControlling";
            this.mGridFinanzControlling.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridFinanzControlling_InitializeRow);
            this.mGridFinanzControlling.AfterExitEditMode += new System.EventHandler(this.mGridFinanzControlling_AfterExitEditMode);
            // 
            // mBindungFinanzControllingZahlen
            // 
            this.mBindungFinanzControllingZahlen.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.BudgetierungsRecord);
            // 
            // mTabPageControlling
            // 
            this.mTabPageControlling.Controls.Add(this.mPanelZeitControlling);
            resources.ApplyResources(this.mTabPageControlling, "mTabPageControlling");
            this.mTabPageControlling.Name = "mTabPageControlling";
            // 
            // mPanelZeitControlling
            // 
            this.mPanelZeitControlling.Controls.Add(this.mGridTätigkeitenControlling);
            resources.ApplyResources(this.mPanelZeitControlling, "mPanelZeitControlling");
            this.mPanelZeitControlling.Name = "mPanelZeitControlling";
            // 
            // mGridTätigkeitenControlling
            // 
            this.mGridTätigkeitenControlling._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridTätigkeitenControlling.AktiveDetailView = null;
            this.mGridTätigkeitenControlling.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridTätigkeitenControlling.DetailDialog = null;
            resources.ApplyResources(this.mGridTätigkeitenControlling, "mGridTätigkeitenControlling");
            this.mGridTätigkeitenControlling.FilterIstPersistent = true;
            this.mGridTätigkeitenControlling.Kontext = null;
            this.mGridTätigkeitenControlling.LayoutIstPersistent = true;
            this.mGridTätigkeitenControlling.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridTätigkeitenControlling.Name = "mGridTätigkeitenControlling";
            this.mGridTätigkeitenControlling.OriginalObjekt = null;
            this.mGridTätigkeitenControlling.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridTätigkeitenControlling.ZeigeColumnChooser = false;
            this.mGridTätigkeitenControlling.ZeigeFilter = false;
            this.mGridTätigkeitenControlling.ListeViewZeileModifiziert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ListeViewZeileModifiziertEventHandler(this.mGridTätigkeitenControlling_ListeViewZeileModifiziert);
            // 
            // mPanelTitel
            // 
            this.mPanelTitel.Controls.Add(this.label3);
            this.mPanelTitel.Controls.Add(this.horizontaleLinie2);
            resources.ApplyResources(this.mPanelTitel, "mPanelTitel");
            this.mPanelTitel.Name = "mPanelTitel";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label3.Name = "label3";
            // 
            // horizontaleLinie2
            // 
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.mUltraGroupBox.Controls.Add(this.mTab);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mTab
            // 
            this.mTab.AllowTabClosing = false;
            this.mTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mTab.Controls.Add(this.mTabTätigkeiten);
            this.mTab.Controls.Add(this.mTabFinanzen);
            this.mTab.Controls.Add(this.mTabPageControlling);
            resources.ApplyResources(this.mTab, "mTab");
            this.mTab.Name = "mTab";
            this.mTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance21.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projektgruppe_16;
            ultraTab1.Appearance = appearance21;
            ultraTab1.Key = mTabKeyAllgemeines;
            ultraTab1.TabPage = this.mTabTätigkeiten;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            appearance20.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.budgetierung_16;
            ultraTab2.Appearance = appearance20;
            ultraTab2.Key = mTabKeyBudgetierung;
            ultraTab2.TabPage = this.mTabFinanzen;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            appearance22.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.controlling_16;
            ultraTab3.Appearance = appearance22;
            ultraTab3.Key = mTabKeyZeitkontrolle;
            ultraTab3.TabPage = this.mTabPageControlling;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            this.mTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "ProjektExplorerDetailGruppe";
            this.mTabTätigkeiten.ResumeLayout(false);
            this.mPanelPropertiesAllgemeines.ResumeLayout(false);
            this.mPanelPropertiesAllgemeines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckAktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierung)).EndInit();
            this.mTabFinanzen.ResumeLayout(false);
            this.mPanelBudgetierung.ClientArea.ResumeLayout(false);
            this.mPanelBudgetierung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridFinanzControlling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungFinanzControllingZahlen)).EndInit();
            this.mTabPageControlling.ResumeLayout(false);
            this.mPanelZeitControlling.ResumeLayout(false);
            this.mPanelTitel.ResumeLayout(false);
            this.mPanelTitel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTab)).EndInit();
            this.mTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        /// <summary>
        /// The group's binding source, whose current item drives the text box, check box and sort
        /// index field.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceGruppe;
        private TextBoxTextvorlage mTextBoxBezeichnung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckAktiv;
        private ZahlFeld mSortierung;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabTätigkeiten;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabFinanzen;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabPageControlling;
        private System.Windows.Forms.Panel mPanelPropertiesAllgemeines;
        private Infragistics.Win.Misc.UltraPanel mPanelBudgetierung;
        private ProjektExplorerTätigkeitenGrid mGridTätigkeitenAllgemeines;
        private ProjektExplorerControllingGrid mGridTätigkeitenControlling;
        /// <summary>
        /// The row source of mGridFinanzControlling; it holds either the budgeting records or only
        /// their type when no group is bound.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindungFinanzControllingZahlen;
        /// <summary>
        /// Unlike the other fields, this grid is protected internal, so it can be reached from
        /// outside this class.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridFinanzControlling;
        private System.Windows.Forms.Panel mPanelZeitControlling;
        private System.Windows.Forms.Label label3;
        private HorizontaleLinie horizontaleLinie2;
        private System.Windows.Forms.Panel mPanelTitel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;

    }
}
