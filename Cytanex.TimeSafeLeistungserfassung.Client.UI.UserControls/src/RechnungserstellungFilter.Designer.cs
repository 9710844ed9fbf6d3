namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class RechnungserstellungFilter
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungserstellungFilter));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.mComboBoxKostenträger = new ComboBoxListenObjekt();
            this.mComboBoxProjektleiter = new ComboBoxListenObjekt();
            this.mComboBoxProjekttyp = new ComboBoxListenObjekt();
            this.mComboBoxKunde = new ComboBoxListenObjekt();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboBoxMandant = new ComboBoxListenObjekt();
            this.mLabelMandant = new System.Windows.Forms.Label();
            this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelProjektleiter = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelKostenträger = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelProjekttyp = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelKunde = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelPer = new Infragistics.Win.Misc.UltraLabel();
            this.mDateTimePickerTagPer = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagPer)).BeginInit();
            this.SuspendLayout();
            // 
            // mComboBoxKostenträger
            // 
            this.mComboBoxKostenträger._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxKostenträger, "mComboBoxKostenträger");
            this.mComboBoxKostenträger.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxKostenträger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxKostenträger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxKostenträger.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 172;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxKostenträger.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxKostenträger.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxKostenträger.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxKostenträger.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
            this.mComboBoxKostenträger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxKostenträger.DroppedDown = false;
            this.mComboBoxKostenträger.FormattingEnabled = false;
            this.mComboBoxKostenträger.LimitToList = true;
            this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
            this.mComboBoxKostenträger.SelectedIndex = -1;
            this.mComboBoxKostenträger.SelectedItem = null;
            this.mComboBoxKostenträger.SelectedValue = null;
            this.mComboBoxKostenträger.ValueMember = "Instanz";
            this.mComboBoxKostenträger.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mComboBoxProjektleiter
            // 
            this.mComboBoxProjektleiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxProjektleiter, "mComboBoxProjektleiter");
            this.mComboBoxProjektleiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxProjektleiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxProjektleiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxProjektleiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 172;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.mComboBoxProjektleiter.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxProjektleiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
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
            // mComboBoxProjekttyp
            // 
            this.mComboBoxProjekttyp._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxProjekttyp, "mComboBoxProjekttyp");
            this.mComboBoxProjekttyp.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxProjekttyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxProjekttyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxProjekttyp.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.MinWidth = 165;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.mComboBoxProjekttyp.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxProjekttyp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxProjekttyp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxProjekttyp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxProjekttyp.DisplayMember = "DisplayMember";
            this.mComboBoxProjekttyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxProjekttyp.DroppedDown = false;
            this.mComboBoxProjekttyp.FormattingEnabled = false;
            this.mComboBoxProjekttyp.LimitToList = true;
            this.mComboBoxProjekttyp.Name = "mComboBoxProjekttyp";
            this.mComboBoxProjekttyp.SelectedIndex = -1;
            this.mComboBoxProjekttyp.SelectedItem = null;
            this.mComboBoxProjekttyp.SelectedValue = null;
            this.mComboBoxProjekttyp.ValueMember = "Instanz";
            this.mComboBoxProjekttyp.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mComboBoxKunde
            // 
            this.mComboBoxKunde._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxKunde, "mComboBoxKunde");
            this.mComboBoxKunde.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxKunde.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxKunde.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxKunde.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.mComboBoxKunde.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboBoxKunde.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxKunde.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxKunde.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxKunde.DisplayMember = "KundenName";
            this.mComboBoxKunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxKunde.DroppedDown = false;
            this.mComboBoxKunde.FormattingEnabled = false;
            this.mComboBoxKunde.LimitToList = true;
            this.mComboBoxKunde.Name = "mComboBoxKunde";
            this.mComboBoxKunde.SelectedIndex = -1;
            this.mComboBoxKunde.SelectedItem = null;
            this.mComboBoxKunde.SelectedValue = null;
            this.mComboBoxKunde.ValueMember = "ListenObjektInstanz";
            this.mComboBoxKunde.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            this.mComboBoxKunde.AfterCloseUp += new System.EventHandler(this.mComboBoxKunde_AfterCloseUp);
            this.mComboBoxKunde.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBoxKunde_BeforeDropDown);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde);
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mComboBoxMandant);
            this.mUltraGroupBox.Controls.Add(this.mLabelMandant);
            this.mUltraGroupBox.Controls.Add(this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen);
            this.mUltraGroupBox.Controls.Add(this.mLabelProjektleiter);
            this.mUltraGroupBox.Controls.Add(this.mLabelKostenträger);
            this.mUltraGroupBox.Controls.Add(this.mLabelProjekttyp);
            this.mUltraGroupBox.Controls.Add(this.mLabelKunde);
            this.mUltraGroupBox.Controls.Add(this.mLabelPer);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerTagPer);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxKunde);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxProjektleiter);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxProjekttyp);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxKostenträger);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mComboBoxMandant
            // 
            this.mComboBoxMandant._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxMandant, "mComboBoxMandant");
            this.mComboBoxMandant.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxMandant.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxMandant.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxMandant.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.MinWidth = 224;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.mComboBoxMandant.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboBoxMandant.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxMandant.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxMandant.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxMandant.DisplayMember = "DisplayMember";
            this.mComboBoxMandant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxMandant.DroppedDown = false;
            this.mComboBoxMandant.FormattingEnabled = false;
            this.mComboBoxMandant.LimitToList = true;
            this.mComboBoxMandant.Name = "mComboBoxMandant";
            this.mComboBoxMandant.SelectedIndex = -1;
            this.mComboBoxMandant.SelectedItem = null;
            this.mComboBoxMandant.SelectedValue = null;
            this.mComboBoxMandant.ValueMember = "GuidID";
            this.mComboBoxMandant.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mLabelMandant
            // 
            resources.ApplyResources(this.mLabelMandant, "mLabelMandant");
            this.mLabelMandant.BackColor = System.Drawing.Color.Transparent;
            this.mLabelMandant.Name = "mLabelMandant";
            // 
            // mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen
            // 
            resources.ApplyResources(this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen, "mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen");
            this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.Checked = true;
            this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.Name = "mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen";
            this.toolTip1.SetToolTip(this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen, resources.GetString("mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.ToolTip"));
            this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.CheckedChanged += new System.EventHandler(this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen_CheckedChanged);
            // 
            // mLabelProjektleiter
            // 
            resources.ApplyResources(this.mLabelProjektleiter, "mLabelProjektleiter");
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            // 
            // mLabelKostenträger
            // 
            resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            // 
            // mLabelProjekttyp
            // 
            resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelPer
            // 
            resources.ApplyResources(this.mLabelPer, "mLabelPer");
            this.mLabelPer.Name = "mLabelPer";
            // 
            // mDateTimePickerTagPer
            // 
            this.mDateTimePickerTagPer.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerTagPer, "mDateTimePickerTagPer");
            this.mDateTimePickerTagPer.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagPer.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagPer.Name = "mDateTimePickerTagPer";
            this.mDateTimePickerTagPer.AfterCloseUp += new System.EventHandler(this.mDateTimePickerTagPer_AfterCloseUp);
            this.mDateTimePickerTagPer.Enter += new System.EventHandler(this.mDateTimePickerTagPer_Enter);
            this.mDateTimePickerTagPer.Validated += new System.EventHandler(this.mDateTimePickerTagPer_Validated);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 32000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // RechnungserstellungFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "RechnungserstellungFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagPer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComboBoxListenObjekt mComboBoxKostenträger;
        private ComboBoxListenObjekt mComboBoxProjektleiter;
        private ComboBoxListenObjekt mComboBoxProjekttyp;
        private ComboBoxListenObjekt mComboBoxKunde;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagPer;
        private Infragistics.Win.Misc.UltraLabel mLabelPer;
        private Infragistics.Win.Misc.UltraLabel mLabelKunde;
        private Infragistics.Win.Misc.UltraLabel mLabelProjektleiter;
        private Infragistics.Win.Misc.UltraLabel mLabelKostenträger;
        private Infragistics.Win.Misc.UltraLabel mLabelProjekttyp;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComboBoxListenObjekt mComboBoxMandant;
        private System.Windows.Forms.Label mLabelMandant;
    }
}
