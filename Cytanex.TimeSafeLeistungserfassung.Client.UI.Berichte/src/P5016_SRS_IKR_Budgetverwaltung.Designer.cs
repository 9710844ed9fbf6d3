namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class P5016_SRS_IKR_Budgetverwaltung
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("P5016_KSTKTRBudget", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kstktrbudgetid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lCostUnitID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jahr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("budget");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tCostUnit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kostenträger");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetVorjahr");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetDifferenz");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5016_SRS_IKR_Budgetverwaltung));
			this.mUltraTabPageControlImportExport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mGridBudgets = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mBindingSourceBudgets = new System.Windows.Forms.BindingSource(this.components);
			this.mUltraGroupBoxExport = new Infragistics.Win.Misc.UltraGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label6 = new System.Windows.Forms.Label();
			this.mComboBoxJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
			this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.mUltraTabPageControlImportExport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGridBudgets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBudgets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxExport)).BeginInit();
			this.mUltraGroupBoxExport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
			this.mUltraTabControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// mUltraTabPageControlImportExport
			// 
			this.mUltraTabPageControlImportExport.Controls.Add(this.mGridBudgets);
			this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxExport);
			this.mUltraTabPageControlImportExport.Location = new System.Drawing.Point(1, 23);
			this.mUltraTabPageControlImportExport.Name = "mUltraTabPageControlImportExport";
			this.mUltraTabPageControlImportExport.Size = new System.Drawing.Size(789, 358);
			// 
			// mGridBudgets
			// 
			this.mGridBudgets.DataSource = this.mBindingSourceBudgets;
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BorderColor = System.Drawing.Color.Gray;
			this.mGridBudgets.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 5;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			appearance2.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance2;
			ultraGridColumn4.Format = "#,###,##0.00";
			appearance3.FontData.BoldAsString = "True";
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn4.Header.Appearance = appearance3;
			ultraGridColumn4.Header.Caption = "Budget";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.MaskInput = "";
			ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn4.Width = 100;
			ultraGridColumn5.Header.VisiblePosition = 6;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn6.Width = 369;
			appearance4.FontData.ItalicAsString = "True";
			appearance4.TextHAlignAsString = "Right";
			ultraGridColumn7.CellAppearance = appearance4;
			ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			ultraGridColumn7.Format = "#,###,##0.00";
			appearance5.FontData.ItalicAsString = "True";
			appearance5.TextHAlignAsString = "Right";
			ultraGridColumn7.Header.Appearance = appearance5;
			ultraGridColumn7.Header.Caption = "Budget Vorjahr";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn7.Width = 100;
			appearance6.FontData.ItalicAsString = "True";
			appearance6.TextHAlignAsString = "Right";
			ultraGridColumn8.CellAppearance = appearance6;
			ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			ultraGridColumn8.Format = "#,###,##0.00";
			appearance7.FontData.ItalicAsString = "True";
			appearance7.TextHAlignAsString = "Right";
			ultraGridColumn8.Header.Appearance = appearance7;
			ultraGridColumn8.Header.Caption = "Budget Differenz";
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn8.Width = 100;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance8.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kostenträger_16;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
			ultraGridColumn9.CellAppearance = appearance8;
			ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn9.DataType = typeof(object);
			ultraGridColumn9.Header.Caption = "";
			ultraGridColumn9.Header.VisiblePosition = 0;
			ultraGridColumn9.MaxWidth = 20;
			ultraGridColumn9.MinWidth = 15;
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Width = 20;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
			ultraGridBand1.Expandable = false;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance9.FontData.BoldAsString = "True";
			appearance9.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance9;
			ultraGridBand1.Header.Caption = "Budgets";
			ultraGridBand1.HeaderVisible = true;
			ultraGridBand1.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.mGridBudgets.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGridBudgets.DisplayLayout.InterBandSpacing = 10;
			this.mGridBudgets.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridBudgets.DisplayLayout.MaxBandDepth = 1;
			this.mGridBudgets.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridBudgets.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridBudgets.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridBudgets.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance10.BackColor = System.Drawing.Color.DarkGray;
			this.mGridBudgets.DisplayLayout.Override.AddRowAppearance = appearance10;
			this.mGridBudgets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridBudgets.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridBudgets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridBudgets.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.Color.Transparent;
			this.mGridBudgets.DisplayLayout.Override.CardAreaAppearance = appearance11;
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridBudgets.DisplayLayout.Override.EditCellAppearance = appearance12;
			this.mGridBudgets.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGridBudgets.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
			this.mGridBudgets.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
			this.mGridBudgets.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGridBudgets.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGridBudgets.DisplayLayout.Override.FilterRowAppearance = appearance13;
			this.mGridBudgets.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance14.BackColor2 = System.Drawing.Color.LightGray;
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.ForeColor = System.Drawing.Color.Black;
			appearance14.TextHAlignAsString = "Left";
			appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridBudgets.DisplayLayout.Override.HeaderAppearance = appearance14;
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridBudgets.DisplayLayout.Override.RowAppearance = appearance15;
			appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridBudgets.DisplayLayout.Override.RowSelectorAppearance = appearance16;
			this.mGridBudgets.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridBudgets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridBudgets.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridBudgets.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance17.BackColor = System.Drawing.Color.LightGray;
			appearance17.ForeColor = System.Drawing.Color.Black;
			this.mGridBudgets.DisplayLayout.Override.SelectedRowAppearance = appearance17;
			this.mGridBudgets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.mGridBudgets.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridBudgets.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridBudgets.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridBudgets.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridBudgets.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridBudgets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridBudgets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridBudgets.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridBudgets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mGridBudgets.Font = new System.Drawing.Font("Arial", 8.25F);
			this.mGridBudgets.Location = new System.Drawing.Point(0, 62);
			this.mGridBudgets.Name = "mGridBudgets";
			this.mGridBudgets.Size = new System.Drawing.Size(789, 296);
			this.mGridBudgets.TabIndex = 5;
			this.mGridBudgets.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.mGridBudgets_BeforeRowUpdate);
			// 
			// mBindingSourceBudgets
			// 
			this.mBindingSourceBudgets.DataSource = typeof(P5016_KSTKTRBudget);
			// 
			// mUltraGroupBoxExport
			// 
			this.mUltraGroupBoxExport.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularInset;
			this.mUltraGroupBoxExport.Controls.Add(this.label1);
			this.mUltraGroupBoxExport.Controls.Add(this.pictureBox1);
			this.mUltraGroupBoxExport.Controls.Add(this.label6);
			this.mUltraGroupBoxExport.Controls.Add(this.mComboBoxJahr);
			this.mUltraGroupBoxExport.Dock = System.Windows.Forms.DockStyle.Top;
			this.mUltraGroupBoxExport.Location = new System.Drawing.Point(0, 0);
			this.mUltraGroupBoxExport.Name = "mUltraGroupBoxExport";
			this.mUltraGroupBoxExport.Size = new System.Drawing.Size(789, 62);
			this.mUltraGroupBoxExport.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(193, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(397, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Die Änderungen werden unmittelbar gespeichert, wenn eine Zeile bearbeitet wurde";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
			this.pictureBox1.Location = new System.Drawing.Point(170, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.Location = new System.Drawing.Point(13, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(122, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Jahr:";
			// 
			// mComboBoxJahr
			// 
			this.mComboBoxJahr._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mComboBoxJahr._TextNullEintrag = null;
			this.mComboBoxJahr.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboBoxJahr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxJahr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxJahr.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.MinWidth = 122;
			ultraGridColumn12.Header.VisiblePosition = 2;
			ultraGridColumn12.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
			this.mComboBoxJahr.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mComboBoxJahr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboBoxJahr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxJahr.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxJahr.DisplayMember = "DisplayMember";
			this.mComboBoxJahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboBoxJahr.DroppedDown = false;
			this.mComboBoxJahr.FormattingEnabled = false;
			this.mComboBoxJahr.LimitToList = true;
			this.mComboBoxJahr.Location = new System.Drawing.Point(13, 28);
			this.mComboBoxJahr.Name = "mComboBoxJahr";
			this.mComboBoxJahr.SelectedIndex = -1;
			this.mComboBoxJahr.SelectedItem = null;
			this.mComboBoxJahr.SelectedValue = null;
			this.mComboBoxJahr.Size = new System.Drawing.Size(122, 22);
			this.mComboBoxJahr.TabIndex = 9;
			this.mComboBoxJahr.ValueMember = "Instanz";
			this.mComboBoxJahr.SelectedIndexChanged += new System.EventHandler(this.mComboBoxJahr_SelectedIndexChanged);
			// 
			// mUltraTabControl
			// 
			this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlImportExport);
			this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mUltraTabControl.Location = new System.Drawing.Point(0, 108);
			this.mUltraTabControl.Name = "mUltraTabControl";
			this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.mUltraTabControl.Size = new System.Drawing.Size(793, 384);
			this.mUltraTabControl.TabIndex = 0;
			appearance18.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungswesen_16;
			ultraTab1.Appearance = appearance18;
			ultraTab1.TabPage = this.mUltraTabPageControlImportExport;
			ultraTab1.Text = "Budgets pro Kostenträger und Jahr";
			this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(789, 358);
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularInset;
			this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox2.Controls.Add(this.pictureBox3);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(793, 108);
			this.ultraGroupBox2.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance19.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance19;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(12, 3);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(629, 99);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Budgetverwaltung Beispielbehörde - Beispielabteilung";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(647, 0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(146, 111);
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// P5016_SRS_IKR_Budgetverwaltung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(793, 492);
			this.Controls.Add(this.mUltraTabControl);
			this.Controls.Add(this.ultraGroupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "P5016_SRS_IKR_Budgetverwaltung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Beispielbehörde - Budgetverwaltung";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5016_SRS_IKR_Budgetverwaltung_FormClosing);
			this.mUltraTabPageControlImportExport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGridBudgets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBudgets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxExport)).EndInit();
			this.mUltraGroupBoxExport.ResumeLayout(false);
			this.mUltraGroupBoxExport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
			this.mUltraTabControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlImportExport;
		private System.Windows.Forms.BindingSource mBindingSourceBudgets;
		private System.Windows.Forms.ToolTip toolTip1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.PictureBox pictureBox3;
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridBudgets;
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxExport;
		private System.Windows.Forms.Label label6;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxJahr;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
	}
}
