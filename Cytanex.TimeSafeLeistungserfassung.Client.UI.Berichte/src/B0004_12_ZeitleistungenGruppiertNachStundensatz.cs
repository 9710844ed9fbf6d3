/*
 * Builds a sub-report of time entries, sorted and grouped by hourly rate, that fills its duration,
 * billable duration and amount boxes from code rather than from bound fields. ErzeugeDecorator
 * must run before Initialisiere and before any report event, because every handler works through
 * the decorator it creates. SetzeDatenquelle loads or takes the entries, sorts list input by rate
 * and binds it. While the engine runs, FetchData lets the decorator set the current record,
 * DetailFormat adds it to per-rate and grand sums, the rate footer prints and clears the per-rate
 * sums, and the outer footer prints the grand sums.
 */
#region Using-Direktiven

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.Export.Excel;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.DatumsFormat;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Sub-report listing time entries grouped by hourly rate. It shows per-entry and per-rate
	/// durations, billable durations and converted amounts, followed by grand totals.
	/// </summary>
	public class B0004_12_ZeitleistungenGruppiertNachStundensatz : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Felder

		/// <summary>
		/// Per-rate running sums, added to in DetailFormat and cleared in ReportStart and in the
		/// rate group footer after printing.
		/// </summary>
		private long mDauerProStundenSatzInSekunden;
		private long mDauerVerrechenbarProStundensatzInSekunden;
		private decimal mBetragProStundenstz;

		/// <summary>
		/// Grand sums over all rows. Only ReportStart clears them, so they span every rate group.
		/// </summary>
		private long mDauerTotalInSekunden;
		private long mDauerVerrechenbarTotalInSekunden;
		private decimal mBetragTotal;

		public B0004_12_ZeitleistungenGruppiertNachStundensatz mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; each later call replaces it with a new decorator.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// Designer-created sections and controls. The event methods pass their Name values to
		/// SetzeControlText to address the box to fill.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatzGruppierung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBis;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVon;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBis;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVon;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineStundensatzTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatzGruppierungBezeichnung;

		#endregion

		#region Konstruktoren

		public B0004_12_ZeitleistungenGruppiertNachStundensatz()
		{
			// Creates the sections and controls whose names the event methods use, so it has to
			// run before any of them.
			InitializeComponent();

			// Exposes the instance through a public field so that code holding the report can
			// reach it.
			mReport = this;
		}

		#endregion

		#region Properties

		#region ... im Comparer ...

		public System.Drawing.Bitmap SymbolKlein =>
			 Properties.Resources.bericht_16;

		public System.Drawing.Bitmap SymbolGross =>
			 Properties.Resources.bericht_32;

		/// <summary>
		/// Excel export is switched off, and ExportiereInExcel throws if it is called anyway.
		/// </summary>
		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		#endregion

		/// <summary>
		/// Returns null until ErzeugeDecorator has been called.
		/// </summary>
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
		/// ErzeugeDecorator must be called first, because every event handler dereferences
		/// mDecorator.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// There is no null check here, so calling this before ErzeugeDecorator throws a
		/// NullReferenceException.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		#endregion

		#region Methoden

		#region Ereignisbehandlungsmethoden

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clearing the current record at start keeps a record from an earlier run from being
			// read before the first FetchData.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			mDecorator.AktuellerDatensatz = null;

			// All six sums are cleared so that a second run of the same instance starts from zero
			// instead of carrying over the previous totals.
			mDauerProStundenSatzInSekunden = 0;
			mDauerVerrechenbarProStundensatzInSekunden = 0;
			mBetragProStundenstz = 0;
			mDauerTotalInSekunden = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
			mBetragTotal = 0;
		}

		/// <summary>
		/// These section handlers are empty; nothing in those sections is computed in code.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{

		}

		public void BerichtEreignis_GruppenKopfStundensatz_Format()
		{
		}

		/// <summary>
		/// Runs once per row after FetchData has set the record, and both renders the row and feeds
		/// the per-rate and grand sums.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// The record comes from the decorator, which sets it during FetchData. The cast fails
			// if the data source holds anything other than TTimeService.
			TTimeService ts = (TTimeService)mDecorator.AktuellerDatensatz;

			// Subtotals are built while the detail section is formatted, because the subtotal and
			// total boxes have no DataField and are filled only in code.
			mDauerProStundenSatzInSekunden = mDauerProStundenSatzInSekunden + ts.LDuration;
			mDauerVerrechenbarProStundensatzInSekunden = mDauerVerrechenbarProStundensatzInSekunden + ts.LDurationInvoiced;

			mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, ts.DatumOhneZeit.ToString(DatumKompakt));

			// The rounding mode is chosen per entry and passed to the currency conversion below,
			// so entries in one group can be rounded differently.
			var rundungsart = Rundungsart.Liefere(ts);

			// Each entry is converted and rounded on its own, and the subtotals and totals add up
			// these rounded values. A group total is therefore the sum of its displayed lines, not
			// one conversion of the summed net amounts.
			var betrag = mDecorator.Währungsrechner.Umrechnen(ts.NettoBetrag, ts.TMasterCurrency, ts.TInvoice, rundungsart);
			mBetragProStundenstz += betrag;

			// The same switch decides the format in the detail rows, the group footer and the
			// grand total footer, so all three always show the same unit.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				// Both duration columns use the same conversion and format string, so the two
				// columns stay comparable.
				var industrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(ts.LDuration);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
				industrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(ts.LDurationInvoiced);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				// Detail rows pass their durations as int?, whereas both footers pass their long
				// sums as long?.
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, KonvertierFunktionen.SekundenToString((int?)ts.LDuration));
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString((int?)ts.LDurationInvoiced));
			}
			// The displayed amount is exactly the value added to both sums, so a subtotal matches
			// the sum of the printed line amounts.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, betrag.ToString(mDecorator.BeträgeFormatString));

			// The grand totals are added to here and are reset at report start.
			mDauerTotalInSekunden = mDauerTotalInSekunden + ts.LDuration;
			mDauerVerrechenbarTotalInSekunden = mDauerVerrechenbarTotalInSekunden + ts.LDurationInvoiced;
			mBetragTotal += betrag;
		}

		/// <summary>
		/// The group footer writes the running subtotals of the current rate group, then clears
		/// them for the next group.
		/// </summary>
		public void BerichtEreignis_GruppenFussStundensatz_Format()
		{
			if (mDecorator.ZeitInIndustrieminuten)
			{
				// Example: two rows of 1800 s and 2700 s in one rate give a subtotal of 4500 s,
				// which is converted here or handed to SekundenToString.
				var industrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerProStundenSatzInSekunden);
				mDecorator.SetzeControlText(GruppenFussStundensatz.Name, mTextBoxDauerSummeStundensatz.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
				industrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProStundensatzInSekunden);
				mDecorator.SetzeControlText(GruppenFussStundensatz.Name, mTextBoxDauerVerrechenbarSummeStundensatz.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(GruppenFussStundensatz.Name, mTextBoxDauerSummeStundensatz.Name, KonvertierFunktionen.SekundenToString((long?)mDauerProStundenSatzInSekunden));
				mDecorator.SetzeControlText(GruppenFussStundensatz.Name, mTextBoxDauerVerrechenbarSummeStundensatz.Name, KonvertierFunktionen.SekundenToString((long?)mDauerVerrechenbarProStundensatzInSekunden));
			}
			// Uses the same format string as the detail amounts.
			mDecorator.SetzeControlText(GruppenFussStundensatz.Name, mTextBoxBetragSummeStundensatz.Name, mBetragProStundenstz.ToString(mDecorator.BeträgeFormatString));

			// Resetting here relies on the group footer being formatted after the last detail of
			// its group and before the first detail of the next. Without the reset, each group's
			// subtotal would include all earlier groups.
			mDauerProStundenSatzInSekunden = 0;
			mDauerVerrechenbarProStundensatzInSekunden = 0;
			mBetragProStundenstz = 0;
		}

		/// <summary>
		/// The footer of the outer column-header group is printed once after all rows, so it serves
		/// as the grand total line.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			// Nothing is cleared here; the grand sums stay as they are until the next ReportStart.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				var industrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
				industrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, KonvertierFunktionen.SekundenToString((long?)mDauerTotalInSekunden));
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, KonvertierFunktionen.SekundenToString((long?)mDauerVerrechenbarTotalInSekunden));
			}
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// The decorator advances the data and sets AktuellerDatensatz, which DetailFormat reads.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// pEOF is passed through unchanged; advancing the rows and setting AktuellerDatensatz
			// is left to the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no rows, the report is cancelled instead of printing empty headers and zero
			// totals.
			mDecorator.Report.Cancel();
		}

		#endregion

		#region Methoden im Comparer

		/// <summary>
		/// Accepts any filter criteria without checking them.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Grants access for any filter criteria without checking.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The getter returns null when DataSource is not an IList, for example after binding a
		/// single element through the generic single-element overload.
		/// </summary>
		public IList DatenQuelle
		{
			get { return DataSource as IList; }
			set { DataSource = value; }
		}

		/// <summary>
		/// This overload binds the element unchanged and does not sort, so grouping by rate is only
		/// correct if the caller supplies rows already ordered.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		/// <summary>
		/// A null list throws ArgumentNullException from Cast, and an empty list is bound as an
		/// empty data source.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Cast throws when an element is not a TTimeService, so only lists of time entries can
			// be bound through this overload.
			var l = pElemente.Cast<TTimeService>().ToList<TTimeService>();
			// Groups break whenever DecHourlyRate changes from one row to the next, so the list is
			// ordered before binding; otherwise one rate would appear as several groups with split
			// subtotals. OrderBy is stable, so entries with the same rate keep the order in which
			// they were fetched.
			l = l.OrderBy((x) => x.StundensatzDB).ToList();

			// The sorted copy is bound, so the caller's list is not reordered.
			DataSource = l;
		}

		/// <summary>
		/// Loads all time entries matching the filter, with all related tables, and binds them
		/// through the sorting overload.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The filter is stored on the decorator first, because the loading call below reads it
			// back from there together with the decorator's context.
			mDecorator.Filterkriterien = pFilterkriterien;
			List<TTimeService> l = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

			// Goes through the list overload so the loaded rows get the same rate sorting as any
			// other list input.
			SetzeDatenquelle<TTimeService>(l);
		}

		/// <summary>
		/// The report is not offered for any object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar => false;

		public bool LayoutImportExportMöglich => true;

		public bool IstHauptbericht => false;

		public Type DatenquelleTyp => typeof(TTimeService);

		/// <summary>
		/// Same type as DatenquelleTyp, since only TTimeService rows are bound.
		/// </summary>
		public Type DatenquelleTypBasis => DatenquelleTyp;

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Passes empty filter criteria, which the other overload does not use because it only
			// shows a notice.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This is a sub-report, so showing it on its own only displays a notice.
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
			// A new BerichtTyp is created on every read.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Kunde); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		#endregion

		#endregion

		#region ActiveReports - Generierter Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only forwards to SectionReport; the report holds nothing extra to release here.
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// The section order nests the column-header group around the rate group: its header
		/// repeats on each page even without detail, and its footer closes the report with the
		/// grand totals. The rate group breaks on DecHourlyRate, and GroupKeepTogether.FirstDetail
		/// keeps each rate header with its first row. The page is A4 in landscape with a print
		/// width of 10.39685 inches. The duration, date and rate boxes are bound to fields, while
		/// the amount and all sum boxes have no DataField and get their text only from the event
		/// methods.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_12_ZeitleistungenGruppiertNachStundensatz));
			this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxStundensatzGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerSummeStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineStundensatzTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBis = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxDauerSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxStundensatzGruppierungBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfStundensatz = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussStundensatz = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzGruppierung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzGruppierungBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxDauer
			// 
			this.mTextBoxDauer.CanShrink = true;
			this.mTextBoxDauer.DataField = "LDuration";
			resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
			this.mTextBoxDauer.Name = "mTextBoxDauer";
			// 
			// mTextBoxBis
			// 
			this.mTextBoxBis.CanShrink = true;
			this.mTextBoxBis.DataField = "_Bis";
			resources.ApplyResources(this.mTextBoxBis, "mTextBoxBis");
			this.mTextBoxBis.Name = "mTextBoxBis";
			// 
			// mTextBoxVon
			// 
			this.mTextBoxVon.CanShrink = true;
			this.mTextBoxVon.DataField = "_Von";
			resources.ApplyResources(this.mTextBoxVon, "mTextBoxVon");
			this.mTextBoxVon.Name = "mTextBoxVon";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "DatumOhneZeit";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mTextBoxStundensatz
			// 
			this.mTextBoxStundensatz.CanShrink = true;
			this.mTextBoxStundensatz.DataField = "DecHourlyRate";
			resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
			this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
			// 
			// mTextBoxDauerVerrechenbar
			// 
			this.mTextBoxDauerVerrechenbar.CanShrink = true;
			this.mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
			resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
			this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mTextBoxStundensatzGruppierung
			// 
			this.mTextBoxStundensatzGruppierung.CanShrink = true;
			resources.ApplyResources(this.mTextBoxStundensatzGruppierung, "mTextBoxStundensatzGruppierung");
			this.mTextBoxStundensatzGruppierung.DataField = "DecHourlyRate";
			this.mTextBoxStundensatzGruppierung.Name = "mTextBoxStundensatzGruppierung";
			// 
			// mTextBoxDauerSummeStundensatz
			// 
			resources.ApplyResources(this.mTextBoxDauerSummeStundensatz, "mTextBoxDauerSummeStundensatz");
			this.mTextBoxDauerSummeStundensatz.Name = "mTextBoxDauerSummeStundensatz";
			// 
			// mTextBoxDauerVerrechenbarSummeStundensatz
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeStundensatz, "mTextBoxDauerVerrechenbarSummeStundensatz");
			this.mTextBoxDauerVerrechenbarSummeStundensatz.Name = "mTextBoxDauerVerrechenbarSummeStundensatz";
			// 
			// mTextBoxBetragSummeStundensatz
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeStundensatz, "mTextBoxBetragSummeStundensatz");
			this.mTextBoxBetragSummeStundensatz.Name = "mTextBoxBetragSummeStundensatz";
			// 
			// mLineStundensatzTotal1
			// 
			resources.ApplyResources(this.mLineStundensatzTotal1, "mLineStundensatzTotal1");
			this.mLineStundensatzTotal1.LineWeight = 1F;
			this.mLineStundensatzTotal1.Name = "mLineStundensatzTotal1";
			this.mLineStundensatzTotal1.X1 = 7.73622F;
			this.mLineStundensatzTotal1.X2 = 9.751183F;
			this.mLineStundensatzTotal1.Y1 = 0.007874017F;
			this.mLineStundensatzTotal1.Y2 = 0.007874016F;
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// mLabelSpaltenüberschriftDauer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
			this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
			// 
			// mLineSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 7.086618F;
			this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
			this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
			// 
			// mLabelSpaltenüberschriftTätigkeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
			this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
			// 
			// mLabelSpaltenüberschriftBis
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBis, "mLabelSpaltenüberschriftBis");
			this.mLabelSpaltenüberschriftBis.Name = "mLabelSpaltenüberschriftBis";
			// 
			// mLabelSpaltenüberschriftVon
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftVon, "mLabelSpaltenüberschriftVon");
			this.mLabelSpaltenüberschriftVon.Name = "mLabelSpaltenüberschriftVon";
			// 
			// mLabelSpaltenüberschriftStundensatz
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
			this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
			// 
			// mLabelSpaltenüberschriftDauerVerrechenbar
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauerVerrechenbar, "mLabelSpaltenüberschriftDauerVerrechenbar");
			this.mLabelSpaltenüberschriftDauerVerrechenbar.Name = "mLabelSpaltenüberschriftDauerVerrechenbar";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mLabelSpaltenüberschriftMitarbeiter
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
			this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
			// 
			// mTextBoxDauerSummeTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerSummeTotal, "mTextBoxDauerSummeTotal");
			this.mTextBoxDauerSummeTotal.Name = "mTextBoxDauerSummeTotal";
			// 
			// mTextBoxDauerVerrechenbarSummeTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeTotal, "mTextBoxDauerVerrechenbarSummeTotal");
			this.mTextBoxDauerVerrechenbarSummeTotal.Name = "mTextBoxDauerVerrechenbarSummeTotal";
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
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 9.751181F;
			this.mLineTotal1.Y1 = 0F;
			this.mLineTotal1.Y2 = 0F;
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 9.751183F;
			this.mLineTotal2.Y1 = 0.2F;
			this.mLineTotal2.Y2 = 0.2F;
			// 
			// mTextBoxStundensatzGruppierungBezeichnung
			// 
			this.mTextBoxStundensatzGruppierungBezeichnung.CanGrow = false;
			this.mTextBoxStundensatzGruppierungBezeichnung.CanShrink = true;
			resources.ApplyResources(this.mTextBoxStundensatzGruppierungBezeichnung, "mTextBoxStundensatzGruppierungBezeichnung");
			this.mTextBoxStundensatzGruppierungBezeichnung.Name = "mTextBoxStundensatzGruppierungBezeichnung";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxBis,
            this.mTextBoxVon,
            this.mTextBoxText,
            this.mTextBoxDatum,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.mTextBoxMitarbeiter});
			this.Detail.Height = 0.4195373F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfStundensatz
			// 
			this.GruppenKopfStundensatz.BackColor = System.Drawing.Color.WhiteSmoke;
			this.GruppenKopfStundensatz.CanShrink = true;
			this.GruppenKopfStundensatz.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxStundensatzGruppierung,
            this.mTextBoxStundensatzGruppierungBezeichnung});
			this.GruppenKopfStundensatz.DataField = "DecHourlyRate";
			this.GruppenKopfStundensatz.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfStundensatz.Height = 0.2007874F;
			this.GruppenKopfStundensatz.Name = "GruppenKopfStundensatz";
			// 
			// GruppenFussStundensatz
			// 
			this.GruppenFussStundensatz.CanShrink = true;
			this.GruppenFussStundensatz.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSummeStundensatz,
            this.mTextBoxDauerVerrechenbarSummeStundensatz,
            this.mTextBoxBetragSummeStundensatz,
            this.mLineStundensatzTotal1});
			this.GruppenFussStundensatz.Name = "GruppenFussStundensatz";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftDauer,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftBis,
            this.mLabelSpaltenüberschriftVon,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftMitarbeiter});
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSummeTotal,
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
			this.GruppenFussSpaltenüberschriften.Height = 0.3645833F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B0004_12_ZeitleistungenGruppiertNachStundensatz
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.39685F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfStundensatz);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussStundensatz);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzGruppierung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzGruppierungBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
		/// <summary>
		/// Both explicit interface members forward to SectionReport.Run, so code holding only
		/// IBericht starts the engine and with it the event flow.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// syncDocument is passed on unchanged to the base method.
			base.Run(syncDocument);
		}

		#endregion
	}
}
