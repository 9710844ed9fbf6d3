/*
 * Shows one TFee record as a read-only card in an Infragistics grid that is bound through a
 * BindingSource. SetzeDatenquelle puts the first list entry into the binding source and locks its
 * row. Both getters read that same object back, so they return whatever was set last.
 * InitializeComponent sets up the card layout, hides most columns and loads the visible headers
 * from resources.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class HonorarDetailErweitert : BasisGrid
    {
        #region Fields (4)
  
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource mBindingSource;

        private Infragistics.Win.UltraWinGrid.UltraGrid mGrid;

        private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;
        #endregion Fields

        #region Constructors (1)

        public HonorarDetailErweitert()
       {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (3)


        /// <summary>
        /// Erhalte nach einer Suche die Liste mit den Einträgen aus dem Server und aktualisiere den Grid
        /// </summary>
        /// <typeparam name="T">Ein Typ der Basisklasse IBasisObjekt ist</typeparam>
        /// <param name="pDaten">Eine Liste mit Einträgen des Typs T</param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only entry 0 is shown. An empty list throws here, and any further entries are
            // ignored.
            mBindingSource.DataSource = pDaten[0];
            // Passing false refreshes only the values and keeps the schema, so the column layout
            // from InitializeComponent stays in place.
            mBindingSource.ResetBindings(false);
            // Row 0 must exist after binding. It is locked against editing in addition to
            // AllowUpdate being False.
            mGrid.Rows[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }

        /// <summary>
        /// Übergibt die aktuell angezeigten Einträge
        /// </summary>
        /// <typeparam name="T">Ein Typ der Basisklasse IBasisObjekt ist</typeparam>
        /// <returns>Eine Liste mit Einträgen des Typs T</returns>
        public override List<T> LiefereSelektierteEinträge<T>()
        {
            // Before the first SetzeDatenquelle call, DataSource still holds the type TFee itself
            // rather than a record, so this cast fails.
            return new List<T>() { (T)mBindingSource.DataSource };
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            // Unlike the list version, this returns null when DataSource is not a T.
            return mBindingSource.DataSource as T;
        }

        #endregion Methods
   
        #region Destructors (1)


        /// <summary>
        /// Freigeben der vom Steuerelement verwendeten Ressourcen
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen freigegeben werden sollen, andernfalls False.</param>
        protected override void Dispose(bool disposing)
       {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Destructors

        #region Component Designer generated code


        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung - 
        /// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TFee", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HonorarDetailErweitert));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDerLeistung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeitet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetragGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstellt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GültigerMWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstVerrechnet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Menge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TFeeTask");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LFeeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LFeeTaskID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtInvoicedAt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrIntText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAmDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Honorarauftrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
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
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TFee);
            // 
            // mGrid
            // 
            this.mGrid.DataSource = this.mBindingSource;
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BackColor2 = System.Drawing.Color.Transparent;
            appearance39.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Appearance = appearance39;
            ultraGridColumn1.Header.VisiblePosition = 14;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 35;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn28.Hidden = true;
			resources.ApplyResources(ultraGridColumn78.Header, "ultraGridColumn78.Header");
            ultraGridColumn78.Header.VisiblePosition = 9;
            ultraGridColumn78.Hidden = true;
			ultraGridColumn78.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn12, "ultraGridColumn12");
			resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn12.Header");
            ultraGridColumn12.Header.VisiblePosition = 4;
			ultraGridColumn12.ForceApplyResources = "Header|";
            ultraGridColumn47.Header.VisiblePosition = 48;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 41;
            ultraGridColumn48.Hidden = true;
			resources.ApplyResources(ultraGridColumn72.Header, "ultraGridColumn72.Header");
            ultraGridColumn72.Header.VisiblePosition = 2;
			ultraGridColumn72.ForceApplyResources = "Header";
            ultraGridColumn55.Header.VisiblePosition = 36;
            ultraGridColumn55.Hidden = true;
			resources.ApplyResources(ultraGridColumn77.Header, "ultraGridColumn77.Header");
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridColumn77.Hidden = true;
			ultraGridColumn77.ForceApplyResources = "Header";
            ultraGridColumn57.Header.VisiblePosition = 52;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 40;
            ultraGridColumn56.Hidden = true;
			resources.ApplyResources(ultraGridColumn68.Header, "ultraGridColumn68.Header");
            ultraGridColumn68.Header.VisiblePosition = 10;
			ultraGridColumn68.ForceApplyResources = "Header";
            ultraGridColumn58.Header.VisiblePosition = 32;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 47;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 43;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 39;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 23;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 22;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 26;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 34;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn60.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn33.Header.VisiblePosition = 24;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 27;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 45;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 50;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 54;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 46;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 28;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 57;
            ultraGridColumn63.Hidden = true;
			resources.ApplyResources(ultraGridColumn76.Header, "ultraGridColumn76.Header");
            ultraGridColumn76.Header.VisiblePosition = 12;
			ultraGridColumn76.ForceApplyResources = "Header";
            ultraGridColumn70.Header.VisiblePosition = 55;
            ultraGridColumn70.Hidden = true;
			resources.ApplyResources(ultraGridColumn75.Header, "ultraGridColumn75.Header");
            ultraGridColumn75.Header.VisiblePosition = 11;
			ultraGridColumn75.ForceApplyResources = "Header";
            ultraGridColumn4.Header.VisiblePosition = 33;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 42;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 44;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 20;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 21;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 49;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 51;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 53;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 56;
            ultraGridColumn15.Hidden = true;
			resources.ApplyResources(ultraGridColumn62.Header, "ultraGridColumn44.Header");
            ultraGridColumn62.Header.VisiblePosition = 13;
			ultraGridColumn62.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn64.Header, "ultraGridColumn42.Header");
            ultraGridColumn64.Header.VisiblePosition = 15;
            ultraGridColumn64.Hidden = true;
			ultraGridColumn64.ForceApplyResources = "Header";
            ultraGridColumn41.Header.VisiblePosition = 19;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 18;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 3;
			resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn73.Header");
			ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridColumn73.Header.VisiblePosition = 58;
            ultraGridColumn73.Hidden = true;
			resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn13.Header");
            ultraGridColumn14.Header.VisiblePosition = 5;
			ultraGridColumn14.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn13, "ultraGridColumn14");
			 resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn14.Header");
            ultraGridColumn13.Header.VisiblePosition = 6;
			ultraGridColumn13.ForceApplyResources = "Header|";
			 ultraGridColumn16.Header.VisiblePosition = 59;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 25;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 30;
            ultraGridColumn35.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn78,
            ultraGridColumn12,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn72,
            ultraGridColumn55,
            ultraGridColumn77,
            ultraGridColumn57,
            ultraGridColumn56,
            ultraGridColumn68,
            ultraGridColumn58,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn59,
            ultraGridColumn69,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn29,
            ultraGridColumn31,
            ultraGridColumn30,
            ultraGridColumn60,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn49,
            ultraGridColumn38,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn17,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn63,
            ultraGridColumn76,
            ultraGridColumn70,
            ultraGridColumn75,
            ultraGridColumn4,
            ultraGridColumn61,
            ultraGridColumn5,
            ultraGridColumn9,
            ultraGridColumn8,
            ultraGridColumn43,
            ultraGridColumn45,
            ultraGridColumn44,
            ultraGridColumn46,
            ultraGridColumn32,
            ultraGridColumn15,
            ultraGridColumn62,
            ultraGridColumn64,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn6,
            ultraGridColumn73,
            ultraGridColumn14,
            ultraGridColumn13,
            ultraGridColumn16,
            ultraGridColumn53,
            ultraGridColumn35});
            ultraGridBand3.GroupHeadersVisible = false;
            ultraGridBand3.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None; 
			ultraGridBand3.CardSettings.AllowLabelSizing = false;
			ultraGridBand3.CardSettings.AllowSizing = false;
			ultraGridBand3.CardSettings.AutoFit = true;
			ultraGridBand3.CardSettings.LabelWidth = 150;
			ultraGridBand3.CardSettings.ShowCaption = false;
			ultraGridBand3.CardView = true;

            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.CaptionAppearance = appearance22;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.mGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
       
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mGrid.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.mGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.CardCaptionAppearance = appearance36;
            appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.mGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.mGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.mGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			resources.ApplyResources(appearance54, "appearance13");
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance54;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance20;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance24;
            this.mGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
 			resources.ApplyResources(this.mGrid, "mGrid");
			this.mGrid.Name = "mGrid";
            // 
            // mltraGroupBox
            // 
            this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mltraGroupBox.Controls.Add(this.mGrid);
            resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
            this.mltraGroupBox.Name = "mltraGroupBox";
            // 
            // this._ErlaubeÄndernDerSpaltenReihenfolge
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            // 
            // HonorarDetailErweitert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "HonorarDetailErweitert";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
            this.mltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
    }
}
