namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5045_Materialimport_Excel_Parkhauseinfahrten
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonStarteImport = new Infragistics.Win.Misc.UltraButton();
            this.mLabelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboBoxMonat = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboBoxJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel8
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(122, 14);
            this.ultraLabel8.TabIndex = 310;
            this.ultraLabel8.Text = "Jahr:";
            // 
            // mButtonStarteImport
            // 
            this.mButtonStarteImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonStarteImport.Location = new System.Drawing.Point(213, 66);
            this.mButtonStarteImport.Name = "mButtonStarteImport";
            this.mButtonStarteImport.Size = new System.Drawing.Size(102, 28);
            this.mButtonStarteImport.TabIndex = 312;
            this.mButtonStarteImport.Text = "Import starten";
            this.mButtonStarteImport.Click += new System.EventHandler(this.mButtonStarteImport_Click);
            // 
            // mLabelStatus
            // 
            this.mLabelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabelStatus.Location = new System.Drawing.Point(12, 73);
            this.mLabelStatus.Name = "mLabelStatus";
            this.mLabelStatus.Size = new System.Drawing.Size(184, 23);
            this.mLabelStatus.TabIndex = 313;
            this.mLabelStatus.Text = "Erstellte Materialeinträge: 999";
            this.mLabelStatus.Visible = false;
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.ultraLabel1);
            this.mGroupBoxInhalt.Controls.Add(this.mComboBoxMonat);
            this.mGroupBoxInhalt.Controls.Add(this.mComboBoxJahr);
            this.mGroupBoxInhalt.Controls.Add(this.ultraLabel8);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonStarteImport);
            this.mGroupBoxInhalt.Controls.Add(this.mLabelStatus);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(327, 106);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(192, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 14);
            this.ultraLabel1.TabIndex = 317;
            this.ultraLabel1.Text = "Monat:";
            // 
            // mComboBoxMonat
            // 
            this.mComboBoxMonat._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxMonat._TextNullEintrag = null;
            this.mComboBoxMonat.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxMonat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mComboBoxMonat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxMonat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxMonat.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 122;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxMonat.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxMonat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxMonat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxMonat.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxMonat.DisplayMember = "DisplayMember";
            this.mComboBoxMonat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxMonat.DroppedDown = false;
            this.mComboBoxMonat.FormattingEnabled = false;
            this.mComboBoxMonat.LimitToList = true;
            this.mComboBoxMonat.Location = new System.Drawing.Point(192, 31);
            this.mComboBoxMonat.Name = "mComboBoxMonat";
            this.mComboBoxMonat.SelectedIndex = -1;
            this.mComboBoxMonat.SelectedItem = null;
            this.mComboBoxMonat.SelectedValue = null;
            this.mComboBoxMonat.Size = new System.Drawing.Size(122, 22);
            this.mComboBoxMonat.TabIndex = 316;
            this.mComboBoxMonat.ValueMember = "Instanz";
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
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 122;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.mComboBoxJahr.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxJahr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxJahr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxJahr.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxJahr.DisplayMember = "DisplayMember";
            this.mComboBoxJahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxJahr.DroppedDown = false;
            this.mComboBoxJahr.FormattingEnabled = false;
            this.mComboBoxJahr.LimitToList = true;
            this.mComboBoxJahr.Location = new System.Drawing.Point(12, 31);
            this.mComboBoxJahr.Name = "mComboBoxJahr";
            this.mComboBoxJahr.SelectedIndex = -1;
            this.mComboBoxJahr.SelectedItem = null;
            this.mComboBoxJahr.SelectedValue = null;
            this.mComboBoxJahr.Size = new System.Drawing.Size(122, 22);
            this.mComboBoxJahr.TabIndex = 315;
            this.mComboBoxJahr.ValueMember = "Instanz";
            // 
            // P5045_Materialimport_Excel_Parkhauseinfahrten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(327, 106);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.MinimumSize = new System.Drawing.Size(320, 145);
            this.Name = "P5045_Materialimport_Excel_Parkhauseinfahrten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Parkhauseinfahrten";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            this.mGroupBoxInhalt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraButton mButtonStarteImport;
        private Infragistics.Win.Misc.UltraLabel mLabelStatus;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxJahr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxMonat;
    }
}
