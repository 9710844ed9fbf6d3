/*
 * Builds a sub-report of time entries: one detail row per entry, showing the billable duration and
 * the hourly rate and amount converted into the invoice currency, and a footer with the summed
 * duration and amount. ErzeugeDecorator must run before Initialisiere, ReInitialisiere or any
 * event handler, because all of them go through mDecorator. SetzeDatenquelle with filter criteria
 * loads the entries, sorts them by day, keeps only the selected IDs and binds the list. During a
 * run, ReportStart clears the two running totals, DetailFormat adds to them for each row, and the
 * group footer prints them. The report cannot be shown on its own; its preview entry point only
 * shows a message.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1106_01_ProjektrapportZeitleistungen.
	/// </summary>
	public partial class B1106_01_ProjektrapportZeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Running totals in seconds and invoice currency, filled per detail row and printed in the
		/// group footer.
		/// </summary>
		private long             mDauerVerrechenbarTotalInSekunden;
		/// <summary>
		/// A decimal, so adding up the converted row amounts adds no binary floating-point rounding
		/// of its own.
		/// </summary>
		private decimal          mBetragTotal;

		/// <summary>
		/// Points to this instance; the detail handler reads the currency converter through it.
		/// </summary>
		public B1106_01_ProjektrapportZeitleistungen                                       mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs. It holds the current record, the format strings, the
		/// display-unit switch and the currency converter that every handler uses.
		/// </summary>
		private BerichtDecorator                                                           mDecorator;

		/// <summary>
		/// InitializeComponent creates the sections and controls. No decorator exists yet at this
		/// point.
		/// </summary>
		public B1106_01_ProjektrapportZeitleistungen() : base()
		{
			// Required for Windows Form
			InitializeComponent();

			// Through this, mReport.Decorator in DetailFormat returns the same object as
			// mDecorator, typed as IBerichtDecorator.
			this.mReport = this;
		}

		//-----------------------------------------------------------------------------------

		#region IBericht-Members

		/// <summary>
		/// 16x16-Bild des Berichts (16_Bericht)
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		/// <summary>
		/// 32x32-Bild des Berichts (32_Bericht)
		/// </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
		}

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// The decorator takes the report instance passed in by the event;
			// BerichtEreignis_NoData later cancels it through mDecorator.Report.
			mDecorator.Report = rpt;
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

			// Den ersten Datensatz setzen, damit der Index des Berichts funktioniert
			if (DatenQuelle != null && DatenQuelle.Count > 0)
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			else
				mDecorator.AktuellerDatensatz = null;

			// Both totals must be reset here because the same report instance can be run again
			// after ReInitialisiere; without the reset a second run would carry on from the
			// previous sums.
			this.mDauerVerrechenbarTotalInSekunden = 0;
			this.mBetragTotal                      = 0;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
			// The data source always holds TTimeService entries, as DatenquelleTyp states, so the
			// cast in each detail row relies on that.
			TTimeService lZeiteintrag = (TTimeService)this.mDecorator.AktuellerDatensatz;
			// The billable seconds are summed raw and only formatted in the footer, so the total
			// is not the sum of rounded per-row display values; in industrial minutes three rows
			// of 100 seconds each give one conversion of 300 seconds.
			this.mDauerVerrechenbarTotalInSekunden += lZeiteintrag.LDurationInvoiced;

			// The rounding rule is fetched once per entry and reused for both the amount and the
			// hourly rate.
			Rundungsart lRundung = Rundungsart.Liefere(lZeiteintrag);
			// Each row's net amount is converted from the entry's master currency into its
			// invoice's currency using the entry's own rounding rule, and the total adds these
			// converted values, so the footer total always matches the sum of the amounts printed
			// per row rather than a converted grand total.
			decimal lUmgerechneterBetrag = this.mReport.Decorator.Währungsrechner.
				Umrechnen(lZeiteintrag.NettoBetrag, lZeiteintrag.TMasterCurrency,
						  lZeiteintrag.TInvoice, lRundung);
			this.mBetragTotal += lUmgerechneterBetrag;
			// Passing the controls' Name properties rather than string literals keeps the lookup
			// in step with the names set in InitializeComponent.
			this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBetrag.Name,
											 lUmgerechneterBetrag.ToString(this.mDecorator.BeträgeFormatString));

			// The hourly rate is converted with the same currency pair and rounding as the amount,
			// so rate and amount on one row stay in one currency; it overwrites the unconverted
			// value bound through DataField.
			decimal lUmgerechneterStundensatz = this.mReport.Decorator.Währungsrechner.
				Umrechnen(lZeiteintrag.DecHourlyRate, lZeiteintrag.TMasterCurrency,
						  lZeiteintrag.TInvoice, lRundung);
			this.mDecorator.SetzeControlText(this.Detail.Name, mTextBoxStundensatz.Name,
												 lUmgerechneterStundensatz.ToString(this.mDecorator.BeträgeFormatString));

			// The duration column follows the decorator's display setting; the footer uses the
			// same switch so row values and total are shown in the same unit.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				double lIndustriesminuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lZeiteintrag.LDurationInvoiced);
				// This replaces the raw seconds that the text box would otherwise show through its
				// DataField LDurationInvoiced.
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name,
											lIndustriesminuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name,
											KonvertierFunktionen.SekundenToString(lZeiteintrag.LDurationInvoiced));
		}

		/// <summary>
		/// Runs after the last detail row, when both totals hold the sums of every formatted entry.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			if (mDecorator.ZeitInIndustrieminuten)
			{
				double lIndustrieminuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarTotalInSekunden);
				this.mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, this.mTextBoxDauerVerrechenbarSummeTotal.Name,
												 lIndustrieminuten.ToString(this.mDecorator.IndustrieminutenFormatString));
			}
			else
				this.mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, this.mTextBoxDauerVerrechenbarSummeTotal.Name,
												KonvertierFunktionen.SekundenToString(this.mDauerVerrechenbarTotalInSekunden));

			// The total uses the same BeträgeFormatString as the row amounts, so both show the
			// same number format.
			this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxBetragSummeTotal.Name,
											 this.mBetragTotal.ToString(this.mDecorator.BeträgeFormatString));
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// DetailFormat reads the current record from the decorator, so keeping track of the
			// record during fetching is left entirely to the decorator.
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// With no rows the report is cancelled instead of printing an empty table with zero
		/// totals.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			this.mDecorator.Report.Cancel();
		}

		public IBerichtDecorator Decorator
		{
			get { return this.mDecorator; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call creates a new decorator and drops the previous one together with its state
			// and filter criteria.
			this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return this.mDecorator;
		}

		/// <summary>
		/// ErzeugeDecorator must have been called first; every event handler dereferences
		/// mDecorator.
		/// </summary>
		public void Initialisiere()
		{
			if (this.mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			// The decorator receives this report so it can work on its sections and controls.
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// There is no null check here, unlike Initialisiere, so calling this before
			// ErzeugeDecorator throws a NullReferenceException. The running totals are cleared in
			// ReportStart, not here.
			mDecorator.Reinitialisiere();
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Accepts any criteria, null included, since the argument is never read.
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Die Datenquelle des Berichts. Aus Performance-Gründen möglichst auf PArrayList oder Ado.NET-Recordset zurückgreifen!
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			// The 'as' cast yields null when DataSource is not a non-generic IList (a DataTable,
			// for example); ReportStart then sets no current record.
			get { return DataSource as System.Collections.IList; }
			set { DataSource = value; }
		}

		/// <summary>
		/// Wraps a single element in a one-item list so the report binds to a list in every case.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			List<T> lElemente = new List<T>();
			lElemente.Add(pElement);
			SetzeDatenquelle<T>(lElemente);
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// An IList<T> that does not also implement the non-generic IList is bound here, but
			// DatenQuelle reads it back as null. List<T>, used by both other overloads, implements
			// both interfaces.
			DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Stored before loading because BcZeiteintrag.Liefere is given
			// mDecorator.Filterkriterien, not the parameter.
			mDecorator.Filterkriterien = pFilterkriterien;

			List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien,
																	  IncludeTabelle.ALLE
																	| IncludeTabelle.ALLE
																	| IncludeTabelle.ALLE
																	| IncludeTabelle.ALLE
																	| IncludeTabelle.ALLE);

			// Entries are sorted by day before the selection filter is applied; the filter keeps
			// list order, so the printed order is the sorted order.
			ZeiteintragTagSortierer lSortierer = new ZeiteintragTagSortierer();
			// List.Sort is not stable, so entries the sorter treats as equal can come out in any
			// order.
			lZeiteinträge.Sort(lSortierer);

            // pFilterkriterien must not be null here. A null result is passed on and handled by
            // WendeZeitleistungenFilterAn.
            Filterkriterium          lFilterkriteriumZeitleistungen = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.TeamleadStundenrapportZeitleistungenFilter);

            lZeiteinträge = WendeZeitleistungenFilterAn(lZeiteinträge, lFilterkriteriumZeitleistungen);

            SetzeDatenquelle<TTimeService>(lZeiteinträge);
		}

		/// <summary>
		/// When no criterion is given every entry is kept; otherwise only entries whose ID is among
		/// the criterion's integer values remain, and an empty value list yields an empty report.
		/// </summary>
		private List<TTimeService> WendeZeitleistungenFilterAn(List<TTimeService> lZeiteinträge, Filterkriterium lFilterkriteriumZeitleistungen)
		{
            // ReferenceEquals tests for null without going through any == operator that
            // Filterkriterium might overload.
            if (ReferenceEquals(lFilterkriteriumZeitleistungen, null))
                return lZeiteinträge;

            // The sequence is not materialised, so if LiefereInt32Werte returns a lazy sequence,
            // it is enumerated again for each entry. With 200 entries and 5 IDs, that is up to
            // 1,000 comparisons.
            IEnumerable<int> lZeitleistungenIDListe               = lFilterkriteriumZeitleistungen.LiefereInt32Werte();

            // Contains runs on the enumerable for every entry, so cost grows with entries times
            // selected IDs.
            return lZeiteinträge.Where(o => lZeitleistungenIDListe.Contains(o.ID)).ToList();
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Not offered for any object type.
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			// No preview is available, which matches ZeigeAnMitFilter showing only a message.
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// As a sub-report it is embedded in a main report and is not offered as a report of its
		/// own.
		/// </summary>
		public bool IstHauptbericht
		{
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			// DetailFormat casts every current record to this type.
			get { return typeof(TTimeService); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Passes empty criteria, but the overload it calls ignores both arguments.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Zeigt den Bericht im Vorschaufenster an.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Only an info message from the resources is shown; the report is not run.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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
			get { return new BerichtTyp(default(BerichtTyp.Konstanten)); }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		#endregion  // IBericht-Members

		#region ActiveReports Designer generated code
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
        /// <summary>
        /// Its DataField binding is overwritten in DetailFormat with the formatted duration.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        /// <summary>
        /// Has no DataField; its text comes only from DetailFormat.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        /// <summary>
        /// Like mTextBoxBetragSummeTotal, it has no DataField and is filled only by the group
        /// footer handler from the running totals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        #region Active Reports Designer generated code

        /// <summary>
        /// Loads the control layout from resources and adds the sections in the order column
        /// header, detail and totals footer. The header repeats on every page and is kept together
        /// with the first detail row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1106_01_ProjektrapportZeitleistungen));
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.DataField = "StrRemarks";
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxStundensatz
            // 
            this.mTextBoxStundensatz.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
            this.mTextBoxStundensatz.DataField = "DecHourlyRate";
            this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
            // 
            // mTextBoxDauerVerrechenbar
            // 
            this.mTextBoxDauerVerrechenbar.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
            this.mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "DatumOhneZeit";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            // 
            // mLabelSpaltenüberschriftText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            // 
            // mLabelSpaltenüberschriftStundensatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
            this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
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
            this.mLineSpaltenüberschriften2.X2 = 6.399212F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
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
            this.mLineTotal1.X2 = 6.692914F;
            this.mLineTotal1.Y1 = 0.06338583F;
            this.mLineTotal1.Y2 = 0.06338583F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692914F;
            this.mLineTotal2.Y1 = 0.2633859F;
            this.mLineTotal2.Y2 = 0.2633859F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxMitarbeiter,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.mTextBoxDatum});
            this.Detail.Height = 0.565748F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.608563F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4583335F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1106_01_ProjektrapportZeitleistungen
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
        /// <summary>
        /// The explicit interface implementation forwards to the SectionReport's Run, so callers
        /// holding an IBericht start the report engine directly.
        /// </summary>
        void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// syncDocument is passed through unchanged.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
    }
}
