/*
 * Builds a revenue report for a period as a GrapeCity section report. It collects time, expense,
 * material, lump-sum, recorded and planned fee, and advance-payment entries through business
 * classes, using the stored filter criteria. Each entry becomes one BerichtsDaten row, converted
 * by the decorator's currency calculator. The rows are then summed per chosen grouping and sorted,
 * so that the layout's group header, keyed on GruppeID, breaks once per group. Calls must come in
 * order: ErzeugeDecorator creates mDecorator, Initialisiere hands the report to it, and
 * SetzeDatenquelle(Filterkriterien) reads grouping and sorting and builds the rows. At report
 * start, BerichtEreignis_ReportStart sets the header texts and shows or hides the group sections
 * to match. GruppierungNach, SortiertNach and the decorator's criteria are the state shared
 * between building the rows and formatting the layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using System.Collections;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zeigt eine Umsatzauswertung des ausgewählten Zeitraumes (von bis)
    /// Gruppieren nach: Projekt, Kunde, Monat, Vermitler, Organisationseinheit
    /// </summary>
    public class B0012_Umsätze : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Read by ErzeugeBerichtsdaten to pick the LINQ grouping and by
        /// BerichtEreignis_ReportStart to pick the title and section visibility. Both must see the
        /// same value, or rows and headers will not match. If the criteria carry no grouping, it
        /// keeps the value it already has.
        /// </summary>
        public BerichtGruppierung.Konstanten GruppierungNach;

        /// <summary>
        /// Decorator on this reference returns the mDecorator field, so mReport.Decorator and
        /// mDecorator read the same criteria, currency and context throughout this class.
        /// </summary>
        public B0012_Umsätze mReport;

        /// <summary>
        /// Null until ErzeugeDecorator runs. It holds the context, filter criteria, currency,
        /// currency calculator and the current record. Only Initialisiere checks it for null; every
        /// other member dereferences it directly.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Sections and controls are passed to the decorator by their Name strings in
        /// BerichtEreignis_ReportStart. Those names come from InitializeComponent and identify the
        /// controls there.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Column header band with no DataField, so it never breaks on data. It repeats on every
        /// page, including pages without detail rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelEintrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag;
        /// <summary>
        /// Bound to Total, which sums every revenue column except Akonto, so this column excludes
        /// advance payments.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklAkonto;
        /// <summary>
        /// Breaks whenever GruppeID changes between consecutive rows. This is why
        /// ErzeugeBerichtsdaten sorts by GruppeSortierung before anything else.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextGruppe;
        /// <summary>
        /// Holds the group subtotals. It is shown or hidden together with GruppierungKopf in
        /// BerichtEreignis_ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzAkonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzZeit;
        /// <summary>
        /// Group subtotal boxes reset per group and add up the bound field of each detail row in
        /// that group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummePauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeAkonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeTotal;
        /// <summary>
        /// Grand-total boxes in the report footer add up their bound field over all rows of the
        /// report.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeAkonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummePauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterNettoerträge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterNettoErträge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAkonto;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;

        /// <summary>
        /// Only the layout is built here. The decorator is created later by ErzeugeDecorator, so
        /// Decorator returns null until then.
        /// </summary>
        public B0012_Umsätze()
            : base()
        {
            InitializeComponent();
            // Other members reach the decorator through mReport, so it must point at this instance
            // before any of them run.
            mReport = this;
        }

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_statistik_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_statistik_32; }
        }

        /// <summary>
        /// Returns false, and ExportiereInExcel below throws NotImplementedException when called.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns null before ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, together with its criteria. Initialisiere has
        /// to follow so that the new decorator gets this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Das passiert erst, wenn die DatenQuellen gesetzt sind!
        /// Die DatenQuelle ist erst in BerichtMitDatenquelleCreate gesetzt
        /// Damit wird mDecorator.Initialisiere aufgerufen
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere is the only member that turns a missing decorator into an explicit
            // exception. The others fail with a NullReferenceException instead.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Requires ErzeugeDecorator to have run, since mDecorator is used without a check.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Returns true for any criteria, so no combination of filters is rejected here.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Grants permission for any criteria. The read-permission check lives in
        /// HatBenutzerGenügendRechte instead.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter uses an as-cast, so it returns null whenever DataSource holds something that
        /// is not an IList.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Assigns the element itself, not a list containing it, as the data source.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The order matters. The criteria are stored first, then grouping and sorting are read
        /// from them, and only then are the rows built. If a key is missing, the field keeps its
        /// previous value. For SortiertNach, that starts as NachUmsatz.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.GruppierungNach))
            {
                Filterkriterium lZahl = mReport.Decorator.Filterkriterien[FilterkriteriumArt.GruppierungNach];
                // The stored number is cast straight to the enum. A number matching no case makes
                // ErzeugeBerichtsdaten return an empty list and ReportStart show the "?" texts.
                GruppierungNach = (BerichtGruppierung.Konstanten)lZahl.Zahl;
            }

            if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Sortierung))
            {
                Filterkriterium lZahl = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Sortierung];
                // Same as the grouping: the number is cast without a range check. An unlisted
                // value falls to the default order, which matches Alphabetisch.
                SortiertNach = (BerichtSortierung.Konstanten)lZahl.Zahl;
            }

            // The whole result is materialised here, so every business-class query and the full
            // grouping run before the report starts.
            List<BerichtsDaten> lBerichtsdaten = ErzeugeBerichtsdaten();

            // C# overload resolution picks the generic single-element overload here, with T as
            // List<BerichtsDaten>, because that is an identity match. Either overload assigns the
            // list to DataSource.
            SetzeDatenquelle(lBerichtsdaten);
        }

        /// <summary>
        /// Collects time, expenses, material, lump sums, fees and advance payments as single rows.
        /// It then sums them per chosen grouping, drops zero rows where flagged, and sorts.
        /// GruppierungNach and SortiertNach must be set before the call.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // The constructor calls this calculator once per entry with the entry's amount,
            // currency, invoice and rounding type.
            IWährungsrechner lRechner = mReport.Decorator.Währungsrechner;
            // Read once and passed to every entry row, so net revenue applies the same way to all
            // entry types. Time entries ignore it.
            bool lBerechneNettoerträge = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.NettoerträgeAnzeigen, false);

            // The cast in the from clause means an element of another type throws
            // InvalidCastException, but only once the query is enumerated.
            IEnumerable<BerichtsDaten> lConcat = (from TTimeService l in BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien)
                                                  select new BerichtsDaten(l, lRechner, lBerechneNettoerträge));

            // Every source gets the same context and criteria, so all columns cover the same
            // period, cost unit and business unit filter.
            List<TExpenseService> lSpesen = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lConcat = lConcat.Concat(from TExpenseService l in lSpesen
                                     select new BerichtsDaten(l, lRechner, lBerechneNettoerträge));

            List<TMaterialService> lMaterial = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lConcat = lConcat.Concat(from TMaterialService l in lMaterial
                                     select new BerichtsDaten(l, lRechner, lBerechneNettoerträge));

            List<TLumpSum> lPauschalen = BcPauschale.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lConcat = lConcat.Concat(from TLumpSum l in lPauschalen
                                     select new BerichtsDaten(l, lRechner, lBerechneNettoerträge));

            // Recorded fees and planned fees are fetched separately. Both run through the same fee
            // branch of the BerichtsDaten constructor.
            List<TFee> lHonorare = BcHonorar.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            List<TFee> lHonorarePlan = BcHonorarauftrag.LiefereGeplanteHonorare(mDecorator.Kontext, mDecorator.Filterkriterien);
            // Planned fees are added to the recorded ones, so the fee column holds both.
            lHonorare.AddRange(lHonorarePlan);
            lConcat = lConcat.Concat(from TFee l in lHonorare
                                     select new BerichtsDaten(l, lRechner, lBerechneNettoerträge));

            // The advance payments fill only the Akonto column, which Total leaves out.
            List<TAccPayment> lAkonto = BcAkontoeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lConcat = lConcat.Concat(from TAccPayment l in lAkonto
                                     select new BerichtsDaten(l, lRechner, lBerechneNettoerträge));

            // True means rows whose Total and Akonto are both null are removed before sorting. It
            // stays false for the month, employee and default cases.
            bool lDenVisiblePropertyMissbrauchen = false;
            IEnumerable<BerichtsDaten> lQuery;

            // An unknown grouping falls to the default and returns an empty list.
            // BerichtEreignis_NoData then cancels the report.
            switch ((BerichtGruppierung.Konstanten)GruppierungNach)
            {
                case BerichtGruppierung.Konstanten.Projekt:
                    // Anonymous-type keys compare by each member's Equals and GetHashCode. So rows
                    // fall into one group exactly when their TProject values compare equal.
                    lQuery = from lDatensatz in lConcat
                             group lDatensatz by new { lDatensatz.Leistung.Projekt }
                                 into lGruppe
                                 select
                                     new BerichtsDaten(lGruppe.Key.Projekt,
                                                       lGruppe.Sum(l => l.mUmsatzZeit),
                                                       lGruppe.Sum(l => l.mUmsatzSpesen),
                                                       lGruppe.Sum(l => l.mUmsatzMaterial),
                                                       lGruppe.Sum(l => l.mUmsatzPauschalen),
                                                       lGruppe.Sum(l => l.mUmsatzHonorare),
                                                       lGruppe.Sum(l => l.mUmsatzAkonto));
                    // With the flag set, a project whose time is 100 and whose expenses are -100
                    // has a Total of 0, which Ersetze0durchNull turns into null. With Akonto also
                    // 0, that project's row is dropped.
                    lDenVisiblePropertyMissbrauchen = true;
                    break;
                case BerichtGruppierung.Konstanten.Kunde_Projekt:
                    // The key holds both customer and project, so each project gets its own row.
                    // The row constructor then uses KundenID as GruppeID, so all projects of one
                    // customer sit under one header.
                    lQuery = from lDatensatz in lConcat
                             group lDatensatz by new { lDatensatz.Leistung.Projekt.Kunde, lDatensatz.Leistung.Projekt }
                                 into lGruppe
                                 select
                                     new BerichtsDaten(lGruppe.Key.Kunde,
                                                       lGruppe.Key.Projekt,
                                                       lGruppe.Sum(l => l.mUmsatzZeit),
                                                       lGruppe.Sum(l => l.mUmsatzSpesen),
                                                       lGruppe.Sum(l => l.mUmsatzMaterial),
                                                       lGruppe.Sum(l => l.mUmsatzPauschalen),
                                                       lGruppe.Sum(l => l.mUmsatzHonorare),
                                                       lGruppe.Sum(l => l.mUmsatzAkonto));

                    lDenVisiblePropertyMissbrauchen = true;
                    break;
                case BerichtGruppierung.Konstanten.Kunde:
                    // One row per customer. The customer-only constructor sets no group fields,
                    // and ReportStart hides the group sections for this case.
                    lQuery = from lDatensatz in lConcat
                             group lDatensatz by new { lDatensatz.Leistung.Projekt.Kunde }
                                 into lGruppe
                                 select
                                     new BerichtsDaten(lGruppe.Key.Kunde,
                                                       lGruppe.Sum(l => l.mUmsatzZeit),
                                                       lGruppe.Sum(l => l.mUmsatzSpesen),
                                                       lGruppe.Sum(l => l.mUmsatzMaterial),
                                                       lGruppe.Sum(l => l.mUmsatzPauschalen),
                                                       lGruppe.Sum(l => l.mUmsatzHonorare),
                                                       lGruppe.Sum(l => l.mUmsatzAkonto));

                    lDenVisiblePropertyMissbrauchen = true;
                    break;
                case BerichtGruppierung.Konstanten.Monat:
                    {
                        // These defaults, the whole current calendar year, only apply if the
                        // criteria lack the dates. ZeigeAnMitFilter normally supplies 1 January to
                        // today.
                        DateTime lTranslatedVon = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Datum_Von, new DateTime(DateTime.Now.Year, 1, 1));
                        DateTime lVon = lTranslatedVon;
                        DateTime lBis = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Datum_Bis, new DateTime(DateTime.Now.Year, 12, 31));

                        // Filler rows are only added for month grouping. The other groupings never
                        // see them.
                        List<BerichtsDaten> lZeilenLeer = new List<BerichtsDaten>();

                        // leere Datensätze fuer fehlende Monate erstellen, sonst werden diese in der Gruppierung weggelassen
                        for (DateTime lDatum = lVon;
                            lDatum <= lBis;
                            lDatum = lDatum.AddMonths(1))
                        {
                            // The filler is a lump sum with only a date and currency. The
                            // Pauschale branch of BerichtsDaten gives it its amount, which adds
                            // nothing to the sums of the month.
                            TLumpSum lLeistung = new TLumpSum { DtDueDate = lDatum, TMasterCurrency = mReport.Decorator.Währung };
                            BerichtsDaten lLeer = new BerichtsDaten(lLeistung, lRechner, lBerechneNettoerträge);
                            lZeilenLeer.Add(lLeer);
                        }

                        // Dann noch den letzten Monat aufsetzen
                        {
                            // The loop steps whole months from the start day, so it can stop short
                            // of the end month. From 15 March to 10 June it adds 15 March, 15
                            // April and 15 May, and this row adds 10 June. If the loop already
                            // reached the end month, this becomes a second filler in that month,
                            // and it changes no sum.
                            TLumpSum lLeistung = new TLumpSum { DtDueDate = lBis, TMasterCurrency = mReport.Decorator.Währung };
                            var lLeer = new BerichtsDaten(lLeistung, lRechner, lBerechneNettoerträge);
                            lZeilenLeer.Add(lLeer);
                        }

                        // The fillers join the query after all real entries, so each month from
                        // start to end gets at least one group.
                        lConcat = lConcat.Concat(lZeilenLeer);

                        // Year and month form the key, and the row constructor turns the year into
                        // the group. The result is one header per year with one row per month
                        // below it.
                        lQuery = from lDatensatz in lConcat
                                 group lDatensatz by new { lDatensatz.Leistung.Datum.Year, lDatensatz.Leistung.Datum.Month }
                                     into lGruppe
                                     select
                                         new BerichtsDaten(lGruppe.Key.Year,
                                                           lGruppe.Key.Month,
                                                           lGruppe.Sum(l => l.mUmsatzZeit),
                                                           lGruppe.Sum(l => l.mUmsatzSpesen),
                                                           lGruppe.Sum(l => l.mUmsatzMaterial),
                                                           lGruppe.Sum(l => l.mUmsatzPauschalen),
                                                           lGruppe.Sum(l => l.mUmsatzHonorare),
                                                           lGruppe.Sum(l => l.mUmsatzAkonto));
                    }
                    break;
                case BerichtGruppierung.Konstanten.Vermittler:
                    // The project's TContact2 is used as the grouping contact. A null contact
                    // becomes a group of its own, labelled with Strings.KeinVermittler by the row
                    // constructor.
                    lQuery = from lDatensatz in lConcat
                             let lVermittler = lDatensatz.Leistung.Projekt.TContact2
                             group lDatensatz by new { lVermittler, lDatensatz.Leistung.Projekt }
                                 into lGruppe
                                 select
                                     new BerichtsDaten(lGruppe.Key.lVermittler, lGruppe.Key.Projekt,
                                                       lGruppe.Sum(l => l.mUmsatzZeit),
                                                       lGruppe.Sum(l => l.mUmsatzSpesen),
                                                       lGruppe.Sum(l => l.mUmsatzMaterial),
                                                       lGruppe.Sum(l => l.mUmsatzPauschalen),
                                                       lGruppe.Sum(l => l.mUmsatzHonorare),
                                                       lGruppe.Sum(l => l.mUmsatzAkonto)
                                         );

                    lDenVisiblePropertyMissbrauchen = true;
                    break;
                // Entries that Mitarbeiter excludes get null for both lOE and lMitarbeiter, so
                // they form one group. That group becomes the row labelled Strings.NichtZuteilbar.
                case BerichtGruppierung.Konstanten.Mitarbeiter:
                    // The group key includes the business unit. The resulting row takes it back
                    // from the employee, so rows for the same employee always form one group.
                    lQuery = from lDatensatz in lConcat
                             let lOE = Abteilung(lDatensatz.Leistung)
                             let lMitarbeiter = Mitarbeiter(lDatensatz.Leistung)
                             group lDatensatz by new { lOE, lMitarbeiter }
                                 into lGruppe
                                 select new BerichtsDaten(lGruppe.Key.lMitarbeiter,
                                                       lGruppe.Sum(l => l.mUmsatzZeit),
                                                       lGruppe.Sum(l => l.mUmsatzSpesen),
                                                       lGruppe.Sum(l => l.mUmsatzMaterial),
                                                       lGruppe.Sum(l => l.mUmsatzPauschalen),
                                                       lGruppe.Sum(l => l.mUmsatzHonorare),
                                                       lGruppe.Sum(l => l.mUmsatzAkonto)
                         );
                    // Employee rows are not filtered for zero, so employees whose sums are all
                    // zero still appear.
                    lDenVisiblePropertyMissbrauchen = false;
                    break;
                default:
                    // An empty list keeps later sorting and ToList valid. The report then has no
                    // rows.
                    lQuery = new List<BerichtsDaten>();
                    break;
            }

            // Month and employee grouping keep zero rows, so months with no revenue still appear
            // in the month view. The default case returns an empty list anyway.
            if (lDenVisiblePropertyMissbrauchen)
            {
                // Null-Werte-zeilen nicht anzeigen
                lQuery = lQuery.Where(lDatensatz => (lDatensatz.Total.HasValue && lDatensatz.Total.Value != 0.0M || lDatensatz.Akonto.HasValue && lDatensatz.Akonto.Value != 0.0M));
            }

            // Both orders sort by GruppeSortierung first. This keeps each group's rows together,
            // because the group header starts a new group whenever GruppeID changes between
            // consecutive rows.
            switch ((BerichtSortierung.Konstanten)SortiertNach)
            {
                // Strings here are compared with the default string comparer, which follows the
                // current culture. Null keys, as on project-only and customer-only rows, sort
                // before any text.
                case BerichtSortierung.Konstanten.Alphabetisch:
                    lQuery = lQuery.OrderBy(lDatensatz => lDatensatz.GruppeSortierung).ThenBy(lDatensatz => lDatensatz.EintragSortierung);
                    break;
                // The nullable comparer treats null as smaller than any value. So in descending
                // order, positive totals come first, then negative totals, and rows with a null
                // Total come last.
                case BerichtSortierung.Konstanten.NachUmsatz:
                    // Descending on a nullable Total puts rows with a null Total, meaning zero,
                    // after all others within their group.
                    lQuery = lQuery.OrderBy(lDatensatz => lDatensatz.GruppeSortierung).ThenByDescending(lDatensatz => lDatensatz.Total).ThenBy(lDatensatz => lDatensatz.EintragSortierung);
                    break;
                default:
                    // Unlisted sort values get the alphabetical order.
                    lQuery = lQuery.OrderBy(lDatensatz => lDatensatz.GruppeSortierung).ThenBy(lDatensatz => lDatensatz.EintragSortierung);
                    break;
            }

            // The queries above are deferred. BerichtsDaten instances for time entries, and all
            // grouping and filtering, only run here.
            return lQuery.ToList();
        }

        /// <summary>
        /// Returns null whenever Mitarbeiter returns null, including for the entry types that
        /// Mitarbeiter excludes.
        /// </summary>
        private static TDepartment Abteilung(ILeistung pLeistung)
        {
            // Reusing Mitarbeiter keeps the excluded entry types out of the business unit key as
            // well.
            if (Mitarbeiter(pLeistung) == null)
            {
                return null;
            }

            // Only reached when pLeistung.Mitarbeiter returned a non-null employee in the check
            // above.
            return pLeistung.Mitarbeiter.TDepartment;
        }

        /// <summary>
        /// Advance payments, percentage fees and lump sums return null. They are grouped under the
        /// row for entries that cannot be assigned, not under an employee.
        /// </summary>
        private static TEmployee Mitarbeiter(ILeistung pLeistung)
        {
            // A null entry is treated like the excluded types and yields no employee.
            if (pLeistung == null
                || pLeistung.ArtDerLeistung == Leistungsart.Akonto
                || pLeistung.ArtDerLeistung == Leistungsart.HonorarVonHundert
                || pLeistung.ArtDerLeistung == Leistungsart.Pauschale)
            {
                return null;
            }

            // Time, expense, material and fixed-amount fee entries reach this line. They return
            // the entry's own employee, which can itself be null.
            return pLeistung.Mitarbeiter;
        }

        /// <summary>
        /// Virtual and false here, so this report is not offered for any particular object type
        /// unless a subclass overrides it.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Matches the element type of the list that SetzeDatenquelle(Filterkriterien) assigns.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// The row class has no separate base type, so both properties return the same type.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Starts from empty criteria. ErgänzeFilterkriterienVorgaben then adds the period before
        /// the dialog opens.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Always adds a period from 1 January of the current year to today, because this report is
        /// always period-based.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien == null)
            {
                return;
            }

            //Dieser Bericht ist zeitraumbezogen, wird immer ausgebenen. Deshalb eine Voreintstellung bereitstellen.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Von, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            // The end date is today, not 31 December. The year-end default in the month grouping
            // only applies when this criterion is absent.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Bis, new Filterkriterium(DateTime.Today));
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Passed by ref, so an override could replace the instance. The following lines would
            // then use the replacement.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

            // Stored before the dialog is built, because FilterControlsStandardLogik reads
            // mDecorator.Filterkriterien when it is constructed.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog once ShowDialog returns.
            using (var lFilterDialog = new FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // The control logic links the dialog's controls to the same criteria object the
                // decorator holds, so choices made in the dialog land in
                // mDecorator.Filterkriterien.
                var lControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lControlsLogik;

                //Nur Rechnung
                lControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.Verrechnungsstatus, new Filterkriterium((int)Verrechnungsstatus.Konstanten.InRechnungGestellt));


                // Six groupings are offered, one for each non-default case in ErzeugeBerichtsdaten
                // and BerichtEreignis_ReportStart.
                List<BerichtGruppierung> lGruppierung
                    = new List<BerichtGruppierung>
                          {
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Projekt),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Kunde_Projekt),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Kunde),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Monat),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Vermittler),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter),
                          };

                // The indexer returns the control for a criterion kind. The cast assumes that
                // control is a combo box, and throws InvalidCastException otherwise.
                FilterControlComboBox lGruppierungNach = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.GruppierungNach];
                // The groupings are offered sorted by their display name, not in the order of the
                // list.
                lGruppierungNach._Datenquelle = lGruppierung.OrderBy(lGruppierung1 => lGruppierung1.Bezeichnung);

                FilterControlComboBox lKostenträger = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Kostenträger];
                List<TCostUnit> lKostenträgerLst = new List<TCostUnit>();
                // The "all" entry is inserted at index 0 so it comes before the active cost units.
                lKostenträgerLst.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                // Only cost units with active master-data status are listed.
                lKostenträgerLst.AddRange(BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv, null));
                lKostenträger._Datenquelle = lKostenträgerLst;

                // Two sort options are offered, matching the two named cases in
                // ErzeugeBerichtsdaten.
                List<BerichtSortierung> lSortierung = new List<BerichtSortierung>();
                lSortierung.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Alphabetisch));
                lSortierung.Add(new BerichtSortierung(BerichtSortierung.Konstanten.NachUmsatz));
                FilterControlComboBox lSortierungNach = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Sortierung];
                lSortierungNach._Datenquelle = lSortierung;


                FilterControlComboBox lMandant = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Geschäftseinheit];
                List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                // Sorted by name before the "all" entry is inserted, so that entry stays first.
                lMandanten = lMandanten.OrderBy(x => x.Bezeichnung).ToList();
                // Counted before the "all" entry is inserted, so the business unit choice only
                // shows when at least two business units exist.
                bool lZeigePanel = lMandanten.Count > 1;
                // The "all" entry uses Konstanten.AlleUniqueidentifier as its ID.
                lMandanten.Insert(0, new MandantEinstellung { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
                lMandant._Datenquelle = lMandanten;
                lMandant.Visible = lZeigePanel;


                if (lZeigePanel)
                {
                    // Fixes the dialog's current size as its minimum while the business unit
                    // control is shown.
                    lFilterDialog.MinimumSize = new System.Drawing.Size(lFilterDialog.Width, lFilterDialog.Height);
                }

                // Loads the data after every combo box has its data source. ShowDialog then blocks
                // until the dialog closes.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            // True for exactly two product variants, WebPro and WinPro, read from the context's
            // licence.
            get { return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.WebPro) || (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.WinPro); }
        }

        public virtual bool HatBenutzerGenügendRechte
        {
            // Needs read access to statistics for the signed-in user.
            get { return (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen); }
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp instance is returned on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.FixverdrahteterBericht); }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Notwendige Einstellungen am Bericht, die erst nach Erstellung des Berichtes verfügbar sind.
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record before data fetching starts, so that no row
            // from an earlier run carries over.
            mDecorator.AktuellerDatensatz = null;
            // Puts the logo from the system settings into the picture control in the report
            // header.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // The footer text is built from the context, and the page number box uses its own
            // format string from the layout.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // The period text is joined with " - " between start and end.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
            // Shows the decorator's currency, which is the currency the filler rows are created
            // with.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterWährung.Name, mReport.Decorator.Währung.StrCurrency);
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKostenträger.Name, FilterKostenträgerBezeichnung);
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterNettoErträge.Name, FilterNettoerträgeJaNeinAlsText);
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, FilterVerrechnungsStatusBezeichnung);
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name, FilterMandantBezeichnung);

            // Switches on the same field ErzeugeBerichtsdaten used, so titles and section
            // visibility match how the rows were grouped.
            switch ((BerichtGruppierung.Konstanten)GruppierungNach)
            {
                case BerichtGruppierung.Konstanten.Projekt:
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, Strings.Projekt);
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, Strings.BerichtTitelUmsatzProProjekt);

                    // Project rows have no group key, so the group header and footer stay hidden.
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, false);
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, false);
                    break;
                case BerichtGruppierung.Konstanten.Kunde_Projekt:
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, Strings.Projekt);
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, Strings.BerichtTitelUmsatzProKundeProjekt);

                    // Customer-and-project rows carry the customer as the group, so the header
                    // shows each customer's name above its projects.
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, true);
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, true);
                    break;
                case BerichtGruppierung.Konstanten.Kunde:
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, Strings.Kunde);
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, Strings.BerichtTitelUmsatzProKunde);

                    // Customer rows have no group key either, so the group sections stay hidden.
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, false);
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, false);
                    break;
                case BerichtGruppierung.Konstanten.Monat:
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, Strings.Monat);
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, Strings.BerichtTitelUmsatzProMonat);

                    // Month rows carry the year as the group, so the header and subtotal appear
                    // once per year.
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, true);
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, true);
                    break;
                case BerichtGruppierung.Konstanten.Vermittler:
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, Strings.Vermittler);
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, Strings.BerichtTitelUmsatzProVermittler);

                    // The group is the project's contact, or the no-Vermittler group for projects
                    // without one.
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, true);
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, true);
                    break;
                case BerichtGruppierung.Konstanten.Mitarbeiter:
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, Strings.Mitarbeiter);
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, Strings.BerichtTitelUmsatzProMitarbeiter);

                    // The group is the employee's business unit. Employees without one share the
                    // group with the key "-1".
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, true);
                    mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, true);
                    break;
                default:
                    // Section visibility is not touched here, so it stays as the layout or an
                    // earlier call left it.
                    mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelEintrag.Name, "?");
                    mDecorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, "Umsatz pro ??");
                    break;
            }
        }

        /// <summary>
        /// Read once per report start for the header.
        /// </summary>
        private string FilterMandantBezeichnung
        {
            get
            {
                // Without a business unit criterion, the header shows "all" instead of querying a
                // business unit.
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Geschäftseinheit))
                {
                    return Strings.ComboBoxAlle;
                }

                // Loads the business unit setting by the GUID in the criterion each time this
                // property is read.
                var lMandant = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Geschäftseinheit].UniqueIdentifier);
                return lMandant.DisplayMember;
            }
        }

        private string FilterVerrechnungsStatusBezeichnung
        {
            get
            {
                // An absent status criterion shows "all".
                int? lFilterVerrechnungsstatusId = mReport.Decorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.VerrechnungsstatusLeistung, null);
                if (!lFilterVerrechnungsstatusId.HasValue)
                {
                    return Strings.ComboBoxAlle;
                }
                else
                {
                    // The stored number is cast to the status enum and wrapped, so its display
                    // name can be read.
                    Verrechnungsstatus lVerrechnungsstatus = new Verrechnungsstatus((Verrechnungsstatus.Konstanten)lFilterVerrechnungsstatusId.Value);
                    return lVerrechnungsstatus.Bezeichnung;
                }
            }
        }

        private string FilterKostenträgerBezeichnung
        {
            get
            {
                // An absent cost unit criterion shows "all". Otherwise the name is loaded by ID.
                int? lKostenträgeID = mReport.Decorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenträger, null);
                if (!lKostenträgeID.HasValue)
                {
                    return Strings.ComboBoxAlle;
                }
                else
                {
                    // Loads the cost unit by ID from the business class on each read.
                    TCostUnit lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, lKostenträgeID.Value);
                    return lKostenträger.StrDesignation;
                }
            }
        }

        private string FilterNettoerträgeJaNeinAlsText
        {
            get
            {
                // Shows Yes or No for the same criterion that ErzeugeBerichtsdaten reads as the
                // net-revenue switch.
                if (mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.NettoerträgeAnzeigen))
                {
                    return Strings.Ja;
                }
                return Strings.Nein;
            }
        }

        /// <summary>
        /// The format handlers do nothing. All values come from data binding and the summary text
        /// boxes set up in InitializeComponent.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Hands the end-of-data flag to the decorator, which supplies rows from the data source.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows, the report is cancelled instead of printing an empty page.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// This handler is wired to ReportStart in InitializeComponent and is empty. The start work
        /// happens in BerichtEreignis_ReportStart.
        /// </summary>
        private void B0012_Umsätze_ReportStart(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The explicit interface implementations forward to SectionReport.Run, so callers using
        /// IBericht start the ordinary report run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Builds the layout. Detail text boxes bind to BerichtsDaten property names.
        /// GruppierungKopf breaks on GruppeID. Footer boxes use SubTotal per group, and report
        /// footer boxes use GrandTotal over all rows. The sections are added in the order report
        /// header, page header, column header, grouping header, detail, grouping footer, column
        /// footer, page footer, report footer, on landscape A4. Positions and texts come from the
        /// resource file. Renaming a BerichtsDaten property breaks its binding here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0012_Umsätze));
            this.mTextBoxEintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterNettoerträge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterNettoErträge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummePauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelEintrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAkonto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummePauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalGruppe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSubtotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSubtotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterNettoerträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterNettoErträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelEintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummePauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxEintrag
            // 
            this.mTextBoxEintrag.CanShrink = true;
            this.mTextBoxEintrag.DataField = "Eintrag";
            resources.ApplyResources(this.mTextBoxEintrag, "mTextBoxEintrag");
            this.mTextBoxEintrag.Name = "mTextBoxEintrag";
            // 
            // mTextBoxTotalExklAkonto
            // 
            this.mTextBoxTotalExklAkonto.CanShrink = true;
            this.mTextBoxTotalExklAkonto.DataField = "Total";
            resources.ApplyResources(this.mTextBoxTotalExklAkonto, "mTextBoxTotalExklAkonto");
            this.mTextBoxTotalExklAkonto.Name = "mTextBoxTotalExklAkonto";
            // 
            // mTextBoxUmsatzAkonto
            // 
            this.mTextBoxUmsatzAkonto.CanShrink = true;
            this.mTextBoxUmsatzAkonto.DataField = "Akonto";
            resources.ApplyResources(this.mTextBoxUmsatzAkonto, "mTextBoxUmsatzAkonto");
            this.mTextBoxUmsatzAkonto.Name = "mTextBoxUmsatzAkonto";
            // 
            // mTextBoxUmsatzHonorare
            // 
            this.mTextBoxUmsatzHonorare.CanShrink = true;
            this.mTextBoxUmsatzHonorare.DataField = "UmsatzHonorare";
            resources.ApplyResources(this.mTextBoxUmsatzHonorare, "mTextBoxUmsatzHonorare");
            this.mTextBoxUmsatzHonorare.Name = "mTextBoxUmsatzHonorare";
            // 
            // mTextBoxUmsatzPauschalen
            // 
            this.mTextBoxUmsatzPauschalen.CanShrink = true;
            this.mTextBoxUmsatzPauschalen.DataField = "UmsatzPauschalen";
            resources.ApplyResources(this.mTextBoxUmsatzPauschalen, "mTextBoxUmsatzPauschalen");
            this.mTextBoxUmsatzPauschalen.Name = "mTextBoxUmsatzPauschalen";
            // 
            // mTextBoxUmsatzMaterial
            // 
            this.mTextBoxUmsatzMaterial.CanShrink = true;
            this.mTextBoxUmsatzMaterial.DataField = "UmsatzMaterial";
            resources.ApplyResources(this.mTextBoxUmsatzMaterial, "mTextBoxUmsatzMaterial");
            this.mTextBoxUmsatzMaterial.Name = "mTextBoxUmsatzMaterial";
            // 
            // mTextBoxUmsatzSpesen
            // 
            this.mTextBoxUmsatzSpesen.CanShrink = true;
            this.mTextBoxUmsatzSpesen.DataField = "UmsatzSpesen";
            resources.ApplyResources(this.mTextBoxUmsatzSpesen, "mTextBoxUmsatzSpesen");
            this.mTextBoxUmsatzSpesen.Name = "mTextBoxUmsatzSpesen";
            // 
            // mTextBoxUmsatzZeit
            // 
            this.mTextBoxUmsatzZeit.CanShrink = true;
            this.mTextBoxUmsatzZeit.DataField = "UmsatzZeit";
            resources.ApplyResources(this.mTextBoxUmsatzZeit, "mTextBoxUmsatzZeit");
            this.mTextBoxUmsatzZeit.Name = "mTextBoxUmsatzZeit";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBase64String = resources.GetString("mKundenlogo.ImageBase64String");
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.520866F;
            this.mLineBerichtKopf.Y2 = 1.520866F;
            // 
            // mLabelFilterZeitraum
            // 
            resources.ApplyResources(this.mLabelFilterZeitraum, "mLabelFilterZeitraum");
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            // 
            // mTextBoxFilterZeitraum
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            // 
            // mTextBoxFilterWährung
            // 
            resources.ApplyResources(this.mTextBoxFilterWährung, "mTextBoxFilterWährung");
            this.mTextBoxFilterWährung.Name = "mTextBoxFilterWährung";
            // 
            // mLabelFilterWährung
            // 
            resources.ApplyResources(this.mLabelFilterWährung, "mLabelFilterWährung");
            this.mLabelFilterWährung.Name = "mLabelFilterWährung";
            // 
            // mTextBoxFilterKostenträger
            // 
            resources.ApplyResources(this.mTextBoxFilterKostenträger, "mTextBoxFilterKostenträger");
            this.mTextBoxFilterKostenträger.Name = "mTextBoxFilterKostenträger";
            // 
            // mLabelFilterKostenträger
            // 
            resources.ApplyResources(this.mLabelFilterKostenträger, "mLabelFilterKostenträger");
            this.mLabelFilterKostenträger.Name = "mLabelFilterKostenträger";
            // 
            // mLabelFilterNettoerträge
            // 
            resources.ApplyResources(this.mLabelFilterNettoerträge, "mLabelFilterNettoerträge");
            this.mLabelFilterNettoerträge.Name = "mLabelFilterNettoerträge";
            // 
            // mTextBoxFilterNettoErträge
            // 
            resources.ApplyResources(this.mTextBoxFilterNettoErträge, "mTextBoxFilterNettoErträge");
            this.mTextBoxFilterNettoErträge.Name = "mTextBoxFilterNettoErträge";
            // 
            // mLabelFilterVerrechnungsstatus
            // 
            resources.ApplyResources(this.mLabelFilterVerrechnungsstatus, "mLabelFilterVerrechnungsstatus");
            this.mLabelFilterVerrechnungsstatus.Name = "mLabelFilterVerrechnungsstatus";
            // 
            // mTextBoxFilterVerrechnungsstatus
            // 
            resources.ApplyResources(this.mTextBoxFilterVerrechnungsstatus, "mTextBoxFilterVerrechnungsstatus");
            this.mTextBoxFilterVerrechnungsstatus.Name = "mTextBoxFilterVerrechnungsstatus";
            // 
            // mTextBoxSummeHonorare
            // 
            this.mTextBoxSummeHonorare.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeHonorare, "mTextBoxSummeHonorare");
            this.mTextBoxSummeHonorare.DataField = "UmsatzHonorare";
            this.mTextBoxSummeHonorare.Name = "mTextBoxSummeHonorare";
            this.mTextBoxSummeHonorare.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeHonorare.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeTotal
            // 
            this.mTextBoxSummeTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeTotal, "mTextBoxSummeTotal");
            this.mTextBoxSummeTotal.DataField = "Total";
            this.mTextBoxSummeTotal.Name = "mTextBoxSummeTotal";
            this.mTextBoxSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeAkonto
            // 
            this.mTextBoxSummeAkonto.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeAkonto, "mTextBoxSummeAkonto");
            this.mTextBoxSummeAkonto.DataField = "Akonto";
            this.mTextBoxSummeAkonto.Name = "mTextBoxSummeAkonto";
            this.mTextBoxSummeAkonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeAkonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummePauschalen
            // 
            this.mTextBoxSummePauschalen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummePauschalen, "mTextBoxSummePauschalen");
            this.mTextBoxSummePauschalen.DataField = "UmsatzPauschalen";
            this.mTextBoxSummePauschalen.Name = "mTextBoxSummePauschalen";
            this.mTextBoxSummePauschalen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummePauschalen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeMaterial
            // 
            this.mTextBoxSummeMaterial.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeMaterial, "mTextBoxSummeMaterial");
            this.mTextBoxSummeMaterial.DataField = "UmsatzMaterial";
            this.mTextBoxSummeMaterial.Name = "mTextBoxSummeMaterial";
            this.mTextBoxSummeMaterial.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeMaterial.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeSpesen
            // 
            this.mTextBoxSummeSpesen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeSpesen, "mTextBoxSummeSpesen");
            this.mTextBoxSummeSpesen.DataField = "UmsatzSpesen";
            this.mTextBoxSummeSpesen.Name = "mTextBoxSummeSpesen";
            this.mTextBoxSummeSpesen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeSpesen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeZeit
            // 
            this.mTextBoxSummeZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeZeit, "mTextBoxSummeZeit");
            this.mTextBoxSummeZeit.DataField = "UmsatzZeit";
            this.mTextBoxSummeZeit.Name = "mTextBoxSummeZeit";
            this.mTextBoxSummeZeit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeZeit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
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
            this.mLineTotal2.X2 = 9.84685F;
            this.mLineTotal2.Y1 = 0.2834646F;
            this.mLineTotal2.Y2 = 0.2834646F;
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 9.84685F;
            this.mLineTotal1.Y1 = 0.08346456F;
            this.mLineTotal1.Y2 = 0.08346456F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 9.84685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // mLabelEintrag
            // 
            resources.ApplyResources(this.mLabelEintrag, "mLabelEintrag");
            this.mLabelEintrag.Name = "mLabelEintrag";
            // 
            // mLabelSpaltenüberschriftZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftZeit, "mLabelSpaltenüberschriftZeit");
            this.mLabelSpaltenüberschriftZeit.Name = "mLabelSpaltenüberschriftZeit";
            // 
            // mLabelSpaltenüberschriftSpesen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSpesen, "mLabelSpaltenüberschriftSpesen");
            this.mLabelSpaltenüberschriftSpesen.Name = "mLabelSpaltenüberschriftSpesen";
            // 
            // mLabelSpaltenüberschriftMaterial
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMaterial, "mLabelSpaltenüberschriftMaterial");
            this.mLabelSpaltenüberschriftMaterial.Name = "mLabelSpaltenüberschriftMaterial";
            // 
            // mLabelSpaltenüberschriftPauschalen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftPauschalen, "mLabelSpaltenüberschriftPauschalen");
            this.mLabelSpaltenüberschriftPauschalen.Name = "mLabelSpaltenüberschriftPauschalen";
            // 
            // mLabelSpaltenüberschriftHonorare
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftHonorare, "mLabelSpaltenüberschriftHonorare");
            this.mLabelSpaltenüberschriftHonorare.Name = "mLabelSpaltenüberschriftHonorare";
            // 
            // mLabelSpaltenüberschriftTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            // 
            // mLabelSpaltenüberschriftAkonto
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAkonto, "mLabelSpaltenüberschriftAkonto");
            this.mLabelSpaltenüberschriftAkonto.Name = "mLabelSpaltenüberschriftAkonto";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 9.84685F;
            this.mLineSpaltenüberschriften.Y1 = 0.4255906F;
            this.mLineSpaltenüberschriften.Y2 = 0.4255906F;
            // 
            // mTextGruppe
            // 
            this.mTextGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextGruppe, "mTextGruppe");
            this.mTextGruppe.DataField = "Gruppe";
            this.mTextGruppe.Name = "mTextGruppe";
            // 
            // mTextBoxGruppenSummeTotal
            // 
            this.mTextBoxGruppenSummeTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeTotal, "mTextBoxGruppenSummeTotal");
            this.mTextBoxGruppenSummeTotal.DataField = "Total";
            this.mTextBoxGruppenSummeTotal.Name = "mTextBoxGruppenSummeTotal";
            this.mTextBoxGruppenSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeAkonto
            // 
            this.mTextBoxGruppenSummeAkonto.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeAkonto, "mTextBoxGruppenSummeAkonto");
            this.mTextBoxGruppenSummeAkonto.DataField = "Akonto";
            this.mTextBoxGruppenSummeAkonto.Name = "mTextBoxGruppenSummeAkonto";
            this.mTextBoxGruppenSummeAkonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeAkonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeHonorare
            // 
            this.mTextBoxGruppenSummeHonorare.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeHonorare, "mTextBoxGruppenSummeHonorare");
            this.mTextBoxGruppenSummeHonorare.DataField = "UmsatzHonorare";
            this.mTextBoxGruppenSummeHonorare.Name = "mTextBoxGruppenSummeHonorare";
            this.mTextBoxGruppenSummeHonorare.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeHonorare.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummePauschalen
            // 
            this.mTextBoxGruppenSummePauschalen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummePauschalen, "mTextBoxGruppenSummePauschalen");
            this.mTextBoxGruppenSummePauschalen.DataField = "UmsatzPauschalen";
            this.mTextBoxGruppenSummePauschalen.Name = "mTextBoxGruppenSummePauschalen";
            this.mTextBoxGruppenSummePauschalen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummePauschalen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeMaterial
            // 
            this.mTextBoxGruppenSummeMaterial.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeMaterial, "mTextBoxGruppenSummeMaterial");
            this.mTextBoxGruppenSummeMaterial.DataField = "UmsatzMaterial";
            this.mTextBoxGruppenSummeMaterial.Name = "mTextBoxGruppenSummeMaterial";
            this.mTextBoxGruppenSummeMaterial.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeMaterial.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeSpesen
            // 
            this.mTextBoxGruppenSummeSpesen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeSpesen, "mTextBoxGruppenSummeSpesen");
            this.mTextBoxGruppenSummeSpesen.DataField = "UmsatzSpesen";
            this.mTextBoxGruppenSummeSpesen.Name = "mTextBoxGruppenSummeSpesen";
            this.mTextBoxGruppenSummeSpesen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeSpesen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxGruppenSummeZeit
            // 
            this.mTextBoxGruppenSummeZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeZeit, "mTextBoxGruppenSummeZeit");
            this.mTextBoxGruppenSummeZeit.DataField = "UmsatzZeit";
            this.mTextBoxGruppenSummeZeit.Name = "mTextBoxGruppenSummeZeit";
            this.mTextBoxGruppenSummeZeit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeZeit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelTotalGruppe
            // 
            resources.ApplyResources(this.mLabelTotalGruppe, "mLabelTotalGruppe");
            this.mLabelTotalGruppe.Name = "mLabelTotalGruppe";
            // 
            // mLineSubtotal1
            // 
            resources.ApplyResources(this.mLineSubtotal1, "mLineSubtotal1");
            this.mLineSubtotal1.LineWeight = 1F;
            this.mLineSubtotal1.Name = "mLineSubtotal1";
            this.mLineSubtotal1.X1 = 0F;
            this.mLineSubtotal1.X2 = 9.84685F;
            this.mLineSubtotal1.Y1 = 0.07283465F;
            this.mLineSubtotal1.Y2 = 0.07283465F;
            // 
            // mLineSubtotal2
            // 
            resources.ApplyResources(this.mLineSubtotal2, "mLineSubtotal2");
            this.mLineSubtotal2.LineWeight = 1F;
            this.mLineSubtotal2.Name = "mLineSubtotal2";
            this.mLineSubtotal2.X1 = 0F;
            this.mLineSubtotal2.X2 = 9.84685F;
            this.mLineSubtotal2.Y1 = 0.2728347F;
            this.mLineSubtotal2.Y2 = 0.2728347F;
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEintrag,
            this.mTextBoxTotalExklAkonto,
            this.mTextBoxUmsatzAkonto,
            this.mTextBoxUmsatzHonorare,
            this.mTextBoxUmsatzPauschalen,
            this.mTextBoxUmsatzMaterial,
            this.mTextBoxUmsatzSpesen,
            this.mTextBoxUmsatzZeit});
            this.Detail.Height = 0.3083334F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterWährung,
            this.mLabelFilterWährung,
            this.mTextBoxFilterKostenträger,
            this.mLabelFilterKostenträger,
            this.mLabelFilterNettoerträge,
            this.mTextBoxFilterNettoErträge,
            this.mLabelFilterVerrechnungsstatus,
            this.mTextBoxFilterVerrechnungsstatus,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung});
            this.BerichtKopf.Height = 1.651723F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeHonorare,
            this.mTextBoxSummeTotal,
            this.mTextBoxSummeAkonto,
            this.mTextBoxSummePauschalen,
            this.mTextBoxSummeMaterial,
            this.mTextBoxSummeSpesen,
            this.mTextBoxSummeZeit,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
            this.BerichtFuss.Height = 0.3861111F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelEintrag,
            this.mLabelSpaltenüberschriftZeit,
            this.mLabelSpaltenüberschriftSpesen,
            this.mLabelSpaltenüberschriftMaterial,
            this.mLabelSpaltenüberschriftPauschalen,
            this.mLabelSpaltenüberschriftHonorare,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftAkonto,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.5104166F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppierungKopf
            // 
            this.GruppierungKopf.CanShrink = true;
            this.GruppierungKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextGruppe});
            this.GruppierungKopf.DataField = "GruppeID";
            this.GruppierungKopf.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppierungKopf.Height = 0.2916667F;
            this.GruppierungKopf.Name = "GruppierungKopf";
            this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppierungFuss
            // 
            this.GruppierungFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppenSummeTotal,
            this.mTextBoxGruppenSummeAkonto,
            this.mTextBoxGruppenSummeHonorare,
            this.mTextBoxGruppenSummePauschalen,
            this.mTextBoxGruppenSummeMaterial,
            this.mTextBoxGruppenSummeSpesen,
            this.mTextBoxGruppenSummeZeit,
            this.mLabelTotalGruppe,
            this.mLineSubtotal1,
            this.mLineSubtotal2});
            this.GruppierungFuss.Height = 0.512336F;
            this.GruppierungFuss.Name = "GruppierungFuss";
            // 
            // B0012_Umsätze
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.934694F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppierungKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppierungFuss);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.ReportStart += new System.EventHandler(this.B0012_Umsätze_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterNettoerträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterNettoErträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummePauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// One row of the report, bound to the layout by property name. The constructor that takes
        /// an ILeistung builds a single entry before grouping. The other public constructors build
        /// one aggregated row per group. Only the field matching the entry type is set, so summing
        /// a group adds each amount into its own column.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Set only by the single-entry constructor. On aggregated rows it stays null, and
            /// Kunde and Projekt then fall back to the stored customer and project.
            /// </summary>
            private readonly ILeistung mLeistung = null;
            private readonly IKunde mKunde = null;
            private readonly TProject mProjekt = null;

            /// <summary>
            /// Key on which the group header breaks. It is null on project-only and customer-only
            /// rows, whose group sections are hidden.
            /// </summary>
            private readonly string mGruppeID;
            private readonly string mGruppe;
            /// <summary>
            /// Used only for sorting. It can differ from the shown label, as the empty key for rows
            /// without a Vermittler shows.
            /// </summary>
            private readonly string mGruppeSortierung;

            /// <summary>
            /// Internal so that ErzeugeBerichtsdaten sums the raw decimals. The public properties
            /// return null for zero, and those could not be summed the same way.
            /// </summary>
            internal decimal mUmsatzZeit = 0;
            internal decimal mUmsatzSpesen = 0;
            internal decimal mUmsatzMaterial = 0;
            internal decimal mUmsatzPauschalen = 0;
            internal decimal mUmsatzHonorare = 0;
            internal decimal mUmsatzAkonto = 0;

            /// <summary>
            /// Single-entry row used before grouping. Only the amount field matching the entry type
            /// becomes non-zero.
            /// </summary>
            public BerichtsDaten(ILeistung pLeistung, IWährungsrechner pRechner, bool pBerechneNettoerträge)
            {
                mLeistung = pLeistung;
                // The rounding type is read from the entry and passed to each conversion.
                Rundungsart lRundungsart = Rundungsart.Liefere(pLeistung);

                // Each type of entry fills exactly one amount field. Any type not listed throws,
                // so a new Leistungsart needs a case here first, or building the report fails.
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Leistung:
                        {
                            TTimeService lLeistung = (TTimeService)pLeistung;
                            // Time entries skip BerechneErtragInOriginalwährung. That method
                            // throws for this type when net revenue is requested, so this must
                            // stay a direct use of NettoBetrag.
                            mUmsatzZeit = pRechner.Umrechnen(lLeistung.NettoBetrag, lLeistung.Währung, lLeistung.Rechnung, lRundungsart);
                        }
                        break;
                    case Leistungsart.Spesen:
                        {
                            TExpenseService lLeistung = (TExpenseService)pLeistung;
                            // Two steps: first the revenue in the entry's own currency, net or
                            // gross, then the conversion of that result.
                            mUmsatzSpesen = BerechneErtragInOriginalwährung(lLeistung, pBerechneNettoerträge);
                            mUmsatzSpesen = pRechner.Umrechnen(mUmsatzSpesen, lLeistung.Währung, lLeistung.Rechnung, lRundungsart);
                        }
                        break;
                    case Leistungsart.Material:
                        {
                            TMaterialService lLeistung = (TMaterialService)pLeistung;
                            mUmsatzMaterial = BerechneErtragInOriginalwährung(lLeistung, pBerechneNettoerträge);
                            mUmsatzMaterial = pRechner.Umrechnen(mUmsatzMaterial, lLeistung.Währung, lLeistung.Rechnung, lRundungsart);
                        }
                        break;
                    case Leistungsart.Pauschale:
                        {
                            TLumpSum lLeistung = (TLumpSum)pLeistung;
                            mUmsatzPauschalen = BerechneErtragInOriginalwährung(lLeistung, pBerechneNettoerträge);
                            mUmsatzPauschalen = pRechner.Umrechnen(mUmsatzPauschalen, lLeistung.Währung, lLeistung.Rechnung, lRundungsart);
                        }
                        break;
                    // Fixed-amount and percentage fees both land in the fee column.
                    case Leistungsart.HonorarFixbetrag:
                    case Leistungsart.HonorarVonHundert:
                        {
                            TFee lLeistung = (TFee)pLeistung;
                            mUmsatzHonorare = BerechneErtragInOriginalwährung(lLeistung, pBerechneNettoerträge);
                            mUmsatzHonorare = pRechner.Umrechnen(mUmsatzHonorare, lLeistung.Währung, lLeistung.Rechnung, lRundungsart);
                        }
                        break;
                    case Leistungsart.Akonto:
                        {
                            TAccPayment lLeistung = (TAccPayment)pLeistung;
                            // An advance payment only counts while RechnungGutschrift is null.
                            // Once it has one, it adds zero to the Akonto column.
                            if (lLeistung.RechnungGutschrift == null)
                            {
                                mUmsatzAkonto = pRechner.Umrechnen(lLeistung.NettoBetrag, lLeistung.Währung, lLeistung.Rechnung, lRundungsart);
                            }
                        }
                        break;
                    default:
                        // The exception surfaces when ErzeugeBerichtsdaten materialises the query,
                        // so one unknown entry stops the whole report.
                        throw new NotImplementedException("Unbekannte Leistungsart: " + pLeistung.ArtDerLeistung);
                }
            }

            /// <summary>
            /// Returns the amount still in the entry's own currency. Conversion happens afterwards
            /// in the constructor. With net revenue on, the result is NettoBetrag minus the
            /// expense, and a missing expense counts as 0. For example, 500 with an expense of 120
            /// gives 380, and 500 with no expense gives 500.
            /// </summary>
            private static decimal BerechneErtragInOriginalwährung(ILeistung pLeistung, bool pBerechneNettoerträge)
            {
                // With net revenue off, the result is the plain NettoBetrag for every entry type,
                // time entries included.
                if (!pBerechneNettoerträge)
                {
                    return pLeistung.NettoBetrag;
                }

                decimal? lAufwand;

                // Only time entries throw. Every other type, including unlisted ones, falls
                // through to the expense lookup.
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Leistung:
                        // Time entries are refused outright. The constructor avoids this by never
                        // calling the method for them.
                        throw new NotSupportedException(String.Format("Die Berechnung des Nettoertrags wird für Leistungen der Art '{0}' nicht unerstützt!", pLeistung.ArtDerLeistung));
                    case Leistungsart.Spesen:
                    case Leistungsart.Material:
                    case Leistungsart.Pauschale:
                    case Leistungsart.HonorarFixbetrag:
                    case Leistungsart.HonorarVonHundert:
                        break;
                    default:
                        break;
                }

                // The lookup may return null, which the next line treats as 0.
                lAufwand = BcLeistungen.LiefereAufwand(pLeistung);

                return pLeistung.NettoBetrag - (lAufwand ?? 0.0M);
            }

            public ILeistung Leistung
            {
                // Null on aggregated rows, which have no single underlying entry.
                get { return mLeistung; }
            }

            /// <summary>
            /// Entry rows take the customer from their project. Aggregated rows use the stored
            /// project if there is one, otherwise the stored customer. A row built by the month,
            /// employee or Vermittler constructor without a project returns null.
            /// </summary>
            public IKunde Kunde
            {
                get
                {
                    if (mLeistung != null)
                    {
                        // Entry rows read the customer through the entry's project.
                        return mLeistung.Projekt.Kunde;
                    }
                    if (mProjekt == null)
                    {
                        return mKunde;
                    }
                    return mProjekt.Kunde;
                }
            }

            public TProject Projekt
            {
                get
                {
                    // Aggregated rows have no entry, so the stored project is returned, which can
                    // be null.
                    if (mLeistung == null)
                    {
                        return mProjekt;
                    }
                    return mLeistung.Projekt;
                }
            }

            /// <summary>
            /// Both are only set by the employee constructor and stay null on every other row.
            /// </summary>
            public TDepartment Organisationseinheit { get; private set; }
            public TEmployee Mitarbeiter { get; private set; }

            // für welchen Vermittler
            public TContact Vermittler { get; private set; }

            /// <summary>
            /// Shared by every aggregated constructor so all six sums land in the same fields that
            /// Total and the filter read.
            /// </summary>
            private BerichtsDaten(decimal pUmsatzZeit, decimal pUmsatzSpesen, decimal pUmsatzMaterial, decimal pUmsatzPauschalen, decimal pUmsatzHonorare, decimal pAkonto)
            {
                // Stores the six sums unchanged. Zero stays zero here and only becomes null when
                // read through the public properties.
                mUmsatzZeit = pUmsatzZeit;
                mUmsatzSpesen = pUmsatzSpesen;
                mUmsatzMaterial = pUmsatzMaterial;
                mUmsatzPauschalen = pUmsatzPauschalen;
                mUmsatzHonorare = pUmsatzHonorare;
                mUmsatzAkonto = pAkonto;
            }


            /// <summary>
            /// Month row. The year is the group key, its label and its sort key, so the group
            /// header breaks per year. The month is padded to two digits so text sorting keeps
            /// order, with "02" before "10".
            /// </summary>
            public BerichtsDaten(int pJahr, int pMonat,
                                 decimal pUmsatzZeit,
                                 decimal pUmsatzSpesen,
                                 decimal pUmsatzMaterial,
                                 decimal pUmsatzPauschalen,
                                 decimal pUmsatzHonorare,
                                 decimal pAkonto)
                : this(pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
            {
                mGruppeID = mGruppe = mGruppeSortierung = pJahr.ToString();

                // Two-digit month text, used for ordering within the year.
                EintragSortierung = pMonat.ToString("00");

                Datumsfunktionen.Monat lMonat = new Datumsfunktionen.Monat(pMonat, pJahr);
                // Label of the month as Datumsfunktionen.Monat formats it for the given month and
                // year.
                Eintrag = lMonat.DisplayMember;
            }

            /// <summary>
            /// Vermittler row. The group is the contact, or a shared no-Vermittler group, and the
            /// entry is the project with its customer.
            /// </summary>
            public BerichtsDaten(TContact pVermittler, TProject pProjekt,
                                decimal pUmsatzZeit,
                                decimal pUmsatzSpesen,
                                decimal pUmsatzMaterial,
                                decimal pUmsatzPauschalen,
                                decimal pUmsatzHonorare,
                                decimal pAkonto)
                : this(pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
            {
                Vermittler = pVermittler;
                mProjekt = pProjekt;

                // Projects without a Vermittler share the empty group key. Their empty sort key
                // places that group before all named ones.
                if (pVermittler == null)
                {
                    mGruppeID = "";
                    mGruppeSortierung = "";
                    mGruppe = Strings.KeinVermittler;
                }
                else
                {
                    // The group key is the contact's ID, while sorting and the label use its name
                    // including organisation.
                    mGruppeID = (pVermittler.ID).ToString();
                    mGruppeSortierung = mGruppe = pVermittler.NameInklusiveOrganisation;
                }

                // pProjekt is dereferenced here, so this row needs a project.
                EintragSortierung = Eintrag = pProjekt.NameInklusiveKunde;
            }


            /// <summary>
            /// Customer-and-project row. The customer becomes the group, and the project with its
            /// optional number becomes the entry.
            /// </summary>
            public BerichtsDaten(IKunde pKunde, TProject pProjekt,
                                 decimal pUmsatzZeit,
                                 decimal pUmsatzSpesen,
                                 decimal pUmsatzMaterial,
                                 decimal pUmsatzPauschalen,
                                 decimal pUmsatzHonorare,
                                 decimal pAkonto)
                : this(pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
            {
                mKunde = pKunde;
                mProjekt = pProjekt;

                // The customer ID keys the group, and the customer name sorts and labels it.
                mGruppeID = (pKunde.KundenID).ToString();
                mGruppeSortierung = mGruppe = pKunde.KundenName;

                EintragSortierung = Eintrag = pProjekt.NameMitOptProjektNummer;
            }


            /// <summary>
            /// Only the Eintrag fields are set here, so GruppeID stays null. ReportStart hides the
            /// group sections for this grouping.
            /// </summary>
            public BerichtsDaten(TProject pProjekt,
                                 decimal pUmsatzZeit,
                                 decimal pUmsatzSpesen,
                                 decimal pUmsatzMaterial,
                                 decimal pUmsatzPauschalen,
                                 decimal pUmsatzHonorare,
                                 decimal pAkonto)
                : this(pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
            {
                mProjekt = pProjekt;
                // The entry text shows the project with its customer, because no customer group
                // header appears for this grouping.
                EintragSortierung = Eintrag = pProjekt.NameInklusiveKunde;
            }

            /// <summary>
            /// Like the project-only row, the group fields stay null and the group sections are
            /// hidden for this grouping.
            /// </summary>
            public BerichtsDaten(IKunde pKunde,
                                 decimal pUmsatzZeit,
                                 decimal pUmsatzSpesen,
                                 decimal pUmsatzMaterial,
                                 decimal pUmsatzPauschalen,
                                 decimal pUmsatzHonorare,
                                 decimal pAkonto)
                : this(pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
            {
                mKunde = pKunde;
                // The customer name serves as both label and sort key.
                EintragSortierung = Eintrag = pKunde.KundenName;
            }

            /// <summary>
            /// Employee row. Rows with no employee get a sort key of repeated "Z" so they sort
            /// after every named group and entry. Employees with no business unit get the sort key
            /// " ", which places them before named units, and the group key "-1".
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter,
                                 decimal pUmsatzZeit,
                                 decimal pUmsatzSpesen,
                                 decimal pUmsatzMaterial,
                                 decimal pUmsatzPauschalen,
                                 decimal pUmsatzHonorare,
                                 decimal pAkonto)
                : this(pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
            {
                // Mitarbeiter and Organisationseinheit are set here so the layout can bind to
                // them.
                Mitarbeiter = pMitarbeiter;

                //Sortierung
                if (pMitarbeiter == null)
                {
                    Organisationseinheit = null;

                    mGruppeID = mGruppeSortierung = EintragSortierung = "ZZZZZZZZZZZZZZZZ";

                    mGruppe = Strings.NichtZuteilbar;
                    Eintrag = " ";
                }
                else
                {
                    // The business unit is taken from the employee, not from the group key used in
                    // the query.
                    Organisationseinheit = pMitarbeiter.TDepartment;

                    // Employees sort by full name within their business unit.
                    EintragSortierung = Eintrag = pMitarbeiter.GanzerName;

                    if (Organisationseinheit == null)
                    {
                        mGruppeID = "-1";

                        mGruppeSortierung = " ";

                        mGruppe = Strings.BerichtKeineOrganisationsheit;
                    }
                    else
                    {
                        // Group key from the unit's ID, and label and sort key from its
                        // designation.
                        mGruppeID = Organisationseinheit.ID.ToString();
                        mGruppeSortierung = mGruppe = Organisationseinheit.StrDesignation;
                    }
                }
            }

            #region "Eigenschaften für die Felder im ReportLayout"

            /// <summary>
            /// Returns the row itself so the layout can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public string GruppeID
            {
                // The grouping header's DataField, so equal keys on consecutive rows share one
                // header.
                get { return mGruppeID; }
            }

            public string Gruppe
            {
                // Bound to the text box in the grouping header.
                get { return mGruppe; }
            }

            /// <summary>
            /// Wenn Sortierung über die Gruppenbezeichnung nicht möglich ist, dann diesen Wert benutzen!
            /// </summary>
            public string GruppeSortierung
            {
                get { return mGruppeSortierung; }
            }

            /// <summary>
            /// Eintrag is the bound label of the detail row. EintragSortierung only orders rows
            /// within a group.
            /// </summary>
            public string Eintrag { get; private set; }
            public string EintragSortierung { get; private set; }

            public decimal? UmsatzZeit
            {
                // The revenue properties return the raw sums with zero turned into null, for an
                // empty cell in the layout.
                get { return Ersetze0durchNull(mUmsatzZeit); }
            }

            public decimal? UmsatzSpesen
            {
                get { return Ersetze0durchNull(mUmsatzSpesen); }
            }

            public decimal? UmsatzMaterial
            {
                get { return Ersetze0durchNull(mUmsatzMaterial); }
            }

            public decimal? UmsatzPauschalen
            {
                get { return Ersetze0durchNull(mUmsatzPauschalen); }
            }

            public decimal? UmsatzHonorare
            {
                get { return Ersetze0durchNull(mUmsatzHonorare); }
            }

            /// <summary>
            /// Total leaves out Akonto, which has its own column. A sum of exactly zero becomes
            /// null, like the other amounts.
            /// </summary>
            public decimal? Total
            {
                get { return Ersetze0durchNull(mUmsatzHonorare + mUmsatzMaterial + mUmsatzPauschalen + mUmsatzSpesen + mUmsatzZeit); }
            }

            public decimal? Akonto
            {
                // Advance payments that already have a RechnungGutschrift contribute 0, so a row
                // holding only those shows an empty Akonto cell.
                get { return Ersetze0durchNull(mUmsatzAkonto); }
            }

            /// <summary>
            /// Zero becomes null so the layout shows an empty cell instead of 0. The zero-row
            /// filter relies on this by testing HasValue.
            /// </summary>
            private decimal? Ersetze0durchNull(decimal pWert)
            {
                // Exact decimal comparison, so only a sum of exactly zero becomes null. For
                // example, 0.01 is still shown.
                if (pWert == 0.0M)
                {
                    return null;
                }
                return pWert;
            }

            #endregion
        }

        public bool WurdeLinieBerichtkopfVerschoben { get; set; }

        /// <summary>
        /// Calls the business class on every read, rather than reusing a stored count.
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            // True only when more than one business unit exists, the same rule the filter dialog
            // uses for its business unit control.
            get { return BcMandanteinstellung.LiefereAnzahl(this.mDecorator.Kontext) > 1; }
        }

        /// <summary>
        /// Used when the criteria carry no sort order.
        /// </summary>
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.NachUmsatz;
    }


}
