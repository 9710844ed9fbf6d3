/*
 * Defines an ActiveReports sub-report that lists budget, billable revenue and remaining budget per
 * project, with column headings, one detail row per project and a footer of totals. A
 * BerichtDecorator must be created with ErzeugeDecorator and then bound with Initialisiere before
 * the report runs. After that, the report events arrive at the BerichtEreignis_ methods, and row
 * fetching is handed to the decorator. The detail handler reads the decorator's current row and
 * adds its amounts to three instance fields. The footer handler turns those sums into a
 * remaining-budget percentage and then clears them. The absolute footer sums come from GrandTotal
 * text boxes bound by DataField, so the shared running totals only feed the percentage.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Data;
using System.Data.SqlClient;
using GemBox.Spreadsheet;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Sub-report listing budget, billable revenue and remaining budget per project.
    /// IstHauptbericht is false and ZeigeAnMitFilter only shows a message, so it renders only when
    /// embedded in a parent report.
    /// </summary>
    public class B1044_02_ProjektdatenOhneGeleisteteStunden : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Self-reference used by the event handlers to reach the decorator. It is set in the
        /// constructor after InitializeComponent.
        /// </summary>
        public B1044_02_ProjektdatenOhneGeleisteteStunden mReport = null;

        public bool LayoutFürExcelOptimieren { get; private set; }

        /// <summary>
        /// Running sums are filled per detail row and cleared only by the group footer handler.
        /// BerichtEreignis_ReportStart does not touch them, so they hold what the last footer left
        /// behind, which is zero after a footer has run.
        /// </summary>
        private decimal mTotalBudgetErtragZeitleistungen = 0;
        private decimal mTotalErtragGeleisteteStunden = 0;
        private decimal mTotalErtragVerrechneteStunden = 0;

        public B1044_02_ProjektdatenOhneGeleisteteStunden()
        {
            InitializeComponent();
            mReport = this;
        }
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Excel export is reported as unavailable, so ExportiereInExcel is not expected to be
        /// called.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        //############################################################# Decorator #############################################################

        private BerichtDecorator mDecorator = null;

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, and Initialisiere, the event handlers and
            // the Decorator property all use the most recent one.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called first; every event handler below dereferences mDecorator
        /// without a null check.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report instance to the decorator. BerichtEreignis_NoData later reaches
            // the report again through mDecorator.Report.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Throws NullReferenceException if no decorator was created.
            mDecorator.Reinitialisiere();
        }

        //############################################################# Ereignis-Routing #############################################################

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears per-run state on the decorator before the first row is formatted.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// This report adds only a group header, detail and group footer to Sections, so neither
        /// this handler nor the page header, page footer or report footer handlers has content to
        /// format.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
            
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        
        }

        /// <summary>
        /// Runs once per detail row and adds its amounts to the group totals used in the footer.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The current row is held by the decorator rather than the data field bindings. The
            // cast fails with an exception if the data source holds a different type than
            // DatenquelleTyp.
            Berichte.B1044_Honorarkostenkontrolle_RalroRen.BerichtsDaten lAktuellerDatensatz = (Berichte.B1044_Honorarkostenkontrolle_RalroRen.BerichtsDaten)mReport.Decorator.AktuellerDatensatz;
            // Rows without a current record are skipped so the totals are not touched.
            if (lAktuellerDatensatz == null)
            {
                return;
            }

            // Missing amounts count as zero so one incomplete project does not turn the total into
            // null.
            mTotalBudgetErtragZeitleistungen += lAktuellerDatensatz.BudgetErtragZeitleistungen ?? decimal.Zero;
            // This total is summed but never read here. It is cleared together with the others.
            mTotalErtragGeleisteteStunden += lAktuellerDatensatz.ErtragStundenGeleistet ?? decimal.Zero;
            // Billable revenue per row; paired with the budget total, it is the only input the
            // footer percentage needs.
            mTotalErtragVerrechneteStunden += lAktuellerDatensatz.ErtragStundenVerrechenbar ?? decimal.Zero;
        }

        /// <summary>
        /// Writes the overall remaining-budget share into the group footer, then clears the running
        /// totals so a later group starts from zero. The absolute sums in this footer come from the
        /// grand-total text boxes; only the percentage is computed here. Example: budget 10000,
        /// billable revenue 7500, giving 2500 / 10000 = 0.25.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            // Remaining budget as an amount. For example, budget 8000 with billable 10000 gives
            // -2000, and then -2000 / 8000 = -0.25. It stays local because the footer's absolute
            // remainder comes from mTextBoxSummeBetragRestbudget.
            decimal lDifferenzAbsolut = mTotalBudgetErtragZeitleistungen - mTotalErtragVerrechneteStunden;
            // A zero total budget yields null instead of dividing by zero, so the footer cell gets
            // no value. A negative result means billable revenue exceeds the budget.
            decimal? lDifferenzProzent = mTotalBudgetErtragZeitleistungen == decimal.Zero ? (decimal?)null : lDifferenzAbsolut / mTotalBudgetErtragZeitleistungen;

            // The percentage box has no DataField, so its value is set through the decorator,
            // addressed by the footer section's Name and the control's Name. A zero budget passes
            // null here.
            mReport.Decorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Name, lDifferenzProzent);

            // Reset after the value is written. Moving this above the calculation would always
            // produce 0 or null.
            mTotalBudgetErtragZeitleistungen = mTotalErtragGeleisteteStunden = mTotalErtragVerrechneteStunden = decimal.Zero;
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Fetching is left entirely to the decorator, and pEOF is passed through unchanged.
            // BerichtEreignis_DetailFormat depends on whatever it leaves in AktuellerDatensatz.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// An empty data source cancels this sub-report instead of printing headers and empty
        /// totals.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // No filter checks: every Filterkriterien value, including an empty one, is accepted.
            return true;
        }
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No permission check: every caller is accepted for every filter.
            return true;
        }

        /// <summary>
        /// Returns null when DataSource was set to something that is not an IList, for example a
        /// single element passed to SetzeDatenquelle&lt;T&gt;(T).
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element itself becomes DataSource without being wrapped in a list, so
            // DatenQuelle then returns null unless the element is itself an IList.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list is assigned as given. An empty list leads to BerichtEreignis_NoData, which
            // cancels the report.
            DataSource = pElemente;
        }
        /// <summary>
        /// This report takes no filter criteria; data has to be supplied as a list or element.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Reports that no object type can open this report directly.
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                // Preview is reported as unavailable, matching ZeigeAnMitFilter, which shows only
                // a message.
                return false;
            }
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
        /// Both type properties name the parent report's row type. Rows bound here must expose the
        /// DataField names used by the text boxes.
        /// </summary>
        public System.Type DatenquelleTyp
        {
            get { return typeof(Berichte.B1044_Honorarkostenkontrolle_RalroRen.BerichtsDaten); }
        }

        public System.Type DatenquelleTypBasis
        {
            // There is no separate base type; the row type itself is returned.
            get { return DatenquelleTyp; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Uses a new, empty Filterkriterien; both overloads end in the same info message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Only shows the message: no data source is set and the report is not run.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            // Always true; together with PrüfeBerechtigung, this class performs no rights check of
            // its own.
            get { return true; }
        }

        public BerichtTyp Typ
        {
            get
            {
                // Each read builds a new BerichtTyp from the constant.
                return new BerichtTyp(BerichtTyp.Konstanten.BV_Rechnungsabgrenzungen);
            }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #region Vom Benutzer mit F5/F6 erzeugter Programmtext

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// This footer holds the three GrandTotal boxes and the computed percentage box. Its Name
        /// is the section key used in BerichtEreignis_GruppenFussSpaltenüberschriften_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektteam;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetragOffen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektTeam;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragBudget;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragStundenVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragOffen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzVerrechetOffenProzentual;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragRestbudget;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragStundenVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        /// <summary>
        /// Filled in code by the footer handler rather than through a DataField binding.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual;

        /// <summary>
        /// Builds the layout. The column labels sit in the group header, which repeats on each page
        /// even without detail rows. The detail row binds text boxes to the row type's property
        /// names. The footer holds GrandTotal sums and the computed percentage. Sizes, positions
        /// and texts are applied from the resource file by ApplyResources. A DataField that is
        /// renamed on the row type has to be renamed here too, or that column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1044_02_ProjektdatenOhneGeleisteteStunden));
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektteam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundenVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetragOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektTeam = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragBudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragStundenVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDifferenzVerrechetOffenProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeBetragRestbudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeBetragStundenVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektteam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetragOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragStundenVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzVerrechetOffenProzentual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragRestbudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragStundenVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.874016F;
            this.mLineSpaltenüberschriften.Y1 = 0.5397638F;
            this.mLineSpaltenüberschriften.Y2 = 0.5397638F;
            // 
            // mLabelSpaltenüberschriftProjektnummer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektnummer, "mLabelSpaltenüberschriftProjektnummer");
            this.mLabelSpaltenüberschriftProjektnummer.Name = "mLabelSpaltenüberschriftProjektnummer";
            // 
            // mLabelSpaltenüberschriftProjekt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
            this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
            // 
            // mLabelSpaltenüberschriftProjektleiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektleiter, "mLabelSpaltenüberschriftProjektleiter");
            this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
            // 
            // mLabelSpaltenüberschriftProjektteam
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektteam, "mLabelSpaltenüberschriftProjektteam");
            this.mLabelSpaltenüberschriftProjektteam.Name = "mLabelSpaltenüberschriftProjektteam";
            // 
            // mLabelSpaltenüberschriftBudget
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBudget, "mLabelSpaltenüberschriftBudget");
            this.mLabelSpaltenüberschriftBudget.Name = "mLabelSpaltenüberschriftBudget";
            // 
            // mLabelSpaltenüberschriftStundenVerrechenbar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStundenVerrechenbar, "mLabelSpaltenüberschriftStundenVerrechenbar");
            this.mLabelSpaltenüberschriftStundenVerrechenbar.Name = "mLabelSpaltenüberschriftStundenVerrechenbar";
            // 
            // mLabelSpaltenüberschriftBetragOffen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetragOffen, "mLabelSpaltenüberschriftBetragOffen");
            this.mLabelSpaltenüberschriftBetragOffen.Name = "mLabelSpaltenüberschriftBetragOffen";
            // 
            // mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual, "mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual");
            this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Name = "mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual";
            // 
            // mTextBoxProjektnummer
            // 
            this.mTextBoxProjektnummer.CanShrink = true;
            this.mTextBoxProjektnummer.DataField = "ProjektNummer";
            resources.ApplyResources(this.mTextBoxProjektnummer, "mTextBoxProjektnummer");
            this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "StrukturBezeichnung";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.CanShrink = true;
            this.mTextBoxProjektleiter.DataField = "ProjektLeiter";
            resources.ApplyResources(this.mTextBoxProjektleiter, "mTextBoxProjektleiter");
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            // 
            // mTextBoxProjektTeam
            // 
            this.mTextBoxProjektTeam.CanShrink = true;
            this.mTextBoxProjektTeam.DataField = "ProjektTeam";
            resources.ApplyResources(this.mTextBoxProjektTeam, "mTextBoxProjektTeam");
            this.mTextBoxProjektTeam.Name = "mTextBoxProjektTeam";
            // 
            // mTextBoxBetragBudget
            // 
            this.mTextBoxBetragBudget.CanShrink = true;
            this.mTextBoxBetragBudget.DataField = "BudgetErtragZeitleistungen";
            resources.ApplyResources(this.mTextBoxBetragBudget, "mTextBoxBetragBudget");
            this.mTextBoxBetragBudget.Name = "mTextBoxBetragBudget";
            // 
            // mTextBoxBetragStundenVerrechnet
            // 
            this.mTextBoxBetragStundenVerrechnet.CanShrink = true;
            this.mTextBoxBetragStundenVerrechnet.DataField = "ErtragStundenVerrechenbar";
            resources.ApplyResources(this.mTextBoxBetragStundenVerrechnet, "mTextBoxBetragStundenVerrechnet");
            this.mTextBoxBetragStundenVerrechnet.Name = "mTextBoxBetragStundenVerrechnet";
            // 
            // mTextBoxBetragOffen
            // 
            this.mTextBoxBetragOffen.CanShrink = true;
            this.mTextBoxBetragOffen.DataField = "RestbudgetZeitleistungenAbsolut";
            resources.ApplyResources(this.mTextBoxBetragOffen, "mTextBoxBetragOffen");
            this.mTextBoxBetragOffen.Name = "mTextBoxBetragOffen";
            // 
            // mTextBoxDifferenzVerrechetOffenProzentual
            // 
            this.mTextBoxDifferenzVerrechetOffenProzentual.CanShrink = true;
            this.mTextBoxDifferenzVerrechetOffenProzentual.DataField = "RestbudgetZeitleistungenProzentual";
            resources.ApplyResources(this.mTextBoxDifferenzVerrechetOffenProzentual, "mTextBoxDifferenzVerrechetOffenProzentual");
            this.mTextBoxDifferenzVerrechetOffenProzentual.Name = "mTextBoxDifferenzVerrechetOffenProzentual";
            // 
            // mTextBoxSummeBetragRestbudget
            // 
            resources.ApplyResources(this.mTextBoxSummeBetragRestbudget, "mTextBoxSummeBetragRestbudget");
            this.mTextBoxSummeBetragRestbudget.DataField = "RestbudgetZeitleistungenAbsolut";
            this.mTextBoxSummeBetragRestbudget.Name = "mTextBoxSummeBetragRestbudget";
            this.mTextBoxSummeBetragRestbudget.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeBetragRestbudget.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeBetragStundenVerrechnet
            // 
            resources.ApplyResources(this.mTextBoxSummeBetragStundenVerrechnet, "mTextBoxSummeBetragStundenVerrechnet");
            this.mTextBoxSummeBetragStundenVerrechnet.DataField = "ErtragStundenVerrechenbar";
            this.mTextBoxSummeBetragStundenVerrechnet.Name = "mTextBoxSummeBetragStundenVerrechnet";
            this.mTextBoxSummeBetragStundenVerrechnet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeBetragStundenVerrechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxSummeBetragSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxSummeBetragSummeTotal, "mTextBoxSummeBetragSummeTotal");
            this.mTextBoxSummeBetragSummeTotal.DataField = "BudgetErtragZeitleistungen";
            this.mTextBoxSummeBetragSummeTotal.Name = "mTextBoxSummeBetragSummeTotal";
            this.mTextBoxSummeBetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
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
            this.mLineTotal1.X2 = 7.874016F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 7.874016F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual
            // 
            this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual, "mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual");
            this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Name = "mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxProjekt,
            this.mTextBoxProjektleiter,
            this.mTextBoxProjektTeam,
            this.mTextBoxBetragBudget,
            this.mTextBoxBetragStundenVerrechnet,
            this.mTextBoxBetragOffen,
            this.mTextBoxDifferenzVerrechetOffenProzentual});
            this.Detail.Height = 0.2362205F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektnummer,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelSpaltenüberschriftProjektteam,
            this.mLabelSpaltenüberschriftBudget,
            this.mLabelSpaltenüberschriftStundenVerrechenbar,
            this.mLabelSpaltenüberschriftBetragOffen,
            this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual});
            this.GruppenKopfSpaltenüberschriften.Height = 0.835876F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanGrow = false;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual,
            this.mTextBoxSummeBetragRestbudget,
            this.mTextBoxSummeBetragStundenVerrechnet,
            this.mTextBoxSummeBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.2362205F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1044_ProjektdatenOhneGeleisteteStunden (Bericht)
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.907153F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektteam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetragOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragStundenVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzVerrechetOffenProzentual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragRestbudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragStundenVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Explicit IBericht implementations forward to the ActiveReports Run methods, so callers
        /// that only hold the interface can start the report.
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            // syncDocument is passed through unchanged to the matching base overload.
            base.Run(syncDocument);
        }

        #endregion ActiveReport Designer generated code

        #endregion
    }
}
