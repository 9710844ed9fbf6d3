namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class StammdatenZuAbschlagVorlageDetail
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

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZuAbschlagVorlageDetail));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.mUltraTabPageControl_de = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mTextBoxTextExtern_de = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mBindingSourceZuAbschlagVorlage = new System.Windows.Forms.BindingSource(this.components);
			this.umUtraTabPageControl_en = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mTextBoxTextExtern_en = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mUltraTabPageControl_fr = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mTextBoxTextExtern_fr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mTextBoxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mButtonLöscheMWSTSchlüssel = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
			this.mComboMWSTSchlüssel = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
			this.mBindungSourceMWSTSchlüssel = new System.Windows.Forms.BindingSource(this.components);
			this.mCheckBoxAktiv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.mComboErtragskonto = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxDynamischeDropDownBreite();
			this.mBindingSourceErtragskonten = new System.Windows.Forms.BindingSource(this.components);
			this.mCheckboxAutomatischGenerieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.mPictureboxInfoKBArtikel = new System.Windows.Forms.PictureBox();
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mLabelExternerText = new System.Windows.Forms.Label();
			this.mUltraTabControlAusgabeAufBericht = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.mTextBoxTextIntern = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mGroupBoxBerechnungBetrag = new Infragistics.Win.Misc.UltraGroupBox();
			this.mLabelProzentsatz = new System.Windows.Forms.Label();
			this.mZahlFeldZuAbschlagProzent = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
			this.mLabelLeistungsarten = new System.Windows.Forms.Label();
			this.mGridEntitäten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.EntitätenGrid();
			this.mLabelBezeichnung = new Infragistics.Win.Misc.UltraLabel();
			this.mLabelInternerText = new System.Windows.Forms.Label();
			this.mLabelErtragskonto = new System.Windows.Forms.Label();
			this.mLabelMWSTSchlüssel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.mUltraTabPageControl_de.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextExtern_de)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZuAbschlagVorlage)).BeginInit();
			this.umUtraTabPageControl_en.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextExtern_en)).BeginInit();
			this.mUltraTabPageControl_fr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextExtern_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboMWSTSchlüssel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindungSourceMWSTSchlüssel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAktiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboErtragskonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErtragskonten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckboxAutomatischGenerieren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoKBArtikel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlAusgabeAufBericht)).BeginInit();
			this.mUltraTabControlAusgabeAufBericht.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextIntern)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxBerechnungBetrag)).BeginInit();
			this.mGroupBoxBerechnungBetrag.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mZahlFeldZuAbschlagProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// mUltraTabPageControl_de
			// 
			this.mUltraTabPageControl_de.Controls.Add(this.mTextBoxTextExtern_de);
			resources.ApplyResources(this.mUltraTabPageControl_de, "mUltraTabPageControl_de");
			this.mUltraTabPageControl_de.Name = "mUltraTabPageControl_de";
			// 
			// mTextBoxTextExtern_de
			// 
			this.mTextBoxTextExtern_de.AcceptsTab = true;
			resources.ApplyResources(appearance1, "appearance1");
			this.mTextBoxTextExtern_de.Appearance = appearance1;
			this.mTextBoxTextExtern_de.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZuAbschlagVorlage, "TextExtern_de", true));
			resources.ApplyResources(this.mTextBoxTextExtern_de, "mTextBoxTextExtern_de");
			this.mTextBoxTextExtern_de.Name = "mTextBoxTextExtern_de";
			this.mTextBoxTextExtern_de.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBoxTextExtern_de.ShowOverflowIndicator = true;
			this.mTextBoxTextExtern_de.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mBindingSourceZuAbschlagVorlage
			// 
			this.mBindingSourceZuAbschlagVorlage.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.ZuAbschlagVorlage);
			this.mBindingSourceZuAbschlagVorlage.CurrentItemChanged += new System.EventHandler(this.mBindingSourceZuAbschlagVorlage_CurrentItemChanged);
			// 
			// umUtraTabPageControl_en
			// 
			this.umUtraTabPageControl_en.Controls.Add(this.mTextBoxTextExtern_en);
			resources.ApplyResources(this.umUtraTabPageControl_en, "umUtraTabPageControl_en");
			this.umUtraTabPageControl_en.Name = "umUtraTabPageControl_en";
			// 
			// mTextBoxTextExtern_en
			// 
			this.mTextBoxTextExtern_en.AcceptsTab = true;
			resources.ApplyResources(appearance2, "appearance2");
			this.mTextBoxTextExtern_en.Appearance = appearance2;
			this.mTextBoxTextExtern_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZuAbschlagVorlage, "TextExtern_en", true));
			resources.ApplyResources(this.mTextBoxTextExtern_en, "mTextBoxTextExtern_en");
			this.mTextBoxTextExtern_en.Name = "mTextBoxTextExtern_en";
			this.mTextBoxTextExtern_en.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBoxTextExtern_en.ShowOverflowIndicator = true;
			this.mTextBoxTextExtern_en.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mUltraTabPageControl_fr
			// 
			this.mUltraTabPageControl_fr.Controls.Add(this.mTextBoxTextExtern_fr);
			resources.ApplyResources(this.mUltraTabPageControl_fr, "mUltraTabPageControl_fr");
			this.mUltraTabPageControl_fr.Name = "mUltraTabPageControl_fr";
			// 
			// mTextBoxTextExtern_fr
			// 
			this.mTextBoxTextExtern_fr.AcceptsTab = true;
			resources.ApplyResources(appearance3, "appearance3");
			this.mTextBoxTextExtern_fr.Appearance = appearance3;
			this.mTextBoxTextExtern_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZuAbschlagVorlage, "TextExtern_fr", true));
			resources.ApplyResources(this.mTextBoxTextExtern_fr, "mTextBoxTextExtern_fr");
			this.mTextBoxTextExtern_fr.Name = "mTextBoxTextExtern_fr";
			this.mTextBoxTextExtern_fr.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBoxTextExtern_fr.ShowOverflowIndicator = true;
			this.mTextBoxTextExtern_fr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mTextBoxBezeichnung
			// 
			resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
			appearance4.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(appearance4, "appearance4");
			this.mTextBoxBezeichnung.Appearance = appearance4;
			this.mTextBoxBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
			this.mTextBoxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZuAbschlagVorlage, "Bezeichnung", true));
			this.mTextBoxBezeichnung.MaxLength = 250;
			this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
			this.mToolTip.SetToolTip(this.mTextBoxBezeichnung, resources.GetString("mTextBoxBezeichnung.ToolTip"));
			// 
			// mButtonLöscheMWSTSchlüssel
			// 
			resources.ApplyResources(this.mButtonLöscheMWSTSchlüssel, "mButtonLöscheMWSTSchlüssel");
			this.mButtonLöscheMWSTSchlüssel.BackColor = System.Drawing.Color.Transparent;
			this.mButtonLöscheMWSTSchlüssel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mButtonLöscheMWSTSchlüssel.Name = "mButtonLöscheMWSTSchlüssel";
			this.mButtonLöscheMWSTSchlüssel.TabStop = false;
			this.mToolTip.SetToolTip(this.mButtonLöscheMWSTSchlüssel, resources.GetString("mButtonLöscheMWSTSchlüssel.ToolTip"));
			this.mButtonLöscheMWSTSchlüssel.Click += new System.EventHandler(this.mButtonLöscheMWSTSchlüssel_Click);
			// 
			// mComboMWSTSchlüssel
			// 
			this.mComboMWSTSchlüssel._ErlaubeNullWert = true;
			resources.ApplyResources(this.mComboMWSTSchlüssel, "mComboMWSTSchlüssel");
			this.mComboMWSTSchlüssel.AllowNull = Infragistics.Win.DefaultableBoolean.True;
			this.mComboMWSTSchlüssel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboMWSTSchlüssel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboMWSTSchlüssel.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboMWSTSchlüssel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceZuAbschlagVorlage, "MWSTSchlüssel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mComboMWSTSchlüssel.DataSource = this.mBindungSourceMWSTSchlüssel;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 2;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
			this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mComboMWSTSchlüssel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboMWSTSchlüssel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboMWSTSchlüssel.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboMWSTSchlüssel.DisplayMember = "StrDesignation";
			this.mComboMWSTSchlüssel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboMWSTSchlüssel.DroppedDown = false;
			this.mComboMWSTSchlüssel.FormattingEnabled = false;
			this.mComboMWSTSchlüssel.LimitToList = true;
			this.mComboMWSTSchlüssel.Name = "mComboMWSTSchlüssel";
			this.mComboMWSTSchlüssel.NullText = "<kein MWST-Schlüssel definiert>";
			this.mComboMWSTSchlüssel.SelectedIndex = -1;
			this.mComboMWSTSchlüssel.SelectedItem = null;
			this.mComboMWSTSchlüssel.SelectedValue = null;
			this.mToolTip.SetToolTip(this.mComboMWSTSchlüssel, resources.GetString("mComboMWSTSchlüssel.ToolTip"));
			this.mComboMWSTSchlüssel.ValueMember = "Instanz";
			this.mComboMWSTSchlüssel.Validated += new System.EventHandler(this.mComboMehrwertsteuerSchlüssel_Validated);
			// 
			// mBindungSourceMWSTSchlüssel
			// 
			this.mBindungSourceMWSTSchlüssel.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			// 
			// mCheckBoxAktiv
			// 
			resources.ApplyResources(this.mCheckBoxAktiv, "mCheckBoxAktiv");
			this.mCheckBoxAktiv.BackColor = System.Drawing.Color.Transparent;
			this.mCheckBoxAktiv.BackColorInternal = System.Drawing.Color.Transparent;
			this.mCheckBoxAktiv.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceZuAbschlagVorlage, "Aktiv", true));
			this.mCheckBoxAktiv.Name = "mCheckBoxAktiv";
			this.mToolTip.SetToolTip(this.mCheckBoxAktiv, resources.GetString("mCheckBoxAktiv.ToolTip"));
			// 
			// mComboErtragskonto
			// 
			resources.ApplyResources(this.mComboErtragskonto, "mComboErtragskonto");
			this.mComboErtragskonto.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboErtragskonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboErtragskonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboErtragskonto.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboErtragskonto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceZuAbschlagVorlage, "Ertragskonto", true));
			this.mComboErtragskonto.DataSource = this.mBindingSourceErtragskonten;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn6.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
			this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mComboErtragskonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboErtragskonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboErtragskonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboErtragskonto.DisplayMember = "_KontoNrBezeichnung";
			this.mComboErtragskonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboErtragskonto.DroppedDown = false;
			this.mComboErtragskonto.FormattingEnabled = false;
			this.mComboErtragskonto.LimitToList = true;
			this.mComboErtragskonto.Name = "mComboErtragskonto";
			this.mComboErtragskonto.SelectedIndex = -1;
			this.mComboErtragskonto.SelectedItem = null;
			this.mComboErtragskonto.SelectedValue = null;
			this.mToolTip.SetToolTip(this.mComboErtragskonto, resources.GetString("mComboErtragskonto.ToolTip"));
			this.mComboErtragskonto.ValueMember = "Instanz";
			// 
			// mBindingSourceErtragskonten
			// 
			this.mBindingSourceErtragskonten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			// 
			// mCheckboxAutomatischGenerieren
			// 
			resources.ApplyResources(this.mCheckboxAutomatischGenerieren, "mCheckboxAutomatischGenerieren");
			this.mCheckboxAutomatischGenerieren.BackColor = System.Drawing.Color.Transparent;
			this.mCheckboxAutomatischGenerieren.BackColorInternal = System.Drawing.Color.Transparent;
			this.mCheckboxAutomatischGenerieren.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.mBindingSourceZuAbschlagVorlage, "AutomatischGenerieren", true));
			this.mCheckboxAutomatischGenerieren.Name = "mCheckboxAutomatischGenerieren";
			this.mToolTip.SetToolTip(this.mCheckboxAutomatischGenerieren, resources.GetString("mCheckboxAutomatischGenerieren.ToolTip"));
			// 
			// mPictureboxInfoKBArtikel
			// 
			this.mPictureboxInfoKBArtikel.BackColor = System.Drawing.Color.Transparent;
			this.mPictureboxInfoKBArtikel.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.mPictureboxInfoKBArtikel, "mPictureboxInfoKBArtikel");
			this.mPictureboxInfoKBArtikel.Name = "mPictureboxInfoKBArtikel";
			this.mPictureboxInfoKBArtikel.TabStop = false;
			this.mToolTip.SetToolTip(this.mPictureboxInfoKBArtikel, resources.GetString("mPictureboxInfoKBArtikel.ToolTip"));
			this.mPictureboxInfoKBArtikel.Click += new System.EventHandler(this.mPictureboxInfoKBArtikel_Click);
			// 
			// mUltraGroupBox
			// 
			appearance5.BackColor = System.Drawing.Color.AliceBlue;
			resources.ApplyResources(appearance5, "appearance5");
			this.mUltraGroupBox.Appearance = appearance5;
			this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.mUltraGroupBox.Controls.Add(this.mPictureboxInfoKBArtikel);
			this.mUltraGroupBox.Controls.Add(this.mLabelExternerText);
			this.mUltraGroupBox.Controls.Add(this.mUltraTabControlAusgabeAufBericht);
			this.mUltraGroupBox.Controls.Add(this.mCheckboxAutomatischGenerieren);
			this.mUltraGroupBox.Controls.Add(this.mTextBoxTextIntern);
			this.mUltraGroupBox.Controls.Add(this.mGroupBoxBerechnungBetrag);
			this.mUltraGroupBox.Controls.Add(this.mCheckBoxAktiv);
			this.mUltraGroupBox.Controls.Add(this.mTextBoxBezeichnung);
			this.mUltraGroupBox.Controls.Add(this.mLabelBezeichnung);
			this.mUltraGroupBox.Controls.Add(this.mLabelInternerText);
			this.mUltraGroupBox.Controls.Add(this.mButtonLöscheMWSTSchlüssel);
			this.mUltraGroupBox.Controls.Add(this.mLabelErtragskonto);
			this.mUltraGroupBox.Controls.Add(this.mComboErtragskonto);
			this.mUltraGroupBox.Controls.Add(this.mLabelMWSTSchlüssel);
			this.mUltraGroupBox.Controls.Add(this.mComboMWSTSchlüssel);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mLabelExternerText
			// 
			resources.ApplyResources(this.mLabelExternerText, "mLabelExternerText");
			this.mLabelExternerText.Name = "mLabelExternerText";
			// 
			// mUltraTabControlAusgabeAufBericht
			// 
			this.mUltraTabControlAusgabeAufBericht.AllowTabClosing = false;
			resources.ApplyResources(this.mUltraTabControlAusgabeAufBericht, "mUltraTabControlAusgabeAufBericht");
			this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.ultraTabSharedControlsPage1);
			this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.mUltraTabPageControl_de);
			this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.umUtraTabPageControl_en);
			this.mUltraTabControlAusgabeAufBericht.Controls.Add(this.mUltraTabPageControl_fr);
			this.mUltraTabControlAusgabeAufBericht.Name = "mUltraTabControlAusgabeAufBericht";
			this.mUltraTabControlAusgabeAufBericht.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab2.Key = "Deutsch";
			ultraTab2.TabPage = this.mUltraTabPageControl_de;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "";
			ultraTab5.Key = "English";
			ultraTab5.TabPage = this.umUtraTabPageControl_en;
			resources.ApplyResources(ultraTab5, "ultraTab5");
			ultraTab5.ForceApplyResources = "";
			ultraTab6.Key = "Francais";
			ultraTab6.TabPage = this.mUltraTabPageControl_fr;
			resources.ApplyResources(ultraTab6, "ultraTab6");
			ultraTab6.ForceApplyResources = "";
			this.mUltraTabControlAusgabeAufBericht.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab5,
            ultraTab6});
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// mTextBoxTextIntern
			// 
			resources.ApplyResources(this.mTextBoxTextIntern, "mTextBoxTextIntern");
			resources.ApplyResources(appearance6, "appearance6");
			this.mTextBoxTextIntern.Appearance = appearance6;
			this.mTextBoxTextIntern.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZuAbschlagVorlage, "TextIntern", true));
			this.mTextBoxTextIntern.Name = "mTextBoxTextIntern";
			this.mTextBoxTextIntern.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mGroupBoxBerechnungBetrag
			// 
			resources.ApplyResources(this.mGroupBoxBerechnungBetrag, "mGroupBoxBerechnungBetrag");
			this.mGroupBoxBerechnungBetrag.Controls.Add(this.mLabelProzentsatz);
			this.mGroupBoxBerechnungBetrag.Controls.Add(this.mZahlFeldZuAbschlagProzent);
			this.mGroupBoxBerechnungBetrag.Controls.Add(this.mLabelLeistungsarten);
			this.mGroupBoxBerechnungBetrag.Controls.Add(this.mGridEntitäten);
			this.mGroupBoxBerechnungBetrag.Name = "mGroupBoxBerechnungBetrag";
			// 
			// mLabelProzentsatz
			// 
			resources.ApplyResources(this.mLabelProzentsatz, "mLabelProzentsatz");
			this.mLabelProzentsatz.BackColor = System.Drawing.Color.Transparent;
			this.mLabelProzentsatz.Name = "mLabelProzentsatz";
			// 
			// mZahlFeldZuAbschlagProzent
			// 
			this.mZahlFeldZuAbschlagProzent.AnzahlStellen = 0;
			this.mZahlFeldZuAbschlagProzent.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceZuAbschlagVorlage, "Prozentsatz", true));
			this.mZahlFeldZuAbschlagProzent.FormatString = "#,###,##0.00";
			resources.ApplyResources(this.mZahlFeldZuAbschlagProzent, "mZahlFeldZuAbschlagProzent");
			this.mZahlFeldZuAbschlagProzent.MaskInput = "{LOC}-n,nnn,nnn.nn";
			this.mZahlFeldZuAbschlagProzent.Name = "mZahlFeldZuAbschlagProzent";
			this.mZahlFeldZuAbschlagProzent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.mZahlFeldZuAbschlagProzent.PromptChar = ' ';
			this.mToolTip.SetToolTip(this.mZahlFeldZuAbschlagProzent, resources.GetString("mZahlFeldZuAbschlagProzent.ToolTip"));
			this.mZahlFeldZuAbschlagProzent.Zahl = 0D;
			// 
			// mLabelLeistungsarten
			// 
			resources.ApplyResources(this.mLabelLeistungsarten, "mLabelLeistungsarten");
			this.mLabelLeistungsarten.BackColor = System.Drawing.Color.Transparent;
			this.mLabelLeistungsarten.Name = "mLabelLeistungsarten";
			// 
			// mGridEntitäten
			// 
			this.mGridEntitäten._ErlaubeÄndernDerSpaltenReihenfolge = true;
			this.mGridEntitäten.AktiveDetailView = null;
			resources.ApplyResources(this.mGridEntitäten, "mGridEntitäten");
			this.mGridEntitäten.Cursor = System.Windows.Forms.Cursors.Default;
			this.mGridEntitäten.DetailDialog = null;
			this.mGridEntitäten.EntitätenFlags = 0;
			this.mGridEntitäten.FilterIstPersistent = true;
			this.mGridEntitäten.Kontext = null;
			this.mGridEntitäten.LayoutIstPersistent = true;
			this.mGridEntitäten.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mGridEntitäten.Name = "mGridEntitäten";
			this.mGridEntitäten.OriginalObjekt = null;
			this.mGridEntitäten.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mGridEntitäten.WurdeSkaliert = false;
			this.mGridEntitäten.ZeigeColumnChooser = false;
			this.mGridEntitäten.ZeigeFilter = false;
			// 
			// mLabelBezeichnung
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.mLabelBezeichnung.Appearance = appearance7;
			resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
			this.mLabelBezeichnung.Name = "mLabelBezeichnung";
			// 
			// mLabelInternerText
			// 
			resources.ApplyResources(this.mLabelInternerText, "mLabelInternerText");
			this.mLabelInternerText.BackColor = System.Drawing.Color.Transparent;
			this.mLabelInternerText.Name = "mLabelInternerText";
			// 
			// mLabelErtragskonto
			// 
			resources.ApplyResources(this.mLabelErtragskonto, "mLabelErtragskonto");
			this.mLabelErtragskonto.BackColor = System.Drawing.Color.Transparent;
			this.mLabelErtragskonto.Name = "mLabelErtragskonto";
			// 
			// mLabelMWSTSchlüssel
			// 
			resources.ApplyResources(this.mLabelMWSTSchlüssel, "mLabelMWSTSchlüssel");
			this.mLabelMWSTSchlüssel.BackColor = System.Drawing.Color.Transparent;
			this.mLabelMWSTSchlüssel.Name = "mLabelMWSTSchlüssel";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Name = "label3";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Name = "label2";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Name = "label4";
			// 
			// ultraLabel5
			// 
			resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
			appearance8.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.ultraLabel5.Appearance = appearance8;
			this.ultraLabel5.Name = "ultraLabel5";
			// 
			// ultraLabel4
			// 
			resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
			appearance9.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			this.ultraLabel4.Appearance = appearance9;
			this.ultraLabel4.Name = "ultraLabel4";
			// 
			// mErrorProvider
			// 
			this.mErrorProvider.ContainerControl = this;
			// 
			// StammdatenZuAbschlagVorlageDetail
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "StammdatenZuAbschlagVorlageDetail";
			this.mUltraTabPageControl_de.ResumeLayout(false);
			this.mUltraTabPageControl_de.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextExtern_de)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZuAbschlagVorlage)).EndInit();
			this.umUtraTabPageControl_en.ResumeLayout(false);
			this.umUtraTabPageControl_en.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextExtern_en)).EndInit();
			this.mUltraTabPageControl_fr.ResumeLayout(false);
			this.mUltraTabPageControl_fr.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextExtern_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboMWSTSchlüssel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindungSourceMWSTSchlüssel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAktiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboErtragskonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErtragskonten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckboxAutomatischGenerieren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoKBArtikel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			this.mUltraGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlAusgabeAufBericht)).EndInit();
			this.mUltraTabControlAusgabeAufBericht.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTextIntern)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxBerechnungBetrag)).EndInit();
			this.mGroupBoxBerechnungBetrag.ResumeLayout(false);
			this.mGroupBoxBerechnungBetrag.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mZahlFeldZuAbschlagProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
			this.ResumeLayout(false);

        }

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxBezeichnung;
		private Infragistics.Win.Misc.UltraLabel mLabelBezeichnung;
		private System.Windows.Forms.Label mLabelInternerText;
		private System.Windows.Forms.Label mLabelErtragskonto;
		private System.Windows.Forms.Label mLabelMWSTSchlüssel;
		private System.Windows.Forms.ToolTip mToolTip;
		private ComboBoxDynamischeDropDownBreite mComboMWSTSchlüssel;
		private ButtonLöschen mButtonLöscheMWSTSchlüssel;
        private ComboBoxDynamischeDropDownBreite mComboErtragskonto;
		private System.Windows.Forms.ErrorProvider mErrorProvider;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxAktiv;
		private System.Windows.Forms.BindingSource mBindingSourceZuAbschlagVorlage;
		private System.Windows.Forms.BindingSource mBindungSourceMWSTSchlüssel;
		private System.Windows.Forms.BindingSource mBindingSourceErtragskonten;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxBerechnungBetrag;
        private ZahlFeld mZahlFeldZuAbschlagProzent;
        private System.Windows.Forms.Label mLabelProzentsatz;
        private EntitätenGrid mGridEntitäten;
        private System.Windows.Forms.Label mLabelLeistungsarten;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckboxAutomatischGenerieren;
		private TextBoxMitTextzoom mTextBoxTextIntern;
		private System.Windows.Forms.Label mLabelExternerText;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlAusgabeAufBericht;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControl_de;
		private TextBoxMitTextzoom mTextBoxTextExtern_de;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl umUtraTabPageControl_en;
		private TextBoxMitTextzoom mTextBoxTextExtern_en;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControl_fr;
		private TextBoxMitTextzoom mTextBoxTextExtern_fr;
		private System.Windows.Forms.PictureBox mPictureboxInfoKBArtikel;
	}
}
