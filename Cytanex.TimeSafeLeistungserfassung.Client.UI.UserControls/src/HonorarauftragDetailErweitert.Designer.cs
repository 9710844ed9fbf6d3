namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class HonorarauftragDetailErweitert
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource mBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TFeeTask", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HonorarauftragDetailErweitert));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDerLeistung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeitet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetragGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstellt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GültigerMWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstVerrechnet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Menge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AnzahlHonorare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AnzahlUnverrechneteHonorare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LFeeTaskID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInterval");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrIntText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Honorare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektDB");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).BeginInit();
            this.mltraGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TFeeTask);
            // 
            // mGrid
            // 
            this.mGrid.DataSource = this.mBindingSource;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Appearance = appearance13;
            ultraGridBand1.CardSettings.AllowLabelSizing = false;
            ultraGridBand1.CardSettings.AllowSizing = false;
            ultraGridBand1.CardSettings.AutoFit = true;
            ultraGridBand1.CardSettings.LabelWidth = 150;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardView = true;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 24;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 53;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 61;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 43;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 46;
            ultraGridColumn6.Hidden = true;
            resources.ApplyResources(ultraGridColumn82.Header, "ultraGridColumn82.Header");
            ultraGridColumn82.Header.VisiblePosition = 1;
            ultraGridColumn82.ForceApplyResources = "Header";
            ultraGridColumn7.Header.VisiblePosition = 27;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 51;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 59;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 52;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 38;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 47;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 19;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 42;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 39;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 37;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 31;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 26;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 33;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 36;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 35;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 25;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn25.Header.VisiblePosition = 28;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 29;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 40;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 30;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 44;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 48;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 41;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 34;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 18;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 32;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 55;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 62;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 50;
            ultraGridColumn37.Hidden = true;
            resources.ApplyResources(ultraGridColumn85.Header, "ultraGridColumn85.Header");
            ultraGridColumn85.Header.VisiblePosition = 57;
            ultraGridColumn85.ForceApplyResources = "Header";
            ultraGridColumn38.Header.VisiblePosition = 20;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 45;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 17;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 16;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 49;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 22;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 21;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 54;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 56;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 58;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 60;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 2;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 63;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 6;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 5;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 12;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 9;
            ultraGridColumn55.Hidden = true;
            resources.ApplyResources(ultraGridColumn56.Header, "ultraGridColumn52.Header");
            ultraGridColumn56.Header.VisiblePosition = 4;
            ultraGridColumn56.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn53.Header");
            ultraGridColumn57.Header.VisiblePosition = 8;
            ultraGridColumn57.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn58, "ultraGridColumn48");
            resources.ApplyResources(ultraGridColumn58.Header, "ultraGridColumn48.Header");
            ultraGridColumn58.Header.VisiblePosition = 7;
            ultraGridColumn58.ForceApplyResources = "|Header";
            resources.ApplyResources(ultraGridColumn59, "ultraGridColumn50");
            resources.ApplyResources(ultraGridColumn59.Header, "ultraGridColumn50.Header");
            ultraGridColumn59.Header.VisiblePosition = 11;
            ultraGridColumn59.ForceApplyResources = "|Header";
            ultraGridColumn60.Header.VisiblePosition = 65;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 13;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 14;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 15;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 64;
            ultraGridColumn64.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn82,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn85,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridBand1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.CaptionAppearance = appearance14;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.mGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance17;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.mGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.CardCaptionAppearance = appearance11;
            appearance12.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.mGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            resources.ApplyResources(appearance5, "appearance13");
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance20;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance19;
            this.mGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            // 
            // mltraGroupBox
            // 
            this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.mltraGroupBox.Controls.Add(this.mGrid);
            resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
            this.mltraGroupBox.Name = "mltraGroupBox";
            // 
            // HonorarauftragDetailErweitert
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "HonorarauftragDetailErweitert";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
            this.mltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
