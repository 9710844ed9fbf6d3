using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class PauschaleDetailErweitert : BasisGrid
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;


        public PauschaleDetailErweitert()
        {
            InitializeComponent();
        }

        public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
        {
            mBindingSource.DataSource = pDaten[0];
            mBindingSource.ResetBindings(false);
            mGrid.Rows[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TLumpSum", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PauschaleDetailErweitert));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDerLeistung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeitet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetragGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstellt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GültigerMWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstVerrechnet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Menge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuAbschlagAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LLumpSumID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrIntText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuAbschlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektDB");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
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
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TLumpSum);
            // 
            // mGrid
            // 
            this.mGrid.DataSource = this.mBindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.CardSettings.AllowLabelSizing = false;
            ultraGridBand1.CardSettings.AllowSizing = false;
            ultraGridBand1.CardSettings.AutoFit = true;
            ultraGridBand1.CardSettings.LabelWidth = 150;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardView = true;
            ultraGridColumn30.Header.VisiblePosition = 9;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 35;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 55;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 59;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 46;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 45;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 54;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 57;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 10;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 52;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn41.Hidden = true;
            resources.ApplyResources(ultraGridColumn45.Header, "ultraGridColumn78.Header");
            ultraGridColumn45.Header.VisiblePosition = 5;
            ultraGridColumn45.ForceApplyResources = "Header";
            ultraGridColumn21.Header.VisiblePosition = 28;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 17;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 44;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 41;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 39;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 18;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 20;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 22;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 24;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 26;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 29;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 31;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn56.Header.VisiblePosition = 32;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 33;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 42;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 37;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 47;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 49;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 43;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 38;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 34;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 56;
            ultraGridColumn23.Hidden = true;
            resources.ApplyResources(ultraGridColumn24.Header, "ultraGridColumn86.Header");
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn24.ForceApplyResources = "Header";
            ultraGridColumn62.Header.VisiblePosition = 23;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 50;
            ultraGridColumn63.Hidden = true;
            resources.ApplyResources(ultraGridColumn64.Header, "ultraGridColumn85.Header");
            ultraGridColumn64.Header.VisiblePosition = 6;
            ultraGridColumn64.ForceApplyResources = "Header";
            ultraGridColumn65.Header.VisiblePosition = 48;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 30;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 51;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 53;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 25;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 27;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 58;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 60;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 61;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 62;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 63;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 64;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 11;
            ultraGridColumn73.Hidden = true;
            resources.ApplyResources(ultraGridColumn74.Header, "ultraGridColumn47.Header");
            ultraGridColumn74.Header.VisiblePosition = 14;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn74.ForceApplyResources = "Header";
            ultraGridColumn75.Header.VisiblePosition = 13;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 12;
            ultraGridColumn76.Hidden = true;
            resources.ApplyResources(ultraGridColumn77.Header, "ultraGridColumn51.Header");
            ultraGridColumn77.Header.VisiblePosition = 1;
            ultraGridColumn77.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn78.Header, "ultraGridColumn52.Header");
            ultraGridColumn78.Header.VisiblePosition = 3;
            ultraGridColumn78.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn79, "ultraGridColumn48");
            resources.ApplyResources(ultraGridColumn79.Header, "ultraGridColumn48.Header");
            ultraGridColumn79.Header.VisiblePosition = 2;
            ultraGridColumn79.ForceApplyResources = "|Header";
            resources.ApplyResources(ultraGridColumn80, "ultraGridColumn50");
            resources.ApplyResources(ultraGridColumn80.Header, "ultraGridColumn50.Header");
            ultraGridColumn80.Header.VisiblePosition = 4;
            ultraGridColumn80.ForceApplyResources = "|Header";
            ultraGridColumn81.Header.VisiblePosition = 65;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 15;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 16;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 19;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 21;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 66;
            ultraGridColumn86.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn20,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn45,
            ultraGridColumn21,
            ultraGridColumn22,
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
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86});
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridBand1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.CaptionAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.mGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.mGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.CardCaptionAppearance = appearance10;
            appearance11.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.mGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.mGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance13, "appearance13");
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance15;
            this.mGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            // 
            // mltraGroupBox
            // 
            this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            this.mltraGroupBox.Controls.Add(this.mGrid);
            resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
            this.mltraGroupBox.Name = "mltraGroupBox";
            // 
            // _ErlaubeÄndernDerSpaltenReihenfolge
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            // 
            // PauschaleDetailErweitert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "PauschaleDetailErweitert";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
            this.mltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
