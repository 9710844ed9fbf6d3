/*
 * Prints material entries as a sub-report. SetzeDatenquelle(Filterkriterien) loads and sorts
 * TMaterialService entries and binds them with the decorator's language. During a run, ReportStart
 * picks the first record and clears the total. DetailFormat converts each row's invoiced amount
 * into the invoice currency, prints it and adds it to the total, and the group footer prints that
 * total. The BerichtDecorator from ErzeugeDecorator holds the context, the filter, the language
 * and the current record, and it must exist before Initialisiere, data binding or any event
 * handler runs. The report cannot be previewed on its own or exported to Excel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Holds report state in three fields: the running total, the decorator and a self-reference.
    /// The layout built in InitializeComponent has three sections in print order: a column header
    /// group, the detail rows, and a group footer holding the total.
    /// </summary>
    public class B0010_02_ProjektrapportMaterial : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Sum of the converted, rounded row amounts for the current run. ReportStart clears it,
        /// DetailFormat adds to it, and the group footer reads it.
        /// </summary>
        private decimal mBetragVerrechenbarTotal;
        public B0010_02_ProjektrapportMaterial mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere, ReInitialisiere, SetzeDatenquelle and
        /// every non-empty event handler dereference it.
        /// </summary>
        private BerichtDecorator mDecorator;

        #region "GrapeCity.ActiveReports.SectionReportModel.SectionReportModel ..."

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;

        #endregion

        /// <summary>
        /// Builds only the layout. No decorator exists yet, so ErzeugeDecorator is still required
        /// before the report can be used.
        /// </summary>
        public B0010_02_ProjektrapportMaterial()
        {
            InitializeComponent();
            // DetailFormat reaches the currency converter through mReport.Decorator, which returns
            // this instance's mDecorator.
            mReport = this;
        }

        #region "IBericht ..."

        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        /// <summary>
        /// Reports false because ExportiereInExcel always throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Throws on every call. ExcelExportIstMöglich returns false to match.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region "IBerichtEreignisse ..."

        /// <summary>
        /// Runs before any row is formatted. The total is reset here, so running the report again
        /// starts from 0 and does not add to the previous run.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // This report keeps empty values as they are rather than turning them into blanks.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // With a missing or empty data source there is no current record. Otherwise the first
            // entry is set as current before the first detail is formatted.
            if ((DatenQuelle == null) || (DatenQuelle.Count <= 0))
            {
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            mBetragVerrechenbarTotal = 0;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Runs once per detail row. The row's invoiced amount is converted into the invoice
        /// currency and overwrites the raw value bound to mTextBoxBetrag. It is then added to the
        /// running total, so rows are converted one by one and then summed.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The direct cast requires the current record to be a TMaterialService. The typed
            // SetzeDatenquelle overloads bind only lists of that type.
            TMaterialService pLeistungserfassung = (TMaterialService)mDecorator.AktuellerDatensatz;
            decimal recBetragTempInRechnungsWährung;
            recBetragTempInRechnungsWährung = 0;
            // An entry with no invoiced amount counts as 0. It prints as a formatted zero and does
            // not change the total.
            if (pLeistungserfassung.DecAmountInvoiced.HasValue)
            {
                recBetragTempInRechnungsWährung = pLeistungserfassung.DecAmountInvoiced.Value;
            }
            else
            {
                recBetragTempInRechnungsWährung = 0;
            }
            // The rounding rule comes from the entry itself, so entries in one report can be
            // rounded differently before they are summed.
            Rundungsart recRundungsart = Rundungsart.Liefere(pLeistungserfassung);
            // Converts from the entry's TMasterCurrency into the currency tied to its TInvoice,
            // using the rounding rule picked above.
            recBetragTempInRechnungsWährung = mReport.Decorator.Währungsrechner.Umrechnen(recBetragTempInRechnungsWährung, pLeistungserfassung.TMasterCurrency, pLeistungserfassung.TInvoice, recRundungsart);
            // Section and control are addressed by their Name properties, so renaming a control in
            // the layout keeps this call consistent. Row and total both go through
            // FormatiereDezimalWert and therefore print in the same format.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(recBetragTempInRechnungsWährung));
            // The total adds up converted and rounded amounts, so it matches the sum of the
            // printed row values. For example, rows of 10.00 and 5.50 give a total of 15.50.
            mBetragVerrechenbarTotal += recBetragTempInRechnungsWährung;
        }

        /// <summary>
        /// The group footer prints after the last detail row, so by then the total holds every
        /// row's amount.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // Uses the same formatter as the rows. For example, a total of 15.5m prints like a row
            // value of 15.5m.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Delegated entirely to the decorator, which also keeps the AktuellerDatensatz that
            // DetailFormat reads.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data the sub-report is cancelled, so the main report shows no empty block with
        /// only headings and a zero total.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Cancels through the decorator's Report reference rather than through this directly.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region "Interface IBericht"

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator. Filter criteria, language and current record held
            // by an earlier decorator are dropped.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called first, because every event handler relies on mDecorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report instance to the decorator.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null check of its own, so ErzeugeDecorator must have run first.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts any criteria. Filtering is left to the query in
        /// SetzeDatenquelle(Filterkriterien).
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access for every filter. HatBenutzerGenügendRechte below likewise always
            // returns true.
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            // The as cast gives null when DataSource is not a list, and ReportStart then treats
            // the source like an empty one.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds the element as is, with no language switch and no type check. A single
            // non-list element makes DatenQuelle return null, so ReportStart sets no current
            // record.
            DataSource = pElement;
        }

        /// <summary>
        /// A non-null list must really be a List&lt;TMaterialService&gt;, otherwise the cast fails.
        /// Each entry is switched to the decorator's language before binding, so its text fields
        /// print in the report language.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            if (pElemente == null)
            {
                // A null list is bound as null. ReportStart then leaves AktuellerDatensatz null.
                DataSource = pElemente;
            }
            else
            {
                // The cast goes through object because T is not known to be TMaterialService at
                // compile time.
                List<TMaterialService> reclstMaterialeintrag = (List<TMaterialService>)(object)pElemente;
                // The cast is a reference conversion, so this changes the caller's own entries in
                // place, and that same list object becomes the DataSource. The step needs
                // mDecorator for Sprache.
                reclstMaterialeintrag.ForEach(x => x.SetzeSprache(mDecorator.Sprache));
                DataSource = reclstMaterialeintrag;
            }
        }

        /// <summary>
        /// Stores the filter criteria on the decorator, loads the matching material entries with
        /// all related tables, and sorts them. The sort order set here is the order in which the
        /// rows print.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            List<TMaterialService> reclstMaterialeintrag = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            // List.Sort is not stable, so entries the sorter rates as equal may print in any
            // order.
            Sortierungsfunktionen.MaterialStrukturSortierer trtSortierer = new Sortierungsfunktionen.MaterialStrukturSortierer();
            reclstMaterialeintrag.Sort(trtSortierer);
            // Goes through the list overload so the language switch is applied. With T fixed to
            // TMaterialService, the cast there always succeeds.
            SetzeDatenquelle<TMaterialService>(reclstMaterialeintrag);
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, so the report is offered for no object.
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
            // False because the report only runs embedded in another report.
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            get { return (typeof(TMaterialService)); }
        }

        public Type DatenquelleTypBasis
        {
            // The base type is the same as DatenquelleTyp, TMaterialService.
            get { return (DatenquelleTyp); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes an empty Filterkriterien. Both overloads end in the same info message,
            // whatever the filter.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// A sub-report cannot be shown on its own, so the user only gets an info message and no
        /// preview is opened.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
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
            // Creates a new BerichtTyp on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Grid); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text boxes bind to TMaterialService members through DataField, while size, position
        /// and caption text come from the resources via ApplyResources. The header group repeats on
        /// each page and is kept together with the first detail row. The page is A4 landscape.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0010_02_ProjektrapportMaterial));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Materialart";
            resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
            this.mTextBoxArt.Name = "mTextBoxArt";
            this.mTextBoxMenge.CanShrink = true;
            this.mTextBoxMenge.DataField = "_Menge";
            resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
            this.mTextBoxMenge.Name = "mTextBoxMenge";
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.OutputFormat = "dd.MM.yyyy";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
            this.mLineSpaltenüberschriften1.LineWeight = 1F;
            this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
            this.mLineSpaltenüberschriften1.X1 = 0F;
            this.mLineSpaltenüberschriften1.X2 = 6.399212F;
            this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
            this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
            resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.04212599F;
            this.mLineTotal1.Y2 = 0.04212599F;
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692659F;
            this.mLineTotal2.Y1 = 0.242126F;
            this.mLineTotal2.Y2 = 0.242126F;
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxMitarbeiter,
            this.mTextBoxDatum});
            this.Detail.Height = 0.5657481F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.6086614F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.701201F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Explicit interface implementation that forwards to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Forwards the syncDocument flag unchanged to SectionReport.Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        #endregion

    }
}
