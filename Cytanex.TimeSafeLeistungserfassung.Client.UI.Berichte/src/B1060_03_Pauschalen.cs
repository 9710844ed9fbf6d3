/*
 * Builds a landscape sub-report that lists a project's unbilled flat-rate charges due by a billing
 * date, and computes planned, used, open and total sums for those charges. A caller creates the
 * decorator with ErzeugeDecorator, then calls Initialisiere, then SetzeDatenquelle with filter
 * criteria that name the billing date and the project. SetzeDatenquelle filters and sorts the
 * charges, wraps each one in a BerichtsDaten row, and builds a SummierungsLogik over the same
 * project and date. The event methods hand data fetching and the no-data case to the decorator.
 * Rows read the decorator through a static field of BerichtsDaten, so every instance shares that
 * field and each SetzeDatenquelle call replaces it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Sub-report listing a project's unbilled flat-rate charges due up to the billing date, with
    /// planned, used, open and total sums. It can only run embedded in a main report, so all
    /// standalone entry points either refuse or return fixed answers.
    /// </summary>
    public class B1060_03_Pauschalen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Refers to this same instance; the constructor sets it.
        /// </summary>
        public B1060_03_Pauschalen mReport;
        /// <summary>
        /// Created only by ErzeugeDecorator and null before that. Most members dereference it, so
        /// ErzeugeDecorator must run first.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Null until SetzeDatenquelle runs. Each call replaces it with sums for that call's
        /// project and billing date.
        /// </summary>
        public SummierungsLogik mSummierung;

        /// <summary>
        /// Controls and sections created and placed by InitializeComponent. A text box with a
        /// DataField, such as mTextBoxDatum on Datum, reads the row property named there.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExtern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelControllingIntern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelControllingExtern;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;

        /// <summary>
        /// Can only be set inside this class, and a bool auto-property starts as false.
        /// </summary>
        public bool LayoutFürExcelOptimieren { get; private set; }

        #region Konstruktor
        /// <summary>
        /// InitializeComponent must run first so the sections and controls exist before anything
        /// binds data.
        /// </summary>
        public B1060_03_Pauschalen()
        {
            InitializeComponent();
            mReport = this;
        }
        #endregion

        #region IBericht Members

        /// <summary>
        /// Both icons come from the assembly's resources.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            // ExcelExportIstMöglich returns false, so callers should never reach this.
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces any earlier decorator. The returned object is the one that Decorator
        /// and all later calls use.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Has the same precondition as Initialisiere: ErzeugeDecorator must already have run.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// These explicit interface members forward to the SectionReport Run overloads and pass
        /// syncDocument through unchanged.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        #endregion

        #region IBerichtEreignisse Members

        /// <summary>
        /// Runs at each report start, so the decorator flag is set to false again on every run,
        /// even if something changed it earlier.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the current record so a rerun does not start with the row from the previous
            // run.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// These format handlers are empty, so the sections print only with their designer layout.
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
        /// Passes pEOF through unchanged; the decorator decides how rows are fetched.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no rows the report is cancelled instead of printing empty sections.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region IBericht Members


        /// <summary>
        /// Both checks always return true, so no filter or permission test happens at this level.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter uses an as-cast, so it returns null when DataSource holds something that is
        /// not an IList, such as a single bound object.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Binds the object as it is, without wrapping it in a list.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The billing date comes from the report-specific filter criterion. The project is
            // taken as a single id from the project list criterion.
            DateTime lAbrechnenPer = pFilterkriterien[Common.FilterkriteriumArt.BerichtPauschalenAbrechnungBis].Datum;
            // Only the single number of the project list criterion is read, so exactly one project
            // is reported.
            int lProjekt = pFilterkriterien[Common.FilterkriteriumArt.ProjektListe].Zahl;
            // The project must exist, because its currency and flat-rates are read right after
            // this call.
            TProject lProject = BcProjekt.Liefere(mDecorator.Kontext, lProjekt);
            // The report currency is set to the project currency so the printed amounts match the
            // sums.
            mDecorator.Währung = lProject.TMasterCurrency;

            // The static fields are shared by every row and every instance of this report. They
            // must be set before the data source is bound, because the row properties read
            // Decorator while the report is being formatted.
            BerichtsDaten.Decorator = mDecorator;
            // A static field, so a later SetzeDatenquelle on any instance replaces it.
            BerichtsDaten.AbrechnenBis = lAbrechnenPer;
            // This filter must stay identical to SummierungsLogik.BetragFällig, or the listed rows
            // will not add up to the due total. A charge due exactly on the billing date is
            // included.
            List<TLumpSum> lPauschalen = lProject.Pauschalen.Where(lPauschale => !lPauschale.IstVerrechnet && lPauschale.DtDueDate <= lAbrechnenPer).ToList();
            // Built from the same project and date as the rows, so the due total covers the same
            // charges as the detail lines.
            mSummierung = new SummierungsLogik(mDecorator.Kontext, lProject, lAbrechnenPer);

            // Each filtered charge becomes exactly one row. Example: three charges, one already
            // billed and one due after the billing date, give one row.
            List<BerichtsDaten> lDatenquelle = new List<BerichtsDaten>();
            lPauschalen.ForEach(x => lDatenquelle.Add(new BerichtsDaten(x)));
            // Rows print in due-date order. Charges with the same due date keep the order in which
            // they came from the project.
            lDatenquelle = lDatenquelle.OrderBy(x => x.Pauschale.DtDueDate).ToList();

            // Placeholder row. When the project has flat-rates but none are due and unbilled, an
            // empty source would raise NoData and cancel the report. One empty row keeps the
            // header and the controlling sums visible, and it shows amount 0, no date, no text and
            // no VAT. A project with no flat-rates at all still yields an empty list, so the
            // report is cancelled.
            if (lDatenquelle.Count == 0 && lProject.Pauschalen.ToList().Count > 0)
            {
                // The parameterless constructor wraps null, so every row property takes its empty
                // branch.
                lDatenquelle.Add(new BerichtsDaten());
            }

            // Resolves to SetzeDatenquelle<T>(T) with T as List<BerichtsDaten>, because the
            // identity conversion is the better match; both generic overloads assign DataSource in
            // the same way.
            SetzeDatenquelle(lDatenquelle);
        }

        /// <summary>
        /// Always false, so the report is offered for no object type.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// False marks this report as one that must run inside a main report.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The report binds BerichtsDaten rows, and each row wraps a TLumpSum, which is the base
        /// type given below.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(BerichtsDaten);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TLumpSum);
            }
        }

        /// <summary>
        /// Forwards with a new, empty filter; the overload ignores the filter and only shows the
        /// message.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            // As a sub-report it needs its parent's context and filter, so showing it alone only
            // produces a message.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a new BerichtTyp from the default value of BerichtTyp.Konstanten on each read.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(default(BerichtTyp.Konstanten));
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Only forwards to the base class; no resources of its own are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control between the BeginInit and EndInit calls and places them in five
        /// sections, in this order: title header, column header, detail, totals footer and an empty
        /// title footer. The column header repeats on each page. The detail shows the date, the
        /// text, the due amount and the VAT rate for each row. Output formats and the script are
        /// loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(B1060_03_Pauschalen));
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendetExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVorgabeExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelControllingIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelControllingExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.label10)).BeginInit();
            ((ISupportInitialize)(this.label11)).BeginInit();
            ((ISupportInitialize)(this.label13)).BeginInit();
            ((ISupportInitialize)(this.label14)).BeginInit();
            ((ISupportInitialize)(this.label15)).BeginInit();
            ((ISupportInitialize)(this.label16)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxVorgabe)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxVerwendetExtern)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxVorgabeExtern)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxOffenExtern)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxTotalExtern)).BeginInit();
            ((ISupportInitialize)(this.mLabelControllingIntern)).BeginInit();
            ((ISupportInitialize)(this.mLabelControllingExtern)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total Pauschalen";
            this.mLabelTotal.Top = 0.007874016F;
            this.mLabelTotal.Width = 7.694882F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.6153543F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxDatum.Text = "99.99.9999";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 0.6153544F;
            // 
            // mLabelSpaltenüberschriftText
            // 
            this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftText.Height = 0.2F;
            this.mLabelSpaltenüberschriftText.HyperLink = null;
            this.mLabelSpaltenüberschriftText.Left = 1.861024F;
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftText.Text = "Text";
            this.mLabelSpaltenüberschriftText.Top = 0F;
            this.mLabelSpaltenüberschriftText.Width = 5.833858F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "Text";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 1.861024F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.OutputFormat = resources.GetString("mTextBoxText.OutputFormat");
            this.mTextBoxText.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxText.Text = "Beschreibung...";
            this.mTextBoxText.Top = 0F;
            this.mTextBoxText.Width = 5.833858F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.694882F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label6.Text = "Fällig Betrag";
            this.label6.Top = 0F;
            this.label6.Width = 0.6822835F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "BetragFällig";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 7.694882F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "1'440.00";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 0.6822834F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 8.377166F;
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label7.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label7.Text = "MWSt.";
            this.label7.Top = 0F;
            this.label7.Width = 0.4059055F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "MWStSatzFormatiert";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 8.377166F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox3.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox3.Text = "8.00%";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.405906F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.CanShrink = true;
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 7.694882F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragTotal.Text = "1'440.00";
            this.mTextBoxBetragTotal.Top = 0.007874016F;
            this.mTextBoxBetragTotal.Width = 0.6822834F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 9.471654F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label9.Text = "Verwendet";
            this.label9.Top = 0.003149607F;
            this.label9.Width = 0.6822835F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 10.15394F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label10.Text = "Offen";
            this.label10.Top = 0F;
            this.label10.Width = 0.6822835F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 10.83622F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label11.Text = "Total";
            this.label11.Top = 0F;
            this.label11.Width = 0.6822835F;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 12.19449F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label13.Text = "Vorgabe";
            this.label13.Top = 0F;
            this.label13.Width = 0.6822835F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 12.87677F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label14.Text = "Verwendet";
            this.label14.Top = 0F;
            this.label14.Width = 0.6822835F;
            // 
            // label15
            // 
            this.label15.ClassName = "Spaltenüberschrift";
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 13.55906F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label15.Text = "Offen";
            this.label15.Top = 0F;
            this.label15.Width = 0.6822835F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 14.24134F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label16.Text = "Total";
            this.label16.Top = 0F;
            this.label16.Width = 0.6822835F;
            // 
            // mTextBoxVerwendet
            // 
            this.mTextBoxVerwendet.CanShrink = true;
            this.mTextBoxVerwendet.Height = 0.2F;
            this.mTextBoxVerwendet.Left = 9.471654F;
            this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
            this.mTextBoxVerwendet.OutputFormat = resources.GetString("mTextBoxVerwendet.OutputFormat");
            this.mTextBoxVerwendet.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVerwendet.Text = "1'440.00";
            this.mTextBoxVerwendet.Top = 0.007874017F;
            this.mTextBoxVerwendet.Width = 0.6822835F;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "GruppenFuss1";
            this.mLabelTitel.Height = 0.2F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTitel.Text = "Pauschalen";
            this.mLabelTitel.Top = 0.09173229F;
            this.mLabelTitel.Width = 13.42047F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 8.783071F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label2.Text = "Vorgabe";
            this.label2.Top = 0F;
            this.label2.Width = 0.6822835F;
            // 
            // mTextBoxVorgabe
            // 
            this.mTextBoxVorgabe.CanShrink = true;
            this.mTextBoxVorgabe.DataField = "ZeiteintragBetrag";
            this.mTextBoxVorgabe.Height = 0.2F;
            this.mTextBoxVorgabe.Left = 8.783072F;
            this.mTextBoxVorgabe.Name = "mTextBoxVorgabe";
            this.mTextBoxVorgabe.OutputFormat = resources.GetString("mTextBoxVorgabe.OutputFormat");
            this.mTextBoxVorgabe.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVorgabe.Text = "1'440.00";
            this.mTextBoxVorgabe.Top = 0.007874017F;
            this.mTextBoxVorgabe.Width = 0.6822835F;
            // 
            // mTextBoxOffen
            // 
            this.mTextBoxOffen.CanShrink = true;
            this.mTextBoxOffen.Height = 0.2F;
            this.mTextBoxOffen.Left = 10.15394F;
            this.mTextBoxOffen.Name = "mTextBoxOffen";
            this.mTextBoxOffen.OutputFormat = resources.GetString("mTextBoxOffen.OutputFormat");
            this.mTextBoxOffen.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxOffen.Text = "1'440.00";
            this.mTextBoxOffen.Top = 0.007874017F;
            this.mTextBoxOffen.Width = 0.6822835F;
            // 
            // mTextBoxTotal
            // 
            this.mTextBoxTotal.CanShrink = true;
            this.mTextBoxTotal.Height = 0.2F;
            this.mTextBoxTotal.Left = 10.83622F;
            this.mTextBoxTotal.Name = "mTextBoxTotal";
            this.mTextBoxTotal.OutputFormat = resources.GetString("mTextBoxTotal.OutputFormat");
            this.mTextBoxTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxTotal.Text = "1'440.00";
            this.mTextBoxTotal.Top = 0.007874017F;
            this.mTextBoxTotal.Width = 0.6822835F;
            // 
            // mTextBoxVerwendetExtern
            // 
            this.mTextBoxVerwendetExtern.CanShrink = true;
            this.mTextBoxVerwendetExtern.Height = 0.2F;
            this.mTextBoxVerwendetExtern.Left = 12.87677F;
            this.mTextBoxVerwendetExtern.Name = "mTextBoxVerwendetExtern";
            this.mTextBoxVerwendetExtern.OutputFormat = resources.GetString("mTextBoxVerwendetExtern.OutputFormat");
            this.mTextBoxVerwendetExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVerwendetExtern.Text = "1'440.00";
            this.mTextBoxVerwendetExtern.Top = 0.007874017F;
            this.mTextBoxVerwendetExtern.Width = 0.6822835F;
            // 
            // mTextBoxVorgabeExtern
            // 
            this.mTextBoxVorgabeExtern.CanShrink = true;
            this.mTextBoxVorgabeExtern.DataField = "ZeiteintragBetrag";
            this.mTextBoxVorgabeExtern.Height = 0.2F;
            this.mTextBoxVorgabeExtern.Left = 12.19449F;
            this.mTextBoxVorgabeExtern.Name = "mTextBoxVorgabeExtern";
            this.mTextBoxVorgabeExtern.OutputFormat = resources.GetString("mTextBoxVorgabeExtern.OutputFormat");
            this.mTextBoxVorgabeExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVorgabeExtern.Text = "1'440.00";
            this.mTextBoxVorgabeExtern.Top = 0.007874017F;
            this.mTextBoxVorgabeExtern.Width = 0.6822835F;
            // 
            // mTextBoxOffenExtern
            // 
            this.mTextBoxOffenExtern.CanShrink = true;
            this.mTextBoxOffenExtern.Height = 0.2F;
            this.mTextBoxOffenExtern.Left = 13.55906F;
            this.mTextBoxOffenExtern.Name = "mTextBoxOffenExtern";
            this.mTextBoxOffenExtern.OutputFormat = resources.GetString("mTextBoxOffenExtern.OutputFormat");
            this.mTextBoxOffenExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxOffenExtern.Text = "1'440.00";
            this.mTextBoxOffenExtern.Top = 0.007874017F;
            this.mTextBoxOffenExtern.Width = 0.6822835F;
            // 
            // mTextBoxTotalExtern
            // 
            this.mTextBoxTotalExtern.CanShrink = true;
            this.mTextBoxTotalExtern.Height = 0.2F;
            this.mTextBoxTotalExtern.Left = 14.24134F;
            this.mTextBoxTotalExtern.Name = "mTextBoxTotalExtern";
            this.mTextBoxTotalExtern.OutputFormat = resources.GetString("mTextBoxTotalExtern.OutputFormat");
            this.mTextBoxTotalExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxTotalExtern.Text = "1'440.00";
            this.mTextBoxTotalExtern.Top = 0.007874017F;
            this.mTextBoxTotalExtern.Width = 0.6822835F;
            // 
            // mLabelControllingIntern
            // 
            this.mLabelControllingIntern.ClassName = "GruppenFuss1";
            this.mLabelControllingIntern.Height = 0.2F;
            this.mLabelControllingIntern.HyperLink = null;
            this.mLabelControllingIntern.Left = 8.783072F;
            this.mLabelControllingIntern.Name = "mLabelControllingIntern";
            this.mLabelControllingIntern.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.mLabelControllingIntern.Text = "Controlling Intern";
            this.mLabelControllingIntern.Top = 0.09173229F;
            this.mLabelControllingIntern.Width = 3.411418F;
            // 
            // mLabelControllingExtern
            // 
            this.mLabelControllingExtern.ClassName = "GruppenFuss1";
            this.mLabelControllingExtern.Height = 0.2F;
            this.mLabelControllingExtern.HyperLink = null;
            this.mLabelControllingExtern.Left = 12.19449F;
            this.mLabelControllingExtern.Name = "mLabelControllingExtern";
            this.mLabelControllingExtern.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.mLabelControllingExtern.Text = "Controlling Extern";
            this.mLabelControllingExtern.Top = 0.09173229F;
            this.mLabelControllingExtern.Width = 3.411418F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 12.19449F;
            this.crossSectionLine1.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.09173229F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0.09173229F;
            this.crossSectionLine2.Left = 8.783072F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.09173229F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextBoxText,
            this.mTextBoxBetrag,
            this.textBox3});
            this.Detail.Height = 0.2362205F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftText,
            this.label6,
            this.label7,
            this.label9,
            this.label10,
            this.label11,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label2});
            this.GruppenKopfSpaltenüberschriften.Height = 0.492126F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.BackColor = System.Drawing.Color.LightGray;
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragTotal,
            this.mLabelTotal,
            this.mTextBoxVerwendet,
            this.mTextBoxVorgabe,
            this.mTextBoxOffen,
            this.mTextBoxTotal,
            this.mTextBoxVerwendetExtern,
            this.mTextBoxVorgabeExtern,
            this.mTextBoxOffenExtern,
            this.mTextBoxTotalExtern});
            this.GruppenFussSpaltenüberschriften.Height = 0.3091372F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfTitel
            // 
            this.GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel,
            this.mLabelControllingIntern,
            this.mLabelControllingExtern,
            this.crossSectionLine1,
            this.crossSectionLine2});
            this.GruppenKopfTitel.Height = 0.2917323F;
            this.GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // GruppenFussTitel
            // 
            this.GruppenFussTitel.Height = 0F;
            this.GruppenFussTitel.Name = "GruppenFussTitel";
            // 
            // B1060_03_Pauschalen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 16.51536F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfTitel);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussTitel);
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
            ((ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.label10)).EndInit();
            ((ISupportInitialize)(this.label11)).EndInit();
            ((ISupportInitialize)(this.label13)).EndInit();
            ((ISupportInitialize)(this.label14)).EndInit();
            ((ISupportInitialize)(this.label15)).EndInit();
            ((ISupportInitialize)(this.label16)).EndInit();
            ((ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.mTextBoxVorgabe)).EndInit();
            ((ISupportInitialize)(this.mTextBoxOffen)).EndInit();
            ((ISupportInitialize)(this.mTextBoxTotal)).EndInit();
            ((ISupportInitialize)(this.mTextBoxVerwendetExtern)).EndInit();
            ((ISupportInitialize)(this.mTextBoxVorgabeExtern)).EndInit();
            ((ISupportInitialize)(this.mTextBoxOffenExtern)).EndInit();
            ((ISupportInitialize)(this.mTextBoxTotalExtern)).EndInit();
            ((ISupportInitialize)(this.mLabelControllingIntern)).EndInit();
            ((ISupportInitialize)(this.mLabelControllingExtern)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Unterklasse BerichtsDaten
        /// <summary>
        /// One report row wrapping a single flat-rate, or nothing for the placeholder row. Every
        /// property must handle a null flat-rate.
        /// </summary>
        public class BerichtsDaten : Daten.Interfaces.IListenObjekt
        {
            /// <summary>
            /// Shared by all rows and set by SetzeDatenquelle. BetragFällig reads it for every row,
            /// and MWStSatzFormatiert reads it when a rate exists.
            /// </summary>
            public static IBerichtDecorator Decorator;
            public static DateTime AbrechnenBis;
            public static List<TLumpSum> Speseneinträge;

            /// <summary>
            /// Null only for the placeholder row.
            /// </summary>
            private TLumpSum mPauschale;

            /// <summary>
            /// Chains to the other constructor with null, which produces the placeholder row.
            /// </summary>
            public BerichtsDaten() : this(null) { }

            public BerichtsDaten(TLumpSum pPauschale)
            {
                mPauschale = pPauschale;
            }

            public TLumpSum Pauschale
            {
                get { return mPauschale; }
            }

            public decimal BetragFällig
            {
                get
                {
                    if (mPauschale == null)
                        return 0.0m;

                    // The rounding mode is chosen per charge, the same way SummierungsLogik
                    // chooses it.
                    Rundungsart lRundungsart = Rundungsart.Liefere(mPauschale);

                    // Uses the shared static Decorator, so it fails if the row is evaluated before
                    // SetzeDatenquelle has set it.
                    return Decorator.Währungsrechner.Umrechnen(mPauschale.NettoBetrag, mPauschale.TMasterCurrency, mPauschale.TInvoice, lRundungsart);
                }
            }

            /// <summary>
            /// Nullable, so the placeholder row prints no date instead of a default date.
            /// </summary>
            public DateTime? Datum
            {
                get {
                    if (mPauschale == null)
                        return null;

                    return mPauschale.Datum;
                }
            }

            public string Text
            {
                get {
                    if (mPauschale == null)
                        return String.Empty;

                    return mPauschale.StrText; 
                }
            }

            /// <summary>
            /// Null for the placeholder row, and otherwise whatever GültigerMWStSatz returns.
            /// </summary>
            public decimal? MWStSatz
            {
                get
                {
                    if (mPauschale == null)
                        return null;

                    return mPauschale.GültigerMWStSatz;
                }
            }

            /// <summary>
            /// When no rate exists this returns early, so the placeholder row never touches the
            /// static Decorator here.
            /// </summary>
            public string MWStSatzFormatiert
            {
                get
                {
                    // Without a VAT rate the column stays blank rather than showing a bare "%".
                    if (MWStSatz.HasValue)
                        return MWStSatz.Value.ToString(Decorator.BeträgeFormatString) + "%";
                    else
                        return String.Empty;
                }
            }

            #region IListenObjekt
            /// <summary>
            /// Rows are only bound to the report, never to list controls, so these members are not
            /// supported.
            /// </summary>
            public int ValueMember
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public string DisplayMember
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            /// <summary>
            /// The cast always succeeds because the class implements IListenObjekt.
            /// </summary>
            public IListenObjekt Instanz
            {
                get { return this as IListenObjekt; }
            }

            #endregion

        }
        #endregion

        #region SummierungsLogik
        /// <summary>
        /// Computes the controlling sums for one project and billing date in the project currency.
        /// </summary>
        public class SummierungsLogik
        {
            /// <summary>
            /// Its target is the project's master currency, fixed when the object is constructed.
            /// </summary>
            private IWährungsrechner mWährungsrechner;
            private TProject mProjekt;
            private DateTime mAbrechnenBis;
            /// <summary>
            /// The initializer is replaced by the constructor's snapshot of the project's
            /// flat-rates.
            /// </summary>
            private List<TLumpSum> mPauschalen = new List<TLumpSum>();

            /// <summary>
            /// All later sums use the list and date captured here. The properties compute their
            /// values fresh on every read.
            /// </summary>
            public SummierungsLogik(IKontext pKontext, TProject pProjekt, DateTime pAbrechnenBis)
            {
                mProjekt = pProjekt;
                // The flat-rates are read once here. Changes to the project afterwards do not
                // affect the sums.
                mPauschalen = mProjekt.Pauschalen.ToList();
                mAbrechnenBis = pAbrechnenBis;
                // The converter targets the project's master currency, so all sums are in that
                // currency.
                mWährungsrechner = new Server.DomainLayer.Geschäftslogik.BcWährungsrechner(pKontext, mProjekt.TMasterCurrency);
            }

            /// <summary>
            /// Liefert den fällig zu stellenden Betrag in der Projektwährung.
            /// </summary>
            public decimal BetragFällig
            {
                get
                {
                    // Each charge is converted from its own currency into the project currency and
                    // rounded on its own before summing. The total can therefore differ from
                    // rounding the converted sum once.
                    return mPauschalen
                            .Where(x => !x.IstVerrechnet && x.DtDueDate <= mAbrechnenBis)
                            .Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x)));
                }
            }

            /// <summary>
            /// Liefert die vorgesehenen Pauschalen in der Projektwährung.
            /// </summary>
            public decimal Vorgabe
            {
                // Counts every flat-rate of the project, whether billed or not and whatever its
                // due date. Example: charges of 400, 300 and 300 give 1000.
                get
                {
                    return mPauschalen.Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x)));
                }
            }

            /// <summary>
            /// Liefert die verwendeten Pauschalen in der Projektwährung.
            /// </summary>
            public decimal Verwendet
            {
                get
                {
                    // Used counts billed charges due up to the billing date plus the unbilled
                    // charges due now. Example: planned 1000, billed 300, due and unbilled 200,
                    // giving used 500 and open 500. A billed charge dated after the billing date
                    // is counted in neither figure.
                    return mPauschalen
                            .Where(x => x.IstVerrechnet && x.DtDueDate <= mAbrechnenBis)
                            .Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x))) + BetragFällig;
                }
            }

            /// <summary>
            /// Liefert die Differenz von der Vorgabe in der Projektwährung.
            /// </summary>
            public decimal Offen
            {
                // Reading this converts each charge again, once through Vorgabe and once or more
                // through Verwendet and its nested BetragFällig.
                get
                {
                    // Open goes negative when used exceeds planned.
                    return Vorgabe - Verwendet;
                }
            }

            /// <summary>
            /// Liefert die Vorgabe in der Projektwährung.
            /// </summary>
            public decimal Total
            {
                get
                {
                    // Total is deliberately the same figure as Vorgabe.
                    return Vorgabe;
                }
            }
        }
        #endregion
    }
}
