/*
 * Builds a landscape section report of a project's time entries that are not yet billed up to a
 * billing date, grouped by activity, with internal and external controlling figures per activity
 * and project totals in a footer. A caller must first create the decorator with ErzeugeDecorator,
 * because Initialisiere, SetzeDatenquelle and the report event handlers all use it.
 * SetzeDatenquelle(Filterkriterien) loads the project and fills the static fields of
 * BerichtsDaten. It then builds one BerichtsDaten row per qualifying entry plus one row per
 * activity without such an entry, sorts them, builds SummierungsLogik from the sorted list and
 * binds that list as DataSource. During rendering the layout reads BerichtsDaten properties by
 * their DataField names, the activity group header breaks on TätigkeitID, and the activity-level
 * properties read the shared static fields on each access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Leistungen vs Controlling
    /// </summary>
    public class B1060_01_Zeitleistungen : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Public Properties and Fields
        /// <summary>
        /// Holds the report instance itself, assigned in the constructor right after the layout is
        /// built.
        /// </summary>
        public B1060_01_Zeitleistungen mReport;
        /// <summary>
        /// Only code inside this class can assign it, through the private setter.
        /// </summary>
        public bool LayoutFürExcelOptimieren { get; private set; }
        #endregion Public Properties and Fields

        #region Private fields

        /// <summary>
        /// Created by ErzeugeDecorator; Initialisiere, ReInitialisiere, SetzeDatenquelle and the
        /// event handlers all dereference it, so it must exist before any of them runs.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion Private fields

        #region Konstruktoren

        /// <summary>
        /// Builds the controls and sections through InitializeComponent; no rows are bound until
        /// SetzeDatenquelle runs.
        /// </summary>
        public B1060_01_Zeitleistungen()
        {
            InitializeComponent();

            mReport = this;
        }

        #endregion Konstruktoren

        #region IBericht Members 

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }


        /// <summary>
        /// Footer totals, rebuilt from the sorted rows on each SetzeDatenquelle(Filterkriterien)
        /// call; it stays null until that method has run once.
        /// </summary>
        public SummierungsLogik mSummierung;

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            // This agrees with ExcelExportIstMöglich returning false; callers are expected to
            // check that flag before calling.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the decorator stored by ErzeugeDecorator, or null before that call.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the stored decorator with a new one for the given context and
        /// definition, so a second call discards the first decorator and any state it held.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must run before Initialisiere; without a decorator this throws.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Passes this report to the decorator's own initialisation.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike Initialisiere there is no null check here, so calling this before
        /// ErzeugeDecorator ends in a NullReferenceException.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Explicit interface implementation that forwards to SectionReport.Run, so callers holding
        /// only an IBericht start the same rendering as a direct Run call.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Same forwarding for the overload with syncDocument, which passes the flag through
        /// unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion IBericht Members

        #region IBerichtEreignisse Members

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Resets the decorator state at every run, so no record from a previous run is carried
            // over.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// This and the following section format handlers do nothing; every cell value comes from
        /// the DataField bindings to BerichtsDaten properties.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Passes the end-of-data flag on to the decorator, which handles record fetching for this
        /// report.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows, the report is cancelled instead of rendering empty sections.
            mDecorator.Report.Cancel();
        }

        #endregion IBerichtEreignisse Members

        #region Filterung der Anzeige, Durchblättern und so weiter

        /// <summary>
        /// Accepts every filter without checking it, although SetzeDatenquelle(Filterkriterien)
        /// still reads a date and a number criterion from it.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Grants access for every filter; this report makes no permission check of its own.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter returns null when DataSource holds something that is not an IList, such as a
        /// single object set through SetzeDatenquelle&lt;T&gt;(T).
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Sets any single object as the data source without checking its type.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Binds a typed list; a List&lt;T&gt; is also a non-generic IList, so DatenQuelle can read
        /// it back.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }
        #endregion Filterung der Anzeige, Durchblättern und so weiter


        /// <summary>
        /// Expects a date criterion (the billing date) and a number criterion (the project ID) in
        /// the filter.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Billing date from the date criterion; entries dated after it are left out of the
            // rows and of the activity figures.
            DateTime lAbrechnenPer = pFilterkriterien[FilterkriteriumArt.Datum].Datum;

            Int32 lProjektID = pFilterkriterien[FilterkriteriumArt.Zahl].Zahl;
            // Loads the project through the decorator's context; without ErzeugeDecorator first,
            // mDecorator is null and this line throws.
            TProject lProjekt = Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, lProjektID);
            // The report currency follows the project's master currency.
            Decorator.Währung = lProjekt.TMasterCurrency;

            /* '* Die Zeiteinträge welche verrechnet sind, sowie alle manuell als abgerechnet markierten sind auszuschliessen '*/

            BerichtsDaten.Decorator = Decorator;
            // These static fields must be set before any BerichtsDaten is constructed, because the
            // constructor reads Zeiteinträge and AbrechnenBis. They are shared by all report
            // instances, so the latest call to SetzeDatenquelle decides what every row sees.
            BerichtsDaten.AbrechnenBis = lAbrechnenPer;

            // Flattens the project's structure entries into one list of activities, in the order
            // the structures and their activities are returned.
            List<TActivity> lTätigkeiten = lProjekt.Strukturen.SelectMany(lStruktureintrag => lStruktureintrag._Tätigkeiten(), (lStruktureintrag, lTätigkeit) => lTätigkeit).ToList();
            // This holds every entry of the project, billed or not and of any date. The
            // per-activity used and billed figures are computed from it, not from the filtered
            // rows.
            List<TTimeService> lZeiteinträge = lTätigkeiten.SelectMany(lTätigkeit => lTätigkeit.Zeiteinträge, (lTätigkeit, lZeiteintrag) => lZeiteintrag).ToList();
            BerichtsDaten.Zeiteinträge = lZeiteinträge;

            List<BerichtsDaten> lBerichtsDatenZeiteinträge = new List<BerichtsDaten>();
            // Only entries not yet billed and dated on or before the billing date become detail
            // rows; each gets its own BerichtsDaten row.
            foreach (TTimeService lZeiteintrag in lZeiteinträge
                .Where(lZeiteintrag => !lZeiteintrag.IstVerrechnet && lZeiteintrag.DatumOhneZeit <= lAbrechnenPer)
                .ToList())
            {
                // An activity with three qualifying entries gets three rows here, each repeating
                // the same activity-wide figures, which is why SummierungsLogik counts those
                // figures once per activity.
                lBerichtsDatenZeiteinträge.Add(new BerichtsDaten(lZeiteintrag));
            }

            // An activity with no qualifying entry still gets one row with no entry, so its budget
            // and controlling figures appear. Such a row has empty date, staff and text, and zero
            // durations.
            foreach (TActivity lTätigkeit in lTätigkeiten)
            {
                // Compares rows by Tätigkeit with ==, and entry rows are all added first, so each
                // activity ends up with either entry rows or exactly one placeholder row, never
                // both.
                if (!lBerichtsDatenZeiteinträge.Exists(x => x.Tätigkeit == lTätigkeit))
                {
                    lBerichtsDatenZeiteinträge.Add(new BerichtsDaten(lTätigkeit));
                }
            }

            // TätigkeitID comes before the entry fields so that two activities with the same sort
            // index and designation never interleave. The activity group header breaks on
            // TätigkeitID, and it needs each activity's rows to be contiguous.
            lBerichtsDatenZeiteinträge = lBerichtsDatenZeiteinträge
                                            .OrderBy(x => x.Tätigkeit.LSortIndex)
                                            .ThenBy(x => x.TätigkeitBezeichnung)
                                            .ThenBy(x => x.TätigkeitID)
                                            .ThenBy(x => x.ZeiteintragDatum)
                                            .ThenBy(x => x.MitarbeiterGanzerName)
                                            .ToList();

            // The totals logic must be built from the final sorted list, because it takes each
            // activity's figures from the first row it meets for that activity.
            mSummierung = new SummierungsLogik(lProjekt, lBerichtsDatenZeiteinträge, Decorator);

            // Overload resolution picks SetzeDatenquelle<T>(T) here, since the argument converts
            // to it by identity; both generic overloads assign DataSource the same way, so the
            // sorted list becomes the row source.
            SetzeDatenquelle(lBerichtsDatenZeiteinträge);
        }

        /// <summary>
        /// Computes project totals for the footer. The controlling columns are per-activity values
        /// repeated on every row of that activity, so they are summed once per activity. Only the
        /// billable duration is summed over all rows.
        /// </summary>
        public class SummierungsLogik
        {
            /// <summary>
            /// Used here only for its Kontext when the controlling records are loaded.
            /// </summary>
            private IBerichtDecorator mDecorator;
            /// <summary>
            /// The record of kind Total, which supplies the formatted budget, used, remaining,
            /// expected-total and deviation strings and the deviation in minutes.
            /// </summary>
            private ZeitkontrolleRecord mZeitkontrolleRecordTotal;
            /// <summary>
            /// All controlling records returned for the project; after the constructor only the
            /// Total one is read.
            /// </summary>
            private List<ZeitkontrolleRecord> mZeitkontrolleRecords;

            /// <summary>
            /// Ends up as the same list object that SetzeDatenquelle binds as DataSource, not a
            /// copy.
            /// </summary>
            private List<BerichtsDaten> mDatenquelle = new List<BerichtsDaten>();
            /// <summary>
            /// Runs once per SetzeDatenquelle call and queries the business logic for the project's
            /// controlling records; the duration properties below recompute from the rows on every
            /// read.
            /// </summary>
            public SummierungsLogik(TProject pProjekt, List<BerichtsDaten> pDatenquelle, IBerichtDecorator pBerichtDecorator)
            {
                mDatenquelle = pDatenquelle;
                mDecorator = pBerichtDecorator;

                // Expects the returned list to hold a record of kind Total. If it holds none, Find
                // yields null and the getters that read mZeitkontrolleRecordTotal fail with a
                // NullReferenceException.
                mZeitkontrolleRecords = Geschäftslogik.BcProjekt.LiefereZeitkontrolleRecords(mDecorator.Kontext, pProjekt);

                // Find returns the first record of kind Total, so if several exist only the first
                // is used.
                mZeitkontrolleRecordTotal = mZeitkontrolleRecords.Find(delegate(ZeitkontrolleRecord lZeitkontrolleRecord)
                {
                    return lZeitkontrolleRecord.ZahlenArt == ZeitkontrolleRecord.ZahlenArtWert.Total;
                });
            }

            /// <summary>
            /// Each row's value already counts all entries of its activity up to the billing date,
            /// billed or not, so adding it once per activity gives the project figure.
            /// </summary>
            public Int64 DauerVerwendetInSekunden
            {
                get
                {
                    List<TActivity> lTätigkeiten = new List<TActivity>();
                    Int64 lDauerVerwendetInSekunden = 0;
                    // Every row of an activity carries the same activity-wide value, so only the
                    // first row per activity is counted. For example, three rows of one activity
                    // with 7200 s each add 7200, not 21600.
                    foreach (BerichtsDaten lBerichtsDaten in mDatenquelle)
                    {
                        if (!lTätigkeiten.Contains(lBerichtsDaten.Tätigkeit))
                        {
                            lDauerVerwendetInSekunden += lBerichtsDaten.DauerVerwendetInSekunden;
                            lTätigkeiten.Add(lBerichtsDaten.Tätigkeit);
                        }
                    }

                    return lDauerVerwendetInSekunden;
                }
            }

            /// <summary>
            /// For example, entry rows with 3600 s and 1800 s billable plus one placeholder row
            /// give 5400 s.
            /// </summary>
            public Int64 DauerVerrechenbarInSekunden
            {
                get
                {
                    // Rows without an entry contribute 0, so only real entries count toward the
                    // sum.
                    return mDatenquelle.Sum(x => x.DauerVerrechenbarInSekunden);
                }
            }

            /// <summary>
            /// Taken as text from the Total record rather than summed from the rows; the next
            /// formatted internal figures are passed through from that record in the same way.
            /// </summary>
            public String VorgabeFormatiert
            {
                get
                {
                    return mZeitkontrolleRecordTotal._Zeitvorgabe;
                }
            }

            public String DauerVerwendetFormatiert
            {
                get
                {
                    return mZeitkontrolleRecordTotal._Verwendet;
                }
            }

            public String RestaufwandInternFormatiert
            {
                get
                {
                    return mZeitkontrolleRecordTotal._Restaufwand;
                }
            }

            public String ErwartetesTotalInternFormatiert
            {
                get
                {
                    return mZeitkontrolleRecordTotal._ErwartetesTotal;
                }
            }

            public Int64? AbweichungVerwendetInSekunden
            {
                get
                {
                    Int64? lAbweichungInMinuten = mZeitkontrolleRecordTotal._AbweichungInMinuten;
                    Int32 lSekundenProMinute = 60;

                    // The record stores minutes, so the value is scaled to seconds. For example,
                    // 90 minutes gives 5400 s; null stays null.
                    return lAbweichungInMinuten != null ? (Int64?)(lAbweichungInMinuten.Value * lSekundenProMinute) : null;
                }
            }

            public String AbweichungVerwendetFormatiert
            {
                get
                {
                    return mZeitkontrolleRecordTotal._Abweichung;
                }
            }

            /// <summary>
            /// Counts each activity once, taking its first row's DauerVerrechnetInSekunden, which
            /// combines the unbilled and billed billable time up to the billing date. For example,
            /// two activities at 7200 s and 3600 s give 10800 s, however many rows each has.
            /// </summary>
            public Int64 DauerVerrechnetInSekunden
            {
                get
                {
                    List<TActivity> lTätigkeiten = new List<TActivity>();
                    Int64 lDauerVerrechnetInSekunden = 0;
                    foreach (BerichtsDaten lBerichtsDaten in mDatenquelle)
                    {
                        if (!lTätigkeiten.Contains(lBerichtsDaten.Tätigkeit))
                        {
                            lDauerVerrechnetInSekunden += lBerichtsDaten.DauerVerrechnetInSekunden;
                            lTätigkeiten.Add(lBerichtsDaten.Tätigkeit);
                        }
                    }

                    return lDauerVerrechnetInSekunden;
                }
            }

            /// <summary>
            /// Formatted from the sum computed here, unlike the internal figures, which come as
            /// ready text from the Total record.
            /// </summary>
            public String DauerVerrechnetFormatiert
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(DauerVerrechnetInSekunden);
                }
            }

            /// <summary>
            /// For example, activities with budgets of 600 minutes and none give true; with no rows
            /// at all the result is false.
            /// </summary>
            public Boolean GibtEsTätigkeitenOhneZeitvorgabe
            {
                get
                {
                    // True as soon as one activity in the report has no time budget. The external
                    // remaining and expected totals then become null instead of a partial sum.
                    return mDatenquelle.Select(x => x.Tätigkeit).Distinct().Where(x => !x.LTimeBudget.HasValue).Count() > 0;
                }
            }

            public Int64? RestaufwandExternInSekunden
            {
                get
                {
                    // With no budget on some activity, a remaining total cannot be formed, so the
                    // result is null.
                    if (GibtEsTätigkeitenOhneZeitvorgabe)
                    {
                        return null;
                    }
                    List<TActivity> lTätigkeiten = new List<TActivity>();
                    Int64 lRestaufwandExternInSekunden = 0;
                    foreach (BerichtsDaten lBerichtsDaten in mDatenquelle)
                    {
                        if (!lTätigkeiten.Contains(lBerichtsDaten.Tätigkeit))
                        {
                            // The activity's external remaining effort is added here, once per
                            // activity.
                            lRestaufwandExternInSekunden += (Int64)lBerichtsDaten.RestaufwandExternInSekunden;
                            lTätigkeiten.Add(lBerichtsDaten.Tätigkeit);
                        }
                    }

                    return lRestaufwandExternInSekunden;
                }
            }

            /// <summary>
            /// SekundenToString receives a null value whenever some activity lacks a budget.
            /// </summary>
            public String RestaufwandExternFormatiert
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(RestaufwandExternInSekunden);
                }
            }

            public Int64? ErwartetesTotalExternInSekunden
            {
                get
                {
                    // The same rule as for the remaining effort: one activity without a budget
                    // makes the whole total null.
                    if (GibtEsTätigkeitenOhneZeitvorgabe)
                    {
                        return null;
                    }
                    List<TActivity> lTätigkeiten = new List<TActivity>();
                    Int64 lErwartetesTotalExternInSekunden = 0;
                    foreach (BerichtsDaten lBerichtsDaten in mDatenquelle)
                    {
                        if (!lTätigkeiten.Contains(lBerichtsDaten.Tätigkeit))
                        {
                            // The cast unwraps each row's nullable total; the budget check above
                            // has already ruled out the null that a missing budget would cause.
                            lErwartetesTotalExternInSekunden += (Int64)lBerichtsDaten.ErwartetesTotalExternInSekunden;
                            lTätigkeiten.Add(lBerichtsDaten.Tätigkeit);
                        }
                    }

                    return lErwartetesTotalExternInSekunden;
                }
            }

            public String ErwartetesTotalExternFormatiert
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(ErwartetesTotalExternInSekunden);
                }
            }

            public Int64? AbweichungVerrechnetInSekunden
            {
                get
                {
                    // The budget total arrives as formatted text from the Total record and is
                    // parsed back to seconds. For example, a budget of 36000 s and an expected
                    // total of 39600 s give +3600. If either value is missing, the result is null.
                    Int64? lVorgabeInSekunden = KonvertierFunktionen.NullableSekundenFromString(VorgabeFormatiert);
                    // Mixes a budget that the business logic formats with an expected total summed
                    // here from the rows.
                    Int64? lErwartetesTotalInSekunden = ErwartetesTotalExternInSekunden;

                    if (lVorgabeInSekunden.HasValue && lErwartetesTotalInSekunden.HasValue)
                    {
                        return lErwartetesTotalInSekunden.Value - lVorgabeInSekunden.Value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// A null deviation is passed on unchanged to SekundenToString.
            /// </summary>
            public String AbweichungVerrechnetFormatiert
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(AbweichungVerrechnetInSekunden);
                }
            }
        }

        /// <summary>
        /// One report row, bound by field name to the layout. If the entry is null, the row stands
        /// only for its activity. The activity-level properties recompute on every read from the
        /// static entry list.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Shared by all rows for formatting seconds and amounts; SetzeDatenquelle assigns it
            /// before any row is built.
            /// </summary>
            public static IBerichtDecorator Decorator;
            /// <summary>
            /// Cut-off for every activity-level query, compared against each entry's Datum.
            /// </summary>
            public static DateTime AbrechnenBis;
            /// <summary>
            /// The whole project's entries; each activity-level property filters this list again on
            /// every read.
            /// </summary>
            public static List<TTimeService> Zeiteinträge;

            // falls Zeiteintrag == null -> keine Zeiteinträge auf der Tätigkeit -> Berichtszeile, die nur zu den Tätigkeiten von Relevanz ist
            private TTimeService mZeiteintrag;
            /// <summary>
            /// The activity this row belongs to, set by both constructors.
            /// </summary>
            private TActivity mTätigkeit;
            /// <summary>
            /// Captured once at construction by ToList, so its membership does not change if the
            /// static fields are reassigned later.
            /// </summary>
            private List<TTimeService> mZeiteinträgeAbzurechnen = new List<TTimeService>();

            /// <summary>
            /// Collects the activity's unbilled entries up to AbrechnenBis. This depends on the
            /// static Zeiteinträge and AbrechnenBis being set beforehand.
            /// </summary>
            public BerichtsDaten(TActivity pTätigkeit)
            {
                mTätigkeit = pTätigkeit;
                // For example, an activity with an unbilled 3600 s entry, a billed 1800 s entry
                // and an unbilled 900 s entry dated after AbrechnenBis keeps only the 3600 s
                // entry.
                mZeiteinträgeAbzurechnen = Zeiteinträge
                                            .Where(x => x.TActivity.Equals(pTätigkeit) && !x.IstVerrechnet && x.Datum <= AbrechnenBis)
                                            .ToList();
            }
            /// <summary>
            /// Chains to the activity constructor, so every entry row also carries its activity's
            /// unbilled entries.
            /// </summary>
            public BerichtsDaten(TTimeService pZeiteintrag) : this(pZeiteintrag.TActivity)
            {
                mZeiteintrag = pZeiteintrag;
            }

            /// <summary>
            /// True for every entry row; a placeholder row is true only if its activity still has
            /// unbilled entries up to the billing date.
            /// </summary>
            public Boolean TätigkeitHatAbzurechnendenZeiteinträge
            {
                get
                {
                    return mZeiteintrag != null || (mZeiteinträgeAbzurechnen.Count > 0);
                }
            }

            #region Zeiteintragsdaten

            public DateTime? ZeiteintragDatum
            {
                get
                {
                    return mZeiteintrag != null ? (DateTime?)mZeiteintrag.Datum : null;
                }
            }

            public String ZeiteintragText
            {
                get
                {
                    return mZeiteintrag != null ? mZeiteintrag.ExternerText : null;
                }
            }

            public Int64 DauerInSekunden
            {
                get
                {
                    return mZeiteintrag != null ? mZeiteintrag.LDuration : 0;
                }
            }

            /// <summary>
            /// For example, 5400 s worked with 3600 s billable prints the 5400 s; on a placeholder
            /// row both are 0, so the cell is blank.
            /// </summary>
            public String DauerFormatiert
            {
                get
                {
                    // Left blank when the duration equals the billable duration, so only differing
                    // durations are printed next to the billable one.
                    if (DauerInSekunden == DauerVerrechenbarInSekunden)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // The decorator turns the seconds into the displayed duration text.
                        return Decorator.KonvertiereSekundenInString(DauerInSekunden);
                    }
                }
            }

            /// <summary>
            /// Feeds the per-row billable column and the footer's billable sum in SummierungsLogik.
            /// </summary>
            public Int64 DauerVerrechenbarInSekunden
            {
                get
                {
                    return mZeiteintrag != null ? mZeiteintrag.LDurationInvoiced : 0;
                }
            }

            /// <summary>
            /// Formatted even when it is 0, unlike DauerFormatiert, which blanks a value that
            /// matches this one.
            /// </summary>
            public String DauerVerrechenbarFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(DauerVerrechenbarInSekunden);
                }
            }

            /// <summary>
            /// Same value on every row of the activity, built from the unbilled entries captured at
            /// construction, and shown in the activity header.
            /// </summary>
            public Int64 DauerVerwendetTätigkeitInSekunden
            {
                get
                {
                    return mZeiteinträgeAbzurechnen.Sum(x => x.LDuration);
                }
            }

            public String DauerVerwendetTätigkeitFormatiert
            {
                get
                {
                    // Blank under the same rule as DauerFormatiert: the used activity duration
                    // shows only when it differs from the billable one.
                    if (DauerVerwendetTätigkeitInSekunden == DauerVerrechenbarTätigkeitInSekunden)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return Decorator.KonvertiereSekundenInString(DauerVerwendetTätigkeitInSekunden);
                    }
                }
            }

            /// <summary>
            /// Billable counterpart over the same captured entries; for example, entries with 3600
            /// s and 1800 s billable give 5400 s.
            /// </summary>
            public Int64 DauerVerrechenbarTätigkeitInSekunden
            {
                get
                {
                    return mZeiteinträgeAbzurechnen.Sum(x => x.LDurationInvoiced);
                }
            }

            public String DauerVerrechenbarTätigkeitFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(DauerVerrechenbarTätigkeitInSekunden);
                }
            }

            public String ZeiteintragInternerText
            {
                get
                {
                    return mZeiteintrag != null ? mZeiteintrag.InternerText : null;
                }
            }

            /// <summary>
            /// This, the amount and the VAT rate all return null on a placeholder row.
            /// </summary>
            public Decimal? ZeiteintragStundenansatz
            {
                get
                {
                    return mZeiteintrag != null ? (Decimal?)mZeiteintrag.DecHourlyRate : null;
                }
            }

            public Decimal? ZeiteintragBetrag
            {
                get
                {
                    // The footer's amount text box sums this field as a report subtotal,
                    // separately from SummierungsLogik.
                    return mZeiteintrag != null ? (Decimal?)mZeiteintrag.NettoBetragGerundet : null;
                }
            }

            public Decimal? ZeiteintragMWStSatz
            {
                get
                {
                    return mZeiteintrag != null ? mZeiteintrag.GültigerMWStSatz : null;
                }
            }

            public String ZeiteintragMWStSatzFormatiert
            {
                get
                {
                    if (ZeiteintragMWStSatz.HasValue)
                    {
                        // The rate is formatted with the amounts format and suffixed with a
                        // percent sign; with no rate the cell stays empty.
                        return ZeiteintragMWStSatz.Value.ToString(Decorator.BeträgeFormatString) + "%";
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }

            /// <summary>
            /// The underlying entry, or null on a placeholder row.
            /// </summary>
            public TTimeService Zeiteintrag
            {
                get
                {
                    return mZeiteintrag;
                }
            }

            /// <summary>
            /// Gives an empty string rather than null on a placeholder row, so the staff sort key
            /// and cell hold text.
            /// </summary>
            public String MitarbeiterGanzerName
            {
                get
                {
                    return mZeiteintrag != null ? mZeiteintrag.MitarbeiterName : String.Empty;
                }
            }

            #endregion Zeiteintragsdaten


            #region Tätigkeitsdaten

            public TActivity Tätigkeit
            {
                get
                {
                    return mTätigkeit;
                }
            }
            /// <summary>
            /// Group key of the activity header section and the third sort key in SetzeDatenquelle.
            /// </summary>
            public Int32 TätigkeitID
            {
                get
                {
                    return mTätigkeit.ID;
                }
            }

            /// <summary>
            /// Second sort key after the activity's LSortIndex.
            /// </summary>
            public String TätigkeitBezeichnung
            {
                get
                {
                    return mTätigkeit.StrDesignation;
                }
            }

            /// <summary>
            /// Shown in the activity header; the text comes from the activity's structure entry.
            /// </summary>
            public String TätigkeitBezeichnungMitGruppen
            {
                get
                {
                    return mTätigkeit.Struktur().BezeichnungMitGruppen;
                }
            }

            public Int64? VorgabeInSekunden
            {
                get
                {
                    // LTimeBudget is in minutes. For example, 150 minutes gives 9000 s.
                    if (mTätigkeit.LTimeBudget.HasValue)
                    {
                        return (Int64)(mTätigkeit.LTimeBudget.Value * 60);
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Blank when the activity has no budget, instead of handing null to the decorator.
            /// </summary>
            public String VorgabeFormatiert
            {
                get
                {
                    if (VorgabeInSekunden.HasValue)
                    {
                        return Decorator.KonvertiereSekundenInString(VorgabeInSekunden);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }

            /// <summary>
            /// For example, an unbilled 3600 s entry and a billed 1800 s entry, both on or before
            /// the billing date, give 5400 s.
            /// </summary>
            public Int64 DauerVerwendetInSekunden
            {
                get
                {
                    // This counts all of the activity's entries up to the billing date, billed and
                    // unbilled, unlike mZeiteinträgeAbzurechnen, which holds only unbilled ones.
                    return Zeiteinträge.Where(x => x.TActivity.Equals(mTätigkeit) && x.Datum <= AbrechnenBis)
                                       .Sum(x => x.LDuration);
                }
            }

            public String DauerVerwendetFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(DauerVerwendetInSekunden);
                }
            }

            public Int64? RestaufwandInternInSekunden
            {
                get
                {
                    // Each read builds a fresh record of kind Nur_Verwendet from the used seconds.
                    // Its minute values are scaled to seconds, for example 30 minutes gives 1800
                    // s.
                    ZeitkontrolleRecord lZeitkontrolleRecord = new ZeitkontrolleRecord(mTätigkeit, DauerVerwendetInSekunden, ZeitkontrolleRecord.ZahlenArtWert.Nur_Verwendet);
                    if (lZeitkontrolleRecord._RestaufwandInMinuten != null)
                    {
                        return lZeitkontrolleRecord._RestaufwandInMinuten * 60;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Passes the nullable value straight to the decorator, so how a missing remaining
            /// effort appears depends on KonvertiereSekundenInString.
            /// </summary>
            public String RestaufwandInternFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(RestaufwandInternInSekunden);
                }
            }

            /// <summary>
            /// Built like RestaufwandInternInSekunden from a fresh Nur_Verwendet record, here
            /// reading the expected total; for example 600 minutes gives 36000 s.
            /// </summary>
            public Int64? ErwartetesTotalInternInSekunden
            {
                get
                {
                    ZeitkontrolleRecord lZeitkontrolleRecord = new ZeitkontrolleRecord(mTätigkeit, DauerVerwendetInSekunden, ZeitkontrolleRecord.ZahlenArtWert.Nur_Verwendet);
                    if (lZeitkontrolleRecord._ErwartetesTotalInMinuten != null)
                    {
                        return lZeitkontrolleRecord._ErwartetesTotalInMinuten * 60;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            public String ErwartetesTotalInternFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(ErwartetesTotalInternInSekunden);
                }
            }

            /// <summary>
            /// Same pattern for the deviation; for example -45 minutes gives -2700 s.
            /// </summary>
            public Int64? AbweichungVerwendetInSekunden
            {
                get
                {
                    ZeitkontrolleRecord lZeitkontrolleRecord = new ZeitkontrolleRecord(mTätigkeit, DauerVerwendetInSekunden, ZeitkontrolleRecord.ZahlenArtWert.Nur_Verwendet);
                    if (lZeitkontrolleRecord._AbweichungInMinuten != null)
                    {
                        return lZeitkontrolleRecord._AbweichungInMinuten * 60;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            public String AbweichungVerwendetFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(AbweichungVerwendetInSekunden);
                }
            }

            public Int64 DauerVerrechnetInSekunden
            {
                get
                {
                    // Billed here means the billable duration of still-unbilled entries plus the
                    // billable duration of entries already billed, both up to the billing date.
                    return mZeiteinträgeAbzurechnen.Sum(x => x.LDurationInvoiced)
                            + Zeiteinträge.Where(x => x.TActivity.Equals(mTätigkeit) && x.IstVerrechnet && x.Datum <= AbrechnenBis).Sum(x => x.LDurationInvoiced);
                }
            }

            public String DauerVerrechnetFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(DauerVerrechnetInSekunden);
                }
            }

            public Int64? RestaufwandExternInSekunden
            {
                get
                {
                    // With an expected time difference set on the activity, the external remaining
                    // effort equals the internal one. Otherwise it is the budget minus the billed
                    // duration.
                    if (mTätigkeit.LExpectedTimeDifference.HasValue)
                    {
                        // A null internal remaining effort passes straight through as the external
                        // one.
                        return RestaufwandInternInSekunden;
                    }
                    else
                    {
                        if (VorgabeInSekunden.HasValue)
                        {
                            // The billed side already includes still-unbilled billable time up to
                            // the date, so the remaining effort shrinks as soon as time is
                            // entered, not only once it is invoiced.
                            Int64 lRestaufwandInSekunden = VorgabeInSekunden.Value - DauerVerrechnetInSekunden;
                            // The result is clamped at zero. For example, a budget of 36000 s with
                            // 40000 s billed gives 0, not -4000.
                            return lRestaufwandInSekunden < 0 ? 0 : lRestaufwandInSekunden;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }

            public String RestaufwandExternFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(RestaufwandExternInSekunden);
                }
            }

            public Int64? ErwartetesTotalExternInSekunden
            {
                get
                {
                    // The lifted addition yields null whenever the external remaining effort is
                    // null.
                    return DauerVerrechnetInSekunden + RestaufwandExternInSekunden;
                }
            }

            public String ErwartetesTotalExternFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(ErwartetesTotalExternInSekunden);
                }
            }

            public Int64? AbweichungVerrechnetInSekunden
            {
                get
                {
                    // Needs both a budget and an expected total. For example, an expected total of
                    // 39600 s against a budget of 36000 s gives +3600; a missing value gives null.
                    if (VorgabeInSekunden.HasValue)
                    {
                        if (ErwartetesTotalExternInSekunden.HasValue)
                        {
                            return ErwartetesTotalExternInSekunden.Value - VorgabeInSekunden.Value;
                        }
                    }
                    return null;
                }
            }

            public String AbweichungVerrechnetFormatiert
            {
                get
                {
                    return Decorator.KonvertiereSekundenInString(AbweichungVerrechnetInSekunden);
                }
            }

            #endregion Tätigkeitsdaten

            /// <summary>
            /// Returns the row object itself as a property, so anything reading the row by field
            /// name can also reach the whole row.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }
        }

        #region IBericht Members
        /// <summary>
        /// This report cannot be opened from an object of any type.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public Boolean LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            // Rows are BerichtsDaten, not TTimeService, so the layout's data fields name
            // BerichtsDaten properties.
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Names the domain type the rows are built from, while DatenquelleTyp names the row type
        /// itself.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TTimeService); }
        }

        /// <summary>
        /// Forwards with an empty filter; the target only shows a message, so the filter is never
        /// read.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This report only shows a message here instead of rendering, in line with
            // IstHauptbericht being false.
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// This and HatBenutzerGenügendRechte report availability to every program variant and
        /// every user; no check is made here.
        /// </summary>
        public Boolean IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public Boolean HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a new BerichtTyp for the Zeitleistungen constant on each read.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Zeitleistungen); }
        }

        public Boolean IstIndividuell
        {
            get { return true; }
        }
        #endregion IBericht Members

        #region Designer

        /// <summary>
        /// One band per BerichtsDaten row, with entry date, staff, texts, durations, rate, amount
        /// and VAT.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Group header with no DataField, so it forms one group over all rows; it holds the column
        /// captions and repeats on each page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Footer of that outer group, printed once after all rows, holding the project totals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        /// <summary>
        /// Shows the entry date: its DataField is ZeiteintragDatum.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        /// <summary>
        /// Breaks on TätigkeitID and shows the activity-wide columns, which carry the same values
        /// on every row of the activity.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        /// <summary>
        /// Zero height, so nothing prints after each activity.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeiteintragText;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarZeiteintrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenansatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        /// <summary>
        /// Subtotal of ZeiteintragBetrag over the outer group, summed by the report engine.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        /// <summary>
        /// Has no DataField, like the other controlling totals in the footer, so it is not bound to
        /// a row property.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbwVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbwVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbwVerwendetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwExternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalExternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbwVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerwendetTätigkeit;
        /// <summary>
        /// Outermost group without a DataField; it prints the Dienstleistungen title and the two
        /// controlling captions once above everything else.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDienstleistungenTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelControllingIntern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelControllingExtern;
        /// <summary>
        /// Dashed vertical lines starting at the left edges of the internal and external
        /// controlling column blocks.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;

        /// <summary>
        /// Forwards disposal to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its position and size in inches and binds DataField strings
        /// that must match BerichtsDaten property names, so renaming a property without changing
        /// its string here breaks that binding. The sections are then added from the outside in:
        /// title, column captions, activity, detail and the matching footers. Output formats and
        /// the script come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1060_01_Zeitleistungen));
            mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxZeiteintragText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxDauerVerrechenbarZeiteintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxDauerVerrechenbarTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxStundenansatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxDauerVerrechenbarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAbwVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAbwVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxVorgabeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxVerwendetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxRestaufwInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxErwTotalInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAbwVerwendetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxRestaufwExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxErwTotalExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAbwVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxDauerVerwendetTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelDienstleistungenTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelControllingIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelControllingExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxZeiteintragText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbarZeiteintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbarTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxStundenansatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbarTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerwendetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwExternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalExternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerwendetTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelDienstleistungenTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelControllingIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelControllingExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTotal
            // 
            mLabelTotal.ClassName = "GruppenFuss1";
            mLabelTotal.Height = 0.2F;
            mLabelTotal.HyperLink = null;
            mLabelTotal.Left = 0F;
            mLabelTotal.Name = "mLabelTotal";
            mLabelTotal.Style = "font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            mLabelTotal.Text = "Total Dienstleistungen";
            mLabelTotal.Top = 0.008029848F;
            mLabelTotal.Width = 4.147244F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftDatum.Height = 0.2F;
            mLabelSpaltenüberschriftDatum.HyperLink = null;
            mLabelSpaltenüberschriftDatum.Left = 0F;
            mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            mLabelSpaltenüberschriftDatum.Text = "Datum";
            mLabelSpaltenüberschriftDatum.Top = 0F;
            mLabelSpaltenüberschriftDatum.Width = 0.6153543F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            mLabelSpaltenüberschriftMitarbeiter.Left = 0.6153544F;
            mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            mLabelSpaltenüberschriftMitarbeiter.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
            mLabelSpaltenüberschriftMitarbeiter.Width = 1.245669F;
            // 
            // mTextBoxProjektnummer
            // 
            mTextBoxProjektnummer.CanShrink = true;
            mTextBoxProjektnummer.DataField = "ZeiteintragDatum";
            mTextBoxProjektnummer.Height = 0.2F;
            mTextBoxProjektnummer.Left = 0F;
            mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
            mTextBoxProjektnummer.OutputFormat = resources.GetString("mTextBoxProjektnummer.OutputFormat");
            mTextBoxProjektnummer.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            mTextBoxProjektnummer.Text = "99.99.9999";
            mTextBoxProjektnummer.Top = 0F;
            mTextBoxProjektnummer.Width = 0.6153544F;
            // 
            // mTextBoxMitarbeiter
            // 
            mTextBoxMitarbeiter.CanShrink = true;
            mTextBoxMitarbeiter.DataField = "MitarbeiterGanzerName";
            mTextBoxMitarbeiter.Height = 0.2F;
            mTextBoxMitarbeiter.Left = 0.6153544F;
            mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            mTextBoxMitarbeiter.OutputFormat = resources.GetString("mTextBoxMitarbeiter.OutputFormat");
            mTextBoxMitarbeiter.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            mTextBoxMitarbeiter.Text = "Muster Peter";
            mTextBoxMitarbeiter.Top = 0F;
            mTextBoxMitarbeiter.Width = 1.245669F;
            // 
            // mTextBoxTätigkeit
            // 
            mTextBoxTätigkeit.CanShrink = true;
            mTextBoxTätigkeit.DataField = "TätigkeitBezeichnungMitGruppen";
            mTextBoxTätigkeit.Height = 0.2F;
            mTextBoxTätigkeit.Left = 0F;
            mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            mTextBoxTätigkeit.OutputFormat = resources.GetString("mTextBoxTätigkeit.OutputFormat");
            mTextBoxTätigkeit.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            mTextBoxTätigkeit.Text = "ABC123";
            mTextBoxTätigkeit.Top = 0.05196851F;
            mTextBoxTätigkeit.Width = 4.990945F;
            // 
            // label1
            // 
            label1.ClassName = "Spaltenüberschrift";
            label1.Height = 0.2F;
            label1.HyperLink = null;
            label1.Left = 1.861024F;
            label1.Name = "label1";
            label1.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            label1.Text = "Text";
            label1.Top = 0F;
            label1.Width = 3.129921F;
            // 
            // mTextBoxZeiteintragText
            // 
            mTextBoxZeiteintragText.CanShrink = true;
            mTextBoxZeiteintragText.DataField = "ZeiteintragText";
            mTextBoxZeiteintragText.Height = 0.2F;
            mTextBoxZeiteintragText.Left = 1.861024F;
            mTextBoxZeiteintragText.Name = "mTextBoxZeiteintragText";
            mTextBoxZeiteintragText.OutputFormat = resources.GetString("mTextBoxZeiteintragText.OutputFormat");
            mTextBoxZeiteintragText.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            mTextBoxZeiteintragText.Text = "Muster Peter";
            mTextBoxZeiteintragText.Top = 0F;
            mTextBoxZeiteintragText.Width = 3.129921F;
            // 
            // label2
            // 
            label2.ClassName = "Spaltenüberschrift";
            label2.Height = 0.2F;
            label2.HyperLink = null;
            label2.Left = 4.990945F;
            label2.Name = "label2";
            label2.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label2.Text = "Dauer";
            label2.Top = 0F;
            label2.Width = 0.3696849F;
            // 
            // mTextBoxDauer
            // 
            mTextBoxDauer.CanShrink = true;
            mTextBoxDauer.DataField = "DauerFormatiert";
            mTextBoxDauer.Height = 0.2F;
            mTextBoxDauer.Left = 4.990945F;
            mTextBoxDauer.Name = "mTextBoxDauer";
            mTextBoxDauer.OutputFormat = resources.GetString("mTextBoxDauer.OutputFormat");
            mTextBoxDauer.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxDauer.Text = "99:24";
            mTextBoxDauer.Top = 0F;
            mTextBoxDauer.Width = 0.3696854F;
            // 
            // label3
            // 
            label3.ClassName = "Spaltenüberschrift";
            label3.Height = 0.2F;
            label3.HyperLink = null;
            label3.Left = 5.36063F;
            label3.Name = "label3";
            label3.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label3.Text = "Dauer verr.";
            label3.Top = 0F;
            label3.Width = 0.6263778F;
            // 
            // mTextBoxDauerVerrechenbarZeiteintrag
            // 
            mTextBoxDauerVerrechenbarZeiteintrag.CanShrink = true;
            mTextBoxDauerVerrechenbarZeiteintrag.DataField = "DauerVerrechenbarFormatiert";
            mTextBoxDauerVerrechenbarZeiteintrag.Height = 0.2F;
            mTextBoxDauerVerrechenbarZeiteintrag.Left = 5.360631F;
            mTextBoxDauerVerrechenbarZeiteintrag.Name = "mTextBoxDauerVerrechenbarZeiteintrag";
            mTextBoxDauerVerrechenbarZeiteintrag.OutputFormat = resources.GetString("mTextBoxDauerVerrechenbarZeiteintrag.OutputFormat");
            mTextBoxDauerVerrechenbarZeiteintrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxDauerVerrechenbarZeiteintrag.Text = "99:24";
            mTextBoxDauerVerrechenbarZeiteintrag.Top = 0F;
            mTextBoxDauerVerrechenbarZeiteintrag.Width = 0.6263781F;
            // 
            // mTextBoxDauerVerrechenbarTätigkeit
            // 
            mTextBoxDauerVerrechenbarTätigkeit.CanShrink = true;
            mTextBoxDauerVerrechenbarTätigkeit.DataField = "DauerVerrechenbarTätigkeitFormatiert";
            mTextBoxDauerVerrechenbarTätigkeit.Height = 0.2F;
            mTextBoxDauerVerrechenbarTätigkeit.Left = 5.360631F;
            mTextBoxDauerVerrechenbarTätigkeit.Name = "mTextBoxDauerVerrechenbarTätigkeit";
            mTextBoxDauerVerrechenbarTätigkeit.OutputFormat = resources.GetString("mTextBoxDauerVerrechenbarTätigkeit.OutputFormat");
            mTextBoxDauerVerrechenbarTätigkeit.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxDauerVerrechenbarTätigkeit.Text = "99:24";
            mTextBoxDauerVerrechenbarTätigkeit.Top = 0.05196851F;
            mTextBoxDauerVerrechenbarTätigkeit.Width = 0.6263781F;
            // 
            // label4
            // 
            label4.ClassName = "Spaltenüberschrift";
            label4.Height = 0.2F;
            label4.HyperLink = null;
            label4.Left = 5.987009F;
            label4.Name = "label4";
            label4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            label4.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            label4.Text = "Text intern";
            label4.Top = 0F;
            label4.Width = 1.338189F;
            // 
            // textBox1
            // 
            textBox1.CanShrink = true;
            textBox1.DataField = "ZeiteintragInternerText";
            textBox1.Height = 0.2F;
            textBox1.Left = 5.987009F;
            textBox1.Name = "textBox1";
            textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            textBox1.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            textBox1.Text = "Muster Peter";
            textBox1.Top = 0F;
            textBox1.Width = 1.338189F;
            // 
            // mTextBoxStundenansatz
            // 
            mTextBoxStundenansatz.CanShrink = true;
            mTextBoxStundenansatz.DataField = "ZeiteintragStundenansatz";
            mTextBoxStundenansatz.Height = 0.2F;
            mTextBoxStundenansatz.Left = 7.325197F;
            mTextBoxStundenansatz.Name = "mTextBoxStundenansatz";
            mTextBoxStundenansatz.OutputFormat = resources.GetString("mTextBoxStundenansatz.OutputFormat");
            mTextBoxStundenansatz.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxStundenansatz.Text = "180.00";
            mTextBoxStundenansatz.Top = 0F;
            mTextBoxStundenansatz.Width = 0.3696854F;
            // 
            // label5
            // 
            label5.ClassName = "Spaltenüberschrift";
            label5.Height = 0.2F;
            label5.HyperLink = null;
            label5.Left = 7.325197F;
            label5.Name = "label5";
            label5.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label5.Text = "Ansatz";
            label5.Top = 0F;
            label5.Width = 0.3696849F;
            // 
            // label6
            // 
            label6.ClassName = "Spaltenüberschrift";
            label6.Height = 0.2F;
            label6.HyperLink = null;
            label6.Left = 7.694882F;
            label6.Name = "label6";
            label6.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label6.Text = "Betrag";
            label6.Top = 0F;
            label6.Width = 0.6822835F;
            // 
            // mTextBoxBetrag
            // 
            mTextBoxBetrag.CanShrink = true;
            mTextBoxBetrag.DataField = "ZeiteintragBetrag";
            mTextBoxBetrag.Height = 0.2F;
            mTextBoxBetrag.Left = 7.694882F;
            mTextBoxBetrag.Name = "mTextBoxBetrag";
            mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            mTextBoxBetrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxBetrag.Text = "1'440.00";
            mTextBoxBetrag.Top = 0F;
            mTextBoxBetrag.Width = 0.6822835F;
            // 
            // label7
            // 
            label7.ClassName = "Spaltenüberschrift";
            label7.Height = 0.2F;
            label7.HyperLink = null;
            label7.Left = 8.377166F;
            label7.Name = "label7";
            label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            label7.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label7.Text = "MWSt.";
            label7.Top = 0F;
            label7.Width = 0.4059059F;
            // 
            // textBox3
            // 
            textBox3.CanShrink = true;
            textBox3.DataField = "ZeiteintragMWStSatzFormatiert";
            textBox3.Height = 0.2F;
            textBox3.Left = 8.377166F;
            textBox3.Name = "textBox3";
            textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            textBox3.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox3.Text = "8.00%";
            textBox3.Top = 0F;
            textBox3.Width = 0.4059055F;
            // 
            // mTextBoxDauerVerrechenbarTotal
            // 
            mTextBoxDauerVerrechenbarTotal.CanShrink = true;
            mTextBoxDauerVerrechenbarTotal.Height = 0.2F;
            mTextBoxDauerVerrechenbarTotal.Left = 4.990945F;
            mTextBoxDauerVerrechenbarTotal.Name = "mTextBoxDauerVerrechenbarTotal";
            mTextBoxDauerVerrechenbarTotal.OutputFormat = resources.GetString("mTextBoxDauerVerrechenbarTotal.OutputFormat");
            mTextBoxDauerVerrechenbarTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxDauerVerrechenbarTotal.Text = "??:??";
            mTextBoxDauerVerrechenbarTotal.Top = 0.008029848F;
            mTextBoxDauerVerrechenbarTotal.Width = 0.9960632F;
            // 
            // mTextBoxBetragTotal
            // 
            mTextBoxBetragTotal.CanShrink = true;
            mTextBoxBetragTotal.DataField = "ZeiteintragBetrag";
            mTextBoxBetragTotal.Height = 0.2F;
            mTextBoxBetragTotal.Left = 5.987008F;
            mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxBetragTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            mTextBoxBetragTotal.Text = "1'440.00";
            mTextBoxBetragTotal.Top = 0.007874016F;
            mTextBoxBetragTotal.Width = 2.390157F;
            // 
            // label8
            // 
            label8.ClassName = "Spaltenüberschrift";
            label8.Height = 0.2F;
            label8.HyperLink = null;
            label8.Left = 8.783072F;
            label8.Name = "label8";
            label8.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label8.Text = "Vorgabe";
            label8.Top = 0F;
            label8.Width = 0.6822835F;
            // 
            // textBox2
            // 
            textBox2.CanShrink = true;
            textBox2.DataField = "VorgabeFormatiert";
            textBox2.Height = 0.2F;
            textBox2.Left = 8.783072F;
            textBox2.Name = "textBox2";
            textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            textBox2.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox2.Text = "199:24";
            textBox2.Top = 0.05196851F;
            textBox2.Width = 0.6822829F;
            // 
            // label9
            // 
            label9.ClassName = "Spaltenüberschrift";
            label9.Height = 0.2F;
            label9.HyperLink = null;
            label9.Left = 9.465354F;
            label9.Name = "label9";
            label9.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label9.Text = "Verwendet";
            label9.Top = 0F;
            label9.Width = 0.6822835F;
            // 
            // label10
            // 
            label10.ClassName = "Spaltenüberschrift";
            label10.Height = 0.2F;
            label10.HyperLink = null;
            label10.Left = 10.14764F;
            label10.Name = "label10";
            label10.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label10.Text = "Restaufw.";
            label10.Top = 0F;
            label10.Width = 0.6822835F;
            // 
            // label11
            // 
            label11.ClassName = "Spaltenüberschrift";
            label11.Height = 0.2F;
            label11.HyperLink = null;
            label11.Left = 10.82992F;
            label11.Name = "label11";
            label11.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label11.Text = "Erw. Total";
            label11.Top = 0F;
            label11.Width = 0.6822835F;
            // 
            // label12
            // 
            label12.ClassName = "Spaltenüberschrift";
            label12.Height = 0.2937008F;
            label12.HyperLink = null;
            label12.Left = 11.51221F;
            label12.Name = "label12";
            label12.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            label12.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label12.Text = "Abweichung Verwendet";
            label12.Top = 0F;
            label12.Width = 0.6822835F;
            // 
            // label13
            // 
            label13.ClassName = "Spaltenüberschrift";
            label13.Height = 0.2F;
            label13.HyperLink = null;
            label13.Left = 12.19449F;
            label13.Name = "label13";
            label13.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label13.Text = "Verrechnet";
            label13.Top = 0F;
            label13.Width = 0.6822835F;
            // 
            // label14
            // 
            label14.ClassName = "Spaltenüberschrift";
            label14.Height = 0.2F;
            label14.HyperLink = null;
            label14.Left = 12.87677F;
            label14.Name = "label14";
            label14.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label14.Text = "Restaufw.";
            label14.Top = 0F;
            label14.Width = 0.6822835F;
            // 
            // label15
            // 
            label15.ClassName = "Spaltenüberschrift";
            label15.Height = 0.2F;
            label15.HyperLink = null;
            label15.Left = 13.54528F;
            label15.Name = "label15";
            label15.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label15.Text = "Erw. Total";
            label15.Top = 0F;
            label15.Width = 0.6822835F;
            // 
            // label16
            // 
            label16.ClassName = "Spaltenüberschrift";
            label16.Height = 0.2937008F;
            label16.HyperLink = null;
            label16.Left = 14.22756F;
            label16.Name = "label16";
            label16.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            label16.Text = "Abweichung Verrechnet";
            label16.Top = 0F;
            label16.Width = 0.6822835F;
            // 
            // textBox4
            // 
            textBox4.CanShrink = true;
            textBox4.DataField = "DauerVerwendetFormatiert";
            textBox4.Height = 0.2F;
            textBox4.Left = 9.465355F;
            textBox4.Name = "textBox4";
            textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            textBox4.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox4.Text = "199:24";
            textBox4.Top = 0.05196851F;
            textBox4.Width = 0.6822835F;
            // 
            // textBox5
            // 
            textBox5.CanShrink = true;
            textBox5.DataField = "RestaufwandInternFormatiert";
            textBox5.Height = 0.2F;
            textBox5.Left = 10.14764F;
            textBox5.Name = "textBox5";
            textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            textBox5.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox5.Text = "199:24";
            textBox5.Top = 0.05196851F;
            textBox5.Width = 0.6822835F;
            // 
            // textBox6
            // 
            textBox6.CanShrink = true;
            textBox6.DataField = "ErwartetesTotalInternFormatiert";
            textBox6.Height = 0.2F;
            textBox6.Left = 10.82992F;
            textBox6.Name = "textBox6";
            textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            textBox6.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox6.Text = "199:24";
            textBox6.Top = 0.05196851F;
            textBox6.Width = 0.6822835F;
            // 
            // mTextBoxAbwVerwendet
            // 
            mTextBoxAbwVerwendet.CanShrink = true;
            mTextBoxAbwVerwendet.DataField = "AbweichungVerwendetFormatiert";
            mTextBoxAbwVerwendet.Height = 0.2F;
            mTextBoxAbwVerwendet.Left = 11.51221F;
            mTextBoxAbwVerwendet.Name = "mTextBoxAbwVerwendet";
            mTextBoxAbwVerwendet.OutputFormat = resources.GetString("mTextBoxAbwVerwendet.OutputFormat");
            mTextBoxAbwVerwendet.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            mTextBoxAbwVerwendet.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxAbwVerwendet.Text = "199:24";
            mTextBoxAbwVerwendet.Top = 0.05196851F;
            mTextBoxAbwVerwendet.Width = 0.6822835F;
            // 
            // textBox8
            // 
            textBox8.CanShrink = true;
            textBox8.DataField = "DauerVerrechnetFormatiert";
            textBox8.Height = 0.2F;
            textBox8.Left = 12.19449F;
            textBox8.Name = "textBox8";
            textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            textBox8.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox8.Text = "199:24";
            textBox8.Top = 0.05196851F;
            textBox8.Width = 0.6822835F;
            // 
            // textBox9
            // 
            textBox9.CanShrink = true;
            textBox9.DataField = "RestaufwandExternFormatiert";
            textBox9.Height = 0.2F;
            textBox9.Left = 12.87677F;
            textBox9.Name = "textBox9";
            textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            textBox9.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox9.Text = "199:24";
            textBox9.Top = 0.05196851F;
            textBox9.Width = 0.6822835F;
            // 
            // textBox10
            // 
            textBox10.CanShrink = true;
            textBox10.DataField = "ErwartetesTotalExternFormatiert";
            textBox10.Height = 0.2F;
            textBox10.Left = 13.55906F;
            textBox10.Name = "textBox10";
            textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
            textBox10.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox10.Text = "199:24";
            textBox10.Top = 0.05196851F;
            textBox10.Width = 0.6822835F;
            // 
            // mTextBoxAbwVerrechnet
            // 
            mTextBoxAbwVerrechnet.CanShrink = true;
            mTextBoxAbwVerrechnet.DataField = "AbweichungVerrechnetFormatiert";
            mTextBoxAbwVerrechnet.Height = 0.2F;
            mTextBoxAbwVerrechnet.Left = 14.22756F;
            mTextBoxAbwVerrechnet.Name = "mTextBoxAbwVerrechnet";
            mTextBoxAbwVerrechnet.OutputFormat = resources.GetString("mTextBoxAbwVerrechnet.OutputFormat");
            mTextBoxAbwVerrechnet.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxAbwVerrechnet.Text = "199:24";
            mTextBoxAbwVerrechnet.Top = 0.05196851F;
            mTextBoxAbwVerrechnet.Width = 0.6822835F;
            // 
            // mTextBoxVorgabeTotal
            // 
            mTextBoxVorgabeTotal.CanShrink = true;
            mTextBoxVorgabeTotal.Height = 0.2F;
            mTextBoxVorgabeTotal.Left = 8.783072F;
            mTextBoxVorgabeTotal.Name = "mTextBoxVorgabeTotal";
            mTextBoxVorgabeTotal.OutputFormat = resources.GetString("mTextBoxVorgabeTotal.OutputFormat");
            mTextBoxVorgabeTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxVorgabeTotal.Text = "??:??";
            mTextBoxVorgabeTotal.Top = 0.007874016F;
            mTextBoxVorgabeTotal.Width = 0.6822839F;
            // 
            // mTextBoxVerwendetTotal
            // 
            mTextBoxVerwendetTotal.CanShrink = true;
            mTextBoxVerwendetTotal.Height = 0.2F;
            mTextBoxVerwendetTotal.Left = 9.465355F;
            mTextBoxVerwendetTotal.Name = "mTextBoxVerwendetTotal";
            mTextBoxVerwendetTotal.OutputFormat = resources.GetString("mTextBoxVerwendetTotal.OutputFormat");
            mTextBoxVerwendetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxVerwendetTotal.Text = "??:??";
            mTextBoxVerwendetTotal.Top = 0.007874016F;
            mTextBoxVerwendetTotal.Width = 0.6822835F;
            // 
            // mTextBoxRestaufwInternTotal
            // 
            mTextBoxRestaufwInternTotal.CanShrink = true;
            mTextBoxRestaufwInternTotal.Height = 0.2F;
            mTextBoxRestaufwInternTotal.Left = 10.14764F;
            mTextBoxRestaufwInternTotal.Name = "mTextBoxRestaufwInternTotal";
            mTextBoxRestaufwInternTotal.OutputFormat = resources.GetString("mTextBoxRestaufwInternTotal.OutputFormat");
            mTextBoxRestaufwInternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxRestaufwInternTotal.Text = "??:??";
            mTextBoxRestaufwInternTotal.Top = 0.007874017F;
            mTextBoxRestaufwInternTotal.Width = 0.6822835F;
            // 
            // mTextBoxErwTotalInternTotal
            // 
            mTextBoxErwTotalInternTotal.CanShrink = true;
            mTextBoxErwTotalInternTotal.Height = 0.2F;
            mTextBoxErwTotalInternTotal.Left = 10.82992F;
            mTextBoxErwTotalInternTotal.Name = "mTextBoxErwTotalInternTotal";
            mTextBoxErwTotalInternTotal.OutputFormat = resources.GetString("mTextBoxErwTotalInternTotal.OutputFormat");
            mTextBoxErwTotalInternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxErwTotalInternTotal.Text = "??:??";
            mTextBoxErwTotalInternTotal.Top = 0.007874017F;
            mTextBoxErwTotalInternTotal.Width = 0.6822835F;
            // 
            // mTextBoxAbwVerwendetTotal
            // 
            mTextBoxAbwVerwendetTotal.CanShrink = true;
            mTextBoxAbwVerwendetTotal.Height = 0.2F;
            mTextBoxAbwVerwendetTotal.Left = 11.57047F;
            mTextBoxAbwVerwendetTotal.Name = "mTextBoxAbwVerwendetTotal";
            mTextBoxAbwVerwendetTotal.OutputFormat = resources.GetString("mTextBoxAbwVerwendetTotal.OutputFormat");
            mTextBoxAbwVerwendetTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            mTextBoxAbwVerwendetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxAbwVerwendetTotal.Text = "??:??";
            mTextBoxAbwVerwendetTotal.Top = 0.007874017F;
            mTextBoxAbwVerwendetTotal.Width = 0.6240168F;
            // 
            // mTextBoxVerrechnetTotal
            // 
            mTextBoxVerrechnetTotal.CanShrink = true;
            mTextBoxVerrechnetTotal.Height = 0.2F;
            mTextBoxVerrechnetTotal.Left = 12.19449F;
            mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
            mTextBoxVerrechnetTotal.OutputFormat = resources.GetString("mTextBoxVerrechnetTotal.OutputFormat");
            mTextBoxVerrechnetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxVerrechnetTotal.Text = "??:??";
            mTextBoxVerrechnetTotal.Top = 0.007874017F;
            mTextBoxVerrechnetTotal.Width = 0.6822834F;
            // 
            // mTextBoxRestaufwExternTotal
            // 
            mTextBoxRestaufwExternTotal.CanShrink = true;
            mTextBoxRestaufwExternTotal.Height = 0.2F;
            mTextBoxRestaufwExternTotal.Left = 12.87677F;
            mTextBoxRestaufwExternTotal.Name = "mTextBoxRestaufwExternTotal";
            mTextBoxRestaufwExternTotal.OutputFormat = resources.GetString("mTextBoxRestaufwExternTotal.OutputFormat");
            mTextBoxRestaufwExternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxRestaufwExternTotal.Text = "??:??";
            mTextBoxRestaufwExternTotal.Top = 0.007874017F;
            mTextBoxRestaufwExternTotal.Width = 0.6822834F;
            // 
            // mTextBoxErwTotalExternTotal
            // 
            mTextBoxErwTotalExternTotal.CanShrink = true;
            mTextBoxErwTotalExternTotal.Height = 0.2F;
            mTextBoxErwTotalExternTotal.Left = 13.55906F;
            mTextBoxErwTotalExternTotal.Name = "mTextBoxErwTotalExternTotal";
            mTextBoxErwTotalExternTotal.OutputFormat = resources.GetString("mTextBoxErwTotalExternTotal.OutputFormat");
            mTextBoxErwTotalExternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxErwTotalExternTotal.Text = "??:??";
            mTextBoxErwTotalExternTotal.Top = 0.007874016F;
            mTextBoxErwTotalExternTotal.Width = 0.6822835F;
            // 
            // mTextBoxAbwVerrechnetTotal
            // 
            mTextBoxAbwVerrechnetTotal.CanShrink = true;
            mTextBoxAbwVerrechnetTotal.Height = 0.2F;
            mTextBoxAbwVerrechnetTotal.Left = 14.22756F;
            mTextBoxAbwVerrechnetTotal.Name = "mTextBoxAbwVerrechnetTotal";
            mTextBoxAbwVerrechnetTotal.OutputFormat = resources.GetString("mTextBoxAbwVerrechnetTotal.OutputFormat");
            mTextBoxAbwVerrechnetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxAbwVerrechnetTotal.Text = "??:??";
            mTextBoxAbwVerrechnetTotal.Top = 0.007874017F;
            mTextBoxAbwVerrechnetTotal.Width = 0.6822835F;
            // 
            // mTextBoxDauerVerwendetTätigkeit
            // 
            mTextBoxDauerVerwendetTätigkeit.CanShrink = true;
            mTextBoxDauerVerwendetTätigkeit.DataField = "DauerVerwendetTätigkeitFormatiert";
            mTextBoxDauerVerwendetTätigkeit.Height = 0.2F;
            mTextBoxDauerVerwendetTätigkeit.Left = 4.990945F;
            mTextBoxDauerVerwendetTätigkeit.Name = "mTextBoxDauerVerwendetTätigkeit";
            mTextBoxDauerVerwendetTätigkeit.OutputFormat = resources.GetString("mTextBoxDauerVerwendetTätigkeit.OutputFormat");
            mTextBoxDauerVerwendetTätigkeit.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            mTextBoxDauerVerwendetTätigkeit.Text = "99:24";
            mTextBoxDauerVerwendetTätigkeit.Top = 0.05196851F;
            mTextBoxDauerVerwendetTätigkeit.Width = 0.3696852F;
            // 
            // mLabelDienstleistungenTitel
            // 
            mLabelDienstleistungenTitel.ClassName = "GruppenFuss1";
            mLabelDienstleistungenTitel.Height = 0.2F;
            mLabelDienstleistungenTitel.HyperLink = null;
            mLabelDienstleistungenTitel.Left = 0F;
            mLabelDienstleistungenTitel.Name = "mLabelDienstleistungenTitel";
            mLabelDienstleistungenTitel.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            mLabelDienstleistungenTitel.Text = "Dienstleistungen";
            mLabelDienstleistungenTitel.Top = 0.09173229F;
            mLabelDienstleistungenTitel.Width = 13.42047F;
            // 
            // mLabelControllingIntern
            // 
            mLabelControllingIntern.ClassName = "GruppenFuss1";
            mLabelControllingIntern.Height = 0.2F;
            mLabelControllingIntern.HyperLink = null;
            mLabelControllingIntern.Left = 8.78307F;
            mLabelControllingIntern.Name = "mLabelControllingIntern";
            mLabelControllingIntern.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            mLabelControllingIntern.Text = "Controlling Intern";
            mLabelControllingIntern.Top = 0.09173229F;
            mLabelControllingIntern.Width = 3.411418F;
            // 
            // mLabelControllingExtern
            // 
            mLabelControllingExtern.ClassName = "GruppenFuss1";
            mLabelControllingExtern.Height = 0.2F;
            mLabelControllingExtern.HyperLink = null;
            mLabelControllingExtern.Left = 12.19449F;
            mLabelControllingExtern.Name = "mLabelControllingExtern";
            mLabelControllingExtern.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            mLabelControllingExtern.Text = "Controlling Extern";
            mLabelControllingExtern.Top = 0.09173229F;
            mLabelControllingExtern.Width = 3.411418F;
            // 
            // crossSectionLine1
            // 
            crossSectionLine1.Bottom = 0.04586616F;
            crossSectionLine1.Left = 8.783071F;
            crossSectionLine1.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            crossSectionLine1.LineWeight = 1F;
            crossSectionLine1.Name = "crossSectionLine1";
            crossSectionLine1.Top = 0.1377953F;
            // 
            // crossSectionLine2
            // 
            crossSectionLine2.Bottom = 0.04586616F;
            crossSectionLine2.Left = 12.19449F;
            crossSectionLine2.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            crossSectionLine2.LineWeight = 1F;
            crossSectionLine2.Name = "crossSectionLine2";
            crossSectionLine2.Top = 0.09173229F;
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxProjektnummer,
            mTextBoxMitarbeiter,
            mTextBoxZeiteintragText,
            mTextBoxDauer,
            mTextBoxDauerVerrechenbarZeiteintrag,
            textBox1,
            mTextBoxStundenansatz,
            mTextBoxBetrag,
            textBox3});
            Detail.Height = 0.2362205F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            GruppenKopfSpaltenüberschriften.CanShrink = true;
            GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mLabelSpaltenüberschriftDatum,
            mLabelSpaltenüberschriftMitarbeiter,
            label1,
            label2,
            label3,
            label4,
            label5,
            label6,
            label7,
            label8,
            label9,
            label10,
            label11,
            label12,
            label13,
            label14,
            label15,
            label16});
            GruppenKopfSpaltenüberschriften.Height = 0.492126F;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            GruppenFussSpaltenüberschriften.BackColor = System.Drawing.Color.LightGray;
            GruppenFussSpaltenüberschriften.CanShrink = true;
            GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxBetragTotal,
            mTextBoxDauerVerrechenbarTotal,
            mLabelTotal,
            mTextBoxVorgabeTotal,
            mTextBoxVerwendetTotal,
            mTextBoxRestaufwInternTotal,
            mTextBoxErwTotalInternTotal,
            mTextBoxAbwVerwendetTotal,
            mTextBoxVerrechnetTotal,
            mTextBoxRestaufwExternTotal,
            mTextBoxErwTotalExternTotal,
            mTextBoxAbwVerrechnetTotal});
            GruppenFussSpaltenüberschriften.Height = 0.3091372F;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfTätigkeit
            // 
            GruppenKopfTätigkeit.CanShrink = true;
            GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxTätigkeit,
            mTextBoxDauerVerrechenbarTätigkeit,
            textBox2,
            textBox4,
            textBox5,
            textBox6,
            mTextBoxAbwVerwendet,
            textBox8,
            textBox9,
            textBox10,
            mTextBoxAbwVerrechnet,
            mTextBoxDauerVerwendetTätigkeit});
            GruppenKopfTätigkeit.DataField = "TätigkeitID";
            GruppenKopfTätigkeit.Height = 0.3020833F;
            GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
            // 
            // GruppenFussTätigkeit
            // 
            GruppenFussTätigkeit.Height = 0F;
            GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
            // 
            // GruppenKopfTitel
            // 
            GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mLabelDienstleistungenTitel,
            mLabelControllingIntern,
            mLabelControllingExtern,
            crossSectionLine1,
            crossSectionLine2});
            GruppenKopfTitel.Height = 0.2917323F;
            GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // GruppenFussTitel
            // 
            GruppenFussTitel.Height = 0F;
            GruppenFussTitel.Name = "GruppenFussTitel";
            // 
            // B1060_01_Zeitleistungen
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 15.74724F;
            Script = resources.GetString("$this.Script");
            Sections.Add(GruppenKopfTitel);
            Sections.Add(GruppenKopfSpaltenüberschriften);
            Sections.Add(GruppenKopfTätigkeit);
            Sections.Add(Detail);
            Sections.Add(GruppenFussTätigkeit);
            Sections.Add(GruppenFussSpaltenüberschriften);
            Sections.Add(GruppenFussTitel);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxZeiteintragText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbarZeiteintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbarTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxStundenansatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbarTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerwendetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwExternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalExternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxAbwVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerwendetTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelDienstleistungenTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelControllingIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelControllingExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Designer
    }
}
