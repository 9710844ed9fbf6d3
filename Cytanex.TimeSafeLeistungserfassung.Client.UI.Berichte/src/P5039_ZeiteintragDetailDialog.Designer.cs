namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5039_ZeiteintragDetailDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5039_ZeiteintragDetailDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.mLinkLabelInternerText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox();
            this.mTextBoxInternerText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mBindingSourceZeiteintrag = new System.Windows.Forms.BindingSource(this.components);
            this.mLabelDauer = new System.Windows.Forms.Label();
            this.mTextBoxDauer = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mLabelMitarbeiter = new System.Windows.Forms.Label();
            this.mTextBoxText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxZeiteintragtextVorschlag();
            this.mLabelTätigkeit = new System.Windows.Forms.Label();
            this.mTextBoxAndereDauer = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mCheckBoxAndereDauer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLinkLabelText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox();
            this.mLabelAnzeigeVerrechnungsart = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mComboBoxTätigkeit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mTextBoxVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextBoxBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxUnten = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mLabelVon = new System.Windows.Forms.Label();
            this.mLabelBis = new System.Windows.Forms.Label();
            this.mLabelProjektTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraTextEditorKunde = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelKundeTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mProjektselektion = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Projektselektion();
            this.mPictureBoxProjektWarnhinweis = new System.Windows.Forms.PictureBox();
            this.mDateTimePickerDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelDatum = new System.Windows.Forms.Label();
            this.mComboBoxMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiteintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAndereDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAndereDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUnten)).BeginInit();
            this.mUltraGroupBoxUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxProjektWarnhinweis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mLinkLabelInternerText
            // 
            this.mLinkLabelInternerText._TextBox = this.mTextBoxInternerText;
            resources.ApplyResources(this.mLinkLabelInternerText, "mLinkLabelInternerText");
            this.mLinkLabelInternerText.BackColor = System.Drawing.Color.Transparent;
            this.mLinkLabelInternerText.Name = "mLinkLabelInternerText";
            this.mLinkLabelInternerText.TabStop = true;
            this.mToolTip.SetToolTip(this.mLinkLabelInternerText, resources.GetString("mLinkLabelInternerText.ToolTip"));
            this.mLinkLabelInternerText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
            // 
            // mTextBoxInternerText
            // 
            resources.ApplyResources(this.mTextBoxInternerText, "mTextBoxInternerText");
            this.mTextBoxInternerText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZeiteintrag, "StrIntRemarks", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mTextBoxInternerText.MaxLength = 0;
            this.mTextBoxInternerText.Name = "mTextBoxInternerText";
            this.mTextBoxInternerText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxInternerText.ShowOverflowIndicator = true;
            // 
            // mBindingSourceZeiteintrag
            // 
            this.mBindingSourceZeiteintrag.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService);
            // 
            // mLabelDauer
            // 
            resources.ApplyResources(this.mLabelDauer, "mLabelDauer");
            this.mLabelDauer.BackColor = System.Drawing.Color.Transparent;
            this.mLabelDauer.Name = "mLabelDauer";
            // 
            // mTextBoxDauer
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.mTextBoxDauer.Appearance = appearance1;
            this.mTextBoxDauer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZeiteintrag, "_Dauer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
            this.mTextBoxDauer.MaxLength = 50;
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mToolTip.SetToolTip(this.mTextBoxDauer, resources.GetString("mTextBoxDauer.ToolTip"));
            this.mTextBoxDauer.TextChanged += new System.EventHandler(this.mTextBoxDauer_TextChanged);
            this.mTextBoxDauer.Enter += new System.EventHandler(this.mTextBoxDauer_Enter);
            this.mTextBoxDauer.Validated += new System.EventHandler(this.mText_Validated);
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mTextBoxText
            // 
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZeiteintrag, "StrRemarks", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mTextBoxText.MaxLength = 0;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxText.ShowOverflowIndicator = true;
            // 
            // mLabelTätigkeit
            // 
            resources.ApplyResources(this.mLabelTätigkeit, "mLabelTätigkeit");
            this.mLabelTätigkeit.BackColor = System.Drawing.Color.Transparent;
            this.mLabelTätigkeit.Name = "mLabelTätigkeit";
            // 
            // mTextBoxAndereDauer
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.mTextBoxAndereDauer.Appearance = appearance2;
            this.mTextBoxAndereDauer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZeiteintrag, "_DauerVerrechenbar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextBoxAndereDauer, "mTextBoxAndereDauer");
            this.mTextBoxAndereDauer.MaxLength = 5;
            this.mTextBoxAndereDauer.Name = "mTextBoxAndereDauer";
            this.mTextBoxAndereDauer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mToolTip.SetToolTip(this.mTextBoxAndereDauer, resources.GetString("mTextBoxAndereDauer.ToolTip"));
            this.mTextBoxAndereDauer.TextChanged += new System.EventHandler(this.mTextBoxAndereDauer_TextChanged);
            this.mTextBoxAndereDauer.Validated += new System.EventHandler(this.mText_Validated);
            // 
            // mCheckBoxAndereDauer
            // 
            this.mCheckBoxAndereDauer.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxAndereDauer.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mCheckBoxAndereDauer, "mCheckBoxAndereDauer");
            this.mCheckBoxAndereDauer.Name = "mCheckBoxAndereDauer";
            this.mToolTip.SetToolTip(this.mCheckBoxAndereDauer, resources.GetString("mCheckBoxAndereDauer.ToolTip"));
            this.mCheckBoxAndereDauer.CheckedChanged += new System.EventHandler(this.mCheckBoxAndereDauer_CheckedChanged);
            // 
            // mLinkLabelText
            // 
            this.mLinkLabelText._ShortCutKeys = System.Windows.Forms.Keys.F8;
            this.mLinkLabelText._TextBox = this.mTextBoxText;
            resources.ApplyResources(this.mLinkLabelText, "mLinkLabelText");
            this.mLinkLabelText.BackColor = System.Drawing.Color.Transparent;
            this.mLinkLabelText.Name = "mLinkLabelText";
            this.mLinkLabelText.TabStop = true;
            this.mToolTip.SetToolTip(this.mLinkLabelText, resources.GetString("mLinkLabelText.ToolTip"));
            this.mLinkLabelText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
            // 
            // mLabelAnzeigeVerrechnungsart
            // 
            this.mLabelAnzeigeVerrechnungsart.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAnzeigeVerrechnungsart.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.mLabelAnzeigeVerrechnungsart, "mLabelAnzeigeVerrechnungsart");
            this.mLabelAnzeigeVerrechnungsart.Name = "mLabelAnzeigeVerrechnungsart";
            // 
            // mToolTip
            // 
            this.mToolTip.AutoPopDelay = 32000;
            this.mToolTip.InitialDelay = 500;
            this.mToolTip.ReshowDelay = 100;
            // 
            // mComboBoxTätigkeit
            // 
            this.mComboBoxTätigkeit._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxTätigkeit._ErlaubeFreienWert = true;
            this.mComboBoxTätigkeit._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboBoxTätigkeit, "mComboBoxTätigkeit");
            this.mComboBoxTätigkeit.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboBoxTätigkeit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxTätigkeit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxTätigkeit.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxTätigkeit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceZeiteintrag, "TStructure", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 391;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxTätigkeit.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxTätigkeit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxTätigkeit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxTätigkeit.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxTätigkeit.DisplayMember = "DisplayMember";
            this.mComboBoxTätigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxTätigkeit.DroppedDown = false;
            this.mComboBoxTätigkeit.FormattingEnabled = false;
            this.mComboBoxTätigkeit.Name = "mComboBoxTätigkeit";
            this.mComboBoxTätigkeit.SelectedIndex = -1;
            this.mComboBoxTätigkeit.SelectedItem = null;
            this.mComboBoxTätigkeit.SelectedValue = null;
            this.mToolTip.SetToolTip(this.mComboBoxTätigkeit, resources.GetString("mComboBoxTätigkeit.ToolTip"));
            this.mComboBoxTätigkeit.ValueMember = "Instanz";
            this.mComboBoxTätigkeit.ValueChanged += new System.EventHandler(this.mComboBoxTätigkeit_ValueChanged);
            // 
            // mTextBoxVon
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.mTextBoxVon.Appearance = appearance3;
            this.mTextBoxVon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZeiteintrag, "_Von", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextBoxVon, "mTextBoxVon");
            this.mTextBoxVon.MaxLength = 5;
            this.mTextBoxVon.Name = "mTextBoxVon";
            this.mTextBoxVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mToolTip.SetToolTip(this.mTextBoxVon, resources.GetString("mTextBoxVon.ToolTip"));
            this.mTextBoxVon.WordWrap = false;
            this.mTextBoxVon.AfterExitEditMode += new System.EventHandler(this.mTextBoxVonBis_AfterExitEditMode);
            this.mTextBoxVon.TextChanged += new System.EventHandler(this.mTextBoxVon_TextChanged);
            this.mTextBoxVon.Enter += new System.EventHandler(this.mTextBoxVon_Enter);
            // 
            // mTextBoxBis
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.mTextBoxBis.Appearance = appearance4;
            this.mTextBoxBis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceZeiteintrag, "_Bis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.mTextBoxBis, "mTextBoxBis");
            this.mTextBoxBis.MaxLength = 5;
            this.mTextBoxBis.Name = "mTextBoxBis";
            this.mTextBoxBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mToolTip.SetToolTip(this.mTextBoxBis, resources.GetString("mTextBoxBis.ToolTip"));
            this.mTextBoxBis.AfterExitEditMode += new System.EventHandler(this.mTextBoxVonBis_AfterExitEditMode);
            this.mTextBoxBis.TextChanged += new System.EventHandler(this.mTextBoxBis_TextChanged);
            this.mTextBoxBis.Enter += new System.EventHandler(this.mTextBoxBis_Enter);
            // 
            // mUltraGroupBox
            // 
            appearance5.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(appearance5, "appearance5");
            this.mUltraGroupBox.Appearance = appearance5;
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxUnten);
            this.mUltraGroupBox.Controls.Add(this.mLabelVon);
            this.mUltraGroupBox.Controls.Add(this.mLabelBis);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxVon);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxBis);
            this.mUltraGroupBox.Controls.Add(this.mLabelProjektTitel);
            this.mUltraGroupBox.Controls.Add(this.mUltraTextEditorKunde);
            this.mUltraGroupBox.Controls.Add(this.mLabelKundeTitel);
            this.mUltraGroupBox.Controls.Add(this.mProjektselektion);
            this.mUltraGroupBox.Controls.Add(this.mPictureBoxProjektWarnhinweis);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerDatum);
            this.mUltraGroupBox.Controls.Add(this.mLabelDatum);
            this.mUltraGroupBox.Controls.Add(this.mLinkLabelInternerText);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxText);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxMitarbeiter);
            this.mUltraGroupBox.Controls.Add(this.mLabelMitarbeiter);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxAndereDauer);
            this.mUltraGroupBox.Controls.Add(this.mLabelTätigkeit);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxDauer);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxTätigkeit);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxInternerText);
            this.mUltraGroupBox.Controls.Add(this.mCheckBoxAndereDauer);
            this.mUltraGroupBox.Controls.Add(this.mLabelAnzeigeVerrechnungsart);
            this.mUltraGroupBox.Controls.Add(this.mLinkLabelText);
            this.mUltraGroupBox.Controls.Add(this.mLabelDauer);
            this.mUltraGroupBox.Controls.Add(this.ultraPictureBox1);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mUltraGroupBoxUnten
            // 
            this.mUltraGroupBoxUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxUnten.Controls.Add(this.mButtonAbbrechen);
            this.mUltraGroupBoxUnten.Controls.Add(this.mButtonOK);
            resources.ApplyResources(this.mUltraGroupBoxUnten, "mUltraGroupBoxUnten");
            this.mUltraGroupBoxUnten.Name = "mUltraGroupBoxUnten";
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // mLabelVon
            // 
            resources.ApplyResources(this.mLabelVon, "mLabelVon");
            this.mLabelVon.BackColor = System.Drawing.Color.Transparent;
            this.mLabelVon.Name = "mLabelVon";
            // 
            // mLabelBis
            // 
            resources.ApplyResources(this.mLabelBis, "mLabelBis");
            this.mLabelBis.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBis.Name = "mLabelBis";
            // 
            // mLabelProjektTitel
            // 
            resources.ApplyResources(this.mLabelProjektTitel, "mLabelProjektTitel");
            this.mLabelProjektTitel.Name = "mLabelProjektTitel";
            // 
            // mUltraTextEditorKunde
            // 
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            resources.ApplyResources(appearance6, "appearance6");
            this.mUltraTextEditorKunde.Appearance = appearance6;
            resources.ApplyResources(this.mUltraTextEditorKunde, "mUltraTextEditorKunde");
            this.mUltraTextEditorKunde.Name = "mUltraTextEditorKunde";
            this.mUltraTextEditorKunde.ReadOnly = true;
            this.mUltraTextEditorKunde.TabStop = false;
            // 
            // mLabelKundeTitel
            // 
            resources.ApplyResources(this.mLabelKundeTitel, "mLabelKundeTitel");
            this.mLabelKundeTitel.Name = "mLabelKundeTitel";
            // 
            // mProjektselektion
            // 
            this.mProjektselektion._Breite = 0;
            this.mProjektselektion._ReadOnly = false;
            this.mProjektselektion.AktiveDetailView = null;
            this.mProjektselektion.BackColor = System.Drawing.Color.Transparent;
            this.mProjektselektion.Cursor = System.Windows.Forms.Cursors.Default;
            this.mProjektselektion.Kontext = null;
            resources.ApplyResources(this.mProjektselektion, "mProjektselektion");
            this.mProjektselektion.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mProjektselektion.Name = "mProjektselektion";
            this.mProjektselektion.OriginalObjekt = null;
            this.mProjektselektion.WurdeSkaliert = false;
            this.mProjektselektion._ProjektSelektiert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Projektselektion.ProjektSelektiertEventHandler(this.mProjektselektion__ProjektSelektiert);
            this.mProjektselektion._SelektionGelöscht += new System.EventHandler(this.mProjektselektion__SelektionGelöscht);
            // 
            // mPictureBoxProjektWarnhinweis
            // 
            this.mPictureBoxProjektWarnhinweis.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxProjektWarnhinweis.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.warning_16;
            resources.ApplyResources(this.mPictureBoxProjektWarnhinweis, "mPictureBoxProjektWarnhinweis");
            this.mPictureBoxProjektWarnhinweis.Name = "mPictureBoxProjektWarnhinweis";
            this.mPictureBoxProjektWarnhinweis.TabStop = false;
            // 
            // mDateTimePickerDatum
            // 
            this.mDateTimePickerDatum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceZeiteintrag, "DtFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mDateTimePickerDatum.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerDatum, "mDateTimePickerDatum");
            this.mDateTimePickerDatum.Name = "mDateTimePickerDatum";
            // 
            // mLabelDatum
            // 
            resources.ApplyResources(this.mLabelDatum, "mLabelDatum");
            this.mLabelDatum.BackColor = System.Drawing.Color.Transparent;
            this.mLabelDatum.Name = "mLabelDatum";
            // 
            // mComboBoxMitarbeiter
            // 
            this.mComboBoxMitarbeiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxMitarbeiter, "mComboBoxMitarbeiter");
            this.mComboBoxMitarbeiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxMitarbeiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxMitarbeiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxMitarbeiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxMitarbeiter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceZeiteintrag, "TEmployee", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 391;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.mComboBoxMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxMitarbeiter.DisplayMember = "DisplayMember";
            this.mComboBoxMitarbeiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxMitarbeiter.DroppedDown = false;
            this.mComboBoxMitarbeiter.FormattingEnabled = false;
            this.mComboBoxMitarbeiter.LimitToList = true;
            this.mComboBoxMitarbeiter.Name = "mComboBoxMitarbeiter";
            this.mComboBoxMitarbeiter.SelectedIndex = -1;
            this.mComboBoxMitarbeiter.SelectedItem = null;
            this.mComboBoxMitarbeiter.SelectedValue = null;
            this.mComboBoxMitarbeiter.ValueMember = "Instanz";
            this.mComboBoxMitarbeiter.ValueChanged += new System.EventHandler(this.mComboBoxMitarbeiter_ValueChanged);
            // 
            // ultraPictureBox1
            // 
            resources.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // P5039_ZeiteintragDetailDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "P5039_ZeiteintragDetailDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiteintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAndereDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAndereDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUnten)).EndInit();
            this.mUltraGroupBoxUnten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxProjektWarnhinweis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label mLabelTätigkeit;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxTätigkeit;
        private System.Windows.Forms.Label mLabelMitarbeiter;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt mComboBoxMitarbeiter;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxDauer;
        private System.Windows.Forms.Label mLabelDauer;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxAndereDauer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxAndereDauer;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxZeiteintragtextVorschlag mTextBoxText;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage mTextBoxInternerText;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox mLinkLabelText;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox mLinkLabelInternerText;
        private System.Windows.Forms.BindingSource mBindingSourceZeiteintrag;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private System.Windows.Forms.Label mLabelAnzeigeVerrechnungsart;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.Label mLabelDatum;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerDatum;
        private System.Windows.Forms.PictureBox mPictureBoxProjektWarnhinweis;
        public Infragistics.Win.Misc.UltraLabel mLabelProjektTitel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorKunde;
        public Infragistics.Win.Misc.UltraLabel mLabelKundeTitel;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Projektselektion mProjektselektion;
        private System.Windows.Forms.Label mLabelVon;
        private System.Windows.Forms.Label mLabelBis;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxVon;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxBis;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxUnten;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
    }
}
