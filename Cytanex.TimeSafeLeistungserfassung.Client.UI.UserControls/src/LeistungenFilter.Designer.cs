namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class LeistungenFilter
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungenFilter));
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.mPanelUnten = new System.Windows.Forms.Panel();
            this.mComboBoxOrganisationseinheit = new ComboBoxListenObjekt();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mSucheTextBox = new SucheTextBox();
            this.mButtonFilterZurücksetzen = new System.Windows.Forms.PictureBox();
            this.mPictureBoxEingrenzungKundeProjektLöschen = new System.Windows.Forms.PictureBox();
            this.mButtonGrenzeSucheEin = new System.Windows.Forms.PictureBox();
            this.mDateTimePickerTagVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mComboMitarbeiterLeistungen = new ComboBoxListenObjekt();
            this.mLabelSucheMitarbeiter = new System.Windows.Forms.Label();
            this.mLabelSucheKundeProjekt = new System.Windows.Forms.Label();
            this.mLabelSucheTagVon = new System.Windows.Forms.Label();
            this.mUltraTextEingrenzung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mDateTimePickerTagBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelSucheTagBis = new System.Windows.Forms.Label();
            this.mPanelOben = new System.Windows.Forms.Panel();
            this.mUltraCheckEditorExpandCollaps = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mPictureboxZurück = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mPictureboxVor = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mUltraLabelDatumMA = new Infragistics.Win.Misc.UltraLabel();
            this.mToolTipFilterLöschen = new System.Windows.Forms.ToolTip(this.components);
            this.mPanelAbstandOben = new System.Windows.Forms.Panel();
            this.mPanelUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonFilterZurücksetzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxEingrenzungKundeProjektLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonGrenzeSucheEin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMitarbeiterLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEingrenzung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).BeginInit();
            this.mPanelOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorExpandCollaps)).BeginInit();
            this.SuspendLayout();
            // 
            // mPanelUnten
            // 
            resources.ApplyResources(this.mPanelUnten, "mPanelUnten");
            this.mPanelUnten.BackColor = System.Drawing.Color.Transparent;
            this.mPanelUnten.Controls.Add(this.mComboBoxOrganisationseinheit);
            this.mPanelUnten.Controls.Add(this.label1);
            this.mPanelUnten.Controls.Add(this.label2);
            this.mPanelUnten.Controls.Add(this.mSucheTextBox);
            this.mPanelUnten.Controls.Add(this.mButtonFilterZurücksetzen);
            this.mPanelUnten.Controls.Add(this.mPictureBoxEingrenzungKundeProjektLöschen);
            this.mPanelUnten.Controls.Add(this.mButtonGrenzeSucheEin);
            this.mPanelUnten.Controls.Add(this.mDateTimePickerTagVon);
            this.mPanelUnten.Controls.Add(this.mComboMitarbeiterLeistungen);
            this.mPanelUnten.Controls.Add(this.mLabelSucheMitarbeiter);
            this.mPanelUnten.Controls.Add(this.mLabelSucheKundeProjekt);
            this.mPanelUnten.Controls.Add(this.mLabelSucheTagVon);
            this.mPanelUnten.Controls.Add(this.mUltraTextEingrenzung);
            this.mPanelUnten.Controls.Add(this.mDateTimePickerTagBis);
            this.mPanelUnten.Controls.Add(this.mLabelSucheTagBis);
            this.mPanelUnten.Name = "mPanelUnten";
            // 
            // mComboBoxOrganisationseinheit
            // 
            this.mComboBoxOrganisationseinheit._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxOrganisationseinheit, "mComboBoxOrganisationseinheit");
            this.mComboBoxOrganisationseinheit.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxOrganisationseinheit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxOrganisationseinheit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxOrganisationseinheit.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 140;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxOrganisationseinheit.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxOrganisationseinheit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxOrganisationseinheit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxOrganisationseinheit.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxOrganisationseinheit.DisplayMember = "DisplayMember";
            this.mComboBoxOrganisationseinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxOrganisationseinheit.DroppedDown = false;
            this.mComboBoxOrganisationseinheit.FormattingEnabled = false;
            this.mComboBoxOrganisationseinheit.LimitToList = true;
            this.mComboBoxOrganisationseinheit.Name = "mComboBoxOrganisationseinheit";
            this.mComboBoxOrganisationseinheit.SelectedIndex = -1;
            this.mComboBoxOrganisationseinheit.SelectedItem = null;
            this.mComboBoxOrganisationseinheit.SelectedValue = null;
            this.mComboBoxOrganisationseinheit.ValueMember = "Instanz";
            this.mComboBoxOrganisationseinheit.SelectedIndexChanged += new System.EventHandler(this.mComboBoxOrganisationseinheit_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // mSucheTextBox
            // 
            this.mSucheTextBox._AbstandObenEinfügen = false;
            this.mSucheTextBox._Einfärben = true;
            resources.ApplyResources(this.mSucheTextBox, "mSucheTextBox");
            this.mSucheTextBox._VerzögerungInMS = 1000;
            this.mSucheTextBox.AktiveDetailView = null;
            this.mSucheTextBox.BackColor = System.Drawing.Color.Transparent;
            this.mSucheTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.mSucheTextBox.Kontext = null;
            this.mSucheTextBox.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mSucheTextBox.Name = "mSucheTextBox";
            this.mSucheTextBox.OriginalObjekt = null;
            this.mSucheTextBox.SucheIn = global::Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Suchbereich.Leistungen;
            this.mSucheTextBox.Suchtext = "";
            this.mSucheTextBox.VAlignTextbox = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.mSucheTextBox.WurdeSkaliert = false;
            // 
            // mButtonFilterZurücksetzen
            // 
            resources.ApplyResources(this.mButtonFilterZurücksetzen, "mButtonFilterZurücksetzen");
            this.mButtonFilterZurücksetzen.BackColor = System.Drawing.Color.Transparent;
            this.mButtonFilterZurücksetzen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonFilterZurücksetzen.Name = "mButtonFilterZurücksetzen";
            this.mButtonFilterZurücksetzen.TabStop = false;
            this.mToolTipFilterLöschen.SetToolTip(this.mButtonFilterZurücksetzen, resources.GetString("mButtonFilterZurücksetzen.ToolTip"));
            this.mButtonFilterZurücksetzen.Click += new System.EventHandler(this.mButtonFilterZurücksetzen_Click);
            // 
            // mPictureBoxEingrenzungKundeProjektLöschen
            // 
            this.mPictureBoxEingrenzungKundeProjektLöschen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxEingrenzungKundeProjektLöschen.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureBoxEingrenzungKundeProjektLöschen, "mPictureBoxEingrenzungKundeProjektLöschen");
            this.mPictureBoxEingrenzungKundeProjektLöschen.Name = "mPictureBoxEingrenzungKundeProjektLöschen";
            this.mPictureBoxEingrenzungKundeProjektLöschen.TabStop = false;
            this.mToolTipFilterLöschen.SetToolTip(this.mPictureBoxEingrenzungKundeProjektLöschen, resources.GetString("mPictureBoxEingrenzungKundeProjektLöschen.ToolTip"));
            this.mPictureBoxEingrenzungKundeProjektLöschen.Click += new System.EventHandler(this.mPictureBoxEingrenzungKundeProjektLöschen_Click);
            // 
            // mButtonGrenzeSucheEin
            // 
            this.mButtonGrenzeSucheEin.BackColor = System.Drawing.Color.Transparent;
            this.mButtonGrenzeSucheEin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonGrenzeSucheEin.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            resources.ApplyResources(this.mButtonGrenzeSucheEin, "mButtonGrenzeSucheEin");
            this.mButtonGrenzeSucheEin.Name = "mButtonGrenzeSucheEin";
            this.mButtonGrenzeSucheEin.TabStop = false;
            this.mToolTipFilterLöschen.SetToolTip(this.mButtonGrenzeSucheEin, resources.GetString("mButtonGrenzeSucheEin.ToolTip"));
            this.mButtonGrenzeSucheEin.Click += new System.EventHandler(this.mButtonGrenzeSucheEin_Click);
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
            this.mDateTimePickerTagVon.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagVon.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagVon.Validated += new System.EventHandler(this.FilterwerteGeändert);
            // 
            // mComboMitarbeiterLeistungen
            // 
            this.mComboMitarbeiterLeistungen._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboMitarbeiterLeistungen, "mComboMitarbeiterLeistungen");
            this.mComboMitarbeiterLeistungen.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboMitarbeiterLeistungen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboMitarbeiterLeistungen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboMitarbeiterLeistungen.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 140;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.mComboMitarbeiterLeistungen.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboMitarbeiterLeistungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboMitarbeiterLeistungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboMitarbeiterLeistungen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboMitarbeiterLeistungen.DisplayMember = "DisplayMember";
            this.mComboMitarbeiterLeistungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboMitarbeiterLeistungen.DroppedDown = false;
            this.mComboMitarbeiterLeistungen.FormattingEnabled = false;
            this.mComboMitarbeiterLeistungen.LimitToList = true;
            this.mComboMitarbeiterLeistungen.Name = "mComboMitarbeiterLeistungen";
            this.mComboMitarbeiterLeistungen.SelectedIndex = -1;
            this.mComboMitarbeiterLeistungen.SelectedItem = null;
            this.mComboMitarbeiterLeistungen.SelectedValue = null;
            this.mComboMitarbeiterLeistungen.ValueMember = "Instanz";
            this.mComboMitarbeiterLeistungen.SelectedIndexChanged += new System.EventHandler(this.FilterwerteGeändert);
            // 
            // mLabelSucheMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSucheMitarbeiter, "mLabelSucheMitarbeiter");
            this.mLabelSucheMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheMitarbeiter.Name = "mLabelSucheMitarbeiter";
            // 
            // mLabelSucheKundeProjekt
            // 
            resources.ApplyResources(this.mLabelSucheKundeProjekt, "mLabelSucheKundeProjekt");
            this.mLabelSucheKundeProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheKundeProjekt.Name = "mLabelSucheKundeProjekt";
            // 
            // mLabelSucheTagVon
            // 
            resources.ApplyResources(this.mLabelSucheTagVon, "mLabelSucheTagVon");
            this.mLabelSucheTagVon.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheTagVon.Name = "mLabelSucheTagVon";
            // 
            // mUltraTextEingrenzung
            // 
            resources.ApplyResources(this.mUltraTextEingrenzung, "mUltraTextEingrenzung");
            this.mUltraTextEingrenzung.Name = "mUltraTextEingrenzung";
            this.mUltraTextEingrenzung.ReadOnly = true;
            this.mUltraTextEingrenzung.TextChanged += new System.EventHandler(this.FilterwerteGeändert);
            this.mUltraTextEingrenzung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mUltraTextEingrenzung_KeyDown);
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
            this.mDateTimePickerTagBis.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagBis.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagBis.Validated += new System.EventHandler(this.FilterwerteGeändert);
            // 
            // mLabelSucheTagBis
            // 
            resources.ApplyResources(this.mLabelSucheTagBis, "mLabelSucheTagBis");
            this.mLabelSucheTagBis.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheTagBis.Name = "mLabelSucheTagBis";
            // 
            // mPanelOben
            // 
            this.mPanelOben.BackColor = System.Drawing.Color.Transparent;
            this.mPanelOben.Controls.Add(this.mUltraCheckEditorExpandCollaps);
            this.mPanelOben.Controls.Add(this.mPictureboxZurück);
            this.mPanelOben.Controls.Add(this.mPictureboxVor);
            this.mPanelOben.Controls.Add(this.mUltraLabelDatumMA);
            resources.ApplyResources(this.mPanelOben, "mPanelOben");
            this.mPanelOben.Name = "mPanelOben";
            // 
            // mUltraCheckEditorExpandCollaps
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance1, "appearance1");
            this.mUltraCheckEditorExpandCollaps.Appearance = appearance1;
            this.mUltraCheckEditorExpandCollaps.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance2, "appearance2");
            this.mUltraCheckEditorExpandCollaps.CheckedAppearance = appearance2;
            this.mUltraCheckEditorExpandCollaps.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mUltraCheckEditorExpandCollaps, "mUltraCheckEditorExpandCollaps");
            this.mUltraCheckEditorExpandCollaps.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mUltraCheckEditorExpandCollaps.Name = "mUltraCheckEditorExpandCollaps";
            this.mUltraCheckEditorExpandCollaps.Style = Infragistics.Win.EditCheckStyle.Button;
            this.mToolTipFilterLöschen.SetToolTip(this.mUltraCheckEditorExpandCollaps, resources.GetString("mUltraCheckEditorExpandCollaps.ToolTip"));
            this.mUltraCheckEditorExpandCollaps.CheckedChanged += new System.EventHandler(this.mUltraCheckEditorExpandCollaps_CheckedChanged);
            // 
            // mPictureboxZurück
            // 
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.mPictureboxZurück.Appearance = appearance3;
            resources.ApplyResources(this.mPictureboxZurück, "mPictureboxZurück");
            this.mPictureboxZurück.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxZurück.BackColorInternal = System.Drawing.Color.Transparent;
            this.mPictureboxZurück.BorderShadowColor = System.Drawing.Color.Empty;
            this.mPictureboxZurück.BorderShadowDepth = ((byte)(0));
            this.mPictureboxZurück.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mPictureboxZurück.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureboxZurück.Image = resources.GetObject("mPictureboxZurück.Image");
            this.mPictureboxZurück.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.mPictureboxZurück.Name = "mPictureboxZurück";
            this.mPictureboxZurück.Click += new System.EventHandler(this.mPictureboxZurück_Click);
            this.mPictureboxZurück.MouseEnter += new System.EventHandler(this.mPictureboxZurück_MouseEnter);
            this.mPictureboxZurück.MouseLeave += new System.EventHandler(this.mPictureboxZurück_MouseLeave);
            // 
            // mPictureboxVor
            // 
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.mPictureboxVor.Appearance = appearance4;
            resources.ApplyResources(this.mPictureboxVor, "mPictureboxVor");
            this.mPictureboxVor.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxVor.BackColorInternal = System.Drawing.Color.Transparent;
            this.mPictureboxVor.BorderShadowColor = System.Drawing.Color.Empty;
            this.mPictureboxVor.BorderShadowDepth = ((byte)(0));
            this.mPictureboxVor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mPictureboxVor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureboxVor.Image = resources.GetObject("mPictureboxVor.Image");
            this.mPictureboxVor.Name = "mPictureboxVor";
            this.mPictureboxVor.Click += new System.EventHandler(this.mPictureboxVor_Click);
            this.mPictureboxVor.MouseEnter += new System.EventHandler(this.mPictureboxVor_MouseEnter);
            this.mPictureboxVor.MouseLeave += new System.EventHandler(this.mPictureboxVor_MouseLeave);
            // 
            // mUltraLabelDatumMA
            // 
            resources.ApplyResources(this.mUltraLabelDatumMA, "mUltraLabelDatumMA");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(appearance5, "appearance5");
            this.mUltraLabelDatumMA.Appearance = appearance5;
            this.mUltraLabelDatumMA.Name = "mUltraLabelDatumMA";
            // 
            // mPanelAbstandOben
            // 
            this.mPanelAbstandOben.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mPanelAbstandOben, "mPanelAbstandOben");
            this.mPanelAbstandOben.Name = "mPanelAbstandOben";
            // 
            // LeistungenFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mPanelUnten);
            this.Controls.Add(this.mPanelOben);
            this.Controls.Add(this.mPanelAbstandOben);
            this.Name = "LeistungenFilter";
            this.mPanelUnten.ResumeLayout(false);
            this.mPanelUnten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonFilterZurücksetzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxEingrenzungKundeProjektLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonGrenzeSucheEin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMitarbeiterLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEingrenzung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).EndInit();
            this.mPanelOben.ResumeLayout(false);
            this.mPanelOben.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorExpandCollaps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox mPictureboxVor;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox mPictureboxZurück;
        private System.Windows.Forms.Label mLabelSucheTagVon;
        private System.Windows.Forms.Label mLabelSucheMitarbeiter;
        private ComboBoxListenObjekt mComboMitarbeiterLeistungen;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagVon;
        private System.Windows.Forms.ToolTip mToolTipFilterLöschen;
        private System.Windows.Forms.Label mLabelSucheTagBis;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagBis;
        private System.Windows.Forms.Label mLabelSucheKundeProjekt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEingrenzung;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelDatumMA;
        private System.Windows.Forms.Panel mPanelUnten;
        private System.Windows.Forms.Panel mPanelOben;
        private System.Windows.Forms.Panel mPanelAbstandOben;
        private System.Windows.Forms.PictureBox mButtonGrenzeSucheEin;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorExpandCollaps;
        private System.Windows.Forms.PictureBox mPictureBoxEingrenzungKundeProjektLöschen;
        private System.Windows.Forms.Label label2;
        private SucheTextBox mSucheTextBox;
        private System.Windows.Forms.PictureBox mButtonFilterZurücksetzen;
        private ComboBoxListenObjekt mComboBoxOrganisationseinheit;
        private System.Windows.Forms.Label label1;
    }
}
