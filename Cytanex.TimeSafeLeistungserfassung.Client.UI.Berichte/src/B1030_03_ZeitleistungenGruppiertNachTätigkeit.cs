/*
 * Builds a section report that lists time entries grouped by activity, with a converted amount per
 * row, a subtotal per activity and a grand total at the end. The caller creates the decorator with
 * ErzeugeDecorator, then calls Initialisiere, then supplies data through one of the
 * SetzeDatenquelle overloads. Each report event is forwarded to one of the BerichtEreignis
 * methods, and they share running sums kept in fields. The detail event adds to both the
 * per-activity sums and the grand sums. The activity footer prints its sums and clears them, and
 * the outer footer prints the grand sums, which are cleared only at report start.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    public class B1030_03_ZeitleistungenGruppiertNachTätigkeit : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Running sums for the activity group being printed; they are cleared in the activity
        /// group footer and at report start.
        /// </summary>
        private long mDauerProTätigkeitInSekunden;
        private long mDauerVerrechenbarProTätigkeitInSekunden;
        private decimal mBetragProTätigkeit;

        /// <summary>
        /// Running sums over every detail row since report start; only the outer footer reads them.
        /// </summary>
        private long mDauerTotalInSekunden;
        private long mDauerVerrechenbarTotalInSekunden;
        private decimal mBetragTotal;
        public B1030_03_ZeitleistungenGruppiertNachTätigkeit mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; every event handler and the SetzeDatenquelle
        /// overload that takes filter criteria dereference it.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Detail Detail;
        private GroupHeader GruppenKopfGruppierung;
        private GroupFooter GruppenFussGruppierung;
        private TextBox mTextBoxTätigkeit;
        private TextBox mTextBoxText;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Line mLineSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftTätigkeit;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private TextBox mTextBoxDatum;
        private Label mLabelSpaltenüberschriftDatum;
        private TextBox mTextBoxStundensatz;
        private Label mLabelSpaltenüberschriftStundensatz;
        private TextBox mTextBoxDauerVerrechenbar;
        private TextBox mTextBoxDauerVerrechenbarSummeNachGruppierung;
        private Label mLabelSpaltenüberschriftDauerVerrechenbar;
        private TextBox mTextBoxBetrag;
        private TextBox mTextBoxBetragSummeNachGruppierung;
        private Label mLabelSpaltenüberschriftBetrag;
        private TextBox mTextBoxDauerVerrechenbarSummeTotal;
        private TextBox mTextBoxBetragSummeTotal;
        private Label mLabelTotal;
        private Line mLineTätigkeitTotal1;
        private Line mLineTotal1;
        private TextBox mTextBoxMitarbeiter;
        private Label mLabelSpaltenüberschriftMitarbeiter;
        private Line mLineTotal2;

        public B1030_03_ZeitleistungenGruppiertNachTätigkeit()
        {
            InitializeComponent();
            // mReport is set to the instance itself, so any code holding it reaches this same
            // report object.
            this.mReport = this;
        }

        public Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
        public Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
        /// <summary>
        /// Excel export is reported as unavailable, which matches ExportiereInExcel having an empty
        /// body.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
        }

        public IBerichtDecorator Decorator => this.mDecorator;

        public IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, so Initialisiere has to run again
            // afterwards to attach the new one to this report.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            // Initialisiere requires ErzeugeDecorator to have run first, because every report
            // event works through the decorator.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this does not check for a decorator, so ErzeugeDecorator must
            // have run before it.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Runs at report start: the current record is cleared so no row is left over from a
        /// previous run.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // This flag on the decorator is set to false at the start of every run.
            this.mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            this.mDecorator.AktuellerDatensatz = null;
            this.mDauerProTätigkeitInSekunden = 0;
            this.mDauerVerrechenbarProTätigkeitInSekunden = 0;
            this.mBetragProTätigkeit = 0;
            this.mDauerTotalInSekunden = 0;
            this.mDauerVerrechenbarTotalInSekunden = 0;
            this.mBetragTotal = 0;
        }


        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_GruppenKopfGruppierung_Format()
        {

        }

        /// <summary>
        /// Called for each detail row while the decorator's current record is that row's
        /// TTimeService; any other type fails at the cast.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            var zeiteintrag = (TTimeService)mDecorator.AktuellerDatensatz;

            // Per-activity sums grow here on every detail row and are cleared only in the group
            // footer, so rows must arrive grouped by TätigkeitsID; the sort in SetzeDatenquelle
            // provides that ordering.
            this.mDauerProTätigkeitInSekunden += zeiteintrag.LDuration;
            this.mDauerVerrechenbarProTätigkeitInSekunden += zeiteintrag.LDurationInvoiced;

            this.mDecorator.SetzeControlText("Detail", "mTextBoxDatum", zeiteintrag.DatumOhneZeit.ToString(Konstanten.DatumsFormat.DatumKompakt));
            var rundungsart = Rundungsart.Liefere(zeiteintrag);
            // The amount is converted from the master currency into the invoice currency with the
            // entry's own rounding mode, and that converted value is what the subtotal and total
            // add up; a group total is the sum of rounded row amounts, not a rounding of the
            // summed net amounts.
            decimal betrag = mDecorator.Währungsrechner.Umrechnen(zeiteintrag.NettoBetrag, zeiteintrag.TMasterCurrency, zeiteintrag.TInvoice, rundungsart);
            // Example: rows converted to 10.05 and 20.10 give an activity subtotal of 30.15, and
            // the grand total adds the same 30.15.
            this.mBetragProTätigkeit += betrag;

            // The same unit choice is made in the detail row and in both footers, so rows and sums
            // always show the same unit.
            if (this.mDecorator.ZeitInIndustrieminuten)
            {
                var industrieminuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(zeiteintrag.LDurationInvoiced);
                this.mDecorator.SetzeControlText("Detail", "mTextBoxDauerVerrechenbar", industrieminuten.ToString(this.mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                this.mDecorator.SetzeControlText("Detail", "mTextBoxDauerVerrechenbar", KonvertierFunktionen.SekundenToString(zeiteintrag.LDurationInvoiced));
            }
            this.mDecorator.SetzeControlText("Detail", "mTextBoxBetrag", betrag.ToString(this.mDecorator.BeträgeFormatString));

            // Grand totals are reset only at report start, so they cover every row since the last report start
            // and feed the final footer.
            this.mDauerTotalInSekunden += zeiteintrag.LDuration;
            this.mDauerVerrechenbarTotalInSekunden += zeiteintrag.LDurationInvoiced;
            this.mBetragTotal += betrag;
        }

        /// <summary>
        /// Fires after the last detail row of each activity. By then the per-activity fields hold
        /// only that activity's rows, because the previous footer cleared them.
        /// </summary>
        public void BerichtEreignis_GruppenFussGruppierung_Format()
        {
            // The subtotal is converted from the summed seconds rather than by adding the per-row
            // values, so rounding per row does not pile up in the sum.
            if (this.mDecorator.ZeitInIndustrieminuten)
            {
                // Example: rows of 1000 and 2000 invoiced seconds reach this footer as a single
                // value of 3000 seconds, and only that value is converted.
                var minuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarProTätigkeitInSekunden);
                this.mDecorator.SetzeControlText("GruppenFussGruppierung", "mTextBoxDauerVerrechenbarSummeNachGruppierung", minuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                this.mDecorator.SetzeControlText("GruppenFussGruppierung", "mTextBoxDauerVerrechenbarSummeNachGruppierung", KonvertierFunktionen.SekundenToString(this.mDauerVerrechenbarProTätigkeitInSekunden));
            }
            this.mDecorator.SetzeControlText("GruppenFussGruppierung", "mTextBoxBetragSummeNachGruppierung", this.mBetragProTätigkeit.ToString(this.mDecorator.BeträgeFormatString));

            // Reset after the subtotal has been written, so the next activity group starts from
            // zero; clearing earlier would print zero subtotals.
            this.mDauerProTätigkeitInSekunden = 0;
            this.mDauerVerrechenbarProTätigkeitInSekunden = 0;
            this.mBetragProTätigkeit = 0;
        }

        /// <summary>
        /// The column-header group wraps the whole report, so its footer prints exactly once, after
        /// the last activity group, and shows the grand totals.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            if (this.mDecorator.ZeitInIndustrieminuten)
            {
                var minutenTotal = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarTotalInSekunden);
                this.mDecorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mTextBoxDauerVerrechenbarSummeTotal", minutenTotal.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                this.mDecorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mTextBoxDauerVerrechenbarSummeTotal", KonvertierFunktionen.SekundenToString(this.mDauerVerrechenbarTotalInSekunden));
            }
            // The grand amount is the plain sum of the per-row converted amounts; no currency
            // conversion is repeated here.
            this.mDecorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mTextBoxBetragSummeTotal", this.mBetragTotal.ToString(this.mDecorator.BeträgeFormatString));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {

        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The fetch event, with its end-of-data flag, is passed to the decorator unchanged;
            // this report does no row handling of its own here.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data the report is cancelled instead of printing empty headers and zero totals.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            this.mDecorator.Report.Cancel();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The filter check and the permission check below accept every input and never reject.
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }


        public System.Collections.IList DatenQuelle
        {
            // The getter returns null when DataSource holds something other than an IList, for
            // example a single element set through the generic overload.
            get => this.DataSource as System.Collections.IList;
            set => this.DataSource = value;
        }

        /// <summary>
        /// This overload hands the element on without sorting, so grouping relies on the caller
        /// passing rows already ordered by activity.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// Rows are cast to TTimeService, which throws if the list holds any other type, and then
        /// sorted, because the group header breaks on every change of TätigkeitsID; unsorted input
        /// would split one activity into several groups with separate subtotals.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            var zeiteintraege = pElemente.Cast<TTimeService>().ToList();
            var zeiteintragStrukturSortierer = new Sortierungsfunktionen.ZeiteintragStrukturSortierer();
            zeiteintraege.Sort(zeiteintragStrukturSortierer);
            // ToList makes a new list, so the sort reorders that copy and leaves the caller's list
            // in its original order.
            this.DataSource = zeiteintraege;
        }

        /// <summary>
        /// Stores the filter criteria on the decorator before the query, which reads them back from
        /// there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // The query runs with the decorator's context, so the decorator has to exist before
            // this overload is called.
            List<Daten.TTimeService> zeiteinträge = Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            // With TTimeService as the explicit type argument, only the IList overload accepts a
            // list, so entries loaded here are always cast and sorted.
            SetzeDatenquelle<Daten.TTimeService>(zeiteinträge);
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, so the report is never offered as callable for a
            // specific object type.
            return false;
        }

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => false;

        public Type DatenquelleTyp => typeof(TTimeService);

        /// <summary>
        /// The base data type is the same TTimeService type as DatenquelleTyp.
        /// </summary>
        public Type DatenquelleTypBasis => this.DatenquelleTyp;

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Uses a new, empty Filterkriterien, and like the other overload it only shows the
            // info message.
            this.ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        /// <summary>
        /// This is a sub-report; showing it by itself only displays an info message and never
        /// renders the report.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool HatBenutzerGenügendRechte => true;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Bericht);

        public bool IstIndividuell => true;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        void IBericht.Run()
        {
            // Both IBericht.Run variants pass straight through to the SectionReport run methods.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region ActiveReport Designer generierter Code

        /// <summary>
        /// Sections are added in nesting order: column-header group header, activity group header,
        /// detail, activity footer, column-header footer. The column-header group has no DataField
        /// and repeats on each page. The activity header breaks on TätigkeitsID and is kept
        /// together with its first detail row. The amount and sum text boxes have no DataField, so
        /// they show only what the event handlers write into them. The page is A4 in landscape
        /// orientation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1030_03_ZeitleistungenGruppiertNachTätigkeit));
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTätigkeitTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachGruppierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachGruppierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxDauerVerrechenbarSummeNachGruppierung
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachGruppierung, "mTextBoxDauerVerrechenbarSummeNachGruppierung");
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung.Name = "mTextBoxDauerVerrechenbarSummeNachGruppierung";
            // 
            // mTextBoxBetragSummeNachGruppierung
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachGruppierung, "mTextBoxBetragSummeNachGruppierung");
            this.mTextBoxBetragSummeNachGruppierung.Name = "mTextBoxBetragSummeNachGruppierung";
            // 
            // mLineTätigkeitTotal1
            // 
            resources.ApplyResources(this.mLineTätigkeitTotal1, "mLineTätigkeitTotal1");
            this.mLineTätigkeitTotal1.LineWeight = 1F;
            this.mLineTätigkeitTotal1.Name = "mLineTätigkeitTotal1";
            this.mLineTätigkeitTotal1.X1 = 8.070867F;
            this.mLineTätigkeitTotal1.X2 = 9.282679F;
            this.mLineTätigkeitTotal1.Y1 = 0F;
            this.mLineTätigkeitTotal1.Y2 = 0F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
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
            this.mLineTotal1.X2 = 9.282675F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.282677F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            // GruppenKopfGruppierung
            // 
            this.GruppenKopfGruppierung.BackColor = System.Drawing.Color.Gainsboro;
            this.GruppenKopfGruppierung.CanShrink = true;
            this.GruppenKopfGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit});
            this.GruppenKopfGruppierung.DataField = "TätigkeitsID";
            this.GruppenKopfGruppierung.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfGruppierung.Height = 0.2007874F;
            this.GruppenKopfGruppierung.Name = "GruppenKopfGruppierung";
            // 
            // GruppenFussGruppierung
            // 
            this.GruppenFussGruppierung.CanShrink = true;
            this.GruppenFussGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung,
            this.mTextBoxBetragSummeNachGruppierung,
            this.mLineTätigkeitTotal1});
            this.GruppenFussGruppierung.Height = 0.25F;
            this.GruppenFussGruppierung.Name = "GruppenFussGruppierung";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftMitarbeiter});
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.2708333F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1030_03_ZeitleistungenGruppiertNachTätigkeit
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.448819F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfGruppierung);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussGruppierung);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                        "e: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachGruppierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachGruppierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
