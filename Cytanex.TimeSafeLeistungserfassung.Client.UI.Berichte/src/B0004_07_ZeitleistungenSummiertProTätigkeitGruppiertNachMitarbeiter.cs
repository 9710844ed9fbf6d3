/*
 * Builds a landscape A4 section report with one row per LeistungGruppiert record, showing its Art
 * text, billable quantity and net revenue, grouped by MitarbeiterID, with a subtotal per employee
 * and a grand total at the end. A caller must call ErzeugeDecorator before Initialisiere, because
 * every report event goes through the decorator that it creates. At each run,
 * BerichtEreignis_ReportStart clears four running sums. Each detail row adds its amount and
 * duration to the employee sums and to the grand-total sums. The employee footer prints and then
 * clears the employee sums, and the outer footer prints the grand totals.
 */
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B0004_07_ZeitleistungenSummiertProTätigkeitGruppiertNachMitarbeiter.
    /// </summary>
    public class B0004_07_ZeitleistungenSummiertProTätigkeitGruppiertNachMitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        //Felder
        private long mDauerVerrechenbarProMitarbeiterInSekunden;
        /// <summary>
        /// Running net-revenue sum for the current employee group. Detail rows add to it, and the
        /// employee footer prints it and then resets it to 0.
        /// </summary>
        private decimal mBetragVerrechenbarProMitarbeiter;
        /// <summary>
        /// Grand-total billable duration in seconds across all groups. Only
        /// BerichtEreignis_ReportStart resets it, so it keeps growing over the whole run.
        /// </summary>
        private long mDauerVerrechenbarTotalInSekunden;
        private decimal mBetragVerrechenbarTotal;

        /// <summary>
        /// Public field that the constructor points at this same instance.
        /// </summary>
        public B0004_07_ZeitleistungenSummiertProTätigkeitGruppiertNachMitarbeiter mReport;
        /// <summary>
        /// Set only by ErzeugeDecorator and null until then. Nearly every event handler and
        /// ReInitialisiere dereference it without a null check.
        /// </summary>
        private BerichtDecorator mDecorator;

        public B0004_07_ZeitleistungenSummiertProTätigkeitGruppiertNachMitarbeiter()
        {
            // Creates the sections and controls and adds them in their print order before mReport
            // is assigned.
            InitializeComponent();
            mReport = this;
        }

        #region IBericht

        /// <summary>
        /// Klein Symbol für den Bericht
        /// </summary>
        public Bitmap SymbolKlein => Resources.bericht_16;

        /// <summary>
        /// Gross Symbol für den Bericht
        /// </summary>
        public Bitmap SymbolGross => Resources.bericht_32;

        /// <summary>
        /// Zeigt ob ein Bericht nach Excel Exportierbar ist
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        /// Excel-Export ist für diesen Bericht nicht verfügbar
        /// </summary>
        public void ExportiereInExcel() { throw new NotImplementedException(); }

        #endregion

        #region IBerichtsereignisse

        /// <summary>
        /// Wird beim Start des Berichts aufgerufen.
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // This flag is set at every report start, so a value left over from an earlier run
            // does not carry into this one.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            // The first record becomes the decorator's current record before any detail is
            // formatted. A null or empty list leaves it null instead of reading index 0.
            if ((DatenQuelle != null) && (DatenQuelle.Count > 0))
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }

            // All four sums are cleared here, so running the same report instance again does not
            // add to the previous run's totals.
            mBetragVerrechenbarProMitarbeiter = 0;
            mDauerVerrechenbarProMitarbeiterInSekunden = 0;

            mBetragVerrechenbarTotal = 0;
            mDauerVerrechenbarTotalInSekunden = 0;
        }

        /// <summary>
        /// Wird aufgerufen bevor der BerichtKopf Formatiert wird.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird aufgerufen bevor der SeitenKopf Formatiert wird.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird aufgerufen bevor ein Detail Formatiert wird.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // This is a direct cast, so the decorator's current record must be a LeistungGruppiert
            // that matches the row ActiveReports is formatting.
            LeistungGruppiert lrg = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

            // A missing ErtragNetto counts as 0. The row then shows a formatted zero and adds
            // nothing to either sum.
            decimal? lErtragNetto = 0;
            if (lrg.ErtragNetto != null)
            {
                lErtragNetto = lrg.ErtragNetto.Value;
            }
            else
            {
                lErtragNetto = 0;
            }
            // Writing the formatted text here replaces the raw value that the DataField binding
            // "ErtragNetto" would otherwise display.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lErtragNetto));
            // The same value goes into both sums. For example, rows of 100.50 and 20 for one
            // employee give a subtotal of 120.50, and the grand total grows by the same amount.
            mBetragVerrechenbarProMitarbeiter += (decimal)lErtragNetto;
            mBetragVerrechenbarTotal += (decimal)lErtragNetto;

            // MengeVerrechenbar is taken as a count of seconds; like ErtragNetto above, a missing
            // value counts as 0. A fractional value is cut toward
            // zero by the cast to long, so 90.7 becomes 90 seconds, and the truncated value is
            // what goes into both running sums.
            long lDauerInSekunden = (long)lrg.MengeVerrechenbar.GetValueOrDefault();
            // Only the displayed text depends on ZeitInIndustrieminuten. The sums below always
            // stay in whole seconds.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                // The code reads .Value directly, so it relies on IndustrieMinutenAusSekunden
                // returning a value for this input.
                double? lMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lDauerInSekunden);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, lMinuten.Value.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // Without industrial minutes, the seconds are shown through SekundenToString.
                mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, KonvertierFunktionen.SekundenToString(lDauerInSekunden));
            }
            // Durations are summed in seconds rather than in their displayed form, so each
            // subtotal is converted only once. For example, three rows of 40 seconds give 120
            // seconds, and that total is then formatted a single time.
            mDauerVerrechenbarProMitarbeiterInSekunden += lDauerInSekunden;
            mDauerVerrechenbarTotalInSekunden += lDauerInSekunden;
        }

        /// <summary>
        /// Wird aufgerufen bevor ein GruppenFussMitarbeiter Formatiert wird.
        /// </summary>
        public void BerichtEreignis_GruppenFussMitarbeiter_Format()
        {
            // Formatiere Dauer für die gruppe
            if (mDecorator.ZeitInIndustrieminuten)
            {
                // The employee subtotal is converted from the summed seconds, using the same
                // branch on ZeitInIndustrieminuten as the detail rows.
                double? lMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProMitarbeiterInSekunden);
                mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxLeistungTotalMitarbeiter.Name, lMinuten.Value.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxLeistungTotalMitarbeiter.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProMitarbeiterInSekunden));
            }

            // Formatiere Betrag für die Gruppe
            mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxBetragSummeTotalMitarbeiter.Name, mBetragVerrechenbarProMitarbeiter.ToString(mDecorator.BeträgeFormatString));

            // Dauer und Betrag auf 0 setzen
            mDauerVerrechenbarProMitarbeiterInSekunden = 0;
            // This reset must come after both subtotals have been written. Otherwise the footer
            // would print 0, or the next employee would start from this employee's totals.
            mBetragVerrechenbarProMitarbeiter = 0;
        }


        /// <summary>
        /// Wird aufgerufen bevor ein GruppenFussSpaltenüberschriften Formatiert wird.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // Formatiere Betrag Total
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));

            // Formatiere Dauer Total
            if (mDecorator.ZeitInIndustrieminuten)
            {
                // The grand-total amount above goes through FormatiereDezimalWert, as the detail
                // rows do, while the employee subtotal uses the decorator's BeträgeFormatString.
                // The duration is converted once from the total seconds.
                double? lMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, lMinuten.Value.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
            }
        }

        /// <summary>
        /// Wird aufgerufen bevor ein SeitenFuss Formatiert wird.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird aufgerufen bevor der BerichtFuss Formatiert wird.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Bericht das nächste Recordset lesen möchte.
        /// </summary>
        /// <param name="pEOF"></param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Moving on to the next record is left entirely to the decorator, which also keeps
            // AktuellerDatensatz in step with the row being formatted.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Wird aufgerufen, wenn keine Datensätze gefunden wurden.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // With no records the report is cancelled through the decorator's Report reference, so
            // no empty output is produced.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Öffentliche Methoden und Properties

        /// <summary>
        /// Returniert den Berichtsdecorator
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt einen Decorator
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so state held by a previous one does not
            // carry over.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Führt notwendige Initialisierungsaktione durch 
        /// </summary>
        public void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator must come first.
            if (mDecorator == null) { throw new Exception("Es wurde kein Berichtsdecorator erzeugt!"); }

            // Passes this report to the decorator so it can work on the report's sections and
            // controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Wird aufgerufen nachdem die Berichtsdefinition verändert wurde
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this method has no null guard, so it needs a decorator to
            // exist already.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft die Filterkriterien auf Gültigkeit
        /// Gibt true zurück wenn das übergebene Filterkriterium gültig ist
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Every filter is accepted.
            return true;
        }

        /// <summary>
        /// Prüft ob entsprechende Berechtigung vorhanden is
        /// Gibt true zurück wenn die Berechtigung vorhanden ist.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Every filter is granted permission.
            return true;
        }

        /// <summary>
        /// Returniert oder setzt die Datenquelle
        /// </summary>
        public IList DatenQuelle
        {
            // The "as" cast yields null when DataSource is not an IList, for example after
            // SetzeDatenquelle<T>(T) with a single object. BerichtEreignis_ReportStart then treats
            // the source as empty.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Datenquelle als T
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Stores the object as it is, without wrapping it in a list.
            DataSource = pElement;
        }

        /// <summary>
        /// Datenquelle als Liste
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // A typed list also satisfies the IList check in DatenQuelle when the list class
            // implements IList, as List<T> does.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setze Datenquelle anhand der Filterkriterien
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Loading data from filter criteria is not supported, so the data must be set through
            // DatenQuelle or SetzeDatenquelle<T>.
            throw new NotImplementedException("SetzeDatenquelle");
        }

        /// <summary>
        /// Gibt true zurück wenn der Bericht für den übergebenen Objekttyp aufrufbar ist
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is not offered for any object type.
            return false;
        }

        /// <summary>
        /// Zeigt ob eine Vorschau verfügbar ist
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                // No preview is offered.
                return false;
            }
        }

        /// <summary>
        /// Setzt voraus, dass Import und Export möglich ist
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                // Layout import and export is allowed.
                return true;
            }
        }

        /// <summary>
        /// Prüft ob es sich um den Hauptbericht handelt
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                // The report reports itself as not being a main report.
                return false;
            }
        }

        /// <summary>
        /// Returniert den Datenquellen-Typ dieses Berichts
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // Records are expected to be LeistungGruppiert, which BerichtEreignis_DetailFormat
                // casts to.
                return typeof(global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.LeistungGruppiert);
            }
        }

        /// <summary>
        /// Returniert den Datenquellen-Basis-Typ dieses Berichts
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                // The base type is the same as DatenquelleTyp.
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Zeigt das übergebene Vorschaufenster an
        /// </summary>
        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Delegates to the overload below with an empty Filterkriterien.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Meldet, dass der Unterbericht nicht eigenständig angezeigt werden kann
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The report is never run from here. The user only sees an information message.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);                
        }

        /// <summary>
        /// True wenn der Bericht für die Programmvariante verfuegbar ist
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // The report is available in every program variant.
                return true;
            }
        }

        /// <summary>
        /// True wenn der Benutzer genügend Recht hat den Bericht anzuzeigen
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Every user is treated as having sufficient rights.
                return true;
            }
        }

        /// <summary>
        /// Returniert den Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // A new BerichtTyp of kind Liste is created on each access.
                return new BerichtTyp(BerichtTyp.Konstanten.Liste);
            }
        }

        /// <summary>
        /// Prüft ob der Bericht individuell ist.
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                // The report is not marked as individual.
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Only forwards to the base class, because this report holds no resources of its own to
        /// release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private TextBox mTextBoxBetrag;
        private TextBox mTextBoxTätigkeit;
        private TextBox mTextBoxLeistung;
        /// <summary>
        /// This is the outer group. It has no DataField, so it spans the whole data set, its header
        /// repeats on each page, and its footer carries the grand totals.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftTätigkeit;
        private Label mLabelSpaltenüberschriftLeistung;
        private Label mLabelSpaltenüberschriftBetrag;
        private Line mLineSpaltenüberschriften2;
        private Line mLineSpaltenüberschriften1;
        private Label mLabelTotal;
        private Line mLineTotal1;
        private Line mLineTotal2;
        private Label mLabelTitel;
        /// <summary>
        /// This group breaks whenever MitarbeiterID changes. Records must therefore arrive sorted
        /// by it, or one employee shows up in several groups, each with its own subtotal.
        /// </summary>
        private GroupHeader GruppenKopfMitarbeiter;
        private GroupFooter GruppenFussMitarbeiter;
        private TextBox mTextBoxMitarbeiter;
        private TextBox mTextBoxBetragSummeTotalMitarbeiter;
        private TextBox mTextBoxLeistungTotalMitarbeiter;
        private Line mLineMitarbeiterTotal1;
        private TextBox mTextBoxLeistungTotal;
        private TextBox mTextBoxBetragSummeTotal;

        /// <summary>
        /// Generierter Designercode
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_07_ZeitleistungenSummiertProTätigkeitGruppiertNachMitarbeiter));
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
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistungTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineMitarbeiterTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "ErtragNetto";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "Art";
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxLeistung
            // 
            this.mTextBoxLeistung.CanShrink = true;
            this.mTextBoxLeistung.DataField = "MengeVerrechenbar";
            resources.ApplyResources(this.mTextBoxLeistung, "mTextBoxLeistung");
            this.mTextBoxLeistung.Name = "mTextBoxLeistung";
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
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
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.DataField = "Mitarbeiter.GanzerName";
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxBetragSummeTotalMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTotalMitarbeiter, "mTextBoxBetragSummeTotalMitarbeiter");
            this.mTextBoxBetragSummeTotalMitarbeiter.Name = "mTextBoxBetragSummeTotalMitarbeiter";
            // 
            // mTextBoxLeistungTotalMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxLeistungTotalMitarbeiter, "mTextBoxLeistungTotalMitarbeiter");
            this.mTextBoxLeistungTotalMitarbeiter.Name = "mTextBoxLeistungTotalMitarbeiter";
            // 
            // mLineMitarbeiterTotal1
            // 
            resources.ApplyResources(this.mLineMitarbeiterTotal1, "mLineMitarbeiterTotal1");
            this.mLineMitarbeiterTotal1.LineWeight = 1F;
            this.mLineMitarbeiterTotal1.Name = "mLineMitarbeiterTotal1";
            this.mLineMitarbeiterTotal1.X1 = 4.776772F;
            this.mLineMitarbeiterTotal1.X2 = 6.67205F;
            this.mLineMitarbeiterTotal1.Y1 = 0F;
            this.mLineMitarbeiterTotal1.Y2 = 0F;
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
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfMitarbeiter.CanShrink = true;
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiter});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 0.25F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.CanShrink = true;
            this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotalMitarbeiter,
            this.mTextBoxLeistungTotalMitarbeiter,
            this.mLineMitarbeiterTotal1});
            this.GruppenFussMitarbeiter.Height = 0.25F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // B0004_07_ZeitleistungenSummiertProTätigkeitGruppiertNachMitarbeiter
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
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                    "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                    "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                    "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                    "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// This explicit interface member forwards to SectionReport.Run, so IBericht callers start
        /// the same report engine.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Forwards the syncDocument flag unchanged to the base Run overload.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
