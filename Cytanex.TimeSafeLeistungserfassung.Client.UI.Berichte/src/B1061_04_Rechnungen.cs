/*
 * Builds an ActiveReports sub-report that lists one project's invoices up to a cutoff date and
 * ends with a running grand total of the gross amounts. SetzeDatenquelle(Filterkriterien) reads
 * the cutoff and the project id and puts the project currency on the decorator. It then stores the
 * decorator and the cutoff in static fields of BerichtsDaten and wraps each invoice in a
 * BerichtsDaten row, sorted by invoice date, as DataSource. ErzeugeDecorator must run before
 * Initialisiere, SetzeDatenquelle and the report events, which all go through the decorator. The
 * Liefere* methods sum over the same row list afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Math = System.Math;

// ReSharper disable once CheckNamespace
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	// ReSharper disable once InconsistentNaming
	public class B1061_04_Rechnungen : SectionReport, IBericht, IBerichtEreignisse
	{
		#region BerichtsDaten-Klasse

		/// <summary>
		/// One report row per invoice; it holds the display text, the gross and net amounts and a
		/// classification, all fixed in the constructor.
		/// </summary>
		public class BerichtsDaten
		{
			#region nested types

			public enum Rechnungsart
			{
				Regie,
				Nebenkosten,
				Teilzahlung
			}
			
			#endregion

			#region constructors

			/// <summary>
			/// Needs the static BerichtDecorator to be set first, because its Kontext is used to
			/// build the invoice view model.
			/// </summary>
			public BerichtsDaten(TInvoice pRechnung)
			{
				Rechnung = pRechnung;
				BetragInklMWST = pRechnung.DecAmount;
				// The view model is only needed while the row is built; the using block disposes
				// it once the net amount and classification are read.
				using (var lRechnungsdaten = BcRechnungswesen.ErzeugeRechnungViewModel(BerichtDecorator.Kontext, pRechnung, true))
				{
					BetragExklMWST = lRechnungsdaten.TotalErtragNettoMitAkonto;

					var lRechnungsart = String.Empty;
					// Precedence decides the type: any Regie share wins, then a non-zero material
					// amount gives Nebenkosten, and everything else counts as Teilzahlung.
					if (IstRegieRechnung(lRechnungsdaten))
					{
						Rechnungstyp = Rechnungsart.Regie;
						lRechnungsart = "RE";
					}
					else
					if((lRechnungsdaten.MaterialErtragNetto??0M) != 0)
					{
						Rechnungstyp = Rechnungsart.Nebenkosten;
						lRechnungsart = "NK";
					}
					else
					{
						Rechnungstyp = Rechnungsart.Teilzahlung;
						lRechnungsart = "TZ";
					}

					// Set separately from Rechnungstyp. A null flat-rate amount becomes 0.1, which
					// is not greater than 0.1, so it yields false; -5 gives Abs 5 and true, 0.05
					// gives false.
					IstTeilzahlung = Math.Abs(lRechnungsdaten.PauschalenErtragNetto ?? 0.1M) > 0.1M;

					// Dates are written as two-digit day.month.year, and the type is the short
					// code chosen above.
					Bezeichnung = String.Format("Faktura Nr. {0} Typ {1} vom {2} per {3}", 
															pRechnung.LInvoiceNo,
														    lRechnungsart,
															pRechnung.DtInvoiceDate.ToString("dd.MM.yy"),
														    pRechnung.DtPerDate.ToString("dd.MM.yy"));
				}
			}

			private bool IstRegieRechnung(RechnungViewModel pRechnungsdaten)
			{
				// Each time entry is cast to TTimeService to read its activity name, matched
				// case-insensitively by lowercasing. The net amounts of matching entries are
				// summed, and the sum must exceed 0.1.
				return pRechnungsdaten.Zeiteinträge.Where(x => ((TTimeService)x).TätigkeitName.ToLower().Contains("regie")).Sum(x => x.NettoBetrag) > 0.1M;
			}
			#endregion

			#region properties
			
			/// <summary>
			/// Exposes the row object itself as a readable property.
			/// </summary>
			public BerichtsDaten Instanz
			{
				get { return this; }
			}

			/// <summary>
			/// Static, so it is shared by every row and every instance of this report;
			/// SetzeDatenquelle overwrites it on each load.
			/// </summary>
			public static IBerichtDecorator BerichtDecorator;

			/// <summary>
			/// Static and overwritten on each load together with BerichtDecorator.
			/// </summary>
			public static DateTime Stichtag;

			public TInvoice Rechnung { get; private set; }
			public string Bezeichnung { get; private set; }
			public decimal? BetragInklMWST { get; private set; }
			public decimal? BetragExklMWST { get; private set; }
			public bool IstTeilzahlung { get; private set; }
			public Rechnungsart Rechnungstyp { get; private set; }

			#endregion
		}
		#endregion

		#region Fields

		/// <summary>
		/// Points to this instance; set in the constructor.
		/// </summary>
		public B1061_04_Rechnungen mReport;

		/// <summary>
		/// der Berichts-Datenadapter
		/// </summary>
		private BerichtDecorator mDecorator;

		private Detail Detail;

		private GroupHeader GruppenKopfSpaltenüberschriften;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private TextBox mTextBoxArt;
		private TextBox mTextBoxBetragKumuliert;
		private Label label8;
		private TextBox mTextBoxBetragKumuliertTotal;
		#endregion

		#region Constructors

		public B1061_04_Rechnungen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mReport = this;
		}

		#endregion

		#region Properties

		#region IBericht Member

		public Bitmap SymbolKlein
		{
			get { return Resources.bericht_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Resources.bericht_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		#endregion

		#endregion

		#region Methods

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
		#endregion

		#region IBericht Member

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Fails when ErzeugeDecorator was not called first.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere((SectionReport)this);
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the decorator's current record so that each run starts fetching from the
			// beginning.
			mDecorator.AktuellerDatensatz = null;
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no rows, the report is cancelled rather than rendered empty.
			mDecorator.Report.Cancel();
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public IList DatenQuelle
		{
			// The casts need DataSource to be an IList<BerichtsDaten>, as SetzeDatenquelle sets
			// it; other types throw InvalidCastException.
			get { return (IList)(IList<BerichtsDaten>)DataSource; }
			set { DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The order matters: the currency and the two statics are set before any BerichtsDaten is
		/// built, since each constructor reads the static decorator.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			var lStichtag = pFilterkriterien[FilterkriteriumArt.InklusivBis].Datum;
			var lProjektId = pFilterkriterien[FilterkriteriumArt.ProjektId].Zahl;

			var lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektId);
			Decorator.Währung = lProjekt.TMasterCurrency;
			BerichtsDaten.BerichtDecorator = Decorator;
			BerichtsDaten.Stichtag = lStichtag;

			// The cutoff is inclusive: an invoice dated exactly on the cutoff is listed.
			var lRechnungen = lProjekt.Rechnungen().Where(x => x.DtInvoiceDate <= lStichtag).ToList();

			var lListe = new List<BerichtsDaten>();
			foreach (var lRechnung in lRechnungen)
			{
				lListe.Add(new BerichtsDaten(lRechnung));
			}

			// Sorting by invoice date makes the running total in the footer accumulate in
			// chronological order.
			lListe = lListe.OrderBy(x => x.Rechnung.DtInvoiceDate).ToList();
			DataSource = lListe;
		}

		public decimal LiefereBetragTeilzahlungenInklMWST()
		{
			// Adds only rows flagged IstTeilzahlung; Sum skips null amounts. The as cast needs
			// DataSource to be the List built by SetzeDatenquelle.
			return ((DatenQuelle as List<BerichtsDaten>).Where(x => x.IstTeilzahlung).Sum(x => x.BetragInklMWST)) ?? 0M;
		}

		public decimal LiefereBetragTeilzahlungenExklMWST()
		{
			return ((DatenQuelle as List<BerichtsDaten>).Where(x => x.IstTeilzahlung).Sum(x => x.BetragExklMWST)) ?? 0M;
		}

		/// <summary>
		/// Gross total over all listed invoices, regardless of type.
		/// </summary>
		public decimal LiefereBetragInklMWST()
		{
			return ((DatenQuelle as List<BerichtsDaten>).Sum(x => x.BetragInklMWST)) ?? 0M;
		}

		public decimal LiefereBetragExklMWST()
		{
			// Net total taken from each view model's TotalErtragNettoMitAkonto.
			return ((DatenQuelle as List<BerichtsDaten>).Sum(x => x.BetragExklMWST)) ?? 0M;
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof (BerichtsDaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return typeof (TEmployee); }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This report is not shown on its own; the call only displays an info message.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}
		#endregion

		#region IBericht Member

		/// <summary>
		/// The explicit interface members forward to SectionReport.Run.
		/// </summary>
		void IBericht.Run()
		{
			Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			Run(syncDocument);
		}
		#endregion

		#region Contsructor/Destructor

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			#region Inhalt

			base.Dispose(disposing);

			#endregion
		}

		#endregion

		#region Private methods

		#region Designer generated code

		/// <summary>
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			#region Inhalt

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1061_04_Rechnungen));
			this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragKumuliert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxArt
			// 
			this.mTextBoxArt.CanShrink = true;
			this.mTextBoxArt.DataField = "Bezeichnung";
			resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
			this.mTextBoxArt.Name = "mTextBoxArt";
			// 
			// mTextBoxBetragKumuliert
			// 
			this.mTextBoxBetragKumuliert.CanShrink = true;
			this.mTextBoxBetragKumuliert.DataField = "BetragInklMWST";
			resources.ApplyResources(this.mTextBoxBetragKumuliert, "mTextBoxBetragKumuliert");
			this.mTextBoxBetragKumuliert.Name = "mTextBoxBetragKumuliert";
			this.mTextBoxBetragKumuliert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// mTextBoxBetragKumuliertTotal
			// 
			this.mTextBoxBetragKumuliertTotal.CanShrink = true;
			this.mTextBoxBetragKumuliertTotal.DataField = "BetragInklMWST";
			resources.ApplyResources(this.mTextBoxBetragKumuliertTotal, "mTextBoxBetragKumuliertTotal");
			this.mTextBoxBetragKumuliertTotal.Name = "mTextBoxBetragKumuliertTotal";
			this.mTextBoxBetragKumuliertTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.mTextBoxBetragKumuliertTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxBetragKumuliertTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxArt,
            this.mTextBoxBetragKumuliert});
			this.Detail.Height = 0.2666667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Height = 0F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.mTextBoxBetragKumuliertTotal});
			this.GruppenFussSpaltenüberschriften.Height = 0.2291339F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1061_04_Rechnungen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 9.943307F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

			#endregion
		}

		#endregion

		#endregion
	}
}
