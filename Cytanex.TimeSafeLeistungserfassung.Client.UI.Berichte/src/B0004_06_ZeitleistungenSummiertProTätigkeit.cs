/*
 * Builds a one-section list report from LeistungGruppiert records: each detail row shows a net
 * amount and a billable duration, and the group footer shows the sums of both. ErzeugeDecorator
 * must run before Initialisiere and before any event handler, because nearly every member works
 * through the decorator. BerichtEreignis_ReportStart resets the two running totals and points the
 * decorator at the first record. Each BerichtEreignis_DetailFormat call reads the decorator's
 * current record, writes formatted texts and adds to the totals, which
 * BerichtEreignis_GruppenFussSpaltenüberschrift_Format then prints. The report cannot stand alone:
 * ZeigeAnMitFilter only shows a message and SetzeDatenquelle(Filterkriterien) throws, so data must
 * come from DatenQuelle or the generic SetzeDatenquelle overloads.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Collections;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {

    public class B0004_06_ZeitleistungenSummiertProTätigkeit : SectionReport, IBericht, IBerichtEreignisse {

        /// <summary>
        /// Running sum of every detail row's net amount, with a missing amount counted as 0. It is
        /// reset in ReportStart and printed by the footer handler.
        /// </summary>
        private decimal mBetragVerrechenbarTotal = 0;
        /// <summary>
        /// Running sum of every detail row's duration in whole seconds. Because it adds the
        /// truncated values, it equals the sum of the seconds behind the row texts.
        /// </summary>
        private long mDauerVerrechenbarTotalInSekunden = 0;

        #region Membervariablen

        /// <summary>
        /// A public self-reference, assigned in the constructor once InitializeComponent has built
        /// the sections.
        /// </summary>
        public B0004_06_ZeitleistungenSummiertProTätigkeit mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for null, so every
        /// event handler and ReInitialisiere depends on that call having happened first.
        /// </summary>
        private BerichtDecorator mDecorator;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotal;

        #endregion

        #region Konstruktor

        public B0004_06_ZeitleistungenSummiertProTätigkeit() {
            InitializeComponent();
            this.mReport = this;
        }

        #endregion

        #region IBericht Implementation

        /// <summary>
        /// Gibt den Bericht je nach Modus (PrintMode.Interactive) aus.
        /// </summary>
        void IBericht.Run() {
            base.Run();
        }

        /// <summary>
        /// Gibt den Bericht je nach Modus (PrintMode.Interactive) aus.
        /// </summary>
        /// <param name="pSyncDocument">Falls true, werden die internen Seitenzähler entsprechend nachgeführt.</param>
        void IBericht.Run(bool pSyncDocument) {
            base.Run(pSyncDocument);
        }

        /// <summary>
        ///  Berichts-Symbol für den Menübaum und das GUI.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein {
            get {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        /// <summary>
        ///  Berichts-Symbol für den Explorer.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross {
            get {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Schaltet den Excel-Export-Button in Vorschau frei.
        /// Als Voraussetzung muss das Layout als Spreadsheetlayout ausgeführt sein.
        /// </summary>
        public bool ExcelExportIstMöglich {
            get {
                return false;
            }
        }

        /// <summary>
        /// Exportiert den Bericht in der Vorschau in ein Excel-File.
        /// </summary>
        public void ExportiereInExcel() {
            // Always throws NotSupportedException. ExcelExportIstMöglich returns false to match.
            throw new NotSupportedException();
        }

        #region IBerichtEreignisse

        /// <summary>
        /// Runs once at the start of each report run, before any detail row is formatted.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt) {
            //--- Leerzeichen im Reportergebnis nicht durch neutrale Zeichen ersetzen (Ausnahme Bericht 48)
            this.mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            // DatenQuelle is null whenever DataSource is not an IList, for example after
            // SetzeDatenquelle<T> with a single element. In that case, and for an empty list, the
            // decorator starts with no current record.
            if ((DatenQuelle != null) && (DatenQuelle.Count > 0)) {
                //--- AktuellerDatensatz des Decorators auf den ersten Datensatz setzen
                this.mDecorator.AktuellerDatensatz = DatenQuelle[0];
            } else {
                this.mDecorator.AktuellerDatensatz = null;
            }

            // Both totals are reset here, so running this report object twice starts each run
            // from zero.
            this.mBetragVerrechenbarTotal = 0;
            this.mDauerVerrechenbarTotalInSekunden = 0;
        }

        public void BerichtEreignis_BerichtKopf_Format() {
        }

        public void BerichtEreignis_SeitenKopf_Format() {
        }

        public void BerichtEreignis_DetailFormat() {
            // Precondition: the decorator's current record must be a LeistungGruppiert. A record
            // of another type makes the cast throw, and a null record makes the property access
            // below throw.
            LeistungGruppiert lLeistungGruppiert = (LeistungGruppiert)this.mDecorator.AktuellerDatensatz;

            // A null ErtragNetto counts as 0 both in the row text and in the total.
            decimal lÜbertragsbetrag = 0;
            if (lLeistungGruppiert.ErtragNetto.HasValue) {
                lÜbertragsbetrag = lLeistungGruppiert.ErtragNetto.Value;
            }

            // mTextBoxBetrag is bound to ErtragNetto through DataField. Writing its text here
            // replaces the raw bound value with the formatted amount, shown as 0 when the value is
            // missing.
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBetrag.Name,
                KonvertierFunktionen.FormatiereDezimalWert(lÜbertragsbetrag));

            // Example: rows with 120.50, no value and 80.00 leave the total at 200.50.
            this.mBetragVerrechenbarTotal = this.mBetragVerrechenbarTotal + lÜbertragsbetrag;

            // Like ErtragNetto above, a row without a billable quantity counts as 0; the value is
            // taken as seconds and truncated to whole seconds by the cast before formatting and summing.
            long lÜbertragsDauerEffektiv = (long)lLeistungGruppiert.MengeVerrechenbar.GetValueOrDefault();

            // The detail rows and the footer both read the same decorator flag, so every row and
            // the total use the same unit. With the flag off, seconds go through SekundenToString
            // instead.
            if (this.mDecorator.ZeitInIndustrieminuten) {
                double lDauerinIndustriemnuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lÜbertragsDauerEffektiv);
                this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxLeistung.Name,
                    lDauerinIndustriemnuten.ToString(this.mDecorator.IndustrieminutenFormatString));
            } else {
                this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxLeistung.Name,
                    KonvertierFunktionen.SekundenToString(lÜbertragsDauerEffektiv));
            }

            // Example: rows with 1800.7 and 3600 give 1800 + 3600 = 5400 seconds, and the footer
            // prints exactly that sum.
            this.mDauerVerrechenbarTotalInSekunden = this.mDauerVerrechenbarTotalInSekunden + lÜbertragsDauerEffektiv;
        }

        /// <summary>
        /// The footer is formatted after the detail rows, so it reads the totals collected by all
        /// preceding DetailFormat calls of this run.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format() {
            this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name,
                this.mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(this.mBetragVerrechenbarTotal));

            // The summed seconds are converted once, instead of adding the converted value of each
            // row. Both the industry-minutes and the SekundenToString branches use the same source
            // total.
            if (this.mDecorator.ZeitInIndustrieminuten) {
                double lDauerInIndustriemnuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(this.mDauerVerrechenbarTotalInSekunden);
                this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxLeistungTotal.Name,
                    lDauerInIndustriemnuten.ToString(this.mDecorator.IndustrieminutenFormatString));
            } else {
                this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name,
                    this.mTextBoxLeistungTotal.Name, KonvertierFunktionen.SekundenToString(this.mDauerVerrechenbarTotalInSekunden));
            }
        }

        public void BerichtEreignis_SeitenFuss_Format() {
        }

        public void BerichtEreignis_BerichtFuss_Format() {
        }

        public void BerichtEreignis_FetchData(bool pEOF) {
            // Moving between records is left entirely to the decorator. DetailFormat only reads
            // whatever record the decorator holds as AktuellerDatensatz.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
            // With no data, the report exposed by the decorator is cancelled, so neither rows nor
            // totals are produced.
            this.mDecorator.Report.Cancel();
        }

        #endregion

        /// <summary>
        /// Gibt den für diesen Bericht aktuellen Decorator zurück
        /// </summary>
        public IBerichtDecorator Decorator {
            get {
                return this.mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den Bericht-Decorator, falls dieser noch nicht vorhanden ist.
        /// </summary>
        /// <param name="pKontext">Der aktuelle Kontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition des Berichts.</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
            // Each call creates a new decorator and replaces any existing one. Initialisiere must
            // follow so that the new decorator is bound to this report.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Initialisiert den Decorator.
        /// </summary>
        public void Initialisiere() {
            // Guards the required call order: ErzeugeDecorator first, then Initialisiere.
            if (this.mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Ermöglicht das Reinitialisieren der Sections.
        /// </summary>
        public void ReInitialisiere() {
            // Has no null guard of its own; it throws if ErzeugeDecorator has not run.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft die Korrektheit der pFilterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) {
            // Accepts every filter object, including null, without checking it.
            return true;
        }

        /// <summary>
        /// Prüft die Berechtigung für den Bericht.
        /// Die Berichtsberechtigung ist von den Filterkriterien abhängig, deshalb muss diese für eine vollständig Prüfung
        /// mit dieser Methode geprüft werden.
        /// </summary>
        /// <param name="pFilterkriterien">Die ggF. einzuschränkenden Filterkriterien (Bei null wird keine Einschränkung vorgenommen)."</param>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) {
            // Grants permission unconditionally, whatever the filter criteria.
            return true;
        }

        /// <summary>
        /// Datenquelle generisch als null setzen / Report Datasource.
        /// </summary>
        public IList DatenQuelle {
            get {
                // Returns null instead of throwing when DataSource holds something other than an
                // IList. ReportStart relies on that null check.
                return base.DataSource as IList;
            }
            set {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Datenquelle generisch setzen / Report Datasource.
        /// Wenn das Interface IKeinFilterErforderlich implementiert wird, muss ein Filterkriterienobjekt erstellt werden.
        /// Hier wird es null übergeben.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement) {
            // Stores any object as the data source. Unless it is an IList, DatenQuelle will read
            // back as null.
            base.DataSource = pElement;
        }

        /// <summary>
        /// Datenquelle setzen / Report Datasource.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Datenquelle setzen / Report Datasource.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
            // Throws because this report cannot load its own data from filter criteria. Callers
            // must supply the records directly.
            throw new NotSupportedException("SetzeDatenquelle");
        }

        /// <summary>
        /// Prüft ob der Bericht von einen gegebenen Zieltyp aufrufbar ist.
        /// pZieltyp kann auch null sein, dabei wird geprüft, ob der Bericht allgemein verfügbar ist.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
            // Returns false for every type, including null, so the report is never offered for an
            // object.
            return false;
        }

        /// <summary>
        /// Gibt an, ob der Bericht eine Vorschau zulässt.
        /// </summary>
        /// <remarks>Standardverhalten:
        ///  true ist der Standard und lässt eine Vorschau zu.
        /// </remarks>
        public bool IstVorschauVerfügbar {
            // False here, unlike the default described in the remarks.
            get { return false; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für den Export und den Import zur Verfügung steht.
        /// </summary>
        /// <remarks>Standardverhalten:
        ///  true ist der Standard und lässt einen Im- und Export zu.
        /// </remarks>
        public bool LayoutImportExportMöglich {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob es sich um einen Bericht handelt, welcher auch in einem Hauptberichts-Platzhalter platziert werden kann.
        /// </summary>
        public bool IstHauptbericht {
            get { return false; }
        }

        /// <summary>
        /// Typ des Berichtsobjekts.
        /// </summary>
        public Type DatenquelleTyp {
            // Matches the cast in BerichtEreignis_DetailFormat. Records of any other type would
            // fail there.
            get { return typeof(LeistungGruppiert); }
        }

        /// <summary>
        /// Basistyp des Berichtsobjekts.
        /// </summary>
        /// <remarks>
        /// Standardverhalten
        /// Dieser Basistyp bestimmt, welche neu erfasste Objekte für diesen Bericht angeboten wird.
        /// Wird dieser Typ oder ein Subtyp eins von der Applikation erfassten Berichtsobjekts
        /// kann der Bericht direkt aus dem Menü-Bericht generiert werden.
        /// </remarks>
        public Type DatenquelleTypBasis {
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt den Bericht mit den definierten Filterkriterien an.
        /// Es werden keine neuen Filterkriterien erfasst.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
            // Forwards with a new, empty filter object. The overload it calls ignores the filter
            // anyway.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht mit den definierten Datenobjekten an.
        /// Die ggF. zu den Daten vorhandenen Filterkriterien (Berichtsauswahl) werden nicht berücksichtigt.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
            // Never shows the report; it only displays an information message that it cannot be
            // shown on its own.
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die gewählte Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar {
            get {
                return true;
            }
        }

        /// <summary>
        /// Gibt an, ob der Bediener genügend Rechte besitzt.
        /// Entspricht in älteren Programmversionen dem geänderten Benutzerrecht.
        /// </summary>
        public bool HatBenutzerGenügendRechte {
            get {
                return true;
            }
        }


        /// <summary>
        /// Gibt den Berichtstyp zurück.
        /// </summary>
        public BerichtTyp Typ {
            // Returns a new BerichtTyp instance on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
        }

        /// <summary>
        /// Gibt an, ob der Bericht nicht-modifizierbar ist.
        /// </summary>
        public bool IstIndividuell {
            get { return false; }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases nothing itself; it only passes disposal on to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them from resources, binds the detail text boxes to Art,
        /// ErtragNetto and MengeVerrechenbar, and adds header, detail and footer in that order. The
        /// header repeats on every page, and the named styles are added to the report's style
        /// sheet.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager lResources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_06_ZeitleistungenSummiertProTätigkeit));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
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
            lResources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            //
            // mTextBoxTätigkeit
            //
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "Art";
            lResources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            //
            // mTextBoxLeistung
            //
            this.mTextBoxLeistung.CanShrink = true;
            this.mTextBoxLeistung.DataField = "MengeVerrechenbar";
            lResources.ApplyResources(this.mTextBoxLeistung, "mTextBoxLeistung");
            this.mTextBoxLeistung.Name = "mTextBoxLeistung";
            //
            // mLabelSpaltenüberschriftTätigkeit
            //
            lResources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            //
            // mLabelSpaltenüberschriftLeistung
            //
            lResources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            //
            // mLabelSpaltenüberschriftBetrag
            //
            lResources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            //
            // mLabelTitel
            //
            lResources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            //
            // mLineSpaltenüberschriften1
            //
            lResources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
            this.mLineSpaltenüberschriften1.LineWeight = 1F;
            this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
            this.mLineSpaltenüberschriften1.X1 = 0F;
            this.mLineSpaltenüberschriften1.X2 = 6.399212F;
            this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
            this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
            //
            // mLineSpaltenüberschriften2
            //
            lResources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            //
            // mTextBoxLeistungTotal
            //
            lResources.ApplyResources(this.mTextBoxLeistungTotal, "mTextBoxLeistungTotal");
            this.mTextBoxLeistungTotal.Name = "mTextBoxLeistungTotal";
            //
            // mTextBoxBetragSummeTotal
            //
            lResources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            //
            // mLabelTotal
            //
            lResources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            //
            // mLineTotal1
            //
            lResources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.04212599F;
            this.mLineTotal1.Y2 = 0.04212599F;
            //
            // mLineTotal2
            //
            lResources.ApplyResources(this.mLineTotal2, "mLineTotal2");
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
                this.mTextBoxTätigkeit,
                this.mTextBoxLeistung});
            this.Detail.Height = 0.4199147F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            //
            // GruppenKopfSpaltenüberschriften
            //
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.mLabelSpaltenüberschriftTätigkeit,
                this.mLabelSpaltenüberschriftLeistung,
                this.mLabelSpaltenüberschriftBetrag,
                this.mLabelTitel,
                this.mLineSpaltenüberschriften1,
                this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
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
            // B0004_06_ZeitleistungenSummiertProTätigkeit
            //
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.701201F;
            this.Script = lResources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
