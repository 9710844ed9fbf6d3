/*
 * Builds a day-grouped listing of time entries (TTimeService) with per-day and overall sums of
 * duration, billable duration and converted amount. The caller creates the decorator with
 * ErzeugeDecorator, calls Initialisiere and fills the data through SetzeDatenquelle, which sorts
 * the entries by day. During a run the decorator supplies each record through FetchData. The
 * detail handler adds the entry to both the day and the grand-total fields, the date footer prints
 * and zeroes the day fields, and the outer footer prints the grand totals. All six sums live in
 * instance fields shared by these handlers, so they depend on the engine's section order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Sortierungsfunktionen = Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  
    /// <summary>
    /// Sub-report listing time entries grouped by day. Each day's footer shows that day's duration,
    /// billable duration and amount, and the outer column-heading footer shows the grand totals. It
    /// must be filled through SetzeDatenquelle so that the entries arrive sorted.
    /// </summary>
    public class B0004_01_ZeitleistungenGruppiertNachDatum : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
    
        //Daten
        long mDauerProTagInSekunden;
        /// <summary>
        /// Billable seconds of the current day, filled by the detail handler and zeroed by the date
        /// footer, like the plain duration field above it.
        /// </summary>
        long mDauerVerrechenbarProTagInSekunden;

        /// <summary>
        /// Sum of the day's amounts after each entry was converted into its invoice currency and
        /// rounded.
        /// </summary>
        decimal mBetragProTag;

        /// <summary>
        /// Grand-total accumulators. They are reset at report start, so they cover the entries of
        /// one run.
        /// </summary>
        long mDauerTotalInSekunden;
        /// <summary>
        /// Billable counterpart of mDauerTotalInSekunden, reset and added to at the same points.
        /// </summary>
        long mDauerVerrechenbarTotalInSekunden;

        /// <summary>
        /// Grand amount total, built from the same per-entry rounded amounts as the day sums.
        /// </summary>
        decimal mBetragTotal;
        /// <summary>
        /// Holds this same instance, assigned in the constructor.
        /// </summary>
        public B0004_01_ZeitleistungenGruppiertNachDatum mReport;
		/// <summary>
		/// Created only by ErzeugeDecorator. It carries the current record, the format strings, the
		/// time-unit switch and the currency converter that every event handler reads.
		/// </summary>
		BerichtDecorator mDecorator ;

        /// <summary>
        /// Sections and controls built in InitializeComponent. The handlers write their text by
        /// passing these objects' Name strings to SetzeControlText, so a control's Name and the
        /// name used in the handlers must stay the same.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeNachDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBis;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVon;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBis;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVon;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeNachDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalDatum1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;




        /// <summary>
        /// The layout exists right after construction, but the report cannot run until a decorator
        /// has been created.
        /// </summary>
        public B0004_01_ZeitleistungenGruppiertNachDatum()
        {
            this.InitializeComponent();
            mReport = this;
        }


        /// <summary>
        /// Small icon taken from the resources.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Large icon taken from the resources.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Callers should check this before calling ExportiereInExcel, which always throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Throws NotSupportedException on every call, matching ExcelExportIstMöglich returning
        /// false.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

		#region IBericht Member

		/// <summary>
		/// Returns null until ErzeugeDecorator has run.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
            // Must be called before Initialisiere, ReInitialisiere and any report event, because
            // all of them use mDecorator without a null check, except Initialisiere.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Guards against running the report before ErzeugeDecorator has been called.
			if(mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			// Hands this report instance to the decorator, which needs it to drive the report.
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Delegates to the decorator only. The sum fields are not touched here; they are zeroed in
		/// ReportStart and in the date footer.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}
		#endregion

		#region IBerichtEreignisse Member
		/// <summary>
		/// Runs once per report run. Only the grand totals are zeroed here, because the date footer
		/// zeroes the day sums after each group.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
            // Keine-Zeichen werden nicht durch Leerzeichen ersetzt
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			
			mDecorator.AktuellerDatensatz = null; // kann benutzt werden, um den aktuellen Datensatz in den Eregnissen zu liefern
			mDauerTotalInSekunden = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
			mBetragTotal = 0;
		}


		/// <summary>
		/// The layout adds no report or page header section, so this handler and the next have
		/// nothing to fill.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
        {
		}

		/// <summary>
		/// Runs once per date group, before that group's first detail row.
		/// </summary>
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
            // Every record in the data source must be a TTimeService, or this cast throws.
            TTimeService aktuellerEintrag = (TTimeService)mDecorator.AktuellerDatensatz;

            // The date text is written explicitly, so the header uses the DatumKompakt format
            // whatever the bound DataField would render.
            this.mDecorator.SetzeControlText(this.GruppenKopfDatum.Name, this.mTextBoxDatum.Name, aktuellerEintrag.DatumOhneZeit.ToString(Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.DatumsFormat.DatumKompakt));
		}

		public void BerichtEreignis_DetailFormat()
		{
            // The same cast as in the group header. A record that is not a TTimeService stops the
            // run here.
            TTimeService aktuellerEintrag = (TTimeService)mDecorator.AktuellerDatensatz;
            // The day sums grow here, before formatting, so the date footer sees this entry. For
            // example, entries of 3600 and 1800 seconds on one day give a footer value of 5400
            // seconds.
            this.mDauerProTagInSekunden += aktuellerEintrag.LDuration;
            this.mDauerVerrechenbarProTagInSekunden += aktuellerEintrag.LDurationInvoiced;
            // The rounding mode comes from the entry itself, so entries in one day can be rounded
            // differently.
            Rundungsart aktuelleRundungsart = Rundungsart.Liefere(aktuellerEintrag);
            // Each entry is converted into the invoice currency and rounded on its own. Day and
            // grand totals are therefore sums of already rounded amounts, not one rounding of the
            // raw sum.
            decimal aktuellerBetrag = this.mDecorator.Währungsrechner.Umrechnen(aktuellerEintrag.NettoBetrag, aktuellerEintrag.TMasterCurrency, aktuellerEintrag.TInvoice, aktuelleRundungsart);
            this.mBetragProTag += aktuellerBetrag;

            // Both duration columns follow the same mode as the footers, so the rows and the sums
            // always use one unit.
            if (this.mDecorator.ZeitInIndustrieminuten)
            {
                // The widening cast to long matches the long parameter that the footers use with
                // their sums.
                double aktuelleDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden((long)aktuellerEintrag.LDuration);

                // The duration boxes are bound by DataField to the raw seconds. The text written
                // here replaces what the binding would show with the chosen unit.
                this.mDecorator.SetzeControlText(this.Detail.Name, mTextBoxDauer.Name, aktuelleDauer.ToString(this.mDecorator.IndustrieminutenFormatString));

                //Verrechenbar
                aktuelleDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden((long)aktuellerEintrag.LDurationInvoiced);

                this.mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, aktuelleDauer.ToString(this.mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // The detail passes int? here while the footers pass long?, because the sums are
                // long and may exceed the per-entry range.
                this.mDecorator.SetzeControlText(this.Detail.Name, mTextBoxDauer.Name, KonvertierFunktionen.SekundenToString(new int?(aktuellerEintrag.LDuration)));

                //Verrechenbar
                this.mDecorator.SetzeControlText(this.Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(new int?(aktuellerEintrag.LDurationInvoiced)));
            }

            // The amount box has no DataField and only ever gets the converted value written here.
            this.mDecorator.SetzeControlText(this.Detail.Name, mTextBoxBetrag.Name, aktuellerBetrag.ToString(this.mDecorator.BeträgeFormatString));
            // The grand totals are added per entry rather than from the day sums. That way they do
            // not depend on the date footer having run before the reset.
            this.mDauerTotalInSekunden += aktuellerEintrag.LDuration;
            this.mDauerVerrechenbarTotalInSekunden += aktuellerEintrag.LDurationInvoiced;
            this.mBetragTotal += aktuellerBetrag;
        }

		/// <summary>
		/// Prints the day sums and then resets them. The reset must stay after the writes, or the
		/// footer would show zero. It must also stay in this footer, or the next day would carry
		/// this day's values.
		/// </summary>
		public void BerichtEreignis_GruppenFussDatum_Format()
        {
            // Uses the same unit switch as the detail rows. In seconds mode, for example, a day
            // sum of 5400 goes to SekundenToString as a long? rather than an int?.
            if (this.mDecorator.ZeitInIndustrieminuten)
            {
                double aktuelleDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerProTagInSekunden);

                this.mDecorator.SetzeControlText(this.GruppenFussDatum.Name, mTextBoxDauerSummeNachDatum.Name, aktuelleDauer.ToString(this.mDecorator.IndustrieminutenFormatString));

                //Verrechenbar
                aktuelleDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarProTagInSekunden);

                this.mDecorator.SetzeControlText(this.GruppenFussDatum.Name, mTextBoxDauerVerrechenbarSummeNachDatum.Name, aktuelleDauer.ToString(this.mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // Both duration sums are passed as long?, the overload that matches the long
                // accumulators.
                this.mDecorator.SetzeControlText(this.GruppenFussDatum.Name, mTextBoxDauerSummeNachDatum.Name, KonvertierFunktionen.SekundenToString(new long?(this.mDauerProTagInSekunden)));

                //Verrechenbar
                this.mDecorator.SetzeControlText(this.GruppenFussDatum.Name, mTextBoxDauerVerrechenbarSummeNachDatum.Name, KonvertierFunktionen.SekundenToString(new long?(this.mDauerVerrechenbarProTagInSekunden)));
            }

            // The day amount uses the same BeträgeFormatString as the detail amounts, so the rows
            // and the footer show the same precision.
            this.mDecorator.SetzeControlText(this.GruppenFussDatum.Name, mTextBoxBetragSummeNachDatum.Name, this.mBetragProTag.ToString(this.mDecorator.BeträgeFormatString));
         
            // The next date group starts from zero. This only holds if all entries of one day are
            // adjacent, which the sort in SetzeDatenquelle ensures.
            this.mDauerProTagInSekunden = 0;
            this.mDauerVerrechenbarProTagInSekunden = 0;
            this.mBetragProTag = 0;
		}

		/// <summary>
		/// The outer group has no DataField, so its footer formats once after the last detail and
		/// shows the grand totals accumulated there.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            // Reads only the grand-total fields, which ReportStart zeroes and only the detail
            // handler adds to.
            if (this.mDecorator.ZeitInIndustrieminuten)
            {
                double aktuelleDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerTotalInSekunden);

                this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, aktuelleDauer.ToString(this.mDecorator.IndustrieminutenFormatString));

                //Verrechenbar
                aktuelleDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarTotalInSekunden);

                this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, aktuelleDauer.ToString(this.mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, KonvertierFunktionen.SekundenToString(new long?(this.mDauerTotalInSekunden)));

                //Verrechenbar
                this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, KonvertierFunktionen.SekundenToString(new long?(this.mDauerVerrechenbarTotalInSekunden)));
            }

            // The total amount is the sum of all per-entry rounded amounts from the detail
            // handler.
            this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, this.mBetragTotal.ToString(this.mDecorator.BeträgeFormatString));
		}

		/// <summary>
		/// No page footer or report footer section is added to the layout, so this handler and the
		/// next stay empty.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
        {
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}


		/// <summary>
		/// Moving to the next record is left entirely to the decorator. The format handlers read
		/// the record from AktuellerDatensatz, which this class itself sets only to null at
		/// ReportStart.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

        /// <summary>
        /// With no records the whole report is cancelled instead of printing empty headers and zero
        /// totals.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }
		#endregion




		#region IBericht Member
		/// <summary>
		/// No filter or permission restriction is applied at this level, so both checks always
		/// pass.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
		    return true;
		}

		/// <summary>
		/// Returns true for any criteria, including null.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The getter returns null when DataSource is not an IList. The setter assigns the value as
		/// is, without the day sort that SetzeDatenquelle applies.
		/// </summary>
		public IList DatenQuelle
		{
			get { return DataSource  as IList; }
			set { DataSource = value; }
		}


		/// <summary>
		/// A single element is assigned as is, without sorting.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		/// <summary>
		/// Sorting by day is required because GruppenKopfDatum breaks on DatumOhneZeit, and the
		/// engine starts a new group on every change of value. Unsorted input would split one day
		/// into several groups, each with its own partial sums.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Throws if any element is not a TTimeService.
            List<TTimeService> eintraege = pElemente.Cast<TTimeService>().ToList();
            // List.Sort is not stable, so entries the comparer treats as equal can change their
            // order relative to the input.
            Sortierungsfunktionen.ZeiteintragTagSortierer eintragSortierer = new Sortierungsfunktionen.ZeiteintragTagSortierer();
            eintraege.Sort(eintragSortierer);
            // The sorted list is a new list made by ToList, so the caller's list keeps its order.
            DataSource = eintraege;
        }

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// This must be set before the query, because BcZeiteintrag.Liefere reads the criteria
			// back from the decorator.
			mDecorator.Filterkriterien = pFilterkriterien;

			// The query result goes through the sorting overload below, so this path also gets
			// grouped by day.
			List<TTimeService> elements = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE);

			SetzeDatenquelle<TTimeService>(elements);
		}


		/// <summary>
		/// Returns false for every type, so the report is offered for no object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false ;
		}

		/// <summary>
		/// No preview is offered, matching ZeigeAnMitFilter showing only a message.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

        /// <summary>
        /// Layout import and export are allowed even though Excel export is not.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

		/// <summary>
		/// Marks this as a sub-report. A main report embeds it and supplies its data.
		/// </summary>
		public bool IstHauptbericht
		{
			get { return false; }
        }

        /// <summary>
        /// Matches the casts in the format handlers and in SetzeDatenquelle.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TTimeService); }
        }

        /// <summary>
        /// Returns the same type, because there is no separate base type.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Uses empty criteria and ends in the same info message as the overload below.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {

            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// This report only runs embedded in a main report. Asking to display it alone shows an
        /// info message and nothing else.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Available in every program variant.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// No rights check happens at this level.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        { get { return true; } } 

        /// <summary>
        /// Returns a new instance on each read.
        /// </summary>
        public BerichtTyp Typ
        {
            // Listed among the employee-related reports.
            get { return new BerichtTyp(BerichtTyp.Konstanten.MitarbeiterbezogeneBerichte); }
        }
        /// <summary>
        /// A built-in report, not an individual one.
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of Sections.Add nests the date group inside the column-heading group. The
        /// detail boxes for start, end, text, activity, employee and rate take their values from
        /// DataField bindings. The amount box and all footer sum boxes have no DataField and get
        /// their text only from the event handlers. The column-heading header repeats on each page,
        /// including pages without detail rows. A4 is set with landscape orientation, and
        /// PrintWidth is kept below the landscape page width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_01_ZeitleistungenGruppiertNachDatum));
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerSummeNachDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeNachDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalDatum1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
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
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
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
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "DatumOhneZeit";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxDauerSummeNachDatum
            // 
            resources.ApplyResources(this.mTextBoxDauerSummeNachDatum, "mTextBoxDauerSummeNachDatum");
            this.mTextBoxDauerSummeNachDatum.Name = "mTextBoxDauerSummeNachDatum";
            // 
            // mTextBoxDauerVerrechenbarSummeNachDatum
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachDatum, "mTextBoxDauerVerrechenbarSummeNachDatum");
            this.mTextBoxDauerVerrechenbarSummeNachDatum.Name = "mTextBoxDauerVerrechenbarSummeNachDatum";
            // 
            // mTextBoxBetragSummeNachDatum
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachDatum, "mTextBoxBetragSummeNachDatum");
            this.mTextBoxBetragSummeNachDatum.Name = "mTextBoxBetragSummeNachDatum";
            // 
            // mLineTotalDatum1
            // 
            resources.ApplyResources(this.mLineTotalDatum1, "mLineTotalDatum1");
            this.mLineTotalDatum1.LineWeight = 1F;
            this.mLineTotalDatum1.Name = "mLineTotalDatum1";
            this.mLineTotalDatum1.X1 = 7.855905F;
            this.mLineTotalDatum1.X2 = 9.751182F;
            this.mLineTotalDatum1.Y1 = 0F;
            this.mLineTotalDatum1.Y2 = 0F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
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
            this.mLineTotal2.X2 = 9.751182F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxBis,
            this.mTextBoxVon,
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxMitarbeiter,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag});
            this.Detail.Height = 0.4924541F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfDatum
            // 
            this.GruppenKopfDatum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfDatum.CanShrink = true;
            this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum});
            this.GruppenKopfDatum.DataField = "DatumOhneZeit";
            this.GruppenKopfDatum.Height = 0.2007874F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.CanShrink = true;
            this.GruppenFussDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSummeNachDatum,
            this.mTextBoxDauerVerrechenbarSummeNachDatum,
            this.mTextBoxBetragSummeNachDatum,
            this.mLineTotalDatum1});
            this.GruppenFussDatum.Height = 0.2291667F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftDauer,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftBis,
            this.mLabelSpaltenüberschriftVon,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag});
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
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
            // B0004_01_ZeitleistungenGruppiertNachDatum
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfDatum);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussDatum);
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

		#region IBericht Run

		/// <summary>
		/// Explicit implementations forward to SectionReport.Run, so callers holding only IBericht
		/// can start the engine.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// The syncDocument flag is passed through to the base Run unchanged.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion
    }
}
