/*
 * Lays out a time-entry report that groups entries by calendar day and prints a duration total
 * under each day. The caller first calls ErzeugeDecorator and then Initialisiere. Next it sets the
 * data, either directly or through the filter overload, which queries entries and sorts them by
 * day. Then it runs the report. The BerichtEreignis_ handlers read the decorator's current record
 * and write text into named controls through SetzeControlText. mDauerProTagInSekunden is the only
 * state they share: detail rows add to it, and the date footer prints it and clears it.
 */
using System;
using System.Collections;
using System.Drawing;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B0002_01_ZeitleistungenGruppiertNachDatum.
    /// </summary>
    public class B0002_01_ZeitleistungenGruppiertNachDatum : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Seconds accumulated for the current date group. It is filled by the detail rows and
        /// reset after each group footer.
        /// </summary>
        private long mDauerProTagInSekunden;

        public B0002_01_ZeitleistungenGruppiertNachDatum mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs, and replaced by each later call. Decorator returns it
        /// as it is, so it is null before that first call.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Sections and controls built in InitializeComponent. Their Name values are the keys the
        /// event handlers pass to SetzeControlText.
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBis;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVon;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;

        /// <summary>
        /// InitializeComponent must run here, because the handlers address controls by their Name
        /// values, which are set there.
        /// </summary>
        public B0002_01_ZeitleistungenGruppiertNachDatum()
        {
            //
            // Erforderlich für Designerunterstützung
            //
            InitializeComponent();

            // Exposes this instance through a public field.
            mReport = this;
        }

        #region IBericht-Member

        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Excel export is not offered. ExportiereInExcel throws NotSupportedException if it is
        /// called regardless.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// A second call discards the previous decorator. Initialisiere must then be called again
        /// so the new decorator is bound to this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere. Every event handler and
            // ReInitialisiere dereference mDecorator without a null check.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Assumes Initialisiere has already run on the current decorator. Nothing here checks
            // for a missing one.
            mDecorator.Reinitialisiere();
        }

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Runs once at report start and clears the decorator's current record, so the first
            // FetchData supplies the first entry.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
            // The cast assumes the decorator's current record is a TTimeService, matching
            // DatenquelleTyp. Any other record type throws an InvalidCastException here.
            TTimeService lAktuellerZeiteintrag = (TTimeService) mDecorator.AktuellerDatensatz;

            // The control is addressed by its section's Name and its own Name. The text uses the
            // compact date format instead of the raw DatumOhneZeit value.
            mDecorator.SetzeControlText(GruppenKopfDatum.Name, mTextBoxDatum.Name,
                lAktuellerZeiteintrag.DatumOhneZeit.ToString(Konstanten.DatumsFormat.DatumKompakt));
        }

        public void BerichtEreignis_DetailFormat()
        {
            // Same cast as in the date header. It throws an InvalidCastException if the current
            // record is not a TTimeService.
            TTimeService lAktuellerZeiteintrag = (TTimeService) mDecorator.AktuellerDatensatz;

            // Adds each entry's seconds to the running day total. This relies on the detail rows
            // of one day being formatted before that day's group footer, so the footer sees the
            // sum of exactly that day's entries.
            mDauerProTagInSekunden += lAktuellerZeiteintrag.LDuration;

            // The same decimal-or-clock choice is made here and in the day footer, so a row and
            // its day total always use the same unit.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                // The text written here is the converted duration, not the raw LDuration bound to
                // the text box as its DataField.
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name,
                    KonvertierFunktionen.IndustrieMinutenAusSekunden(lAktuellerZeiteintrag.LDuration)
                        .ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name,
                    KonvertierFunktionen.SekundenToString(lAktuellerZeiteintrag.LDuration));
            }
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            // The branch must match the one in the detail handler, or the rows and the day total
            // would show different units.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerSummeNachDatum.Name,
                    KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerProTagInSekunden)
                        .ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerSummeNachDatum.Name,
                    KonvertierFunktionen.SekundenToString(mDauerProTagInSekunden));
            }

            // The day total is cleared only after the footer text has been set, so the next date
            // group starts from zero. If it were cleared earlier or not at all, totals would be
            // zero or carry over across days. Example: entries of 3600 and 1800 seconds give 5400
            // in the footer, then 0 for the next day.
            mDauerProTagInSekunden = 0;
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // pEOF is passed to the decorator unchanged. This class does no fetching of its own.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no entries, the whole report run is cancelled instead of rendering empty
            // sections.
            mDecorator.Report.Cancel();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Always true, so this report adds no restriction on filters.
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Always true, so this report adds no permission check of its own.
            return true;
        }

        public IList DatenQuelle
        {
            // Returns null when the data source is set to something that is not an IList, for
            // example through the single-element SetzeDatenquelle overload.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Accepts any value as the data source, including a single object. DatenQuelle then
            // returns null for it.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Stores the filter on the decorator before querying, because the query reads it back from
        /// mDecorator.Filterkriterien. A decorator must already exist.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            // The group header breaks on DatumOhneZeit whenever the value changes between
            // consecutive rows. The list must therefore be ordered by day, or the same date would
            // appear as several groups with split totals.
            var lSortierer = new ZeiteintragTagSortierer();
            lZeiteinträge.Sort(lSortierer);

            // Hands the sorted result to one of the SetzeDatenquelle overloads as the report's
            // DataSource.
            SetzeDatenquelle(lZeiteinträge);
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // False for every type, so the report is not offered from any object context.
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

        /// <summary>
        /// False, in line with the subreport message shown by ZeigeAnMitFilter.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            // The Format handlers cast AktuellerDatensatz to this type. Changing it requires
            // changing those casts too.
            get { return typeof(TTimeService); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes an empty Filterkriterien. The overload below ignores it and only shows the
            // message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// This report is a subreport and cannot be shown on its own. Both overloads only display
        /// an information message and render nothing.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Nothing is rendered and the preview window is not used.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
            return;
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
            // Uses the default value of BerichtTyp.Konstanten.
            get { return new BerichtTyp(default(BerichtTyp.Konstanten)); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the base class disposes. This class releases nothing of its own.
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Builds the controls and binds the detail text boxes to record fields.
        /// mTextBoxDauerSummeNachDatum has no DataField and gets its text only from the date-footer
        /// handler. The sections are added outermost first: column-header group, date group,
        /// detail, date footer, column footer. The column-header group has no DataField, so it
        /// forms one outer group, and RepeatStyle repeats its header on each page. The date group
        /// breaks on DatumOhneZeit, and GroupKeepTogether.FirstDetail keeps each date header with
        /// its first row. The page is A4 in landscape. Fonts come from the named stylesheet rules.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(B0002_01_ZeitleistungenGruppiertNachDatum));
            this.mTextBoxDauer =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBis =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVon =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerSummeNachDatum =
                new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotal1 =
                new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftKunde =
                new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjekt =
                new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauer =
                new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften =
                new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTätigkeit =
                new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBis =
                new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVon =
                new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Detail =
                new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfDatum =
                new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussDatum =
                new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften =
                new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften =
                new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).BeginInit();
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
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektName";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenName";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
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
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 9.314173F;
            this.mLineTotal1.X2 = 9.751181F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mLabelSpaltenüberschriftProjekt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
            this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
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
            this.mTextBoxProjekt,
            this.mTextBoxKunde});
            this.Detail.Height = 0.4195374F;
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
            this.GruppenKopfDatum.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfDatum.Height = 0.2007874F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSummeNachDatum,
            this.mLineTotal1});
            this.GruppenFussDatum.Height = 0.25F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftDauer,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftBis,
            this.mLabelSpaltenüberschriftVon});
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0002_01_ZeitleistungenGruppiertNachDatum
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeich" +
                        "ner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        #region IBericht implementation

        void IBericht.Run()
        {
            // Inside an explicit interface implementation, this.Run() resolves to the Run
            // inherited from SectionReport, not back to this method, so there is no recursion.
            this.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // As with the overload above, syncDocument goes to the inherited
            // SectionReport.Run(bool).
            this.Run(syncDocument);
        }
        #endregion
    }
}
