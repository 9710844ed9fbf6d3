namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5047_RiskProfileLänderbwertungPCI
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RiskProfileLänderbwertungVM", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_RiskProfileLänderbwertung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Land");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciScoreRange");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5047_RiskProfileLänderbwertungPCI));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.mGridLandMapping = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mButtonSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonLandHinzufügen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonLandLöschen = new Infragistics.Win.Misc.UltraButton();
            this.mBindingSourceLandMapping = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGridLandMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLandMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridLandMapping
            // 
            this.mGridLandMapping.AccessibleDescription = "";
            this.mGridLandMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridLandMapping.DataSource = this.mBindingSourceLandMapping;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridLandMapping.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 277;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mGridLandMapping.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridLandMapping.DisplayLayout.InterBandSpacing = 10;
            this.mGridLandMapping.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridLandMapping.DisplayLayout.MaxBandDepth = 1;
            this.mGridLandMapping.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridLandMapping.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridLandMapping.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridLandMapping.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance2.BackColor = System.Drawing.Color.DarkGray;
            this.mGridLandMapping.DisplayLayout.Override.AddRowAppearance = appearance2;
            this.mGridLandMapping.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridLandMapping.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridLandMapping.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridLandMapping.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.mGridLandMapping.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLandMapping.DisplayLayout.Override.EditCellAppearance = appearance4;
            this.mGridLandMapping.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.LightGray;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridLandMapping.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.mGridLandMapping.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLandMapping.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridLandMapping.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.mGridLandMapping.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridLandMapping.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridLandMapping.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridLandMapping.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance8.BackColor = System.Drawing.Color.LightGray;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.mGridLandMapping.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.mGridLandMapping.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridLandMapping.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridLandMapping.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridLandMapping.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridLandMapping.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridLandMapping.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridLandMapping.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridLandMapping.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridLandMapping.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridLandMapping.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridLandMapping.Location = new System.Drawing.Point(0, 0);
            this.mGridLandMapping.Name = "mGridLandMapping";
            this.mGridLandMapping.Size = new System.Drawing.Size(760, 313);
            this.mGridLandMapping.TabIndex = 317;
            // 
            // mButtonSpeichern
            // 
            this.mButtonSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.Image = resources.GetObject("appearance9.Image");
            this.mButtonSpeichern.Appearance = appearance9;
            this.mButtonSpeichern.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonSpeichern.Location = new System.Drawing.Point(550, 320);
            this.mButtonSpeichern.Name = "mButtonSpeichern";
            this.mButtonSpeichern.Size = new System.Drawing.Size(97, 28);
            this.mButtonSpeichern.TabIndex = 335;
            this.mButtonSpeichern.Text = "Speichern";
            // 
            // mButtonAbbrechen
            // 
            this.mButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Image = resources.GetObject("appearance10.Image");
            this.mButtonAbbrechen.Appearance = appearance10;
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.No;
            this.mButtonAbbrechen.Location = new System.Drawing.Point(653, 320);
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Size = new System.Drawing.Size(97, 28);
            this.mButtonAbbrechen.TabIndex = 336;
            this.mButtonAbbrechen.Text = "Abbrechen";
            // 
            // mButtonLandHinzufügen
            // 
            this.mButtonLandHinzufügen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = resources.GetObject("appearance11.Image");
            this.mButtonLandHinzufügen.Appearance = appearance11;
            this.mButtonLandHinzufügen.Location = new System.Drawing.Point(12, 320);
            this.mButtonLandHinzufügen.Name = "mButtonLandHinzufügen";
            this.mButtonLandHinzufügen.Size = new System.Drawing.Size(116, 28);
            this.mButtonLandHinzufügen.TabIndex = 337;
            this.mButtonLandHinzufügen.Text = "Land hinzufügen";
            this.mButtonLandHinzufügen.Click += new System.EventHandler(this.mButtonLandHinzufügen_Click);
            // 
            // mButtonLandLöschen
            // 
            this.mButtonLandLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.Image = resources.GetObject("appearance12.Image");
            this.mButtonLandLöschen.Appearance = appearance12;
            this.mButtonLandLöschen.Location = new System.Drawing.Point(134, 320);
            this.mButtonLandLöschen.Name = "mButtonLandLöschen";
            this.mButtonLandLöschen.Size = new System.Drawing.Size(116, 28);
            this.mButtonLandLöschen.TabIndex = 338;
            this.mButtonLandLöschen.Text = "Land löschen";
            this.mButtonLandLöschen.Click += new System.EventHandler(this.mButtonLandLöschen_Click);
            // 
            // mBindingSourceLandMapping
            // 
            this.mBindingSourceLandMapping.DataSource = typeof(RiskProfileLänderbwertungVM);
            // 
            // P5047_RiskProfileLänderbwertungPCI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 360);
            this.Controls.Add(this.mButtonLandLöschen);
            this.Controls.Add(this.mButtonLandHinzufügen);
            this.Controls.Add(this.mButtonAbbrechen);
            this.Controls.Add(this.mButtonSpeichern);
            this.Controls.Add(this.mGridLandMapping);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5047_RiskProfileLänderbwertungPCI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "P5040 Pythagoras Länderverwaltung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5047_RiskProfileLänderbwertungPCI_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mGridLandMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLandMapping)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid mGridLandMapping;
        private System.Windows.Forms.BindingSource mBindingSourceLandMapping;
        private Infragistics.Win.Misc.UltraButton mButtonSpeichern;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonLandHinzufügen;
        private Infragistics.Win.Misc.UltraButton mButtonLandLöschen;
    }
}
