namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class LeistungenProjektFilter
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungenProjektFilter));
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTextEingrenzung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelProjektgruppeTätigkeit = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxFilterProjektgruppeTätigkeit = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mUltraGroupBoxProjektgruppeTätigkeit = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxVerrechnungsstatus = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboBoxVerrechnungsstatus = new ComboBoxListenObjekt();
            this.mLabelVerrechnungsstatus = new System.Windows.Forms.Label();
            this.mUltraGroupBoxMitarbeiter = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboMitarbeiterLeistungen = new ComboBoxListenObjekt();
            this.mLabelSucheMitarbeiter = new System.Windows.Forms.Label();
            this.mUltraGroupBoxOrganisationseinheit = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboBoxOrganisationseinheit = new ComboBoxListenObjekt();
            this.label1 = new System.Windows.Forms.Label();
            this.mUltraGroupBoxBix = new Infragistics.Win.Misc.UltraGroupBox();
            this.mDateTimePickerTagBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelSucheTagBis = new System.Windows.Forms.Label();
            this.mUltraGroupBoxVon = new Infragistics.Win.Misc.UltraGroupBox();
            this.mDateTimePickerTagVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelSucheTagVon = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEingrenzung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxFilterProjektgruppeTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxFilterProjektgruppeTätigkeitLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxProjektgruppeTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxVerrechnungsstatus)).BeginInit();
            this.mUltraGroupBoxVerrechnungsstatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxMitarbeiter)).BeginInit();
            this.mUltraGroupBoxMitarbeiter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMitarbeiterLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOrganisationseinheit)).BeginInit();
            this.mUltraGroupBoxOrganisationseinheit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBix)).BeginInit();
            this.mUltraGroupBoxBix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxVon)).BeginInit();
            this.mUltraGroupBoxVon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox3);
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox1);
            this.mUltraGroupBox.Controls.Add(this.ultraGroupBox4);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxProjektgruppeTätigkeit);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxVerrechnungsstatus);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxMitarbeiter);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxOrganisationseinheit);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxBix);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxVon);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox3.ContentPadding.Bottom = 12;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.mUltraTextEingrenzung);
            this.ultraGroupBox3.Controls.Add(this.mLabelProjektgruppeTätigkeit);
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            // 
            // mUltraTextEingrenzung
            // 
            resources.ApplyResources(this.mUltraTextEingrenzung, "mUltraTextEingrenzung");
            this.mUltraTextEingrenzung.Name = "mUltraTextEingrenzung";
            this.mUltraTextEingrenzung.ReadOnly = true;
            // 
            // mLabelProjektgruppeTätigkeit
            // 
            this.mLabelProjektgruppeTätigkeit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelProjektgruppeTätigkeit, "mLabelProjektgruppeTätigkeit");
            this.mLabelProjektgruppeTätigkeit.Name = "mLabelProjektgruppeTätigkeit";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.ContentPadding.Bottom = 12;
            this.ultraGroupBox1.ContentPadding.Right = 2;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.mPictureBoxFilterProjektgruppeTätigkeit);
            this.ultraGroupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // mPictureBoxFilterProjektgruppeTätigkeit
            // 
            this.mPictureBoxFilterProjektgruppeTätigkeit.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxFilterProjektgruppeTätigkeit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureBoxFilterProjektgruppeTätigkeit, "mPictureBoxFilterProjektgruppeTätigkeit");
            this.mPictureBoxFilterProjektgruppeTätigkeit.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            this.mPictureBoxFilterProjektgruppeTätigkeit.Name = "mPictureBoxFilterProjektgruppeTätigkeit";
            this.mPictureBoxFilterProjektgruppeTätigkeit.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxFilterProjektgruppeTätigkeit, resources.GetString("mPictureBoxFilterProjektgruppeTätigkeit.ToolTip"));
            this.mPictureBoxFilterProjektgruppeTätigkeit.Click += new System.EventHandler(this.mPictureBoxFilterProjektgruppeTätigkeit_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox4.ContentPadding.Bottom = 12;
            this.ultraGroupBox4.ContentPadding.Left = 1;
            this.ultraGroupBox4.ContentPadding.Right = 6;
            this.ultraGroupBox4.ContentPadding.Top = 6;
            this.ultraGroupBox4.Controls.Add(this.mPictureBoxFilterProjektgruppeTätigkeitLöschen);
            this.ultraGroupBox4.Controls.Add(this.label3);
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            // 
            // mPictureBoxFilterProjektgruppeTätigkeitLöschen
            // 
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureBoxFilterProjektgruppeTätigkeitLöschen, "mPictureBoxFilterProjektgruppeTätigkeitLöschen");
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.filter_zurücksetzen_16;
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen.Name = "mPictureBoxFilterProjektgruppeTätigkeitLöschen";
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureBoxFilterProjektgruppeTätigkeitLöschen, resources.GetString("mPictureBoxFilterProjektgruppeTätigkeitLöschen.ToolTip"));
            this.mPictureBoxFilterProjektgruppeTätigkeitLöschen.Click += new System.EventHandler(this.mPictureBoxFilterProjektgruppeTätigkeitLöschen_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // mUltraGroupBoxProjektgruppeTätigkeit
            // 
            this.mUltraGroupBoxProjektgruppeTätigkeit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxProjektgruppeTätigkeit.ContentPadding.Bottom = 12;
            this.mUltraGroupBoxProjektgruppeTätigkeit.ContentPadding.Left = 6;
            this.mUltraGroupBoxProjektgruppeTätigkeit.ContentPadding.Top = 6;
            resources.ApplyResources(this.mUltraGroupBoxProjektgruppeTätigkeit, "mUltraGroupBoxProjektgruppeTätigkeit");
            this.mUltraGroupBoxProjektgruppeTätigkeit.Name = "mUltraGroupBoxProjektgruppeTätigkeit";
            // 
            // mUltraGroupBoxVerrechnungsstatus
            // 
            this.mUltraGroupBoxVerrechnungsstatus.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxVerrechnungsstatus.ContentPadding.Bottom = 12;
            this.mUltraGroupBoxVerrechnungsstatus.ContentPadding.Left = 6;
            this.mUltraGroupBoxVerrechnungsstatus.ContentPadding.Top = 6;
            this.mUltraGroupBoxVerrechnungsstatus.Controls.Add(this.mComboBoxVerrechnungsstatus);
            this.mUltraGroupBoxVerrechnungsstatus.Controls.Add(this.mLabelVerrechnungsstatus);
            resources.ApplyResources(this.mUltraGroupBoxVerrechnungsstatus, "mUltraGroupBoxVerrechnungsstatus");
            this.mUltraGroupBoxVerrechnungsstatus.Name = "mUltraGroupBoxVerrechnungsstatus";
            // 
            // mComboBoxVerrechnungsstatus
            // 
            this.mComboBoxVerrechnungsstatus._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxVerrechnungsstatus, "mComboBoxVerrechnungsstatus");
            this.mComboBoxVerrechnungsstatus.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxVerrechnungsstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxVerrechnungsstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxVerrechnungsstatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 134;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxVerrechnungsstatus.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxVerrechnungsstatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxVerrechnungsstatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxVerrechnungsstatus.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mComboBoxVerrechnungsstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxVerrechnungsstatus.DroppedDown = false;
            this.mComboBoxVerrechnungsstatus.FormattingEnabled = false;
            this.mComboBoxVerrechnungsstatus.LimitToList = true;
            this.mComboBoxVerrechnungsstatus.Name = "mComboBoxVerrechnungsstatus";
            this.mComboBoxVerrechnungsstatus.SelectedIndex = -1;
            this.mComboBoxVerrechnungsstatus.SelectedItem = null;
            this.mComboBoxVerrechnungsstatus.SelectedValue = null;
            this.mComboBoxVerrechnungsstatus.ValueMember = "Instanz";
            this.mComboBoxVerrechnungsstatus.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mLabelVerrechnungsstatus
            // 
            this.mLabelVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
            this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
            // 
            // mUltraGroupBoxMitarbeiter
            // 
            this.mUltraGroupBoxMitarbeiter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxMitarbeiter.ContentPadding.Bottom = 12;
            this.mUltraGroupBoxMitarbeiter.ContentPadding.Left = 6;
            this.mUltraGroupBoxMitarbeiter.ContentPadding.Top = 6;
            this.mUltraGroupBoxMitarbeiter.Controls.Add(this.mComboMitarbeiterLeistungen);
            this.mUltraGroupBoxMitarbeiter.Controls.Add(this.mLabelSucheMitarbeiter);
            resources.ApplyResources(this.mUltraGroupBoxMitarbeiter, "mUltraGroupBoxMitarbeiter");
            this.mUltraGroupBoxMitarbeiter.Name = "mUltraGroupBoxMitarbeiter";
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
            this.mComboMitarbeiterLeistungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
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
            this.mComboMitarbeiterLeistungen.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mLabelSucheMitarbeiter
            // 
            this.mLabelSucheMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelSucheMitarbeiter, "mLabelSucheMitarbeiter");
            this.mLabelSucheMitarbeiter.Name = "mLabelSucheMitarbeiter";
            // 
            // mUltraGroupBoxOrganisationseinheit
            // 
            this.mUltraGroupBoxOrganisationseinheit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxOrganisationseinheit.ContentPadding.Bottom = 12;
            this.mUltraGroupBoxOrganisationseinheit.ContentPadding.Left = 6;
            this.mUltraGroupBoxOrganisationseinheit.ContentPadding.Top = 6;
            this.mUltraGroupBoxOrganisationseinheit.Controls.Add(this.mComboBoxOrganisationseinheit);
            this.mUltraGroupBoxOrganisationseinheit.Controls.Add(this.label1);
            resources.ApplyResources(this.mUltraGroupBoxOrganisationseinheit, "mUltraGroupBoxOrganisationseinheit");
            this.mUltraGroupBoxOrganisationseinheit.Name = "mUltraGroupBoxOrganisationseinheit";
            // 
            // mComboBoxOrganisationseinheit
            // 
            this.mComboBoxOrganisationseinheit._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxOrganisationseinheit, "mComboBoxOrganisationseinheit");
            this.mComboBoxOrganisationseinheit.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxOrganisationseinheit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxOrganisationseinheit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxOrganisationseinheit.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.MinWidth = 146;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.mComboBoxOrganisationseinheit.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxOrganisationseinheit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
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
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mUltraGroupBoxBix
            // 
            this.mUltraGroupBoxBix.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxBix.ContentPadding.Bottom = 12;
            this.mUltraGroupBoxBix.ContentPadding.Left = 6;
            this.mUltraGroupBoxBix.ContentPadding.Top = 6;
            this.mUltraGroupBoxBix.Controls.Add(this.mDateTimePickerTagBis);
            this.mUltraGroupBoxBix.Controls.Add(this.mLabelSucheTagBis);
            resources.ApplyResources(this.mUltraGroupBoxBix, "mUltraGroupBoxBix");
            this.mUltraGroupBoxBix.Name = "mUltraGroupBoxBix";
            // 
            // mDateTimePickerTagBis
            // 
            resources.ApplyResources(this.mDateTimePickerTagBis, "mDateTimePickerTagBis");
            this.mDateTimePickerTagBis.FormatString = "ddd, dd.MM.yyyy";
            this.mDateTimePickerTagBis.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.Name = "mDateTimePickerTagBis";
            this.mDateTimePickerTagBis.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagBis.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagBis.Validated += new System.EventHandler(this.mDateTimePicker_Validated);
            // 
            // mLabelSucheTagBis
            // 
            this.mLabelSucheTagBis.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelSucheTagBis, "mLabelSucheTagBis");
            this.mLabelSucheTagBis.Name = "mLabelSucheTagBis";
            // 
            // mUltraGroupBoxVon
            // 
            this.mUltraGroupBoxVon.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxVon.ContentPadding.Bottom = 12;
            this.mUltraGroupBoxVon.ContentPadding.Left = 8;
            this.mUltraGroupBoxVon.ContentPadding.Top = 6;
            this.mUltraGroupBoxVon.Controls.Add(this.mDateTimePickerTagVon);
            this.mUltraGroupBoxVon.Controls.Add(this.mLabelSucheTagVon);
            resources.ApplyResources(this.mUltraGroupBoxVon, "mUltraGroupBoxVon");
            this.mUltraGroupBoxVon.Name = "mUltraGroupBoxVon";
            // 
            // mDateTimePickerTagVon
            // 
            resources.ApplyResources(this.mDateTimePickerTagVon, "mDateTimePickerTagVon");
            this.mDateTimePickerTagVon.FormatString = "ddd, dd.MM.yyyy";
            this.mDateTimePickerTagVon.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.Name = "mDateTimePickerTagVon";
            this.mDateTimePickerTagVon.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagVon.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagVon.Validated += new System.EventHandler(this.mDateTimePicker_Validated);
            // 
            // mLabelSucheTagVon
            // 
            this.mLabelSucheTagVon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelSucheTagVon, "mLabelSucheTagVon");
            this.mLabelSucheTagVon.Name = "mLabelSucheTagVon";
            // 
            // LeistungenProjektFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "LeistungenProjektFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEingrenzung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxFilterProjektgruppeTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxFilterProjektgruppeTätigkeitLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxProjektgruppeTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxVerrechnungsstatus)).EndInit();
            this.mUltraGroupBoxVerrechnungsstatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxMitarbeiter)).EndInit();
            this.mUltraGroupBoxMitarbeiter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mComboMitarbeiterLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOrganisationseinheit)).EndInit();
            this.mUltraGroupBoxOrganisationseinheit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBix)).EndInit();
            this.mUltraGroupBoxBix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxVon)).EndInit();
            this.mUltraGroupBoxVon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagVon;
        private ComboBoxListenObjekt mComboMitarbeiterLeistungen;
        private System.Windows.Forms.Label mLabelSucheMitarbeiter;
        private System.Windows.Forms.Label mLabelSucheTagVon;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagBis;
        private System.Windows.Forms.Label mLabelSucheTagBis;
        private System.Windows.Forms.Label mLabelVerrechnungsstatus;
        private ComboBoxListenObjekt mComboBoxVerrechnungsstatus;
        private System.Windows.Forms.PictureBox mPictureBoxFilterProjektgruppeTätigkeitLöschen;
        private System.Windows.Forms.PictureBox mPictureBoxFilterProjektgruppeTätigkeit;
        private System.Windows.Forms.Label mLabelProjektgruppeTätigkeit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEingrenzung;
        private System.Windows.Forms.ToolTip mToolTip;
        private ComboBoxListenObjekt mComboBoxOrganisationseinheit;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxVon;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxProjektgruppeTätigkeit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxVerrechnungsstatus;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxMitarbeiter;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxOrganisationseinheit;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBix;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
