/*
 * Builds a section report with one row per LeistungGruppiert record: the employee name, the
 * billable duration and the net revenue. Below the rows, a footer shows the summed duration and
 * revenue. The report engine drives the BerichtEreignis_* handlers in order: ReportStart resets
 * both totals and gives the decorator the first record, each DetailFormat reads the decorator's
 * current record, writes its formatted values and adds them to the totals, and the footer handler
 * prints those totals. ErzeugeDecorator must run before Initialisiere and before any event
 * handler, because every one of them uses mDecorator.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Collections;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Leistungsbericht Zusammenfassung pro Mitarbeiter
    /// </summary>
    public class B0004_05_ZeitleistungenSummiertProMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Running sum of net revenue over all detail rows since ReportStart. A row without
        /// ErtragNetto adds 0, so revenues of 120.50 and null give 120.50.
        /// </summary>
        private Decimal mBetragVerrechenbarTotal;
        /// <summary>
        /// Running sum of billable duration in whole seconds. The footer converts it to the display
        /// unit only once, at the end.
        /// </summary>
        private Int64 mDauerVerrechenbarTotalInSekunden;
        #region Members

        /// <summary>
        /// Points back to this same instance; the constructor assigns it after InitializeComponent.
        /// </summary>
        public B0004_05_ZeitleistungenSummiertProMitarbeiter mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Only Initialisiere checks for null; ReInitialisiere
        /// and the event handlers dereference it directly.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Detail Detail;
        private TextBox mTextBoxBetrag;
        private TextBox mTextBoxMitarbeiter;
        private TextBox mTextBoxLeistung;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Line mLineSpaltenüberschriften2;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftMitarbeiter;
        private Label mLabelSpaltenüberschriftLeistung;
        private Label mLabelSpaltenüberschriftBetrag;
        private TextBox mTextBoxBetragSummeTotal;
        private Label mLabelTotal;
        private Line mLineTotal1;
        private Line mLineTotal2;
        private Label mLabelTitel;
        private Line mLineSpaltenüberschriften1;
        private TextBox mTextBoxLeistungTotal;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor 
        /// </summary>
        public B0004_05_ZeitleistungenSummiertProMitarbeiter()
        {
            // Creates the sections and controls that the handlers later look up by their Name
            // values.
            InitializeComponent();
            this.mReport = this;
        }



        #endregion // Konstruktoren

        #region IBericht Members

        /// <summary>
        /// Symbol (klein) für diesen Bericht
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Symbol (gross) für diesen Bericht
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Indiziert, ob dieser Bericht in Excel exportiert werden kann oder nicht.
        /// </summary>
        public Boolean ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert diesen Bericht in ein Excel-Dokument.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new System.NotImplementedException();
        }


        #endregion // IBericht Members

        #region BerichtEreignisseRealisierung


        /// <summary>
        /// Start des Berichts
        /// </summary>
        /// <param name="rpt">Berichtkomponente</param>

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Set on the decorator before any section is formatted.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            // The short-circuit keeps Count from being read on null. DatenQuelle is also null when
            // DataSource is not an IList, so both cases leave the decorator without a current
            // record.
            if (this.DatenQuelle == null || this.DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                // Gives the decorator the first record before the first detail row is formatted.
                mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
            }
            // Resets both totals on every run, so running the same instance again does not add
            // onto the previous sums.
            this.mBetragVerrechenbarTotal = 0;
            this.mDauerVerrechenbarTotalInSekunden = 0;
        }

        /// <summary>
        /// Format des Berichtkopfes
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Format des Seitenkopfes
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Detail Format
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // Requires the decorator's current record to be a LeistungGruppiert, the type that
            // DatenquelleTyp advertises. Any other type fails this cast.
            LeistungGruppiert aktuellesObjekt = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

            Decimal betrag = 0;

            // A null ErtragNetto becomes 0, so the row shows a formatted zero and leaves the
            // revenue total unchanged.
            if (aktuellesObjekt.ErtragNetto.HasValue == true)
            {
                betrag = aktuellesObjekt.ErtragNetto.Value;
            }
            else
            {
                betrag = 0;
            }

            // Replaces the text bound through DataField "ErtragNetto". The control is found by
            // section name and control name, so renaming either control breaks this lookup.
            mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(betrag));

            // Uses the same value that was displayed, so the footer total always matches the sum
            // of the visible row amounts.
            this.mBetragVerrechenbarTotal = this.mBetragVerrechenbarTotal + betrag;


            // Like ErtragNetto, a record without a billable quantity counts as zero. The cast to
            // Int64 drops any fractional seconds before display and before summing.
            Int64 dauer = (Int64)aktuellesObjekt.MengeVerrechenbar.GetValueOrDefault();

            // The footer uses the same decorator flag, so the rows and the total always appear in
            // the same unit.
            if (mDecorator.ZeitInIndustrieminuten == true)
            {
                Double zeit = KonvertierFunktionen.IndustrieMinutenAusSekunden(dauer);
                mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxLeistung.Name, zeit.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // Zeit in der Einheit Stunden, Minuten, Sekunden
                mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxLeistung.Name, KonvertierFunktionen.SekundenToString(dauer));
            }

            // Zeit summieren in Sekunden
            this.mDauerVerrechenbarTotalInSekunden += dauer;
        }

        /// <summary>
        /// Gruppenfuss Spaltenueberschriften
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // Relies on DetailFormat having already run for every row, because it prints the
            // accumulated totals without recomputing them.
            mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(this.mBetragVerrechenbarTotal));

            if (mDecorator.ZeitInIndustrieminuten == true)
            {
                // Converts the summed seconds once instead of adding converted row values. For
                // example, rows of 3600 and 1800 seconds become one conversion of 5400 seconds.
                Double zeit = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxLeistungTotal.Name, zeit.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // Zeit in der Einheit Stunden, Minuten, Sekunden
                mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxLeistungTotal.Name, KonvertierFunktionen.SekundenToString(this.mDauerVerrechenbarTotalInSekunden));
            }
        }

        /// <summary>
        /// Seitenfuss
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Berichtfuss
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, bei jedem "NextRecord"
        /// </summary>
        /// <param name="pEOF">true, wenn das Ende der Datenquelle erreicht wurde.</param>
        public void BerichtEreignis_FetchData(Boolean pEOF)
        {
            // Passes each fetch to the decorator. DetailFormat then reads whatever record the
            // decorator holds as current.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Stops the run through the decorator's report reference when the source has no data.
            mDecorator.Report.Cancel();
        }


        #endregion

        #region Implementierung IBericht

        /// <summary>
        /// liefert den Dekorator für diesen Report
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erstellt für diesen Bericht einen Dekorator. Wird vom AC-Report-Loader aufgerufen.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Every call replaces the previous decorator. The new one is not tied to this report
            // until Initialisiere runs.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Initialisiert diesen Bericht
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // Enforces the call order: ErzeugeDecorator must come before Initialisiere.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null check, so it assumes ErzeugeDecorator has already run.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, nach dem ersten Zugriff auf die Datenquelle ob der Bericht anzuzeigen ist
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>false, wenn der Bericht nicht anzuzeigen ist</returns>
        public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Never suppresses the report, whatever the filter.
            return true;
        }

        /// <summary>
        /// Prüft ob der Zugriff auf diesen Bericht nach der Abfrage der Datenquelle gestattet ist.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>true, wenn der Zugriff auf den Bericht gestattet ist, ansonsten false</returns>
        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access unconditionally.
            return true;
        }

        /// <summary>
        /// Datenquelle wird entgegengenommen 
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The as-cast returns null when DataSource is not an IList. For example, after
            // SetzeDatenquelle<T> with a single object, this property reads null.
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Stores the single element itself as the data source, not wrapped in a list.
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Filter-based loading is not supported by this report.
            throw new NotImplementedException("SetzeDatenquelle");
        }

        /// <summary>
        /// Liefert false, wenn Bericht für die angegebene Datenquelle einen vorkonfigurieren Filter besitzt.
        /// </summary>
        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is never offered as callable for any object type.
            return false;
        }

        /// <summary>
        /// Schaltet festlegen ob Vorschau von diesem Bericht geöffnet werden darf
        /// </summary>
        public Boolean IstVorschauVerfügbar
        {
            // Preview is never offered for this report.
            get { return false; }
        }

        /// <summary>
        /// ist Layout-Import und -Export für diesen Bericht gestattet
        /// </summary>
        public Boolean LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Indiziert, ob der Bericht ein Hauptbericht ist
        /// </summary>
        public Boolean IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert die erforderlichen Datenquellenklasse
        /// </summary>
        public Type DatenquelleTyp
        {
            // The type that the cast in BerichtEreignis_DetailFormat expects for every record.
            get { return typeof(LeistungGruppiert); }
        }

        /// <summary>
        /// Liefert bei generischen Datenquellen (z.B List(Of T)) den Basisdatenquellenklasse
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // Same type as DatenquelleTyp, since the source is a plain list of that type.
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt diesen Bericht an
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Supplies an empty filter. Both overloads end in the same informational message.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt diesen Bericht an
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows only an info message and never runs the report, so it cannot be displayed on
            // its own through this path.
            UI.UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Indiziert, ob der Bericht für die verwendete Programm-Variante verfügbar ist.
        /// </summary>
        /// <returns>true, wenn der Bericht verfübar ist, ansonsten false</returns>
        public Boolean IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Indiziert, ob der aktuelle Benutzer genügend Berechtigungen besitzt, um auf den Bericht zugreifen zu dürfen.
        /// </summary>
        /// <returns>true, wenn der Benutzer auf den Bericht zugreifen darf, ansonsten false</returns>
        public Boolean HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert den Typ dieses Berichts.
        /// </summary>
        public BerichtTyp Typ
        {
            // Creates a new BerichtTyp on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.LeistungGruppiert); }
        }

        /// <summary>
        /// Indiziert, ob der Bericht individuell ist.
        /// </summary>
        public Boolean IstIndividuell
        {
            get { return false; }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Has no own resources to release; it only forwards to the base class.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_05_ZeitleistungenSummiertProMitarbeiter));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxLeistungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "ErtragNetto";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "Mitarbeiter.GanzerName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxLeistung
            // 
            this.mTextBoxLeistung.CanShrink = true;
            this.mTextBoxLeistung.DataField = "MengeVerrechenbar";
            resources.ApplyResources(this.mTextBoxLeistung, "mTextBoxLeistung");
            this.mTextBoxLeistung.Name = "mTextBoxLeistung";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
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
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            // 
            // mTextBoxLeistungTotal
            // 
            resources.ApplyResources(this.mTextBoxLeistungTotal, "mTextBoxLeistungTotal");
            this.mTextBoxLeistungTotal.Name = "mTextBoxLeistungTotal";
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
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.04212599F;
            this.mLineTotal1.Y2 = 0.04212599F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692659F;
            this.mLineTotal2.Y1 = 0.242126F;
            this.mLineTotal2.Y2 = 0.242126F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxMitarbeiter,
            this.mTextBoxLeistung});
            this.Detail.Height = 0.4199147F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.6086614F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxLeistungTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0004_05_ZeitleistungenSummiertProMitarbeiter
            // 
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        /// <summary>
        /// Explicit interface implementations that forward to the SectionReport Run overloads.
        /// </summary>
        void IBericht.Run()
        {
            Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            Run(syncDocument);
        }
        #endregion // Implementierung IBericht

    }
}
