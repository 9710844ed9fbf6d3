namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class LeistungserfassungAlleLeistungenFilterProjekt
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBoxListenObjekt mComboBoxProjektleiter;
        private System.Windows.Forms.Label mProjektleiter;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox mPictureboxVor;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox mPictureboxZurück;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagVon;
        private System.Windows.Forms.Label mLabelSucheTagVon;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagBis;
        private System.Windows.Forms.Label mLabelSucheTagBis;
        private System.Windows.Forms.Label mLabelZeiteinheitInfo;
        private ComboBoxListenObjekt mComboBoxZeiteinheit;
        private System.Windows.Forms.PictureBox mPictureBoxInfoAutomatischGeneriert;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungserfassungAlleLeistungenFilterProjekt));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.mComboBoxProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mProjektleiter = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxInfoAutomatischGeneriert = new System.Windows.Forms.PictureBox();
            this.mLabelZeiteinheitInfo = new System.Windows.Forms.Label();
            this.mComboBoxZeiteinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mPictureboxVor = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mPictureboxZurück = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mDateTimePickerTagVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelSucheTagVon = new System.Windows.Forms.Label();
            this.mDateTimePickerTagBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelSucheTagBis = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoAutomatischGeneriert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxZeiteinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).BeginInit();
            this.SuspendLayout();
            //
            // mComboBoxProjektleiter
            //
            this.mComboBoxProjektleiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxProjektleiter, "mComboBoxProjektleiter");
            this.mComboBoxProjektleiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxProjektleiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxProjektleiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxProjektleiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 233;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxProjektleiter.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxProjektleiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxProjektleiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxProjektleiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxProjektleiter.DisplayMember = "DisplayMember";
            this.mComboBoxProjektleiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxProjektleiter.DroppedDown = false;
            this.mComboBoxProjektleiter.FormattingEnabled = false;
            this.mComboBoxProjektleiter.LimitToList = true;
            this.mComboBoxProjektleiter.Name = "mComboBoxProjektleiter";
            this.mComboBoxProjektleiter.SelectedIndex = -1;
            this.mComboBoxProjektleiter.SelectedItem = null;
            this.mComboBoxProjektleiter.SelectedValue = null;
            this.mComboBoxProjektleiter.ValueMember = "Instanz";
            this.mComboBoxProjektleiter.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            //
            // mProjektleiter
            //
            resources.ApplyResources(this.mProjektleiter, "mProjektleiter");
            this.mProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mProjektleiter.Name = "mProjektleiter";
            //
            // bindingSource1
            //
            this.bindingSource1.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde);
            //
            // mUltraGroupBox
            //
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mPictureBoxInfoAutomatischGeneriert);
            this.mUltraGroupBox.Controls.Add(this.mLabelZeiteinheitInfo);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxZeiteinheit);
            this.mUltraGroupBox.Controls.Add(this.mPictureboxVor);
            this.mUltraGroupBox.Controls.Add(this.mPictureboxZurück);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerTagVon);
            this.mUltraGroupBox.Controls.Add(this.mLabelSucheTagVon);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerTagBis);
            this.mUltraGroupBox.Controls.Add(this.mLabelSucheTagBis);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxProjektleiter);
            this.mUltraGroupBox.Controls.Add(this.mProjektleiter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            //
            // mPictureBoxInfoAutomatischGeneriert
            //
            this.mPictureBoxInfoAutomatischGeneriert.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxInfoAutomatischGeneriert.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxInfoAutomatischGeneriert, "mPictureBoxInfoAutomatischGeneriert");
            this.mPictureBoxInfoAutomatischGeneriert.Name = "mPictureBoxInfoAutomatischGeneriert";
            this.mPictureBoxInfoAutomatischGeneriert.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxInfoAutomatischGeneriert, resources.GetString("mPictureBoxInfoAutomatischGeneriert.ToolTip"));
            //
            // mLabelZeiteinheitInfo
            //
            this.mLabelZeiteinheitInfo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelZeiteinheitInfo, "mLabelZeiteinheitInfo");
            this.mLabelZeiteinheitInfo.ForeColor = System.Drawing.Color.Gray;
            this.mLabelZeiteinheitInfo.Name = "mLabelZeiteinheitInfo";
            //
            // mComboBoxZeiteinheit
            //
            this.mComboBoxZeiteinheit._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxZeiteinheit, "mComboBoxZeiteinheit");
            this.mComboBoxZeiteinheit.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxZeiteinheit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxZeiteinheit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxZeiteinheit.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 120;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.mComboBoxZeiteinheit.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxZeiteinheit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxZeiteinheit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxZeiteinheit.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxZeiteinheit.DisplayMember = "DisplayMember";
            this.mComboBoxZeiteinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxZeiteinheit.DroppedDown = false;
            this.mComboBoxZeiteinheit.FormattingEnabled = false;
            this.mComboBoxZeiteinheit.LimitToList = true;
            this.mComboBoxZeiteinheit.Name = "mComboBoxZeiteinheit";
            this.mComboBoxZeiteinheit.SelectedIndex = -1;
            this.mComboBoxZeiteinheit.SelectedItem = null;
            this.mComboBoxZeiteinheit.SelectedValue = null;
            this.mComboBoxZeiteinheit.ValueMember = "Instanz";
            this.mComboBoxZeiteinheit.SelectedIndexChanged += new System.EventHandler(this.mComboBoxZeiteinheit_SelectedIndexChanged);
            //
            // mPictureboxVor
            //
            appearance1.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mPictureboxVor.Appearance = appearance1;
            resources.ApplyResources(this.mPictureboxVor, "mPictureboxVor");
            this.mPictureboxVor.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxVor.BackColorInternal = System.Drawing.Color.Transparent;
            this.mPictureboxVor.BorderShadowColor = System.Drawing.Color.Empty;
            this.mPictureboxVor.BorderShadowDepth = ((byte)(0));
            this.mPictureboxVor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mPictureboxVor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureboxVor.Image = ((object)(resources.GetObject("mPictureboxVor.Image")));
            this.mPictureboxVor.Name = "mPictureboxVor";
            this.mPictureboxVor.Click += new System.EventHandler(this.mPictureboxVor_Click);
            this.mPictureboxVor.MouseEnter += new System.EventHandler(this.mPictureboxVor_MouseEnter);
            this.mPictureboxVor.MouseLeave += new System.EventHandler(this.mPictureboxVor_MouseLeave);
            //
            // mPictureboxZurück
            //
            appearance2.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mPictureboxZurück.Appearance = appearance2;
            resources.ApplyResources(this.mPictureboxZurück, "mPictureboxZurück");
            this.mPictureboxZurück.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxZurück.BackColorInternal = System.Drawing.Color.Transparent;
            this.mPictureboxZurück.BorderShadowColor = System.Drawing.Color.Empty;
            this.mPictureboxZurück.BorderShadowDepth = ((byte)(0));
            this.mPictureboxZurück.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mPictureboxZurück.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureboxZurück.Image = ((object)(resources.GetObject("mPictureboxZurück.Image")));
            this.mPictureboxZurück.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.mPictureboxZurück.Name = "mPictureboxZurück";
            this.mPictureboxZurück.Click += new System.EventHandler(this.mPictureboxZurück_Click);
            this.mPictureboxZurück.MouseEnter += new System.EventHandler(this.mPictureboxZurück_MouseEnter);
            this.mPictureboxZurück.MouseLeave += new System.EventHandler(this.mPictureboxZurück_MouseLeave);
            //
            // mDateTimePickerTagVon
            //
            this.mDateTimePickerTagVon.DateTime = new System.DateTime(2017, 3, 28, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerTagVon, "mDateTimePickerTagVon");
            this.mDateTimePickerTagVon.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.Name = "mDateTimePickerTagVon";
            this.mDateTimePickerTagVon.Value = new System.DateTime(2017, 3, 28, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.ValueChanged += new System.EventHandler(this.FilterwerteGeändert);
            //
            // mLabelSucheTagVon
            //
            resources.ApplyResources(this.mLabelSucheTagVon, "mLabelSucheTagVon");
            this.mLabelSucheTagVon.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheTagVon.Name = "mLabelSucheTagVon";
            //
            // mDateTimePickerTagBis
            //
            this.mDateTimePickerTagBis.DateTime = new System.DateTime(2017, 3, 28, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerTagBis, "mDateTimePickerTagBis");
            this.mDateTimePickerTagBis.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.Name = "mDateTimePickerTagBis";
            this.mDateTimePickerTagBis.Value = new System.DateTime(2017, 3, 28, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.ValueChanged += new System.EventHandler(this.FilterwerteGeändert);
            //
            // mLabelSucheTagBis
            //
            resources.ApplyResources(this.mLabelSucheTagBis, "mLabelSucheTagBis");
            this.mLabelSucheTagBis.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheTagBis.Name = "mLabelSucheTagBis";
            //
            // LeistungserfassungAlleLeistungenFilterProjekt
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "LeistungserfassungAlleLeistungenFilterProjekt";
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoAutomatischGeneriert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxZeiteinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
