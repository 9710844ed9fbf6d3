namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5046_MaterialimportCsvBankbelege
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5046_MaterialimportCsvBankbelege));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LogEinträge", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxCSVDateiProjekte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mButtonDateiAuswählen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonStarteImport = new Infragistics.Win.Misc.UltraButton();
            this.mLabelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonExcelExport = new Infragistics.Win.Misc.UltraButton();
            this.mGridLogEinträge = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceLogEinträge = new System.Windows.Forms.BindingSource(this.components);
            this.mFilterDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridLogEinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLogEinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterDatum)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel8
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(653, 14);
            this.ultraLabel8.TabIndex = 310;
            this.ultraLabel8.Text = "CSV-Datei mit den Bankbelegen:";
            // 
            // mTextBoxCSVDateiProjekte
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.TextHAlignAsString = "Left";
            this.mTextBoxCSVDateiProjekte.Appearance = appearance2;
            this.mTextBoxCSVDateiProjekte.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxCSVDateiProjekte.Location = new System.Drawing.Point(12, 32);
            this.mTextBoxCSVDateiProjekte.Name = "mTextBoxCSVDateiProjekte";
            this.mTextBoxCSVDateiProjekte.ReadOnly = true;
            this.mTextBoxCSVDateiProjekte.Size = new System.Drawing.Size(637, 21);
            this.mTextBoxCSVDateiProjekte.TabIndex = 309;
            this.mTextBoxCSVDateiProjekte.TabStop = false;
            // 
            // mButtonDateiAuswählen
            // 
            this.mButtonDateiAuswählen.Location = new System.Drawing.Point(655, 32);
            this.mButtonDateiAuswählen.Name = "mButtonDateiAuswählen";
            this.mButtonDateiAuswählen.Size = new System.Drawing.Size(38, 21);
            this.mButtonDateiAuswählen.TabIndex = 0;
            this.mButtonDateiAuswählen.Text = "...";
            this.mButtonDateiAuswählen.Click += new System.EventHandler(this.mButtonDateiAuswählen_Click);
            // 
            // mButtonStarteImport
            // 
            this.mButtonStarteImport.Location = new System.Drawing.Point(580, 71);
            this.mButtonStarteImport.Name = "mButtonStarteImport";
            this.mButtonStarteImport.Size = new System.Drawing.Size(113, 28);
            this.mButtonStarteImport.TabIndex = 2;
            this.mButtonStarteImport.Text = "Import starten";
            this.mButtonStarteImport.Click += new System.EventHandler(this.mButtonStarteImport_Click);
            // 
            // mLabelStatus
            // 
            this.mLabelStatus.Location = new System.Drawing.Point(12, 127);
            this.mLabelStatus.Name = "mLabelStatus";
            this.mLabelStatus.Size = new System.Drawing.Size(562, 23);
            this.mLabelStatus.TabIndex = 313;
            this.mLabelStatus.Text = "ultraLabel1";
            this.mLabelStatus.Visible = false;
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.mButtonExcelExport);
            this.mGroupBoxInhalt.Controls.Add(this.mGridLogEinträge);
            this.mGroupBoxInhalt.Controls.Add(this.mFilterDatum);
            this.mGroupBoxInhalt.Controls.Add(this.ultraLabel1);
            this.mGroupBoxInhalt.Controls.Add(this.ultraLabel8);
            this.mGroupBoxInhalt.Controls.Add(this.mTextBoxCSVDateiProjekte);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonDateiAuswählen);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonStarteImport);
            this.mGroupBoxInhalt.Controls.Add(this.mLabelStatus);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(707, 463);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // mButtonExcelExport
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.mButtonExcelExport.Appearance = appearance3;
            this.mButtonExcelExport.Location = new System.Drawing.Point(580, 120);
            this.mButtonExcelExport.Name = "mButtonExcelExport";
            this.mButtonExcelExport.Size = new System.Drawing.Size(113, 28);
            this.mButtonExcelExport.TabIndex = 3;
            this.mButtonExcelExport.Text = "Log exportieren";
            this.mButtonExcelExport.Click += new System.EventHandler(this.mButtonExcelExport_Click);
            // 
            // mGridLogEinträge
            // 
            this.mGridLogEinträge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridLogEinträge.DataSource = this.mBindingSourceLogEinträge;
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance4.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance4.BorderColor = System.Drawing.Color.Gray;
            this.mGridLogEinträge.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Format = "dd.MM.yyyy, HH:mm:ss";
            ultraGridColumn1.Header.Caption = "Zeitpunkt";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 150;
            ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn2.Header.Caption = "Eintrag";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 539;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.Expandable = false;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance5.FontData.BoldAsString = "True";
            appearance5.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance5;
            ultraGridBand1.Header.Caption = "Protokoll";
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
            appearance6.BackColor = System.Drawing.Color.DarkGray;
            this.mGridLogEinträge.DisplayLayout.Override.AddRowAppearance = appearance6;
            this.mGridLogEinträge.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridLogEinträge.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridLogEinträge.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridLogEinträge.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridLogEinträge.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.mGridLogEinträge.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLogEinträge.DisplayLayout.Override.EditCellAppearance = appearance8;
            this.mGridLogEinträge.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Cell;
            this.mGridLogEinträge.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridLogEinträge.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridLogEinträge.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridLogEinträge.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridLogEinträge.DisplayLayout.Override.FilterRowAppearance = appearance9;
            this.mGridLogEinträge.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.LightGray;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridLogEinträge.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.mGridLogEinträge.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLogEinträge.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridLogEinträge.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridLogEinträge.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance13.BackColor = System.Drawing.Color.LightGray;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.mGridLogEinträge.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.mGridLogEinträge.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridLogEinträge.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridLogEinträge.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridLogEinträge.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridLogEinträge.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridLogEinträge.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridLogEinträge.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridLogEinträge.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridLogEinträge.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridLogEinträge.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridLogEinträge.Location = new System.Drawing.Point(3, 154);
            this.mGridLogEinträge.Name = "mGridLogEinträge";
            this.mGridLogEinträge.Size = new System.Drawing.Size(701, 306);
            this.mGridLogEinträge.TabIndex = 336;
            // 
            // mBindingSourceLogEinträge
            // 
            this.mBindingSourceLogEinträge.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5046_MaterialimportCsvBankbelege.ImportLog);
            // 
            // mFilterDatum
            // 
            this.mFilterDatum.Location = new System.Drawing.Point(12, 74);
            this.mFilterDatum.Name = "mFilterDatum";
            this.mFilterDatum.Size = new System.Drawing.Size(144, 21);
            this.mFilterDatum.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 58);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel1.TabIndex = 318;
            this.ultraLabel1.Text = "Datum Materialeinträge:";
            // 
            // P5046_MaterialimportCsvBankbelege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(707, 463);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Name = "P5046_MaterialimportCsvBankbelege";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bankbeleg-Import aus CSV-Datei";
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxCSVDateiProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            this.mGroupBoxInhalt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridLogEinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLogEinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterDatum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxCSVDateiProjekte;
        private Infragistics.Win.Misc.UltraButton mButtonDateiAuswählen;
        private Infragistics.Win.Misc.UltraButton mButtonStarteImport;
        private Infragistics.Win.Misc.UltraLabel mLabelStatus;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mFilterDatum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridLogEinträge;
        private System.Windows.Forms.BindingSource mBindingSourceLogEinträge;
        private Infragistics.Win.Misc.UltraButton mButtonExcelExport;
    }
}
