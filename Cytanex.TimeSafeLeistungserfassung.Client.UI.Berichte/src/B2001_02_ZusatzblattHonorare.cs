/*
 * Lays out a subreport that lists fee records (TFee) with date, text and amount, and prints the
 * sum of the amounts in a footer. A BerichtDecorator from ErzeugeDecorator must exist before
 * Initialisiere, because every report event forwards to it or reads its current record. Each run
 * starts in BerichtEreignis_ReportStart, which points the decorator at the first record and clears
 * the running total. Each detail row then converts one amount into the invoice currency and adds
 * it to the total, and the group footer prints that total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B2001_02_ZusatzblattHonorare : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Running sum of the converted amounts. It is reset in BerichtEreignis_ReportStart and
		/// grows in BerichtEreignis_DetailFormat. For example, rows converted to 10.50 and 4.25
		/// make the footer show the formatted 14.75.
		/// </summary>
		private decimal mBetragVerrechenbarTotal;
		/// <summary>
		/// Set to this in the constructor; BerichtEreignis_DetailFormat reaches the decorator's
		/// currency converter through it.
		/// </summary>
		public B2001_02_ZusatzblattHonorare mReport;
		private BerichtDecorator mDecorator;
    private Detail Detail;
    private TextBox mTextBoxBetrag;
    private TextBox mTextBoxArt;
    private GroupHeader GruppenKopfSpaltenüberschriften;
    private Line mLineSpaltenüberschriften2;
    private GroupFooter GruppenFussSpaltenüberschriften;
    private Label mLabelSpaltenüberschriftText;
    private Label mLabelSpaltenüberschriftBetrag;
    private TextBox mTextBoxDatum;
    private Label mLabelSpaltenüberschriftDatum;
    private TextBox mTextBoxBetragSummeTotal;
    private Label mLabelTotal;
    private Line mLineTotal2;
    private Label mLabelTitel;
    private Line mLineTotal1;
    private Line mLineSpaltenüberschriften1;

    public B2001_02_ZusatzblattHonorare()
		{
			InitializeComponent();
			mReport = this;
		}

		public System.Drawing.Bitmap SymbolKlein { get { return Resources.bericht_16; } }
		public System.Drawing.Bitmap SymbolGross { get { return Resources.bericht_32; } }
		public bool ExcelExportIstMöglich { get { return false; } }
		public void ExportiereInExcel() { }
		public IBerichtDecorator Decorator { get { return mDecorator; } }
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) { mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition); return mDecorator; }
		/// <summary>
		/// Throws if ErzeugeDecorator has not been called first, since the decorator does the
		/// actual set-up of this report.
		/// </summary>
		public void Initialisiere() { 
      if(mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this); 
		}
		public void ReInitialisiere() { mDecorator.Reinitialisiere(); }
		/// <summary>
		/// Points the decorator at the first record, or at null when the source is null or empty.
		/// The total is cleared here so a second run does not add onto the sums of the previous
		/// one.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport  rpt)
		{
			if (( DatenQuelle != null) && ( DatenQuelle.Count > 0))
			{
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				mDecorator.AktuellerDatensatz = null;
			}

			mBetragVerrechenbarTotal= 0;
		}
		public void BerichtEreignis_BerichtKopf_Format() { }
		public void BerichtEreignis_SeitenKopf_Format() { }
    /// <summary>
    /// The cast fails for any record that is not a TFee. DecAmount is converted from the record's
    /// master currency into its invoice's currency, using the rounding rule derived from the same
    /// record. This happens before summing, so the footer total is in invoice currency too.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
		{
			var lAktuelleLeistung = (TFee)mDecorator.AktuellerDatensatz;

			// Betrag in Rechnungswährung umrechnen
			decimal lBetrag = lAktuelleLeistung.DecAmount;
			Rundungsart lRundungsart = Rundungsart.Liefere(lAktuelleLeistung);
      lBetrag = mReport.Decorator.Währungsrechner.Umrechnen(lBetrag, lAktuelleLeistung.TMasterCurrency, lAktuelleLeistung.TInvoice, lRundungsart);

			// Inhalt Detailbereich
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));

			// Summierungen
			mBetragVerrechenbarTotal = mBetragVerrechenbarTotal + lBetrag;
		}
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format() { mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal)); }
		public void BerichtEreignis_SeitenFuss_Format() { }
		public void BerichtEreignis_BerichtFuss_Format() { }
		/// <summary>
		/// Moving to the next record is left to the decorator.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF) { mDecorator.Behandle_FetchData_Ereignis(pEOF); }
    public void BerichtEreignis_NoData()
    {
      // Cancels the run when there is no data, so an empty source produces no pages.
      mDecorator.Report.Cancel();
    }
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) { return true; }
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { return true; }
		/// <summary>
		/// The result is null when DataSource is not an IList, for example after SetzeDatenquelle
		/// with a single element.
		/// </summary>
		public System.Collections.IList DatenQuelle { get { return DataSource as IList; } set { DataSource = value; } }
		public void SetzeDatenquelle<T>(T pElement) { DataSource = pElement; }
		public void SetzeDatenquelle<T>(IList<T> pElemente) { DataSource = pElemente; }
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien) { }
		public bool IstAufrufbarFürObjekt(Type pObjektTyp) { return false; }
		public bool IstVorschauVerfügbar { get { return false; } }
		public bool LayoutImportExportMöglich { get { return true; } }
		public bool IstHauptbericht { get { return false; } }
		public Type DatenquelleTyp { get { return typeof(TFee); } }
		public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) { ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien()); }
		/// <summary>
		/// Only shows an information message, because this subreport cannot be displayed on its
		/// own.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien ) { Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar); }
		public bool IstFürProgammVarianteVerfügbar { get { return true; } }
		public bool HatBenutzerGenügendRechte { get { return true; } }
		public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Zusatzblatt); } }
		public bool IstIndividuell { get { return false; } }

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Vom Berichtsdesigner generierter Code
        

		/// <summary>
		/// Only the date and text boxes are bound through DataField. The amount box and the total
		/// box are filled in code by the event handlers above. The column heading repeats on every
		/// page and is kept together with the first detail row.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2001_02_ZusatzblattHonorare));
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxArt
			// 
			this.mTextBoxArt.CanShrink = true;
			this.mTextBoxArt.DataField = "ExternerText";
			resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
			this.mTextBoxArt.Name = "mTextBoxArt";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mLabelSpaltenüberschriftText
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mLineSpaltenüberschriften1
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
			this.mLineSpaltenüberschriften1.LineWeight = 1F;
			this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
			this.mLineSpaltenüberschriften1.X1 = 0F;
			this.mLineSpaltenüberschriften1.X2 = 6.399212F;
			this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
			this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
			// 
			// mLineSpaltenüberschriften2
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
			this.mLineSpaltenüberschriften2.LineWeight = 1F;
			this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
			this.mLineSpaltenüberschriften2.X1 = 0F;
			this.mLineSpaltenüberschriften2.X2 = 6.54252F;
			this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
			this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
			// 
			// mTextBoxBetragSummeTotal
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
			this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.692801F;
			this.mLineTotal2.Y1 = 0.2629921F;
			this.mLineTotal2.Y2 = 0.2629921F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 6.692354F;
			this.mLineTotal1.Y1 = 0.06299213F;
			this.mLineTotal1.Y2 = 0.06299213F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxArt,
            this.mTextBoxDatum});
			this.Detail.Height = 0.3780833F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.596063F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
			this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B2001_02_ZusatzblattHonorare
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.692914F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                            "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                            "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                            "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region IBericht Members


    /// <summary>
    /// Both Run overloads forward to SectionReport.Run, so callers using IBericht get the base
    /// report behaviour.
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }

    #endregion





	}
}
