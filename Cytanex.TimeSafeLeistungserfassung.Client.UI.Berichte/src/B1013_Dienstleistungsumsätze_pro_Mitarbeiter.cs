/*
 * Builds a landscape A4 ActiveReports section report that lists service revenue and commission per
 * employee and project for an invoice period. ZeigeAnMitFilter fills in a default period and
 * prepares a filter dialog that receives this report. SetzeDatenquelle(Filterkriterien) stores the
 * criteria in the decorator, loads time entries through BcZeiteintrag, builds one BerichtsDaten
 * row per employee and project, sorts the rows and makes them the DataSource. The layout binds
 * text boxes to BerichtsDaten properties by name, groups on Gruppierung, and prints group
 * subtotals and grand totals. The decorator from ErzeugeDecorator holds criteria, context and
 * current record for every step, so it must exist before the dialog, data loading or report events
 * run.
 */
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// B 1013 Dienstleistungsumsätze pro Mitarbeiter
    /// </summary>
    public class B1013_Dienstleistungsumsätze_pro_Mitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Datenstrukturen
        /// <summary>
        /// One printed row: one employee on one project. The constructors fill the group key, the
        /// sort keys and the two entry columns according to the chosen grouping. Project budget and
        /// project actual time repeat on every employee row of the same project.
        /// </summary>
        public class BerichtsDaten
        {
            #region Felder
            /// <summary>
            /// Group key. The GruppierungKopf section breaks whenever this value changes between
            /// consecutive rows, and mTextGruppe prints it.
            /// </summary>
            string mGruppierung;
            /// <summary>
            /// First entry column, bound through Eintrag1 to mTextBoxEintrag. It holds the customer
            /// name with employee grouping and the employee's full name with project grouping.
            /// </summary>
            string mEintrag1;
            /// <summary>
            /// Second entry column, bound through Eintrag2 to textBox1. It holds the project name
            /// with employee grouping and an empty string with project grouping.
            /// </summary>
            string mEintrag2;
            /// <summary>
            /// In both cases the constructor handles, the two sort keys hold the same text as
            /// Gruppierung and Eintrag1. ErzeugeBerichtsdaten orders on them.
            /// </summary>
            string mSortierungGruppierung;
            string mSortierungEintrag1;
            private TEmployee mMitarbeiter;
            private string mMitarbeiterName;
            private TProject mProjekt;
            /// <summary>
            /// Null when the project has no budget; otherwise the budget in minutes times 60.
            /// </summary>
            private long? mZeitvorgabeProjektInSekunden;
            /// <summary>
            /// Total actual time of the project over all employees and all dates. The same value
            /// therefore repeats on every row of that project.
            /// </summary>
            private long mDauerInSekundenProjekt;
            /// <summary>
            /// This employee's total time on the project over all dates, invoiced or not.
            /// </summary>
            private long mDauerInSekunden;
            /// <summary>
            /// Only the employee's entries on this project whose invoice date lies inside the
            /// filter period.
            /// </summary>
            private long mDauerInSekundenMitarbeiterInPeriode;
            /// <summary>
            /// Net revenue of the employee's in-period entries on this project, in the base
            /// currency. ErzeugeBerichtsdaten removes rows where this is zero before sorting.
            /// </summary>
            private decimal? mUmsatzMitarbeiter;
            /// <summary>
            /// Commission rate taken from the filter, the same for every row of one run.
            /// </summary>
            private decimal mProvisionInProzent;
            #endregion
            #region Konstruktoren
            /// <summary>
            /// Sets identity, group key, entry columns and DauerInSekunden. The other time and
            /// money fields stay at their defaults unless the longer constructor sets them
            /// afterwards.
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt, long pDauerInSekunden, BerichtGruppierung.Konstanten pGruppierung)
            {
                // The project must be assigned before the switch, because KundenName, ProjektName
                // and NameInklusiveKunde below all read it.
                mProjekt = pProjekt;
                mMitarbeiter = pMitarbeiter;
                switch (pGruppierung)
                {
                    // With employee grouping, rows are grouped and sorted by the employee's full
                    // name. Customer and project fill the two entry columns.
                    case BerichtGruppierung.Konstanten.Mitarbeiter:
                        mDauerInSekunden = pDauerInSekunden;
                        // The full name serves as both group key and group sort key, so employee
                        // groups come out in alphabetical order of the name.
                        mSortierungGruppierung = mMitarbeiterName = pMitarbeiter.GanzerName;
                        mGruppierung = mMitarbeiterName;
                        // The customer name fills both the first entry and its sort key. A project
                        // without a reachable customer gives a single space here.
                        mSortierungEintrag1 = mEintrag1 = this.KundenName;
                        mEintrag2 = this.ProjektName;
                        break;
                    // With project grouping, the group is the project name including the customer,
                    // and the employee goes into the first entry column. The project must not be
                    // null here, because NameInklusiveKunde is read from it directly.
                    case BerichtGruppierung.Konstanten.Projekt:
                        mDauerInSekunden = pDauerInSekunden;
                        mEintrag1 = mSortierungEintrag1 = mMitarbeiterName = pMitarbeiter.GanzerName;
                        mSortierungGruppierung = mGruppierung = Projekt.NameInklusiveKunde;
                        // Because the second column is empty for every row, the alphabetical sort
                        // within a project group ends up ordered by employee name alone.
                        mEintrag2 = string.Empty;
                        break;
                    // Only the two groupings offered in the filter dialog are handled; any other
                    // value stops the report with this exception.
                    default:
                        throw new NotSupportedException(string.Format("Die Gruppierung nach '{0}' wird nicht unterstützt!", pGruppierung));
                }
            }
            public string Gruppierung
            {
                get
                {
                    return mGruppierung;
                }
            }
            public string Eintrag1
            {
                get
                {
                    return mEintrag1;
                }
            }
            public string Eintrag2
            {
                get
                {
                    return mEintrag2;
                }
            }
            /// <summary>
            /// This constructor is the one used to build the report. Time values are in seconds.
            /// The budget arrives in minutes and is converted below.
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt, int? pZeitvorgabeProjektInMinuten, long pDauerInSekundenProjekt, long pZeitIstMitarbeiterInSekunden, long pDauerMitarbeiterInPeriodeInSekunden, decimal pUmsatzMitarbeiter, decimal pProvisionInProzent,
                BerichtGruppierung.Konstanten pGruppierung)
                : this(pMitarbeiter, pProjekt, pZeitIstMitarbeiterInSekunden, pGruppierung)
            {
                mProvisionInProzent = pProvisionInProzent;
                // Revenue is stored as a non-null value here, so Provision has a value for every
                // row built by this constructor.
                mUmsatzMitarbeiter = pUmsatzMitarbeiter;
                mDauerInSekunden = pZeitIstMitarbeiterInSekunden;
                mDauerInSekundenMitarbeiterInPeriode = pDauerMitarbeiterInPeriodeInSekunden;
                // A project without a time budget keeps null, so budget and deviation stay empty
                // instead of showing zero.
                if (pZeitvorgabeProjektInMinuten.HasValue)
                {
                    // The budget in minutes is turned into seconds, for example 90 minutes gives
                    // 5400 seconds.
                    mZeitvorgabeProjektInSekunden = pZeitvorgabeProjektInMinuten.Value * 60;
                }
                else
                {
                    mZeitvorgabeProjektInSekunden = null;
                }
                // Stored per row, although all employees of one project receive the same sum.
                mDauerInSekundenProjekt = pDauerInSekundenProjekt;
            }
            #endregion
            #region Properties
            public string SortierungGruppierung
            {
                get
                {
                    return mSortierungGruppierung;
                }
            }
            public string SortierungEintrag1
            {
                get
                {
                    return mSortierungEintrag1;
                }

            }
            public TEmployee Mitarbeiter
            {
                get
                {
                    return mMitarbeiter;
                }
            }
            public string MitarbeiterName
            {
                get
                {
                    return mMitarbeiterName;
                }
            }
            /// <summary>
            /// Returns a single space instead of null when there is no project, so sorting and
            /// display always get a string.
            /// </summary>
            public string ProjektName
            {
                get
                {
                    if (Projekt == null)
                    {
                        return " ";
                    }
                    return Projekt.StrProjectName;
                }
            }
            public TProject Projekt
            {
                get
                {
                    return mProjekt;
                }
            }
            /// <summary>
            /// Same rule as ProjektName: a single space when no customer can be reached.
            /// </summary>
            public string KundenName
            {
                get
                {
                    if (this.Kunde == null)
                    {
                        return " ";
                    }
                    return this.Kunde.KundenName;
                }
            }
            /// <summary>
            /// Null without a project; otherwise the project's customer. KundenName handles both
            /// this null and a null customer.
            /// </summary>
            public IKunde Kunde
            {
                get
                {
                    if (Projekt == null)
                    {
                        return null;
                    }
                    return Projekt.Kunde;
                }
            }
            /// <summary>
            /// Returns the row itself, so a report field can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }

            public long? ZeitvorgabeProjektInSekunden
            {
                get
                {
                    return mZeitvorgabeProjektInSekunden;
                }
            }
            public long DauerInSekundenProjekt
            {
                get
                {
                    return mDauerInSekundenProjekt;
                }
            }
            /// <summary>
            /// Budget minus the project's total actual time. A negative value means the budget is
            /// exceeded, for example 36000 − 40000 = −4000 seconds. Null when the project has no
            /// budget.
            /// </summary>
            public long? AbweichungProjektInSekunden
            {
                get
                {
                    if (ZeitvorgabeProjektInSekunden.HasValue)
                    {
                        return ZeitvorgabeProjektInSekunden - DauerInSekundenProjekt;
                    }
                    return null;
                }
            }


            public long DauerInSekunden
            {
                get
                {
                    return mDauerInSekunden;
                }
            }

            public long DauerInSekundenMitarbeiterInPeriode
            {
                get
                {
                    return mDauerInSekundenMitarbeiterInPeriode;
                }
            }

            /// <summary>
            /// Writable. Provision is computed on every read, so changing the revenue after
            /// construction changes the commission as well.
            /// </summary>
            public decimal? UmsatzMitarbeiter
            {
                get
                {
                    return mUmsatzMitarbeiter;
                }
                set
                {
                    mUmsatzMitarbeiter = value;
                }
            }

            /// <summary>
            /// Widens the stored non-null rate to decimal?; it never returns null.
            /// </summary>
            public decimal? ProvisionInProzent
            {
                get { return mProvisionInProzent; }
            }

            /// <summary>
            /// Revenue times the entered percentage, for example 1000 at 4 % gives 40. Null when
            /// there is no revenue.
            /// </summary>
            public decimal? Provision
            {
                get
                {
                    if (UmsatzMitarbeiter.HasValue)
                    {
                        return UmsatzMitarbeiter * ProvisionInProzent / 100;
                    }
                    return null;

                }
            }
            #endregion
        }
        #endregion

        #region Controls
        /// <summary>
        /// Set to this same instance in the constructor. Calls through mReport.Decorator and
        /// through mDecorator therefore reach one decorator object.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1013_Dienstleistungsumsätze_pro_Mitarbeiter mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for that. ReInitialisiere,
        /// SetzeDatenquelle, ZeigeAnMitFilter, the report events and the variant and rights
        /// properties all use it without a check.
        /// </summary>
        protected BerichtDecorator mDecorator;
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private Label mLabelReportTitel;
        private Picture mKundenlogo;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Line mLineSeitenFuss;
        /// <summary>
        /// Sections are added in this order: report header, zero-height page header, this
        /// column-heading header, grouping header, detail, grouping footer, column-heading footer,
        /// page footer, report footer. This header has no DataField and repeats on every page, even
        /// on pages without detail rows.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Zero height and not visible, so it prints nothing.
        /// </summary>
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Line mLineSpaltenüberschriften;
        private Line mLineBerichtKopf;
        private Label mLabelFilterZeitraum;
        private TextBox mTextBoxFilterZeitraum;
        private Label mLabelSpaltenüberschriftEintrag1;
        private TextBox mTextBoxEintrag;
        /// <summary>
        /// Groups on the Gruppierung field and repeats on each page. GroupKeepTogether FirstDetail
        /// keeps the header on the same page as the first detail row of its group.
        /// </summary>
        private GroupHeader GruppierungKopf;
        private TextBox mTextGruppe;
        /// <summary>
        /// Holds Group/SubTotal sums of revenue, commission, total seconds and period seconds, plus
        /// the unsummed project fields.
        /// </summary>
        private GroupFooter GruppierungFuss;
        /// <summary>
        /// Per-row revenue. The group footer sums the same field as a subtotal and the report
        /// footer as a grand total.
        /// </summary>
        private TextBox mTextBoxUmsatzMitarbeiter;
        private TextBox mTextBoxGruppenSummeUmsatzMitarbeiter;
        private TextBox mTextBoxSummeUmsatzMitarbeiter;
        private Line mLineTotal1;
        private Line mLineTotal2;
        private TextBox mTextBoxFilterWährung;
        private Label mLabelFilterWährung;
        private TextBox mTextBoxFilterKostenträger;
        private Label mLabelFilterKostenträger;
        private Label mLabelSpaltenüberschriftPauschalen;
        private Label mLabelTotal;
        private Line mLineSubtotal2;
        /// <summary>
        /// Detail text box bound to Eintrag2.
        /// </summary>
        private TextBox textBox1;
        private Label mLabelSpaltenüberschriftEintrag2;
        /// <summary>
        /// Bound to DauerInSekunden, the employee's total seconds on the project. Group and report
        /// footers sum the same field.
        /// </summary>
        private TextBox mTextBoxStundenMitarbeiterIstTotal;
        private Label mLabelUmsatzPauschalenMitarbeiter;
        private TextBox mTextBoxGruppenSummeStundenMitarbeiterIstTotal;
        private Label mLabelUmsatzPauschalen;
        private Label label5;
        private Label label6;
        private TextBox mTextBoxSummeStundenMitarbeiterIstTotal;
        /// <summary>
        /// Bound to the project's total seconds, which repeat on each employee row of the same
        /// project.
        /// </summary>
        private TextBox mTextBoxProjektIst;
        private Label label7;
        private TextBox mTextBoxZeitvorgabeProjekt;
        private Label label2;
        private Label label4;
        private Label label8;
        private Label label9;
        private Label mLabelSpaltenüberschriftProvision;
        private Label mLabelSpaltenüberschriftProvisionProzent;
        /// <summary>
        /// Bound to AbweichungProjektInSekunden. It stays empty for projects without a budget
        /// because the property returns null.
        /// </summary>
        private TextBox mTextBoxStundenProjektAbweichung;
        /// <summary>
        /// Per-row commission. The group and report footers sum it in the same way as revenue.
        /// </summary>
        private TextBox mTextBoxProvision;
        private TextBox mTextBoxSummeProvision;
        private TextBox mTextBoxGruppenSummeProvision;
        /// <summary>
        /// Bound to the budget without a summary type, unlike the report footer total, so the group
        /// footer shows a field value rather than a sum. The same holds for
        /// mTextBoxGruppenSummeProjektIst and mTextBoxGruppenSummeStundenProjektAbweichung.
        /// </summary>
        private TextBox mTextBoxGruppenSummeZeitvorgabeProjekt;
        private TextBox mTextBoxGruppenSummeProjektIst;
        private TextBox mTextBoxGruppenSummeStundenProjektAbweichung;
        /// <summary>
        /// Grand total uses DSum with DistinctField Projekt.ID, so each project's value counts once
        /// even though it repeats per employee. Example: a budget of 36000 seconds on three
        /// employee rows gives 36000, not 108000. The project actual time and deviation totals work
        /// the same way.
        /// </summary>
        private TextBox mTextBoxSummeZeitvorgabeProjekt;
        private TextBox mTextBoxSummeProjektIst;
        private TextBox mTextBoxSummeStundenProjektAbweichung;
        private Line mLineSubtotal1;
        private TextBox mTextBoxStundenMitarbeiterIstPeriode;
        private TextBox mTextBoxSummeStundenMitarbeiterIstPeriode;
        private Label label1;
        private TextBox mTextBoxGruppenSummeStundenMitarbeiterIstPeriode;
        /// <summary>
        /// Not bound to a data field in InitializeComponent.
        /// </summary>
        private TextBox mTextBoxTotalGruppe;
        #endregion

        #region Felder

        /// <summary>
        /// Used unless the filter criteria name another sort order.
        /// </summary>
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.UmsatzTotal;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// mReport points to this instance, so code that goes through the interface properties and
        /// code that uses the fields reach the same decorator.
        /// </summary>
        public B1013_Dienstleistungsumsätze_pro_Mitarbeiter()
        {
            // Creates sections, controls, bindings and summaries. No decorator exists yet;
            // ErzeugeDecorator supplies it later.
            InitializeComponent();
            mReport = this;
        }
        #endregion

        #region IBericht Members
        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_statistik_16; }
        }
        public Bitmap SymbolGross
        {
            get { return Resources.bericht_statistik_32; }
        }
        public bool ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        /// Always throws, matching ExcelExportIstMöglich returning false.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IBericht - Berichtsdecorator
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the previous decorator, and with it the criteria and current record.
        /// Initialisiere must follow, because only that call hands this report to the new
        /// decorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        #endregion

        #region Berichtsdekorator Methoden
        /// <summary>
        /// ErzeugeDecorator must run before this method; otherwise it throws.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator. Later calls such as SetzeBild and
            // SetzeControlText pass only section and control names.
            mDecorator.Initialisiere(this);
        }
        public void ReInitialisiere()
        {
            // Needs an existing decorator; unlike Initialisiere, it does not check for null first.
            mDecorator.Reinitialisiere();
        }
        #endregion

        #region IBerichtsdefinition und seine Bereiche Members
        /// <summary>
        /// The report only runs when the commission text parses as a decimal. ErzeugeBerichtsdaten
        /// relies on this check when it reads the value without testing it again.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Parses with the same method that ErzeugeBerichtsdaten uses later, so a value
            // accepted here parses there too while the culture stays the same.
            if (LiefereProvision(pFilterkriterien).HasValue)
            {
                return true;
            }
            else
            {
                // The caller receives false after the message, so the criteria count as rejected.
                Meldungen.ZeigeInfoMeldung("Der für die Provision eingegebene Wert ist ungültig!");
                return false;
            }



        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No check depends on the criteria. The read right for statistics is exposed through
            // HatBenutzerGenügendRechte.
            return true;
        }

        public IList DatenQuelle
        {
            get
            {
                // Returns null when the data source is a single element that is not a list.
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }
        /// <summary>
        /// Accepts any object as data source. DatenQuelle returns it only if it implements IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }
        #endregion

        #region Methoden spezifischer Daten
        /// <summary>
        /// Setzt den Datenmechanismus zurück um einen neuen Datensatz zusammenzustellen.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // This must come first, because ErzeugeBerichtsdaten reads period, employee, grouping
            // and commission only from the decorator's criteria.
            mDecorator.Filterkriterien = pFilterkriterien;

            // mReport is this instance, so mReport.Decorator is the decorator whose criteria were
            // just set. Without a sort criterion, SortiertNach keeps the value from the field
            // initializer or from an earlier run.
            if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtSortierung))
            {
                Filterkriterium filterSortierung = mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtSortierung];
                // Any number other than UmsatzTotal ends in the alphabetical default branch of
                // ErzeugeBerichtsdaten.
                SortiertNach = (BerichtSortierung.Konstanten)filterSortierung.Zahl;
            }
            List<BerichtsDaten> lBerichtsDaten = ErzeugeBerichtsdaten();

            // The list is handed unchanged to DataSource. Each BerichtsDaten becomes one detail
            // record whose property names match the controls' DataField values.
            SetzeDatenquelle(lBerichtsDaten);
        }

        /// <summary>
        /// Liefert die Provision, die eingegeben wurde
        /// </summary>
        public decimal? LiefereProvision(Filterkriterien pFilterkriterien)
        {
            // TryParse sets this to zero on failure, but that zero is never returned; null marks
            // the failure instead.
            decimal lProvision;

            // Parsing uses the current culture. Empty or non-numeric input gives null.
            if (decimal.TryParse(pFilterkriterien.LiefereWert(FilterkriteriumArt.Provision, string.Empty), out lProvision))
            {
                return lProvision;
            }
            return null;
        }

        /// <summary>
        /// Liefert die gewählte Gruppierung
        /// </summary>
        public BerichtGruppierung.Konstanten LiefereGruppierung(Filterkriterien pFilterkriterien)
        {
            // If no grouping was chosen, the report is grouped by employee.
            return (BerichtGruppierung.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtGruppierung, (int)BerichtGruppierung.Konstanten.Mitarbeiter);
        }
        /// <summary>
        /// Loads the time entries once, then works in memory. It groups by project and employee,
        /// sums seconds, fetches budget data once per project, computes revenue once per row, drops
        /// rows without revenue and sorts by group.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {

            // Falls back to employee grouping when the criterion is absent, as LiefereGruppierung
            // defines.
            BerichtGruppierung.Konstanten lBerichtGruppierung = this.LiefereGruppierung(this.mDecorator.Filterkriterien);
            // Not guarded here. This relies on PrüfeFilterkriterien having rejected an unparsable
            // commission.
            var lProvision = LiefereProvision(this.mDecorator.Filterkriterien).Value;
            // The criteria are copied so that the removals below do not change the criteria shown
            // in the report header.
            Filterkriterien lFilter = new Filterkriterien(this.mDecorator.Filterkriterien);
            // Read from the decorator's criteria, not from the copy, because Von and Bis are
            // removed from the copy below. Only the date part is compared later.
            var lFilterVon = this.mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Von).Datum;
            var lFilterBis = this.mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Bis).Datum;

            int? lFilterMitarbeiterID = null;
            // Without this criterion the ID stays null, and every employee with time on a matching
            // project becomes a candidate row.
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.EinzelnerMitarbeiterFilter))
            {
                lFilterMitarbeiterID = this.mDecorator.Filterkriterien[FilterkriteriumArt.EinzelnerMitarbeiterFilter].Zahl;
            }
            // The period, the single-employee filter and the LIKE criterion are removed before
            // loading. The time entries therefore cover all dates and all employees of the
            // matching projects, and period and employee are applied in memory below.
            lFilter.Entferne(FilterkriteriumArt.EinzelnerMitarbeiterFilter);
            lFilter.Entferne(FilterkriteriumArt.Von);
            lFilter.Entferne(FilterkriteriumArt.Bis);
            lFilter.Entferne(FilterkriteriumArt.LIKE);

            // This is the only load of time entries for the report. Everything that follows
            // filters and sums this in-memory list.
            List<TTimeService> lTimeServices = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilter, IncludeTabelle.KEINE);

            // One pass per distinct project that has at least one loaded time entry.
            List<TProject> lProjekte = lTimeServices.Select(lZeitleistung => lZeitleistung.TProject).Distinct().ToList();
            List<BerichtsDaten> lBerichtsDaten = new List<BerichtsDaten>();
            foreach (TProject lProjekt in lProjekte)
            {
                // All entries of this project, across every employee and date, form the base for
                // the project's actual time and for its employee list.
                List<TTimeService> lTimeServicesFilterDurchProjektId = lTimeServices.Where(lZeitleistung => lZeitleistung.ProjektID == lProjekt.ID).ToList();
                // The period is tested against the invoice date, not against the date of the time
                // entry. Entries without an invoice never count toward period revenue or period
                // hours. Both ends of the period are inclusive, compared by date only.
                List<TTimeService> lTimeServicesFilterDurchProjektIdMonat =
                    lTimeServicesFilterDurchProjektId.Where(lZeitleistung => lZeitleistung.TInvoice != null && (lZeitleistung.TInvoice.DtPerDate.Date >= lFilterVon.Date && lZeitleistung.TInvoice.DtPerDate.Date <= lFilterBis.Date)).ToList();
                // The employee filter only limits which employees get rows. The project's total
                // actual time is still summed over all employees.
                List<TEmployee> lMitarbeiter =
                    lTimeServicesFilterDurchProjektId.Where(lZeitleistung => !lFilterMitarbeiterID.HasValue || lFilterMitarbeiterID.Value == lZeitleistung.MitarbeiterID).Select(lZeitleistung => lZeitleistung.Mitarbeiter).Distinct().ToList();
                // Budget data is read once per project and shared by all of its employees.
                ZeitkontrolleRecord lZeitkontrolle = BcProjekt.LiefereZeitkontrolleRecord(this.mDecorator.Kontext, lProjekt);
                // An employee is listed here only if they have time on this project. Whether their
                // row survives depends on revenue in the period.
                foreach (TEmployee lMitarbeiter1 in lMitarbeiter)
                {
                    // All of this employee's time on the project, regardless of date or invoice:
                    // the employee's total actual time.
                    List<TTimeService> lTimeService = lTimeServicesFilterDurchProjektId.Where(lZeitleistung => lZeitleistung.MitarbeiterID == lMitarbeiter1.ID).ToList();
                    // Example: an employee has 10 hours on the project, and 4 of those hours are
                    // on invoices dated inside the period. The row gets 36000 seconds total and
                    // 14400 seconds in the period, and revenue counts only those 4 hours.
                    List<TTimeService> lTimeServicePeriode = lTimeServicesFilterDurchProjektIdMonat.Where(lZeitleistung => lZeitleistung.MitarbeiterID == lMitarbeiter1.ID).ToList();
                    // Net revenue of the invoiced in-period entries, in the base currency, across
                    // all billing states.
                    decimal lSummeUmsatzMitarbeiter = BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, new List<ILeistung>(lTimeServicePeriode), this.mReport.Decorator.Kontext.SystemEinstellungen.Stammwährung,Verrechnungsstatus.Konstanten.Alle);
                    // The project sum is recomputed for every employee but yields the same value
                    // each time. The budget in minutes comes from the project's single
                    // ZeitkontrolleRecord.
                    lBerichtsDaten.Add(new BerichtsDaten(lMitarbeiter1, lProjekt, lZeitkontrolle.ZeitkontrolleObjekt.LTimeBudget, lTimeServicesFilterDurchProjektId.Sum(l => l.LDuration), lTimeService.Sum(l => l.LDuration), lTimeServicePeriode.Sum(l => l.LDuration), lSummeUmsatzMitarbeiter,lProvision, lBerichtGruppierung));

                }
            }

            // Rows with no revenue or zero revenue are dropped. An employee with time on a project
            // but nothing invoiced in the period therefore does not appear, and those hours are in
            // no total.
            lBerichtsDaten.RemoveAll(x => (!x.UmsatzMitarbeiter.HasValue || x.UmsatzMitarbeiter.Value.Equals(0.0M)));
            List<BerichtsDaten> lSortierteBerichtsDaten;

            // Rows are ordered by group first in both cases, because the report's group header
            // breaks whenever Gruppierung changes. Unsorted groups would show the same name
            // several times.
            switch (SortiertNach)
            {
                // Within a group, the highest revenue comes first, then customer and project name
                // as tie-breakers.
                case BerichtSortierung.Konstanten.UmsatzTotal:
                    // Example with employee grouping: one employee has revenue 500 on project X
                    // and 1200 on project Y, so Y prints first in that employee's group.
                    lSortierteBerichtsDaten =
                        lBerichtsDaten.OrderBy(lDatensatz => lDatensatz.SortierungGruppierung)
                            .ThenByDescending(lDatensatz => lDatensatz.UmsatzMitarbeiter)
                            .ThenBy(lDatensatz => lDatensatz.KundenName)
                            .ThenBy(lDatensatz => lDatensatz.ProjektName)
                            .ToList();

                    break;
                // Every other sort value orders alphabetically by the entry columns.
                default:
                    // With employee grouping, this orders by customer and then by project name.
                    // With project grouping, it orders by employee name, because Eintrag2 is
                    // empty.
                    lSortierteBerichtsDaten =
                        lBerichtsDaten.OrderBy(lDatensatz => lDatensatz.SortierungGruppierung).ThenBy(lDatensatz => lDatensatz.SortierungEintrag1)
                            .ThenBy(lDatensatz => lDatensatz.Eintrag1)
                            .ThenBy(lDatensatz => lDatensatz.Eintrag2)
                            .ToList();
                    break;
            }
            // Empty when no row has revenue; the report then receives no detail records.
            return lSortierteBerichtsDaten;
        }

        /// <summary>
        /// Returns false for every object type. Derived reports can override it.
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
        /// <summary>
        /// Definiert, ob es sich um einen Detail, Haupt, oder Subbericht handelt
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(B1013_Dienstleistungsumsätze_pro_Mitarbeiter.BerichtsDaten);
            }
        }
        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Erzeugt die Berichtsanzeige.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria object, which the overload fills with the default
            // period before the dialog opens.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }


        /// <summary>
        /// If nothing else is set, the period defaults to 1 January of the current year through
        /// today. A null criteria object is left as it is.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // ErzeugeBerichtsdaten later reads Datum from both Von and Bis, so both ends of the
            // period are supplied here.
            if (pFilterkriterien != null)
            {
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Von, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Bis, new Filterkriterium(DateTime.Today));
            }
        }

        /// <summary>
        /// Erzeugt die Berichtsanzeige mit den Standardfiltern.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Passing by ref lets an override replace the criteria object. The decorator then
            // stores whatever object results.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
            // The defaults must be in the decorator before the filter controls are built, because
            // the control logic reads them from there.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The using block disposes the dialog after ShowDialog returns.
            using (FilterDialogBasis lFilterDialog = new FilterDialogB1013())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // The controls logic receives the decorator's criteria object, which already
                // contains the default period.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // Only projects in an active or archived state can be chosen.
                IEnumerable<int> lAktiveStatiIds = ProjektStatusListe.Instanz
                    .Where(x => x.Wert == ProjektStatus.Konstanten.Aktiv || x.Wert == ProjektStatus.Konstanten.Archiviert)
                    .Select(x => x.ID);

                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lAktiveStatiIds));
                // This criterion is hidden from the user and is removed again before the time
                // entries are loaded in ErzeugeBerichtsdaten.
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.LIKE, new Filterkriterium(2));

                // The cast expects a combo box for this criterion and throws InvalidCastException
                // for any other control type.
                FilterControlComboBox lFilterControlKostenträger = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Kostenträger];
                List<TCostUnit> lKostenträgerListe = BcKostenträger.Liefere(mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv, null);
                lKostenträgerListe = BcKostenträger.Sortiere(lKostenträgerListe);
                // The "all" entry is placed at the top, after sorting, so that sorting does not
                // move it.
                lKostenträgerListe.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Common.Konstanten.AlleID));
                lFilterControlKostenträger._Datenquelle = lKostenträgerListe;

                ((FilterControlTextBox)lFilterDialog[FilterkriteriumArt.Provision])._Filterkriterium = new Filterkriterium(4.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // The grouping choices must match the cases handled in the BerichtsDaten
                // constructor.
                List<BerichtGruppierung> lGruppierungDatenquelle = new List<BerichtGruppierung>();
                lGruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter));
                lGruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Projekt));
                ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.BerichtGruppierung])._Datenquelle = lGruppierungDatenquelle;


                // Gruppierung sorts alphabetically through the default branch of
                // ErzeugeBerichtsdaten; UmsatzTotal sorts by revenue within each group.
                List<BerichtSortierung> lSortierungDatenquelle = new List<BerichtSortierung>();
                lSortierungDatenquelle.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Gruppierung));
                lSortierungDatenquelle.Add(new BerichtSortierung(BerichtSortierung.Konstanten.UmsatzTotal));
                ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.BerichtSortierung])._Datenquelle = lSortierungDatenquelle;

                // Called only after every data source and default value has been assigned to the
                // dialog's controls.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }
        #endregion

        #region IBerichtsdefinition Members

        /// <summary>
        /// Definiert, ob der Bericht für die vorliegende Produktvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // True only for the Premium and UnlimitedUnabhaengig variants; every other variant
                // gives false.
                return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Konstanten.Premium ||
                        mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Konstanten.UnlimitedUnabhaengig);
            }
        }

        /// <summary>
        /// Liefert die Information, ob der aktuelle Benutzer genügend Rechte hat,
        /// um den Bericht einzusehen.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // Reads the statistics read right of the logged-in user through the decorator's
                // context.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen;
            }
        }

        public BerichtTyp Typ
        {
            // Returns a new BerichtTyp instance on each read, always of kind Auswertung.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Auswertung); }
        }

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region IBerichtEreignisse Members

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is cleared so that a repeated run does not start from the
            // previous run's last row.
            this.mDecorator.AktuellerDatensatz = null;
            // Logo and footer text come from the context's system settings, so they are applied on
            // each run rather than fixed in the designer.
            this.mDecorator.SetzeBild(this.BerichtKopf.Name, this.mKundenlogo.Name, this.mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
            // The period text joins both ends of the period with " - ". The currency comes from
            // the decorator's Währung.
            this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxFilterZeitraum.Name, this.mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
            this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxFilterWährung.Name, this.mReport.Decorator.Währung.StrCurrency);

            // A missing cost unit means no restriction, and the header shows "all".
            int? lid = this.mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);
            if (!lid.HasValue)
            {
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxFilterKostenträger.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Looks up the cost unit by the stored ID and prints its designation.
                TCostUnit lKostenträger = BcKostenträger.Liefere(this.mDecorator.Kontext, lid.Value);
                this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxFilterKostenträger.Name, lKostenträger.StrDesignation);
            }
        }

        /// <summary>
        /// IBerichtEreignisse requires these format handlers. None of them contain code, because
        /// every printed value comes from bound fields and summary settings.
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

        /// <summary>
        /// Detail rows need no code: each text box's DataField names a BerichtsDaten property.
        /// </summary>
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
        /// Row fetching is handed to the decorator, which moves through the data source.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // pEOF is passed on unchanged. The decorator decides which BerichtsDaten becomes the
            // current record.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Adds no message or placeholder for an empty result.
        /// </summary>
        public void BerichtEreignis_NoData() { }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Only the base disposal runs; no extra cleanup is added here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1013_Dienstleistungsumsätze_pro_Mitarbeiter));
            this.mTextBoxEintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSummeUmsatzMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftEintrag1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeUmsatzMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineSubtotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftEintrag2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelUmsatzPauschalenMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStundenMitarbeiterIstTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelUmsatzPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSummeStundenMitarbeiterIstTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProvision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProvisionProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitvorgabeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenProjektAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeZeitvorgabeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeProjektIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeStundenProjektAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeZeitvorgabeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeProjektIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeStundenProjektAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineSubtotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStundenMitarbeiterIstPeriode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeStundenMitarbeiterIstPeriode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeUmsatzMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeUmsatzMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalenMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMitarbeiterIstTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenMitarbeiterIstTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvisionProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenProjektAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeitvorgabeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeProjektIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenProjektAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitvorgabeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProjektIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenProjektAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMitarbeiterIstPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenMitarbeiterIstPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxEintrag
            // 
            this.mTextBoxEintrag.CanShrink = true;
            this.mTextBoxEintrag.DataField = "Eintrag1";
            resources.ApplyResources(this.mTextBoxEintrag, "mTextBoxEintrag");
            this.mTextBoxEintrag.Name = "mTextBoxEintrag";
            // 
            // mTextBoxUmsatzMitarbeiter
            // 
            this.mTextBoxUmsatzMitarbeiter.CanShrink = true;
            this.mTextBoxUmsatzMitarbeiter.DataField = "UmsatzMitarbeiter";
            resources.ApplyResources(this.mTextBoxUmsatzMitarbeiter, "mTextBoxUmsatzMitarbeiter");
            this.mTextBoxUmsatzMitarbeiter.Name = "mTextBoxUmsatzMitarbeiter";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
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
            this.mLineBerichtKopf.Y1 = 1.293307F;
            this.mLineBerichtKopf.Y2 = 1.293307F;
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
            // mTextBoxSummeUmsatzMitarbeiter
            // 
            this.mTextBoxSummeUmsatzMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeUmsatzMitarbeiter, "mTextBoxSummeUmsatzMitarbeiter");
            this.mTextBoxSummeUmsatzMitarbeiter.DataField = "UmsatzMitarbeiter";
            this.mTextBoxSummeUmsatzMitarbeiter.Name = "mTextBoxSummeUmsatzMitarbeiter";
            this.mTextBoxSummeUmsatzMitarbeiter.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeUmsatzMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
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
            // mLabelSpaltenüberschriftEintrag1
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftEintrag1, "mLabelSpaltenüberschriftEintrag1");
            this.mLabelSpaltenüberschriftEintrag1.Name = "mLabelSpaltenüberschriftEintrag1";
            // 
            // mLabelSpaltenüberschriftPauschalen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftPauschalen, "mLabelSpaltenüberschriftPauschalen");
            this.mLabelSpaltenüberschriftPauschalen.Name = "mLabelSpaltenüberschriftPauschalen";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 9.84685F;
            this.mLineSpaltenüberschriften.Y1 = 0.6271654F;
            this.mLineSpaltenüberschriften.Y2 = 0.6271654F;
            // 
            // mTextGruppe
            // 
            this.mTextGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextGruppe, "mTextGruppe");
            this.mTextGruppe.DataField = "Gruppierung";
            this.mTextGruppe.Name = "mTextGruppe";
            // 
            // mTextBoxGruppenSummeUmsatzMitarbeiter
            // 
            this.mTextBoxGruppenSummeUmsatzMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeUmsatzMitarbeiter, "mTextBoxGruppenSummeUmsatzMitarbeiter");
            this.mTextBoxGruppenSummeUmsatzMitarbeiter.DataField = "UmsatzMitarbeiter";
            this.mTextBoxGruppenSummeUmsatzMitarbeiter.Name = "mTextBoxGruppenSummeUmsatzMitarbeiter";
            this.mTextBoxGruppenSummeUmsatzMitarbeiter.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeUmsatzMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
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
            // mLabelSpaltenüberschriftEintrag2
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftEintrag2, "mLabelSpaltenüberschriftEintrag2");
            this.mLabelSpaltenüberschriftEintrag2.Name = "mLabelSpaltenüberschriftEintrag2";
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Eintrag2";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // mLabelUmsatzPauschalenMitarbeiter
            // 
            resources.ApplyResources(this.mLabelUmsatzPauschalenMitarbeiter, "mLabelUmsatzPauschalenMitarbeiter");
            this.mLabelUmsatzPauschalenMitarbeiter.Name = "mLabelUmsatzPauschalenMitarbeiter";
            // 
            // mTextBoxStundenMitarbeiterIstTotal
            // 
            this.mTextBoxStundenMitarbeiterIstTotal.CanShrink = true;
            this.mTextBoxStundenMitarbeiterIstTotal.DataField = "DauerInSekunden";
            resources.ApplyResources(this.mTextBoxStundenMitarbeiterIstTotal, "mTextBoxStundenMitarbeiterIstTotal");
            this.mTextBoxStundenMitarbeiterIstTotal.Name = "mTextBoxStundenMitarbeiterIstTotal";
            // 
            // mTextBoxGruppenSummeStundenMitarbeiterIstTotal
            // 
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal, "mTextBoxGruppenSummeStundenMitarbeiterIstTotal");
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal.DataField = "DauerInSekunden";
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal.Name = "mTextBoxGruppenSummeStundenMitarbeiterIstTotal";
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelUmsatzPauschalen
            // 
            resources.ApplyResources(this.mLabelUmsatzPauschalen, "mLabelUmsatzPauschalen");
            this.mLabelUmsatzPauschalen.Name = "mLabelUmsatzPauschalen";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mTextBoxSummeStundenMitarbeiterIstTotal
            // 
            this.mTextBoxSummeStundenMitarbeiterIstTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeStundenMitarbeiterIstTotal, "mTextBoxSummeStundenMitarbeiterIstTotal");
            this.mTextBoxSummeStundenMitarbeiterIstTotal.DataField = "DauerInSekunden";
            this.mTextBoxSummeStundenMitarbeiterIstTotal.Name = "mTextBoxSummeStundenMitarbeiterIstTotal";
            this.mTextBoxSummeStundenMitarbeiterIstTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeStundenMitarbeiterIstTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxProjektIst
            // 
            this.mTextBoxProjektIst.CanShrink = true;
            this.mTextBoxProjektIst.DataField = "DauerInSekundenProjekt";
            resources.ApplyResources(this.mTextBoxProjektIst, "mTextBoxProjektIst");
            this.mTextBoxProjektIst.Name = "mTextBoxProjektIst";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // mLabelSpaltenüberschriftProvision
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProvision, "mLabelSpaltenüberschriftProvision");
            this.mLabelSpaltenüberschriftProvision.Name = "mLabelSpaltenüberschriftProvision";
            // 
            // mLabelSpaltenüberschriftProvisionProzent
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProvisionProzent, "mLabelSpaltenüberschriftProvisionProzent");
            this.mLabelSpaltenüberschriftProvisionProzent.Name = "mLabelSpaltenüberschriftProvisionProzent";
            // 
            // mTextBoxZeitvorgabeProjekt
            // 
            this.mTextBoxZeitvorgabeProjekt.CanShrink = true;
            this.mTextBoxZeitvorgabeProjekt.DataField = "ZeitvorgabeProjektInSekunden";
            resources.ApplyResources(this.mTextBoxZeitvorgabeProjekt, "mTextBoxZeitvorgabeProjekt");
            this.mTextBoxZeitvorgabeProjekt.Name = "mTextBoxZeitvorgabeProjekt";
            // 
            // mTextBoxStundenProjektAbweichung
            // 
            this.mTextBoxStundenProjektAbweichung.CanShrink = true;
            this.mTextBoxStundenProjektAbweichung.DataField = "AbweichungProjektInSekunden";
            resources.ApplyResources(this.mTextBoxStundenProjektAbweichung, "mTextBoxStundenProjektAbweichung");
            this.mTextBoxStundenProjektAbweichung.Name = "mTextBoxStundenProjektAbweichung";
            // 
            // mTextBoxProvision
            // 
            this.mTextBoxProvision.CanShrink = true;
            this.mTextBoxProvision.DataField = "Provision";
            resources.ApplyResources(this.mTextBoxProvision, "mTextBoxProvision");
            this.mTextBoxProvision.Name = "mTextBoxProvision";
            // 
            // mTextBoxGruppenSummeProvision
            // 
            this.mTextBoxGruppenSummeProvision.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeProvision, "mTextBoxGruppenSummeProvision");
            this.mTextBoxGruppenSummeProvision.DataField = "Provision";
            this.mTextBoxGruppenSummeProvision.Name = "mTextBoxGruppenSummeProvision";
            this.mTextBoxGruppenSummeProvision.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeProvision.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxSummeProvision
            // 
            this.mTextBoxSummeProvision.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeProvision, "mTextBoxSummeProvision");
            this.mTextBoxSummeProvision.DataField = "Provision";
            this.mTextBoxSummeProvision.Name = "mTextBoxSummeProvision";
            this.mTextBoxSummeProvision.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeProvision.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxGruppenSummeZeitvorgabeProjekt
            // 
            this.mTextBoxGruppenSummeZeitvorgabeProjekt.CanShrink = true;
            this.mTextBoxGruppenSummeZeitvorgabeProjekt.DataField = "ZeitvorgabeProjektInSekunden";
            resources.ApplyResources(this.mTextBoxGruppenSummeZeitvorgabeProjekt, "mTextBoxGruppenSummeZeitvorgabeProjekt");
            this.mTextBoxGruppenSummeZeitvorgabeProjekt.Name = "mTextBoxGruppenSummeZeitvorgabeProjekt";
            // 
            // mTextBoxGruppenSummeProjektIst
            // 
            this.mTextBoxGruppenSummeProjektIst.CanShrink = true;
            this.mTextBoxGruppenSummeProjektIst.DataField = "DauerInSekundenProjekt";
            resources.ApplyResources(this.mTextBoxGruppenSummeProjektIst, "mTextBoxGruppenSummeProjektIst");
            this.mTextBoxGruppenSummeProjektIst.Name = "mTextBoxGruppenSummeProjektIst";
            // 
            // mTextBoxGruppenSummeStundenProjektAbweichung
            // 
            this.mTextBoxGruppenSummeStundenProjektAbweichung.CanShrink = true;
            this.mTextBoxGruppenSummeStundenProjektAbweichung.DataField = "AbweichungProjektInSekunden";
            resources.ApplyResources(this.mTextBoxGruppenSummeStundenProjektAbweichung, "mTextBoxGruppenSummeStundenProjektAbweichung");
            this.mTextBoxGruppenSummeStundenProjektAbweichung.Name = "mTextBoxGruppenSummeStundenProjektAbweichung";
            // 
            // mTextBoxSummeZeitvorgabeProjekt
            // 
            this.mTextBoxSummeZeitvorgabeProjekt.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeZeitvorgabeProjekt, "mTextBoxSummeZeitvorgabeProjekt");
            this.mTextBoxSummeZeitvorgabeProjekt.DataField = "ZeitvorgabeProjektInSekunden";
            this.mTextBoxSummeZeitvorgabeProjekt.DistinctField = "Projekt.ID";
            this.mTextBoxSummeZeitvorgabeProjekt.Name = "mTextBoxSummeZeitvorgabeProjekt";
            this.mTextBoxSummeZeitvorgabeProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeZeitvorgabeProjekt.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.DSum;
            this.mTextBoxSummeZeitvorgabeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeProjektIst
            // 
            this.mTextBoxSummeProjektIst.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeProjektIst, "mTextBoxSummeProjektIst");
            this.mTextBoxSummeProjektIst.DataField = "DauerInSekundenProjekt";
            this.mTextBoxSummeProjektIst.DistinctField = "Projekt.ID";
            this.mTextBoxSummeProjektIst.Name = "mTextBoxSummeProjektIst";
            this.mTextBoxSummeProjektIst.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeProjektIst.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.DSum;
            this.mTextBoxSummeProjektIst.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeStundenProjektAbweichung
            // 
            this.mTextBoxSummeStundenProjektAbweichung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeStundenProjektAbweichung, "mTextBoxSummeStundenProjektAbweichung");
            this.mTextBoxSummeStundenProjektAbweichung.DataField = "AbweichungProjektInSekunden";
            this.mTextBoxSummeStundenProjektAbweichung.DistinctField = "Projekt.ID";
            this.mTextBoxSummeStundenProjektAbweichung.Name = "mTextBoxSummeStundenProjektAbweichung";
            this.mTextBoxSummeStundenProjektAbweichung.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeStundenProjektAbweichung.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.DSum;
            this.mTextBoxSummeStundenProjektAbweichung.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBoxStundenMitarbeiterIstPeriode
            // 
            this.mTextBoxStundenMitarbeiterIstPeriode.CanShrink = true;
            this.mTextBoxStundenMitarbeiterIstPeriode.DataField = "DauerInSekundenMitarbeiterInPeriode";
            resources.ApplyResources(this.mTextBoxStundenMitarbeiterIstPeriode, "mTextBoxStundenMitarbeiterIstPeriode");
            this.mTextBoxStundenMitarbeiterIstPeriode.Name = "mTextBoxStundenMitarbeiterIstPeriode";
            // 
            // mTextBoxGruppenSummeStundenMitarbeiterIstPeriode
            // 
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode, "mTextBoxGruppenSummeStundenMitarbeiterIstPeriode");
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode.DataField = "DauerInSekundenMitarbeiterInPeriode";
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode.Name = "mTextBoxGruppenSummeStundenMitarbeiterIstPeriode";
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxSummeStundenMitarbeiterIstPeriode
            // 
            this.mTextBoxSummeStundenMitarbeiterIstPeriode.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeStundenMitarbeiterIstPeriode, "mTextBoxSummeStundenMitarbeiterIstPeriode");
            this.mTextBoxSummeStundenMitarbeiterIstPeriode.DataField = "DauerInSekundenMitarbeiterInPeriode";
            this.mTextBoxSummeStundenMitarbeiterIstPeriode.Name = "mTextBoxSummeStundenMitarbeiterIstPeriode";
            this.mTextBoxSummeStundenMitarbeiterIstPeriode.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeStundenMitarbeiterIstPeriode.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxTotalGruppe
            // 
            this.mTextBoxTotalGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTotalGruppe, "mTextBoxTotalGruppe");
            this.mTextBoxTotalGruppe.Name = "mTextBoxTotalGruppe";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEintrag,
            this.mTextBoxUmsatzMitarbeiter,
            this.textBox1,
            this.mTextBoxStundenMitarbeiterIstTotal,
            this.mTextBoxProjektIst,
            this.mTextBoxZeitvorgabeProjekt,
            this.mTextBoxStundenProjektAbweichung,
            this.mTextBoxProvision,
            this.mTextBoxStundenMitarbeiterIstPeriode});
            this.Detail.Height = 0.3083334F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterWährung,
            this.mLabelFilterWährung,
            this.mTextBoxFilterKostenträger,
            this.mLabelFilterKostenträger});
            this.BerichtKopf.Height = 1.339223F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeStundenMitarbeiterIstPeriode,
            this.mTextBoxSummeZeitvorgabeProjekt,
            this.mTextBoxSummeProjektIst,
            this.mTextBoxSummeStundenProjektAbweichung,
            this.mTextBoxSummeProvision,
            this.mTextBoxSummeStundenMitarbeiterIstTotal,
            this.mTextBoxSummeUmsatzMitarbeiter,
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
            this.mLabelSpaltenüberschriftEintrag1,
            this.mLabelSpaltenüberschriftPauschalen,
            this.mLabelSpaltenüberschriftEintrag2,
            this.mLabelUmsatzPauschalenMitarbeiter,
            this.mLabelUmsatzPauschalen,
            this.label5,
            this.label6,
            this.mLineSpaltenüberschriften,
            this.label7,
            this.label2,
            this.label4,
            this.label8,
            this.label9,
            this.mLabelSpaltenüberschriftProvision,
            this.mLabelSpaltenüberschriftProvisionProzent,
            this.label1});
            this.GruppenKopfSpaltenüberschriften.Height = 0.8541666F;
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
            this.GruppierungKopf.DataField = "Gruppierung";
            this.GruppierungKopf.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppierungKopf.Height = 0.2916667F;
            this.GruppierungKopf.Name = "GruppierungKopf";
            this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppierungFuss
            // 
            this.GruppierungFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalGruppe,
            this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode,
            this.mTextBoxGruppenSummeZeitvorgabeProjekt,
            this.mTextBoxGruppenSummeProjektIst,
            this.mTextBoxGruppenSummeStundenProjektAbweichung,
            this.mTextBoxGruppenSummeProvision,
            this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal,
            this.mTextBoxGruppenSummeUmsatzMitarbeiter,
            this.mLineSubtotal1,
            this.mLineSubtotal2});
            this.GruppierungFuss.Height = 0.512336F;
            this.GruppierungFuss.Name = "GruppierungFuss";
            // 
            // B1013_Dienstleistungsumsätze_pro_Mitarbeiter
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeUmsatzMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeUmsatzMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalenMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMitarbeiterIstTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenMitarbeiterIstTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenMitarbeiterIstTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvisionProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenProjektAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeitvorgabeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeProjektIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenProjektAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitvorgabeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProjektIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenProjektAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMitarbeiterIstPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenMitarbeiterIstPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenMitarbeiterIstPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #region IBericht

        /// <summary>
        /// The explicit interface implementation passes to the ActiveReports run of the base class.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }
        void IBericht.Run(bool syncDocument)

        {
            // syncDocument is passed on to the base run exactly as given.
            base.Run(syncDocument);
        }
        #endregion
    }
}
