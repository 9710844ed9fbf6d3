namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5024_Materialimport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMMaterialeintrag", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zeilen__Nr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kundenname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projektname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Materialartname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Materialart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungsname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anzahl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExterneKosten");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Meldung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_EingeleseneDatenOK");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5024_Materialimport));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindeVM = new System.Windows.Forms.BindingSource(this.components);
            this.mGroupBoxHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxKonfiugrationswerte = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxAuffangprojekt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelAuffangprojektTitel = new System.Windows.Forms.Label();
            this.mLabelAuffangprojekt = new System.Windows.Forms.Label();
            this.mBindeKonfiguration = new System.Windows.Forms.BindingSource(this.components);
            this.mGroupBoxMitarbeiter = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelMitarbeiterTitel = new System.Windows.Forms.Label();
            this.mLabelMitarbeiter = new System.Windows.Forms.Label();
            this.mGroupBoxDateiAuswählen = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelDateipfad = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonDateiauswahl = new Infragistics.Win.Misc.UltraButton();
            this.mUltraGroupBoxHaupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelTitelPlugin = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.mGroupBoxPlugin = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxDateiImportieren = new Infragistics.Win.Misc.UltraGroupBox();
            this.mDateTimeErfassungsdatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.mButtonDatenImportieren = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxHeader)).BeginInit();
            this.mGroupBoxHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKonfiugrationswerte)).BeginInit();
            this.mGroupBoxKonfiugrationswerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxAuffangprojekt)).BeginInit();
            this.mGroupBoxAuffangprojekt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeKonfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxMitarbeiter)).BeginInit();
            this.mGroupBoxMitarbeiter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxDateiAuswählen)).BeginInit();
            this.mGroupBoxDateiAuswählen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHaupt)).BeginInit();
            this.mUltraGroupBoxHaupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxPlugin)).BeginInit();
            this.mGroupBoxPlugin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxDateiImportieren)).BeginInit();
            this.mGroupBoxDateiImportieren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeErfassungsdatum)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            this.mGrid.DataSource = this.mBindeVM;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Zeilen-Nr";
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 58;
            ultraGridColumn2.Header.Caption = "Kunde";
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.Header.Caption = "Projekt";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 116;
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Materialart";
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Währung";
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Width = 53;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Width = 45;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn11.Header.Appearance = appearance3;
            ultraGridColumn11.Header.Caption = "Int. Kosten";
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn11.Width = 68;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance4;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn12.Header.Appearance = appearance5;
            ultraGridColumn12.Header.Caption = "Ext. Kosten";
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn12.Width = 66;
            ultraGridColumn13.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn13.Header.Caption = "Externer Text";
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn14.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn14.Header.Caption = "Interner Text";
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Width = 91;
            ultraGridColumn15.Header.Editor = null;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.Editor = null;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand1.Expandable = false;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 12F;
            appearance6.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance6;
            ultraGridBand1.Header.Caption = "Verbindungen";
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance7.TextHAlignAsString = "Left";
            ultraGridBand1.Override.HeaderAppearance = appearance7;
            ultraGridBand1.Override.RowSizingAutoMaxLines = 3;
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance8.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance8;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.mGrid.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.TextHAlignAsString = "Right";
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance10;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.TextHAlignAsString = "Right";
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance11;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.LightGray;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance13.TextHAlignAsString = "Left";
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizingAutoMaxLines = 3;
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGrid.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGrid.Location = new System.Drawing.Point(0, 64);
            this.mGrid.Name = "mGrid";
            this.mGrid.Size = new System.Drawing.Size(966, 389);
            this.mGrid.TabIndex = 5;
            // 
            // mBindeVM
            // 
            this.mBindeVM.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5024_Materialimport.VMMaterialeintrag);
            // 
            // mGroupBoxHeader
            // 
            this.mGroupBoxHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxHeader.Controls.Add(this.mGroupBoxKonfiugrationswerte);
            this.mGroupBoxHeader.Controls.Add(this.mGroupBoxDateiAuswählen);
            this.mGroupBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGroupBoxHeader.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxHeader.Name = "mGroupBoxHeader";
            this.mGroupBoxHeader.Size = new System.Drawing.Size(966, 64);
            this.mGroupBoxHeader.TabIndex = 6;
            // 
            // mGroupBoxKonfiugrationswerte
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.mGroupBoxKonfiugrationswerte.Appearance = appearance16;
            this.mGroupBoxKonfiugrationswerte.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxKonfiugrationswerte.ContentPadding.Right = 10;
            this.mGroupBoxKonfiugrationswerte.ContentPadding.Top = 12;
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mGroupBoxAuffangprojekt);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mGroupBoxMitarbeiter);
            this.mGroupBoxKonfiugrationswerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxKonfiugrationswerte.Location = new System.Drawing.Point(492, 0);
            this.mGroupBoxKonfiugrationswerte.Name = "mGroupBoxKonfiugrationswerte";
            this.mGroupBoxKonfiugrationswerte.Size = new System.Drawing.Size(474, 64);
            this.mGroupBoxKonfiugrationswerte.TabIndex = 6;
            // 
            // mGroupBoxAuffangprojekt
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.mGroupBoxAuffangprojekt.Appearance = appearance17;
            this.mGroupBoxAuffangprojekt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxAuffangprojekt.ContentPadding.Top = 5;
            this.mGroupBoxAuffangprojekt.Controls.Add(this.mLabelAuffangprojektTitel);
            this.mGroupBoxAuffangprojekt.Controls.Add(this.mLabelAuffangprojekt);
            this.mGroupBoxAuffangprojekt.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGroupBoxAuffangprojekt.Location = new System.Drawing.Point(0, 28);
            this.mGroupBoxAuffangprojekt.Name = "mGroupBoxAuffangprojekt";
            this.mGroupBoxAuffangprojekt.Size = new System.Drawing.Size(464, 21);
            this.mGroupBoxAuffangprojekt.TabIndex = 7;
            // 
            // mLabelAuffangprojektTitel
            // 
            this.mLabelAuffangprojektTitel.BackColor = System.Drawing.SystemColors.Control;
            this.mLabelAuffangprojektTitel.Dock = System.Windows.Forms.DockStyle.Right;
            this.mLabelAuffangprojektTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelAuffangprojektTitel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelAuffangprojektTitel.Location = new System.Drawing.Point(36, 5);
            this.mLabelAuffangprojektTitel.Name = "mLabelAuffangprojektTitel";
            this.mLabelAuffangprojektTitel.Size = new System.Drawing.Size(86, 16);
            this.mLabelAuffangprojektTitel.TabIndex = 331;
            this.mLabelAuffangprojektTitel.Text = "Auffangprojekt:";
            // 
            // mLabelAuffangprojekt
            // 
            this.mLabelAuffangprojekt.BackColor = System.Drawing.SystemColors.Control;
            this.mLabelAuffangprojekt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindeKonfiguration, "_Auffangprojektname", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mLabelAuffangprojekt.Dock = System.Windows.Forms.DockStyle.Right;
            this.mLabelAuffangprojekt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelAuffangprojekt.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelAuffangprojekt.Location = new System.Drawing.Point(122, 5);
            this.mLabelAuffangprojekt.Name = "mLabelAuffangprojekt";
            this.mLabelAuffangprojekt.Size = new System.Drawing.Size(342, 16);
            this.mLabelAuffangprojekt.TabIndex = 333;
            this.mLabelAuffangprojekt.Text = "Auffangprojekt XY gemäss Konfiguration:";
            // 
            // mBindeKonfiguration
            // 
            this.mBindeKonfiguration.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5024_Materialimport.Konfiguration);
            // 
            // mGroupBoxMitarbeiter
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.mGroupBoxMitarbeiter.Appearance = appearance18;
            this.mGroupBoxMitarbeiter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxMitarbeiter.Controls.Add(this.mLabelMitarbeiterTitel);
            this.mGroupBoxMitarbeiter.Controls.Add(this.mLabelMitarbeiter);
            this.mGroupBoxMitarbeiter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGroupBoxMitarbeiter.Location = new System.Drawing.Point(0, 12);
            this.mGroupBoxMitarbeiter.Name = "mGroupBoxMitarbeiter";
            this.mGroupBoxMitarbeiter.Size = new System.Drawing.Size(464, 16);
            this.mGroupBoxMitarbeiter.TabIndex = 335;
            // 
            // mLabelMitarbeiterTitel
            // 
            this.mLabelMitarbeiterTitel.BackColor = System.Drawing.SystemColors.Control;
            this.mLabelMitarbeiterTitel.Dock = System.Windows.Forms.DockStyle.Right;
            this.mLabelMitarbeiterTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelMitarbeiterTitel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelMitarbeiterTitel.Location = new System.Drawing.Point(36, 0);
            this.mLabelMitarbeiterTitel.Name = "mLabelMitarbeiterTitel";
            this.mLabelMitarbeiterTitel.Size = new System.Drawing.Size(86, 16);
            this.mLabelMitarbeiterTitel.TabIndex = 332;
            this.mLabelMitarbeiterTitel.Text = "Mitarbeiter:";
            // 
            // mLabelMitarbeiter
            // 
            this.mLabelMitarbeiter.BackColor = System.Drawing.SystemColors.Control;
            this.mLabelMitarbeiter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindeKonfiguration, "_ImportMitarbeiterName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mLabelMitarbeiter.Dock = System.Windows.Forms.DockStyle.Right;
            this.mLabelMitarbeiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelMitarbeiter.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelMitarbeiter.Location = new System.Drawing.Point(122, 0);
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            this.mLabelMitarbeiter.Size = new System.Drawing.Size(342, 16);
            this.mLabelMitarbeiter.TabIndex = 334;
            this.mLabelMitarbeiter.Text = "Mitarbeiter XY gemäss Konfiguration:";
            // 
            // mGroupBoxDateiAuswählen
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.mGroupBoxDateiAuswählen.Appearance = appearance19;
            this.mGroupBoxDateiAuswählen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxDateiAuswählen.ContentPadding.Bottom = 20;
            this.mGroupBoxDateiAuswählen.ContentPadding.Left = 10;
            this.mGroupBoxDateiAuswählen.ContentPadding.Right = 10;
            this.mGroupBoxDateiAuswählen.ContentPadding.Top = 20;
            this.mGroupBoxDateiAuswählen.Controls.Add(this.mLabelDateipfad);
            this.mGroupBoxDateiAuswählen.Controls.Add(this.mButtonDateiauswahl);
            this.mGroupBoxDateiAuswählen.Dock = System.Windows.Forms.DockStyle.Left;
            this.mGroupBoxDateiAuswählen.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxDateiAuswählen.Name = "mGroupBoxDateiAuswählen";
            this.mGroupBoxDateiAuswählen.Size = new System.Drawing.Size(492, 64);
            this.mGroupBoxDateiAuswählen.TabIndex = 8;
            // 
            // mLabelDateipfad
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.mLabelDateipfad.Appearance = appearance20;
            this.mLabelDateipfad.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mLabelDateipfad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLabelDateipfad.Location = new System.Drawing.Point(10, 20);
            this.mLabelDateipfad.Name = "mLabelDateipfad";
            this.mLabelDateipfad.Padding = new System.Drawing.Size(5, 5);
            this.mLabelDateipfad.Size = new System.Drawing.Size(357, 24);
            this.mLabelDateipfad.TabIndex = 5;
            // 
            // mButtonDateiauswahl
            // 
            this.mButtonDateiauswahl.Dock = System.Windows.Forms.DockStyle.Right;
            this.mButtonDateiauswahl.Location = new System.Drawing.Point(367, 20);
            this.mButtonDateiauswahl.Name = "mButtonDateiauswahl";
            this.mButtonDateiauswahl.Size = new System.Drawing.Size(115, 24);
            this.mButtonDateiauswahl.TabIndex = 1;
            this.mButtonDateiauswahl.Text = "Datei auswählen";
            this.mButtonDateiauswahl.Click += new System.EventHandler(this.mButtonDateiauswahl_Click);
            // 
            // mUltraGroupBoxHaupt
            // 
            this.mUltraGroupBoxHaupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxHaupt.ContentPadding.Bottom = 20;
            this.mUltraGroupBoxHaupt.ContentPadding.Left = 20;
            this.mUltraGroupBoxHaupt.ContentPadding.Top = 20;
            this.mUltraGroupBoxHaupt.Controls.Add(this.mUltraLabelTitelPlugin);
            this.mUltraGroupBoxHaupt.Controls.Add(this.mPictureBoxLogo);
            this.mUltraGroupBoxHaupt.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxHaupt.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxHaupt.Name = "mUltraGroupBoxHaupt";
            this.mUltraGroupBoxHaupt.Size = new System.Drawing.Size(966, 102);
            this.mUltraGroupBoxHaupt.TabIndex = 7;
            // 
            // mUltraLabelTitelPlugin
            // 
            appearance21.TextVAlignAsString = "Middle";
            this.mUltraLabelTitelPlugin.Appearance = appearance21;
            this.mUltraLabelTitelPlugin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraLabelTitelPlugin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUltraLabelTitelPlugin.Location = new System.Drawing.Point(251, 20);
            this.mUltraLabelTitelPlugin.Name = "mUltraLabelTitelPlugin";
            this.mUltraLabelTitelPlugin.Padding = new System.Drawing.Size(60, 0);
            this.mUltraLabelTitelPlugin.Size = new System.Drawing.Size(715, 62);
            this.mUltraLabelTitelPlugin.TabIndex = 1;
            this.mUltraLabelTitelPlugin.Text = "Materialimport";
            // 
            // mPictureBoxLogo
            // 
            this.mPictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.mPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("mPictureBoxLogo.Image")));
            this.mPictureBoxLogo.Location = new System.Drawing.Point(20, 20);
            this.mPictureBoxLogo.Name = "mPictureBoxLogo";
            this.mPictureBoxLogo.Size = new System.Drawing.Size(231, 62);
            this.mPictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxLogo.TabIndex = 0;
            this.mPictureBoxLogo.TabStop = false;
            // 
            // mGroupBoxPlugin
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.mGroupBoxPlugin.Appearance = appearance22;
            this.mGroupBoxPlugin.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxPlugin.Controls.Add(this.mGrid);
            this.mGroupBoxPlugin.Controls.Add(this.mGroupBoxDateiImportieren);
            this.mGroupBoxPlugin.Controls.Add(this.mGroupBoxHeader);
            this.mGroupBoxPlugin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxPlugin.Location = new System.Drawing.Point(0, 102);
            this.mGroupBoxPlugin.Name = "mGroupBoxPlugin";
            this.mGroupBoxPlugin.Size = new System.Drawing.Size(966, 516);
            this.mGroupBoxPlugin.TabIndex = 7;
            // 
            // mGroupBoxDateiImportieren
            // 
            this.mGroupBoxDateiImportieren.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxDateiImportieren.ContentPadding.Bottom = 20;
            this.mGroupBoxDateiImportieren.ContentPadding.Right = 20;
            this.mGroupBoxDateiImportieren.ContentPadding.Top = 15;
            this.mGroupBoxDateiImportieren.Controls.Add(this.mDateTimeErfassungsdatum);
            this.mGroupBoxDateiImportieren.Controls.Add(this.label3);
            this.mGroupBoxDateiImportieren.Controls.Add(this.mButtonDatenImportieren);
            this.mGroupBoxDateiImportieren.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGroupBoxDateiImportieren.Location = new System.Drawing.Point(0, 453);
            this.mGroupBoxDateiImportieren.Name = "mGroupBoxDateiImportieren";
            this.mGroupBoxDateiImportieren.Size = new System.Drawing.Size(966, 63);
            this.mGroupBoxDateiImportieren.TabIndex = 7;
            // 
            // mDateTimeErfassungsdatum
            // 
            this.mDateTimeErfassungsdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDateTimeErfassungsdatum.FormatString = "ddd, dd.MM.yyyy";
            this.mDateTimeErfassungsdatum.Location = new System.Drawing.Point(694, 28);
            this.mDateTimeErfassungsdatum.Name = "mDateTimeErfassungsdatum";
            this.mDateTimeErfassungsdatum.Nullable = false;
            this.mDateTimeErfassungsdatum.Size = new System.Drawing.Size(120, 21);
            this.mDateTimeErfassungsdatum.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(691, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 14);
            this.label3.TabIndex = 86;
            this.label3.Text = "Erfassungsdatum:";
            // 
            // mButtonDatenImportieren
            // 
            this.mButtonDatenImportieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonDatenImportieren.Location = new System.Drawing.Point(839, 11);
            this.mButtonDatenImportieren.Name = "mButtonDatenImportieren";
            this.mButtonDatenImportieren.Size = new System.Drawing.Size(115, 38);
            this.mButtonDatenImportieren.TabIndex = 6;
            this.mButtonDatenImportieren.Text = "Daten importieren";
            this.mButtonDatenImportieren.Click += new System.EventHandler(this.mButtonDatenImportieren_Click);
            // 
            // P5024_Materialimport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(966, 618);
            this.Controls.Add(this.mGroupBoxPlugin);
            this.Controls.Add(this.mUltraGroupBoxHaupt);
            this.Name = "P5024_Materialimport";
            this.Text = "Materialimport";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxHeader)).EndInit();
            this.mGroupBoxHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKonfiugrationswerte)).EndInit();
            this.mGroupBoxKonfiugrationswerte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxAuffangprojekt)).EndInit();
            this.mGroupBoxAuffangprojekt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindeKonfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxMitarbeiter)).EndInit();
            this.mGroupBoxMitarbeiter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxDateiAuswählen)).EndInit();
            this.mGroupBoxDateiAuswählen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHaupt)).EndInit();
            this.mUltraGroupBoxHaupt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxPlugin)).EndInit();
            this.mGroupBoxPlugin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxDateiImportieren)).EndInit();
            this.mGroupBoxDateiImportieren.ResumeLayout(false);
            this.mGroupBoxDateiImportieren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimeErfassungsdatum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private System.Windows.Forms.BindingSource mBindeVM;
        private System.Windows.Forms.BindingSource mBindeKonfiguration;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxHeader;
        private Infragistics.Win.Misc.UltraButton mButtonDateiauswahl;
        private Infragistics.Win.Misc.UltraLabel mLabelDateipfad;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxHaupt;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelTitelPlugin;
        private System.Windows.Forms.PictureBox mPictureBoxLogo;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxPlugin;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxAuffangprojekt;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxMitarbeiter;
        private System.Windows.Forms.Label mLabelMitarbeiterTitel;
        private System.Windows.Forms.Label mLabelMitarbeiter;
        private System.Windows.Forms.Label mLabelAuffangprojektTitel;
        private System.Windows.Forms.Label mLabelAuffangprojekt;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxDateiImportieren;
        private Infragistics.Win.Misc.UltraButton mButtonDatenImportieren;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxKonfiugrationswerte;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxDateiAuswählen;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeErfassungsdatum;
        private System.Windows.Forms.Label label3;
    }
}
