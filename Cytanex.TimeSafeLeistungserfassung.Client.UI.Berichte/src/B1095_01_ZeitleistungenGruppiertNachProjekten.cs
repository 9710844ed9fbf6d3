/*
 * Builds an ActiveReports section sub-report that lists time entries (TTimeService) grouped by
 * customer and by project. For each row it shows the hourly rate and net amount converted into the
 * base currency, plus the duration and the invoiced duration. The calling report supplies the data
 * through SetzeDatenquelle<T>. ErzeugeDecorator must run before Initialisiere, and every text
 * written by the BerichtEreignis_ handlers goes through that decorator. Detail rows add up the
 * grand totals in instance fields, and the column-header group footer prints and resets them.
 * Customer and project subtotals are instead recomputed from the whole data source each time a
 * group header is formatted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// The two declared interfaces cover creating and running the decorator and the per-section
	/// format handlers. Most of the other members return fixed values or throw.
	/// </summary>
	public class B1095_01_ZeitleistungenGruppiertNachProjekten : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Placeholder {0} takes the customer or project display name, e.g. "Total Website".
		/// </summary>
		private const string mFormatStringTotal = "Total {0}";
		/// <summary>
		/// The customer and project sums are nullable and hold a value only while their group
		/// header handler runs; outside those handlers they are null.
		/// </summary>
		private decimal? mSummeBetragKunde;
		private decimal? mSummeBetragProjekt;
		/// <summary>
		/// Grand totals accumulated across detail rows: the amount in base currency and both
		/// durations in seconds. They start at zero and are reset after the totals footer is
		/// written.
		/// </summary>
		private decimal mSummeBetragTotal;
		private long? mSummeDauerKunde;
		private long? mSummeDauerVerrechenbarKunde;
		private long mSummeDauerTotal;
		private long? mSummeDauerProjekt;
		private long? mSummeDauerVerrechenbarProjekt;
		private long mSummeDauerVerrechenbarTotal;
		/// <summary>
		/// Points at this instance; set in the constructor so event code can reach the data source
		/// and decorator through it.
		/// </summary>
		public B1095_01_ZeitleistungenGruppiertNachProjekten mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; members other than Initialisiere use it without
		/// checking.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// The record the decorator is currently positioned on; null before the first fetch and
		/// when the record is not a TTimeService.
		/// </summary>
		private TTimeService AktuellerZeiteintrag
		{
			get { return mDecorator.AktuellerDatensatz as TTimeService; }
		}

		/// <summary>
		/// Null when the data source is not a List&lt;TTimeService&gt;; the helpers then return an
		/// empty list.
		/// </summary>
		private List<TTimeService> AlleZeiteinträge
		{
			get { return mReport.DatenQuelle as List<TTimeService>; }
		}

		/// <summary>
		/// True: Es wird nach Kunde gruppiert, der Kundenname wird daher nicht beim Projektnamen angezeigt.
		/// </summary>
		public bool GruppierungNachKunde { get; set; }

		#region Konstruktoren.

		/// <summary>
		/// InitializeComponent builds the sections and controls first, so mReport is set only once
		/// the layout exists.
		/// </summary>
		public B1095_01_ZeitleistungenGruppiertNachProjekten()
		{
			InitializeComponent();
			mReport = this;
		}

		#endregion

		#region Implementierung von IBericht.

		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Stays false to match ExportiereInExcel, which always throws.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			//Not supported.
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Each call replaces the previous decorator; Decorator and mReport.Decorator then return
		/// this new instance.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// ErzeugeDecorator must be called before this, otherwise this throws.
		/// </summary>
		public void Initialisiere()
		{
			// Guard for the required order: ErzeugeDecorator, then Initialisiere.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Requires ErzeugeDecorator to have run, because mDecorator is dereferenced directly
			// here.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// The explicit IBericht implementations forward to SectionReport.Run, so callers holding
		/// only the interface can start generation, with or without the syncDocument flag.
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

		#region Implementierung von IBerichtEreignisse. Ereignis die Eigenschaften des Decorators nutzen (QuerySortierungsKriterien, DatenQuelle,...) müssen innerhalb von BerichtEreignis_ReportStart initialisiert werden.

		/// <summary>
		/// Clearing the current record ensures the format events return early until the first
		/// record has been fetched.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Runs before any record is fetched, so decorator settings that the handlers rely on
			// are in place for the first row.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			mDecorator.AktuellerDatensatz = null;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
			// Format events can fire before any record is fetched; without a current entry there
			// is nothing to show or add.
			if (AktuellerZeiteintrag == null)
				return;

			// Rate and amount are converted into the base currency with the rounding rule that
			// belongs to this entry, so rows with different currencies can be added to one total.
			var lStundensatz = LiefereStundensatzInStammwährung(AktuellerZeiteintrag);
			// Both values go through Rundungsart.Liefere and the decorator's currency converter,
			// each fetching the rounding rule again.
			var lBetrag = LiefereNettoBetragInStammwährung(AktuellerZeiteintrag);

			// Amounts use the decorator's BeträgeFormatString, so rows, subtotals and grand totals
			// share one number format.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxStundensatz.Name, lStundensatz.ToString(mDecorator.BeträgeFormatString));
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, lBetrag.ToString(mDecorator.BeträgeFormatString));

			var lDauer = AktuellerZeiteintrag.LDuration;
			var lDauerVerrechenbar = AktuellerZeiteintrag.LDurationInvoiced;

			string lDauerDT;
			string lDauerVerrechenbarDT;

			// Durations are kept in seconds; in decimal mode they are converted before formatting,
			// otherwise they are shown as a time text.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				// The nullable cast matches the converter parameter, which the group headers also
				// pass nullable sums to.
				var lIndustrieminutenDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(((long?)lDauer));
				var lIndustrieminutenDauerVerrechenbar = KonvertierFunktionen.IndustrieMinutenAusSekunden(((long?)lDauerVerrechenbar));
				lDauerDT = lIndustrieminutenDauer.ToString(mDecorator.IndustrieminutenFormatString);
				lDauerVerrechenbarDT = lIndustrieminutenDauerVerrechenbar.ToString(mDecorator.IndustrieminutenFormatString);
			}
			else
			{
				// The durations are narrowed to int? here, while the totals below use long?.
				lDauerDT = ((int?)lDauer).SekundenToString();
				lDauerVerrechenbarDT = ((int?)lDauerVerrechenbar).SekundenToString();
			}

			// mReport.Decorator is the same object as mDecorator, only reached through the
			// IBerichtDecorator interface.
			mReport.Decorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, lDauerDT);
			mReport.Decorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, lDauerVerrechenbarDT);

			//Summen aktualisieren.
			mSummeBetragTotal += lBetrag;
			// Only the grand totals are accumulated row by row; project and customer subtotals are
			// computed separately in the group headers from the full data source.
			mSummeDauerTotal += lDauer;
			// The grand totals therefore sum exactly the rows that were formatted. Entries skipped
			// because no current record was set are not counted.
			mSummeDauerVerrechenbarTotal += lDauerVerrechenbar;
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// With no data the whole sub-report is cancelled instead of printing empty headers and
		/// totals.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		public void BerichtEreignis_GruppenKopfKunde_Format()
		{
			if (AktuellerZeiteintrag == null)
				return;

			// The customer is taken from the first project structure entry of the activity only; a
			// null KundenID skips all customer header and footer texts, which then keep whatever
			// was set for the previous customer.
			int? lKundenID = AktuellerZeiteintrag.Tätigkeit.ProjektstrukturEintraege.First().ProjektDB.Kunde.KundenID;

			// Both the header and the footer controls are filled here, because the footer handler
			// that exists is never given this data.
			if (lKundenID != null)
			{
				// The footer label reuses mFormatStringTotal; for a customer named "Muster" it
				// reads "Total Muster".
				mDecorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxKundenName.Name, AktuellerZeiteintrag.KundenName);
				mDecorator.SetzeControlText(GruppenFussKunde.Name, mLabelTotalKunde.Name, string.Format(mFormatStringTotal, AktuellerZeiteintrag.KundenName));

				// Each customer header filters the whole data source again, so n rows with k
				// customers cost about n·k comparisons.
				var lZeiteinträgeKunde = LiefereZeiteinträgeZuKunde(lKundenID.Value);
				// The customer amount comes from BcLeistungen with the decorator's currency
				// converter rather than from the converted row amounts; a null result is shown as
				// zero.
				mSummeBetragKunde = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lZeiteinträgeKunde.ToList<ILeistung>(), mDecorator.Währungsrechner);
				// Header and footer boxes get the same formatted string, so either can be shown in
				// the layout without more code.
				mDecorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxBetragSummeNachKundeGruppenKopf.Name, (mSummeBetragKunde ?? decimal.Zero).ToString(mDecorator.BeträgeFormatString));
				mDecorator.SetzeControlText(GruppenFussKunde.Name, mTextBoxBetragSummeNachKundeGruppenFuss.Name, (mSummeBetragKunde ?? decimal.Zero).ToString(mDecorator.BeträgeFormatString));

				// Sum over an empty list gives 0, so an empty selection prints a zero duration.
				mSummeDauerKunde = lZeiteinträgeKunde.Sum(x => x.LDuration);

				// Same two-way choice as in the detail rows: converted decimal text in
				// industrial-minute mode, otherwise seconds rendered as a time text.
				string lSummeDauerKundeDT;
				if (mDecorator.ZeitInIndustrieminuten)
				{
					// The nullable sum goes straight to the converter; Sum never yields null here,
					// even for an empty list.
					var lIndustrieminutenSummeDauerKunde = KonvertierFunktionen.IndustrieMinutenAusSekunden(mSummeDauerKunde);
					lSummeDauerKundeDT = lIndustrieminutenSummeDauerKunde.ToString(mDecorator.IndustrieminutenFormatString);
				}
				else
					lSummeDauerKundeDT = mSummeDauerKunde.SekundenToString();

				mDecorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxDauerSummeNachKundeGruppenKopf.Name, lSummeDauerKundeDT);
				mDecorator.SetzeControlText(GruppenFussKunde.Name, mTextBoxDauerSummeNachKundeGruppenFuss.Name, lSummeDauerKundeDT);

				// The invoiced duration is summed independently of the plain duration and from the
				// same filtered set.
				mSummeDauerVerrechenbarKunde = lZeiteinträgeKunde.Sum(x => x.LDurationInvoiced);

				string lSummeDauerVerrechenbarKundeDT;
				if (mDecorator.ZeitInIndustrieminuten)
					lSummeDauerVerrechenbarKundeDT = KonvertierFunktionen.IndustrieMinutenAusSekunden(mSummeDauerVerrechenbarKunde).ToString(mDecorator.IndustrieminutenFormatString);
				else
					lSummeDauerVerrechenbarKundeDT = mSummeDauerVerrechenbarKunde.SekundenToString();

				mDecorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf.Name, lSummeDauerVerrechenbarKundeDT);
				mDecorator.SetzeControlText(GruppenFussKunde.Name, mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss.Name, lSummeDauerVerrechenbarKundeDT);
			}
			// The customer sums are used only to fill the texts above and are cleared right away;
			// the group footer shows the same strings set here in the header, not a running total.
			mSummeBetragKunde = null;
			mSummeDauerKunde = null;
			mSummeDauerVerrechenbarKunde = null;
		}

		public void BerichtEreignis_GruppenKopfProjekt_Format()
		{
			if (AktuellerZeiteintrag == null)
				return;

			// The ID of the current record selects which entries count for this project. The
			// layout breaks the project group on the ProjektID field.
			var lProjektID = AktuellerZeiteintrag.ProjektID;

			//Projektanzeige.
			string lProjektAnzeigeKopfText;
			string lProjektAnzeigeFussText;

			// With customer grouping the customer name already stands in the customer header, so
			// the project line shows only the project name; otherwise the customer is appended in
			// brackets.
			if (GruppierungNachKunde)
			{
				lProjektAnzeigeKopfText = AktuellerZeiteintrag.ProjektName;
				lProjektAnzeigeFussText = string.Format(mFormatStringTotal, lProjektAnzeigeKopfText);
			}
			else
			{
				// Example: project "Website" of customer "Muster" shows as "Website (Muster)" and
				// its footer label as "Total Website (Muster)".
				lProjektAnzeigeKopfText = string.Format("{0} ({1})", AktuellerZeiteintrag.ProjektName, AktuellerZeiteintrag.KundenName);
				lProjektAnzeigeFussText = string.Format(mFormatStringTotal, lProjektAnzeigeKopfText);
			}

			// The header shows the plain text and the footer label shows the "Total" form, both
			// built once above.
			mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxProjektname.Name, lProjektAnzeigeKopfText);
			mDecorator.SetzeControlText(GruppenFussProjekt.Name, mLabelTotalProjekt.Name, lProjektAnzeigeFussText);

			//Zwischensummen auf Projektstufe.
			var lZeiteinträgeProjekt = LiefereZeiteinträgeZuProjekt(lProjektID);

			// BcLeistungen forms the net amount from the ILeistung view of the entries. It may
			// return null, which the next lines print as zero.
			mSummeBetragProjekt = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lZeiteinträgeProjekt.ToList<ILeistung>(), mDecorator.Währungsrechner);
			mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxBetragSummeNachProjektGruppenKopf.Name, (mSummeBetragProjekt ?? decimal.Zero).ToString(mDecorator.BeträgeFormatString));
			mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxBetragSummeNachProjektGruppenFuss.Name, (mSummeBetragProjekt ?? decimal.Zero).ToString(mDecorator.BeträgeFormatString));

			// Durations are in seconds. For example, entries of 3600 and 1800 give a project sum
			// of 5400 before formatting.
			mSummeDauerProjekt = lZeiteinträgeProjekt.Sum(x => x.LDuration);

			string lSummeDauerProjektDT;
			// The converter is only used when the decorator is set to industrial minutes, matching
			// the detail rows.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				var lIndustrieminutenSummeDauerProjekt = KonvertierFunktionen.IndustrieMinutenAusSekunden(mSummeDauerProjekt);
				lSummeDauerProjektDT = lIndustrieminutenSummeDauerProjekt.ToString(mDecorator.IndustrieminutenFormatString);
			}
			else
				lSummeDauerProjektDT = mSummeDauerProjekt.SekundenToString();

			mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxDauerSummeNachProjektGruppenKopf.Name, lSummeDauerProjektDT);
			mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxDauerSummeNachProjektGruppenFuss.Name, lSummeDauerProjektDT);

			mSummeDauerVerrechenbarProjekt = lZeiteinträgeProjekt.Sum(x => x.LDurationInvoiced);

			string lSummeDauerVerrechenbarProjektDT;
			// Shorter form of the same branch; both produce a single string used for header and
			// footer.
			if (mDecorator.ZeitInIndustrieminuten)
				lSummeDauerVerrechenbarProjektDT = KonvertierFunktionen.IndustrieMinutenAusSekunden(mSummeDauerVerrechenbarProjekt).ToString(mDecorator.IndustrieminutenFormatString);
			else
				lSummeDauerVerrechenbarProjektDT = mSummeDauerVerrechenbarProjekt.SekundenToString();

			mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf.Name, lSummeDauerVerrechenbarProjektDT);
			mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss.Name, lSummeDauerVerrechenbarProjektDT);

			// Same pattern as the customer group: the subtotals are computed in full from the
			// whole data source when the header is formatted, then cleared.
			mSummeBetragProjekt = null;
			mSummeDauerProjekt = null;
			mSummeDauerVerrechenbarProjekt = null;
		}

		/// <summary>
		/// The column header group encloses all rows, so its footer is formatted once after the
		/// last detail row and shows the grand totals collected in BerichtEreignis_DetailFormat.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			//Summen Total.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mSummeBetragTotal.ToString(mDecorator.BeträgeFormatString));

			// This is the last place the accumulated totals are read before they are reset below.
			string lSummeDauerTotalDT;
			string lSummeDauerVerrechenbarTotalDT;
			if (mDecorator.ZeitInIndustrieminuten)
			{
				// The long totals are cast to long? only so they fit the same converter call used
				// for nullable group sums.
				var lIndustrieminutenSummeDauerTotal = KonvertierFunktionen.IndustrieMinutenAusSekunden(((long?)mSummeDauerTotal));
				var lIndustrieminutenSummeDauerVerrechenbarTotal = KonvertierFunktionen.IndustrieMinutenAusSekunden(((long?)mSummeDauerVerrechenbarTotal));
				lSummeDauerTotalDT = lIndustrieminutenSummeDauerTotal.ToString(mDecorator.IndustrieminutenFormatString);
				lSummeDauerVerrechenbarTotalDT = lIndustrieminutenSummeDauerVerrechenbarTotal.ToString(mDecorator.IndustrieminutenFormatString);
			}
			else
			{
				// Unlike the detail rows, which cast to int?, the totals keep the full long range
				// of seconds.
				lSummeDauerTotalDT = ((long?)mSummeDauerTotal).SekundenToString();
				lSummeDauerVerrechenbarTotalDT = ((long?)mSummeDauerVerrechenbarTotal).SekundenToString();
			}

			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, lSummeDauerTotalDT);
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, lSummeDauerVerrechenbarTotalDT);

			// Resetting after the totals are written lets the same report instance be run again
			// without carrying over the previous run's totals.
			mSummeBetragTotal = 0;
			mSummeDauerTotal = 0;
			mSummeDauerVerrechenbarTotal = 0;
		}

		#endregion

		#region Implementierung von IAnzeigebar.

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// No filter condition or permission check restricts this sub-report; both checks
			// accept every input.
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		#endregion

		#region Implementierung von IDatenquelle.

		public System.Collections.IList DatenQuelle
		{
			// Null when DataSource is not an IList, for example after a single element was passed
			// to SetzeDatenquelle<T>(T).
			get { return DataSource as System.Collections.IList; }
			set { DataSource = value; }
		}

		/// <summary>
		/// A single element is stored as it is, so DatenQuelle and AlleZeiteinträge may then be
		/// null and the group sums become zero.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		/// <summary>
		/// AlleZeiteinträge casts to List&lt;TTimeService&gt;. A TTimeService[] passed here is
		/// accepted as DataSource, but its group subtotals come out as zero while the detail rows
		/// and grand totals still print.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}

		/// <summary>
		/// This sub-report gets its data only through SetzeDatenquelle&lt;T&gt; from the calling
		/// report.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotSupportedException("Methode nicht verwenden - Berichtdaten über SetzeDatenquelle<T> an Unterbericht übergeben !!!");
		}

		/// <summary>
		/// Returning false keeps this report from being offered for any object type.
		/// </summary>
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

		/// <summary>
		/// Both the data source type and its base type report TTimeService.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(TTimeService); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		/// <summary>
		/// A sub-report cannot be shown on its own; both overloads only display an info message.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// The overload without criteria passes a fresh Filterkriterien, and both end in the
			// same info message.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		#endregion

		#region Implementierung von ILizenzierbar.

		/// <summary>
		/// Available in every program variant and to every user; no license or permission
		/// restriction applies here.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		#endregion

		#region Implementierung von IBerechtigtBedienbar.

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		#endregion

		#region Implementierung von IBerichtsDefinitionsRahmen.

		/// <summary>
		/// A new BerichtTyp marked as a system report is built on every access.
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Systembericht); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		#endregion

		#region Helfermethoden.

		/// <summary>
		/// Returns an empty list when no data source of the expected type is set, so the sums
		/// become zero.
		/// </summary>
		private IList<TTimeService> LiefereZeiteinträgeZuProjekt(int pProjektID)
		{
			// Each call re-reads AlleZeiteinträge, which casts the data source again.
			if (AlleZeiteinträge == null)
				return new List<TTimeService>();
			// Only exact matches count; with pProjektID 7, entries of any other project are
			// excluded regardless of customer.
			return AlleZeiteinträge.Where(x => x.ProjektID == pProjektID).ToList();
		}

		private IList<TTimeService> LiefereZeiteinträgeZuKunde(int pKundenID)
		{
			// The empty list lets BildeSummeNettoErtrag and Sum run without a null check on the
			// caller's side.
			if (AlleZeiteinträge == null)
				return new List<TTimeService>();
			// An entry counts for a customer if any of its project structure entries belongs to
			// that customer, so this set can differ from the entries the header's first-entry
			// lookup assigns to the customer.
			return AlleZeiteinträge.Where(x => x.Tätigkeit.ProjektstrukturEintraege.Any(y => y.ProjektDB.Kunde.KundenID == pKundenID)).ToList();
		}

		private decimal LiefereNettoBetragInStammwährung(TTimeService pZeiteintrag)
		{
			// Rounding is taken per entry, so two entries in the same currency can round
			// differently.
			var lRundungsart = Rundungsart.Liefere(pZeiteintrag);
			return UmrechnenInStammwährung(pZeiteintrag.NettoBetrag, pZeiteintrag.Währung, pZeiteintrag.TInvoice, lRundungsart);
		}

		private decimal LiefereStundensatzInStammwährung(TTimeService pZeiteintrag)
		{
			var lRundungsart = Rundungsart.Liefere(pZeiteintrag);
			return UmrechnenInStammwährung(pZeiteintrag.DecHourlyRate, pZeiteintrag.Währung, pZeiteintrag.TInvoice, lRundungsart);
		}

		/// <summary>
		/// Conversion uses the entry's currency and its invoice together with the given rounding
		/// rule.
		/// </summary>
		private decimal UmrechnenInStammwährung(decimal pBetrag, TMasterCurrency pWährungZeiteintrag, TInvoice pRechnung, Rundungsart pRundungsart)
		{
			// The entry's invoice is passed along with its currency, so the converter can use
			// invoice-specific data when converting.
			return mDecorator.Währungsrechner.Umrechnen(pBetrag, pWährungZeiteintrag, pRechnung, pRundungsart);
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Controls with a DataField (remarks, activity, date, employee) are bound to record
		/// properties. Durations, rate, amount and every sum box have none and are filled by the
		/// handlers.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeNachProjektGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalProjektOben;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalOben;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalKundeOben;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeNachKundeGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachKundeGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeNachProjektGruppenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektGruppenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachKundeGruppenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeNachKundeGruppenKopf;
		/// <summary>
		/// Filled background shapes placed in the group headers: dark gray for the customer band,
		/// gainsboro for the project band.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Shape mShapeProjekt;

		// ReSharper disable once RedundantOverriddenMember
		protected override void Dispose(bool pDisposing)
		{
			// Only forwards to SectionReport.Dispose; no other resources are released here.
			base.Dispose(pDisposing);
		}

		/// <summary>
		/// Positions and texts come from the resource file. The section order nests groups as
		/// column headers, customer, project, detail, then the footers in reverse. The customer
		/// group breaks on the record's KundenID field, and both the customer and project footers
		/// are created with Visible set to false.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1095_01_ZeitleistungenGruppiertNachProjekten));
			this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerSummeNachProjektGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeNachProjektGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieTotalProjektOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxDauerSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxKundenName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTotalKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieTotalKundeOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxDauerSummeNachKundeGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeNachKundeGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerSummeNachProjektGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeNachProjektGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeNachKundeGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerSummeNachKundeGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mShapeKunde = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.mShapeProjekt = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachProjektGruppenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektGruppenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachKundeGruppenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachKundeGruppenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachProjektGruppenKopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektGruppenKopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachKundeGruppenKopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachKundeGruppenKopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxDauer
			// 
			this.mTextBoxDauer.CanShrink = true;
			resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
			this.mTextBoxDauer.Name = "mTextBoxDauer";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxTätigkeit
			// 
			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
			resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mTextBoxStundensatz
			// 
			this.mTextBoxStundensatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
			this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
			// 
			// mTextBoxDauerVerrechenbar
			// 
			this.mTextBoxDauerVerrechenbar.CanShrink = true;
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
			// mTextBoxProjektname
			// 
			this.mTextBoxProjektname.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektname, "mTextBoxProjektname");
			this.mTextBoxProjektname.Name = "mTextBoxProjektname";
			// 
			// mTextBoxDauerSummeNachProjektGruppenFuss
			// 
			resources.ApplyResources(this.mTextBoxDauerSummeNachProjektGruppenFuss, "mTextBoxDauerSummeNachProjektGruppenFuss");
			this.mTextBoxDauerSummeNachProjektGruppenFuss.Name = "mTextBoxDauerSummeNachProjektGruppenFuss";
			this.mTextBoxDauerSummeNachProjektGruppenFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss, "mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss");
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss.Name = "mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss";
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxBetragSummeNachProjektGruppenFuss
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeNachProjektGruppenFuss, "mTextBoxBetragSummeNachProjektGruppenFuss");
			this.mTextBoxBetragSummeNachProjektGruppenFuss.Name = "mTextBoxBetragSummeNachProjektGruppenFuss";
			this.mTextBoxBetragSummeNachProjektGruppenFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mLinieTotalProjektOben
			// 
			resources.ApplyResources(this.mLinieTotalProjektOben, "mLinieTotalProjektOben");
			this.mLinieTotalProjektOben.LineWeight = 1F;
			this.mLinieTotalProjektOben.Name = "mLinieTotalProjektOben";
			this.mLinieTotalProjektOben.X1 = 7.180315F;
			this.mLinieTotalProjektOben.X2 = 9.533857F;
			this.mLinieTotalProjektOben.Y1 = 0.07283465F;
			this.mLinieTotalProjektOben.Y2 = 0.07283465F;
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
			// mLinieSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 7.086618F;
			this.mLinieSpaltenüberschriften.Y1 = 0.2102362F;
			this.mLinieSpaltenüberschriften.Y2 = 0.2102362F;
			// 
			// mLabelSpaltenüberschriftTätigkeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
			this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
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
			// mLinieTotalOben
			// 
			resources.ApplyResources(this.mLinieTotalOben, "mLinieTotalOben");
			this.mLinieTotalOben.LineWeight = 1F;
			this.mLinieTotalOben.Name = "mLinieTotalOben";
			this.mLinieTotalOben.X1 = 0.01023622F;
			this.mLinieTotalOben.X2 = 7.558F;
			this.mLinieTotalOben.Y1 = 0.07283465F;
			this.mLinieTotalOben.Y2 = 0.07283465F;
			// 
			// mLinieTotalUnten
			// 
			resources.ApplyResources(this.mLinieTotalUnten, "mLinieTotalUnten");
			this.mLinieTotalUnten.LineWeight = 1F;
			this.mLinieTotalUnten.Name = "mLinieTotalUnten";
			this.mLinieTotalUnten.X1 = 0.01023622F;
			this.mLinieTotalUnten.X2 = 7.558F;
			this.mLinieTotalUnten.Y1 = 0.2728347F;
			this.mLinieTotalUnten.Y2 = 0.2728347F;
			// 
			// mTextBoxKundenName
			// 
			this.mTextBoxKundenName.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKundenName, "mTextBoxKundenName");
			this.mTextBoxKundenName.Name = "mTextBoxKundenName";
			// 
			// mLabelTotalProjekt
			// 
			resources.ApplyResources(this.mLabelTotalProjekt, "mLabelTotalProjekt");
			this.mLabelTotalProjekt.Name = "mLabelTotalProjekt";
			// 
			// mLabelTotalKunde
			// 
			resources.ApplyResources(this.mLabelTotalKunde, "mLabelTotalKunde");
			this.mLabelTotalKunde.Name = "mLabelTotalKunde";
			// 
			// mLinieTotalKundeOben
			// 
			resources.ApplyResources(this.mLinieTotalKundeOben, "mLinieTotalKundeOben");
			this.mLinieTotalKundeOben.LineWeight = 1F;
			this.mLinieTotalKundeOben.Name = "mLinieTotalKundeOben";
			this.mLinieTotalKundeOben.X1 = 7.180315F;
			this.mLinieTotalKundeOben.X2 = 9.533859F;
			this.mLinieTotalKundeOben.Y1 = 0.07283465F;
			this.mLinieTotalKundeOben.Y2 = 0.07283465F;
			// 
			// mTextBoxDauerSummeNachKundeGruppenFuss
			// 
			resources.ApplyResources(this.mTextBoxDauerSummeNachKundeGruppenFuss, "mTextBoxDauerSummeNachKundeGruppenFuss");
			this.mTextBoxDauerSummeNachKundeGruppenFuss.Name = "mTextBoxDauerSummeNachKundeGruppenFuss";
			this.mTextBoxDauerSummeNachKundeGruppenFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss, "mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss");
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss.Name = "mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss";
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxBetragSummeNachKundeGruppenFuss
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeNachKundeGruppenFuss, "mTextBoxBetragSummeNachKundeGruppenFuss");
			this.mTextBoxBetragSummeNachKundeGruppenFuss.Name = "mTextBoxBetragSummeNachKundeGruppenFuss";
			this.mTextBoxBetragSummeNachKundeGruppenFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxDauerSummeNachProjektGruppenKopf
			// 
			resources.ApplyResources(this.mTextBoxDauerSummeNachProjektGruppenKopf, "mTextBoxDauerSummeNachProjektGruppenKopf");
			this.mTextBoxDauerSummeNachProjektGruppenKopf.Name = "mTextBoxDauerSummeNachProjektGruppenKopf";
			// 
			// mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf, "mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf");
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf.Name = "mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf";
			// 
			// mTextBoxBetragSummeNachProjektGruppenKopf
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeNachProjektGruppenKopf, "mTextBoxBetragSummeNachProjektGruppenKopf");
			this.mTextBoxBetragSummeNachProjektGruppenKopf.Name = "mTextBoxBetragSummeNachProjektGruppenKopf";
			// 
			// mTextBoxBetragSummeNachKundeGruppenKopf
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeNachKundeGruppenKopf, "mTextBoxBetragSummeNachKundeGruppenKopf");
			this.mTextBoxBetragSummeNachKundeGruppenKopf.Name = "mTextBoxBetragSummeNachKundeGruppenKopf";
			// 
			// mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf, "mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf");
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf.Name = "mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf";
			// 
			// mTextBoxDauerSummeNachKundeGruppenKopf
			// 
			resources.ApplyResources(this.mTextBoxDauerSummeNachKundeGruppenKopf, "mTextBoxDauerSummeNachKundeGruppenKopf");
			this.mTextBoxDauerSummeNachKundeGruppenKopf.Name = "mTextBoxDauerSummeNachKundeGruppenKopf";
			// 
			// mShapeKunde
			// 
			this.mShapeKunde.BackColor = System.Drawing.Color.DarkGray;
			resources.ApplyResources(this.mShapeKunde, "mShapeKunde");
			this.mShapeKunde.LineColor = System.Drawing.Color.Transparent;
			this.mShapeKunde.LineWeight = 0F;
			this.mShapeKunde.Name = "mShapeKunde";
			this.mShapeKunde.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			// 
			// mShapeProjekt
			// 
			this.mShapeProjekt.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mShapeProjekt, "mShapeProjekt");
			this.mShapeProjekt.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.mShapeProjekt.LineWeight = 0F;
			this.mShapeProjekt.Name = "mShapeProjekt";
			this.mShapeProjekt.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxDauer,
			this.mTextBoxText,
			this.mTextBoxTätigkeit,
			this.mTextBoxDatum,
			this.mTextBoxStundensatz,
			this.mTextBoxDauerVerrechenbar,
			this.mTextBoxBetrag,
			this.mTextBoxMitarbeiter});
			this.Detail.Height = 0.5341207F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfProjekt
			// 
			this.GruppenKopfProjekt.CanShrink = true;
			this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mShapeProjekt,
			this.mTextBoxProjektname,
			this.mTextBoxDauerSummeNachProjektGruppenKopf,
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf,
			this.mTextBoxBetragSummeNachProjektGruppenKopf});
			this.GruppenKopfProjekt.DataField = "ProjektID";
			this.GruppenKopfProjekt.Height = 0.3149606F;
			this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
			// 
			// GruppenFussProjekt
			// 
			this.GruppenFussProjekt.CanShrink = true;
			this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxDauerSummeNachProjektGruppenFuss,
			this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss,
			this.mTextBoxBetragSummeNachProjektGruppenFuss,
			this.mLinieTotalProjektOben,
			this.mLabelTotalProjekt});
			this.GruppenFussProjekt.Height = 0.3854167F;
			this.GruppenFussProjekt.Name = "GruppenFussProjekt";
			this.GruppenFussProjekt.Visible = false;
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelSpaltenüberschriftBetrag,
			this.mLabelSpaltenüberschriftDauerVerrechenbar,
			this.mLabelSpaltenüberschriftDatum,
			this.mLabelSpaltenüberschriftDauer,
			this.mLinieSpaltenüberschriften,
			this.mLabelSpaltenüberschriftTätigkeit,
			this.mLabelSpaltenüberschriftStundensatz,
			this.mLabelSpaltenüberschriftMitarbeiter});
			this.GruppenKopfSpaltenüberschriften.Height = 0.4F;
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
			this.mLinieTotalOben,
			this.mLinieTotalUnten});
			this.GruppenFussSpaltenüberschriften.Height = 0.3645833F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfKunde
			// 
			this.GruppenKopfKunde.CanShrink = true;
			this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mShapeKunde,
			this.mTextBoxKundenName,
			this.mTextBoxBetragSummeNachKundeGruppenKopf,
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf,
			this.mTextBoxDauerSummeNachKundeGruppenKopf});
			this.GruppenKopfKunde.DataField = "KundenID";
			this.GruppenKopfKunde.Height = 0.3149606F;
			this.GruppenKopfKunde.Name = "GruppenKopfKunde";
			// 
			// GruppenFussKunde
			// 
			this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxDauerSummeNachKundeGruppenFuss,
			this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss,
			this.mLabelTotalKunde,
			this.mTextBoxBetragSummeNachKundeGruppenFuss,
			this.mLinieTotalKundeOben});
			this.GruppenFussKunde.Height = 0.3645833F;
			this.GruppenFussKunde.Name = "GruppenFussKunde";
			this.GruppenFussKunde.Visible = false;
			// 
			// B1095_01_ZeitleistungenGruppiertNachProjekten
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 9.972277F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfKunde);
			this.Sections.Add(this.GruppenKopfProjekt);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussProjekt);
			this.Sections.Add(this.GruppenFussKunde);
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachProjektGruppenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektGruppenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachKundeGruppenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachKundeGruppenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachProjektGruppenKopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachProjektGruppenKopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektGruppenKopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachKundeGruppenKopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachKundeGruppenKopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachKundeGruppenKopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
