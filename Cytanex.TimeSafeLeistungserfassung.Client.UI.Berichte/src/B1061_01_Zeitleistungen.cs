/*
 * Builds a per-employee report of the time logged on one project for each calendar month of the
 * reference date's year, with year and cumulative totals and the cost at the employee's internal
 * hourly rate. A caller creates the decorator with ErzeugeDecorator, calls Initialisiere, and then
 * calls SetzeDatenquelle with filter criteria that carry the reference date and the project.
 * SetzeDatenquelle collects the project's time entries and builds one BerichtsDaten row per
 * employee. Each row computes its twelve Monat entries and its totals in its constructor, reading
 * the decorator and reference date from static fields set just before. Report events hand record
 * fetching to the decorator and cancel the run when there is no data, and the preview entry points
 * only show a message because the report is a sub-report.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public partial class B1061_01_Zeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Klasseninterne Felder

        // Public Felder
        public B1061_01_Zeitleistungen mReport;

        // Private Felder
        private BerichtDecorator mDecorator;

        #endregion

        #region Designer Felder

        /// <summary>
        /// Detail section prints one row per BerichtsDaten, bound by DataField to the employee
        /// name, the rate, the twelve month columns, and the year and cumulative time and cost.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJanuar;
        /// <summary>
        /// Zero-height header of the column-heading group, so it takes no space; the group's
        /// visible content sits in the footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Footer of the same group, holding the totals row printed after all detail rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenFebruar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenMärz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenApril;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenMai;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJuni;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJuli;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenAugust;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenSeptember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenOktober;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenNovember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenDezember;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJahr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenKumuliert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliert;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSatzTotal;
        /// <summary>
        /// The time and month totals in the footer get no DataField or SummaryType in
        /// InitializeComponent, unlike the two amount totals, so any value they show is set outside
        /// the designer code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJanuarTotal;
        /// <summary>
        /// Grand total of AufwandKumuliert over all rows, summed by the report engine while
        /// printing.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliertTotal;
        /// <summary>
        /// Grand total of AufwandJahr over all rows, summed by the report engine in the same way.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahrTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenKumuliertTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJahrTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenFebruarTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenMärzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenAprilTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenMaiTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJuniTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenJuliTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenAugustTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenSeptemberTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenOktoberTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenNovemberTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenDezemberTotal;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Controls must exist before anything binds to them, so InitializeComponent runs first.
        /// </summary>
        public B1061_01_Zeitleistungen()
        {
            InitializeComponent();
            // mReport refers to this same instance, so code that reaches the report through that
            // field sees this object.
            this.mReport = this;
        }

        #endregion

        #region IBericht Implementierung

        /// <summary>
        /// The small and large icons come from the project's resources and are exposed through
        /// IBericht.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_16;
            }
        }
        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_32;
            }
        }
        /// <summary>
        /// Returning false means callers should not reach ExportiereInExcel, which throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                // Der Bericht kann nicht nach Excel exportiert werden.
                return false;
            }
        }
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert den Decorator(Schnittstelle für Berichts-Skripte
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                // Null until ErzeugeDecorator has run.
                return mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den Bericht-Decorator, der die fachliche Logik für das Berichts-Skript includiert
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator; the new one holds the context and report definition
            // used by Initialisiere, SetzeDatenquelle and the event handlers.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht. Hier wird der Decorator aufgerufen. Die Einstellungen werden geladen
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must run before this method. Every other member that uses
            // mDecorator assumes that it has.
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// ReInitialisiert den Bericht. Hier wird der Decorator auf die neuen Layout-Einstellungen reagieren
        /// </summary>
        public void ReInitialisiere()
        {
            // Requires a prior call to ErzeugeDecorator; there is no null check here.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Explicit interface implementations forward to the base ActiveReports Run, so IBericht
        /// callers start the report engine.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // syncDocument is passed through unchanged.
            base.Run(syncDocument);
        }

        #endregion

        #region IBerichtEreignisse Implementierung

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the record left over from a previous run, so a new run starts without a
            // current row.
            mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// The format events need no per-row work because every control binds through its
        /// DataField.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is handed to the decorator, which tracks the current record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows at all, the report is cancelled instead of printing an empty table.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Accepts any filter criteria without inspecting them; SetzeDatenquelle reads the
        /// reference date and project from them later.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Grants access for any filter criteria.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        #endregion

        #region Eigenschaften

        public IList DatenQuelle
        {
            get
            {
                // Explicit cast: throws if the data source holds anything other than an
                // IList<BerichtsDaten>.
                var lListe = (IList<BerichtsDaten>)this.DataSource;
                // The cast back to the non-generic IList yields the same object, so the total
                // methods can test it with "as List<BerichtsDaten>".
                return (IList)lListe;
            }
            set
            {
                // The setter accepts any IList, but the getter then throws unless that list is an
                // IList<BerichtsDaten>.
                this.DataSource = value;
            }
        }
        #endregion

        #region Interne Methoden

        /// <summary>
        /// Stores a single object of any type as the data source, with no conversion.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Only the single-element and filter-criteria overloads set a data source; this one
            // throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Must run after ErzeugeDecorator because it writes to mDecorator and reads its context.
        /// It replaces the whole data source on each call.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            //Stichtag holen
            mDecorator.Filterkriterien = pFilterkriterien;
            // Both the reference date and the project criterion must be present in the filter
            // criteria. The project ID selects which project's structures are read.
            var lStichtag = pFilterkriterien[FilterkriteriumArt.Stichtag].Datum;
            var lProjektID = pFilterkriterien[FilterkriteriumArt.Projekt].Zahl;
            // Loads the project through the decorator's context. Its Strukturen lead to the
            // activities and their time entries.
            var lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID);
            // The currency is set on the decorator before rows are built, so amounts are formatted
            // in the project's currency.
            this.Decorator.Währung = lProjekt.TMasterCurrency;

            // These static fields are read by the BerichtsDaten constructor, so they must be set
            // before any row is built below. Every row shares the same decorator and reference
            // date.
            BerichtsDaten.BerichtDecorator = this.Decorator;
            BerichtsDaten.Stichtag = lStichtag;
            // Collects the time entries of every activity in every structure of the project into
            // one materialised list. Each employee's entries are filtered from it below.
            var zeitleistungenInklussiveParallelen = lProjekt.Strukturen
                .SelectMany(lStruktureintrag => lStruktureintrag._Tätigkeiten(), (lStruktureintrag, lTätigkeit) => lTätigkeit)
                .ToList()
                .SelectMany(lTätigkeit => lTätigkeit.Zeiteinträge, (lTätigkeit, lZeiteintrag) => lZeiteintrag)
                .ToList();

            // Builds one report row per distinct employee, as decided by the employee type's
            // equality. An employee with no entries on the project gets no row.
            var lMitarbeiter = zeitleistungenInklussiveParallelen
                .Select(lZeiteintrag => lZeiteintrag.TEmployee)
                .Distinct()
                .ToList();
            var lDaten = new List<BerichtsDaten>();
            // The full entry list is scanned once per employee, so the work grows with employees
            // times entries; for example, 5 employees and 1000 entries give 5000 comparisons.
            foreach (var lMitarbeiter_i in lMitarbeiter)
            {
                // The filter compares against each entry's Mitarbeiter, so it must match the same
                // employee values that were collected above.
                lDaten.Add(new BerichtsDaten(lMitarbeiter_i,
                        zeitleistungenInklussiveParallelen.Where(x => x.Mitarbeiter.Equals(lMitarbeiter_i)).ToList()));
            }
            // Rows are printed in the order of the employees' full names.
            lDaten = lDaten.OrderBy(x => x.Mitarbeiter.GanzerName).ToList();
            // Stored as a List<BerichtsDaten>. The total methods below cast to this exact type and
            // would get null for any other list type.
            this.DataSource = lDaten;
        }

        public long LiefereStundenJahrInSekunden()
        {
            // The "as" cast yields null if the data source is not a List<BerichtsDaten>, and Sum
            // would then throw. This also applies to the three total methods that follow.
            var lData = this.DatenQuelle as List<BerichtsDaten>;
            return lData.Sum(x => x.ZeitGeleistetJahrInSekunden);
        }

        /// <summary>
        /// Sums the cumulative seconds of all rows, following the same cast rule as
        /// LiefereStundenJahrInSekunden.
        /// </summary>
        public long LiefereStundenKumuliertInSekunden()
        {
            var lData = this.DatenQuelle as List<BerichtsDaten>;
            return lData.Sum(x => x.ZeitGeleistetKumuliertInSekunden);
        }

        /// <summary>
        /// Sums the per-row yearly cost; an empty row list gives 0.
        /// </summary>
        public decimal LiefereBetragJahr()
        {
            var lData = this.DatenQuelle as List<BerichtsDaten>;
            return lData.Sum(x => x.AufwandJahr);

        }

        /// <summary>
        /// Sums the per-row cumulative cost; an empty row list gives 0.
        /// </summary>
        public decimal LiefereBetragKumuliert()
        {
            var lData = this.DatenQuelle as List<BerichtsDaten>;
            return lData.Sum(x => x.AufwandKumuliert);
        }

        #endregion
        #region IBericht Spezifische


        /// <summary>
        /// Gibt an, ob der Bericht per default aufgerufen werden kann für das Objekt mit dem gegebenen Typ
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Never offered as a default report for an object, as it runs only as a sub-report.
            return false;
        }

        /// <summary>
        /// Gibt an, dass für den Bericht eine Vorschau verfügbar ist. Wenn der Bericht einen unmittelbaren Druck vornimmt, dann muss diese Property false zurückgeben
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // No preview is offered.
            get { return false; }
        }

        /// <summary>
        /// Gibt an, dass für den Bericht Berichtsdefinitionen exportiert oder importiert werden können
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            // Layout definitions for this report can be exported and imported.
            get { return true; }
        }

        /// <summary>
        /// Gibt an. dass es sich um einen Hauptbericht handelt.
        /// </summary>
        public bool IstHauptbericht
        {
            // Marks the report as a sub-report rather than a main report.
            get { return false; }
        }

        /// <summary>
        /// Achtung! Wird in der Berichtsverwaltung verwendet.
        /// </summary>
        public Type DatenquelleTyp
        {
            // Used by the report management to find the row type. Renaming or replacing
            // BerichtsDaten affects it.
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Gibt den Typ des obersten Vorfahren wieder, der im Zusammenhang mit der Datenquelle steht. Bsp: Struktureintrag.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // Rows are built per employee, so TEmployee is given as the base type behind the data
            // source.
            get { return typeof(TEmployee); }
        }


        /// <summary>
        /// Zeigt den Bericht mit dem Ergebnis in der Vorschau an. Es ist nicht automatisch das View angezeigt dann, es muss noch mit View.Activate() aktiviert werden
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Runs with empty filter criteria. The overload below only shows a message for this
            // sub-report.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht mit dem Ergebnis in der Vorschau an, wobei diesmal Filterkriterien mitgegeben werden können Es ist nicht automatisch das View angezeigt dann, es muss noch mit View.Activate() aktiviert werden
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Dieser Bericht hat keine eigenständige Existenz und kann nicht angezeigt werden. Er ist ein Unterbericht
            Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
            // Returns without binding data or running the report.
            return;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // Offered in every program variant.
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // As far as this report is concerned, any user has enough rights.
                return true;
            }
        }

        /// <summary>
        /// Liefert die Art des Berichts
        /// </summary>
        public BerichtTyp Typ
        {
            // Each read creates a new BerichtTyp with the standard constant.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            // Not an individual report.
            get { return false; }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets the DataField paths into BerichtsDaten, places the controls
        /// in the three sections, and applies the A4 landscape page settings, the script and the
        /// style sheet. Paths such as "Januar.ZeitGeleistetFormatiert" must match BerichtsDaten
        /// property names, so renaming a property breaks the binding. BeginInit and EndInit bracket
        /// all setup so that each control finishes initialising only after all its properties are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1061_01_Zeitleistungen));
            this.mTextBoxStundenJanuar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenFebruar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenMärz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenApril = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenMai = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJuni = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJuli = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenAugust = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenSeptember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenOktober = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenNovember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenDezember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenKumuliert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKumuliert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJanuarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragJahrTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJahrTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenFebruarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenMärzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenAprilTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenMaiTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJuniTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenJuliTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenAugustTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenSeptemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenOktoberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenNovemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenDezemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJanuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenFebruar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMärz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenSeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenOktober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDezember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenKumuliert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJanuarTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahrTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenKumuliertTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJahrTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenFebruarTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMärzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAprilTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMaiTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuniTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuliTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAugustTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenSeptemberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenOktoberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenNovemberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDezemberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxStundenJanuar
            // 
            this.mTextBoxStundenJanuar.CanShrink = true;
            this.mTextBoxStundenJanuar.DataField = "Januar.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenJanuar, "mTextBoxStundenJanuar");
            this.mTextBoxStundenJanuar.Name = "mTextBoxStundenJanuar";
            this.mTextBoxStundenJanuar.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "Mitarbeiter.GanzerName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxSatz
            // 
            this.mTextBoxSatz.CanShrink = true;
            this.mTextBoxSatz.DataField = "InternerStundensatz";
            resources.ApplyResources(this.mTextBoxSatz, "mTextBoxSatz");
            this.mTextBoxSatz.Name = "mTextBoxSatz";
            this.mTextBoxSatz.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxSatz.Tag = "DataField = \"AnstellungLetzterTagImJahrFormatiert\" oder \"AnstellungAktuellFormatiert\"";
            // 
            // mTextBoxBetragJahr
            // 
            this.mTextBoxBetragJahr.CanShrink = true;
            this.mTextBoxBetragJahr.DataField = "AufwandJahr";
            resources.ApplyResources(this.mTextBoxBetragJahr, "mTextBoxBetragJahr");
            this.mTextBoxBetragJahr.Name = "mTextBoxBetragJahr";
            this.mTextBoxBetragJahr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenFebruar
            // 
            this.mTextBoxStundenFebruar.CanShrink = true;
            this.mTextBoxStundenFebruar.DataField = "Februar.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenFebruar, "mTextBoxStundenFebruar");
            this.mTextBoxStundenFebruar.Name = "mTextBoxStundenFebruar";
            this.mTextBoxStundenFebruar.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenMärz
            // 
            this.mTextBoxStundenMärz.CanShrink = true;
            this.mTextBoxStundenMärz.DataField = "März.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenMärz, "mTextBoxStundenMärz");
            this.mTextBoxStundenMärz.Name = "mTextBoxStundenMärz";
            this.mTextBoxStundenMärz.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenApril
            // 
            this.mTextBoxStundenApril.CanShrink = true;
            this.mTextBoxStundenApril.DataField = "April.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenApril, "mTextBoxStundenApril");
            this.mTextBoxStundenApril.Name = "mTextBoxStundenApril";
            this.mTextBoxStundenApril.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenMai
            // 
            this.mTextBoxStundenMai.CanShrink = true;
            this.mTextBoxStundenMai.DataField = "Mai.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenMai, "mTextBoxStundenMai");
            this.mTextBoxStundenMai.Name = "mTextBoxStundenMai";
            this.mTextBoxStundenMai.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenJuni
            // 
            this.mTextBoxStundenJuni.CanShrink = true;
            this.mTextBoxStundenJuni.DataField = "Juni.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenJuni, "mTextBoxStundenJuni");
            this.mTextBoxStundenJuni.Name = "mTextBoxStundenJuni";
            this.mTextBoxStundenJuni.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenJuli
            // 
            this.mTextBoxStundenJuli.CanShrink = true;
            this.mTextBoxStundenJuli.DataField = "Juli.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenJuli, "mTextBoxStundenJuli");
            this.mTextBoxStundenJuli.Name = "mTextBoxStundenJuli";
            this.mTextBoxStundenJuli.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenAugust
            // 
            this.mTextBoxStundenAugust.CanShrink = true;
            this.mTextBoxStundenAugust.DataField = "August.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenAugust, "mTextBoxStundenAugust");
            this.mTextBoxStundenAugust.Name = "mTextBoxStundenAugust";
            this.mTextBoxStundenAugust.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenSeptember
            // 
            this.mTextBoxStundenSeptember.CanShrink = true;
            this.mTextBoxStundenSeptember.DataField = "September.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenSeptember, "mTextBoxStundenSeptember");
            this.mTextBoxStundenSeptember.Name = "mTextBoxStundenSeptember";
            this.mTextBoxStundenSeptember.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenOktober
            // 
            this.mTextBoxStundenOktober.CanShrink = true;
            this.mTextBoxStundenOktober.DataField = "Oktober.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenOktober, "mTextBoxStundenOktober");
            this.mTextBoxStundenOktober.Name = "mTextBoxStundenOktober";
            this.mTextBoxStundenOktober.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenNovember
            // 
            this.mTextBoxStundenNovember.CanShrink = true;
            this.mTextBoxStundenNovember.DataField = "November.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenNovember, "mTextBoxStundenNovember");
            this.mTextBoxStundenNovember.Name = "mTextBoxStundenNovember";
            this.mTextBoxStundenNovember.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenDezember
            // 
            this.mTextBoxStundenDezember.CanShrink = true;
            this.mTextBoxStundenDezember.DataField = "Dezember.ZeitGeleistetFormatiert";
            resources.ApplyResources(this.mTextBoxStundenDezember, "mTextBoxStundenDezember");
            this.mTextBoxStundenDezember.Name = "mTextBoxStundenDezember";
            this.mTextBoxStundenDezember.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenJahr
            // 
            this.mTextBoxStundenJahr.CanShrink = true;
            this.mTextBoxStundenJahr.DataField = "ZeitGeleistetJahrFormatiert";
            resources.ApplyResources(this.mTextBoxStundenJahr, "mTextBoxStundenJahr");
            this.mTextBoxStundenJahr.Name = "mTextBoxStundenJahr";
            this.mTextBoxStundenJahr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenKumuliert
            // 
            this.mTextBoxStundenKumuliert.CanShrink = true;
            this.mTextBoxStundenKumuliert.DataField = "ZeitGeleistetKumuliertFormatiert";
            resources.ApplyResources(this.mTextBoxStundenKumuliert, "mTextBoxStundenKumuliert");
            this.mTextBoxStundenKumuliert.Name = "mTextBoxStundenKumuliert";
            this.mTextBoxStundenKumuliert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxBetragKumuliert
            // 
            this.mTextBoxBetragKumuliert.CanShrink = true;
            this.mTextBoxBetragKumuliert.DataField = "AufwandKumuliert";
            resources.ApplyResources(this.mTextBoxBetragKumuliert, "mTextBoxBetragKumuliert");
            this.mTextBoxBetragKumuliert.Name = "mTextBoxBetragKumuliert";
            this.mTextBoxBetragKumuliert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // mTextBoxSatzTotal
            // 
            this.mTextBoxSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSatzTotal, "mTextBoxSatzTotal");
            this.mTextBoxSatzTotal.Name = "mTextBoxSatzTotal";
            this.mTextBoxSatzTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxSatzTotal.Tag = "DataField = \"AnstellungLetzterTagImJahrFormatiert\" oder \"AnstellungAktuellFormatiert\"";
            // 
            // mTextBoxStundenJanuarTotal
            // 
            this.mTextBoxStundenJanuarTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenJanuarTotal, "mTextBoxStundenJanuarTotal");
            this.mTextBoxStundenJanuarTotal.Name = "mTextBoxStundenJanuarTotal";
            this.mTextBoxStundenJanuarTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxBetragKumuliertTotal
            // 
            this.mTextBoxBetragKumuliertTotal.CanShrink = true;
            this.mTextBoxBetragKumuliertTotal.DataField = "AufwandKumuliert";
            resources.ApplyResources(this.mTextBoxBetragKumuliertTotal, "mTextBoxBetragKumuliertTotal");
            this.mTextBoxBetragKumuliertTotal.Name = "mTextBoxBetragKumuliertTotal";
            this.mTextBoxBetragKumuliertTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragKumuliertTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragKumuliertTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxBetragJahrTotal
            // 
            this.mTextBoxBetragJahrTotal.CanShrink = true;
            this.mTextBoxBetragJahrTotal.DataField = "AufwandJahr";
            resources.ApplyResources(this.mTextBoxBetragJahrTotal, "mTextBoxBetragJahrTotal");
            this.mTextBoxBetragJahrTotal.Name = "mTextBoxBetragJahrTotal";
            this.mTextBoxBetragJahrTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragJahrTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragJahrTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxStundenKumuliertTotal
            // 
            this.mTextBoxStundenKumuliertTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenKumuliertTotal, "mTextBoxStundenKumuliertTotal");
            this.mTextBoxStundenKumuliertTotal.Name = "mTextBoxStundenKumuliertTotal";
            this.mTextBoxStundenKumuliertTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenJahrTotal
            // 
            this.mTextBoxStundenJahrTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenJahrTotal, "mTextBoxStundenJahrTotal");
            this.mTextBoxStundenJahrTotal.Name = "mTextBoxStundenJahrTotal";
            this.mTextBoxStundenJahrTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenFebruarTotal
            // 
            this.mTextBoxStundenFebruarTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenFebruarTotal, "mTextBoxStundenFebruarTotal");
            this.mTextBoxStundenFebruarTotal.Name = "mTextBoxStundenFebruarTotal";
            this.mTextBoxStundenFebruarTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenMärzTotal
            // 
            this.mTextBoxStundenMärzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenMärzTotal, "mTextBoxStundenMärzTotal");
            this.mTextBoxStundenMärzTotal.Name = "mTextBoxStundenMärzTotal";
            this.mTextBoxStundenMärzTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenAprilTotal
            // 
            this.mTextBoxStundenAprilTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenAprilTotal, "mTextBoxStundenAprilTotal");
            this.mTextBoxStundenAprilTotal.Name = "mTextBoxStundenAprilTotal";
            this.mTextBoxStundenAprilTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenMaiTotal
            // 
            this.mTextBoxStundenMaiTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenMaiTotal, "mTextBoxStundenMaiTotal");
            this.mTextBoxStundenMaiTotal.Name = "mTextBoxStundenMaiTotal";
            this.mTextBoxStundenMaiTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenJuniTotal
            // 
            this.mTextBoxStundenJuniTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenJuniTotal, "mTextBoxStundenJuniTotal");
            this.mTextBoxStundenJuniTotal.Name = "mTextBoxStundenJuniTotal";
            this.mTextBoxStundenJuniTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenJuliTotal
            // 
            this.mTextBoxStundenJuliTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenJuliTotal, "mTextBoxStundenJuliTotal");
            this.mTextBoxStundenJuliTotal.Name = "mTextBoxStundenJuliTotal";
            this.mTextBoxStundenJuliTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenAugustTotal
            // 
            this.mTextBoxStundenAugustTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenAugustTotal, "mTextBoxStundenAugustTotal");
            this.mTextBoxStundenAugustTotal.Name = "mTextBoxStundenAugustTotal";
            this.mTextBoxStundenAugustTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenSeptemberTotal
            // 
            this.mTextBoxStundenSeptemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenSeptemberTotal, "mTextBoxStundenSeptemberTotal");
            this.mTextBoxStundenSeptemberTotal.Name = "mTextBoxStundenSeptemberTotal";
            this.mTextBoxStundenSeptemberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenOktoberTotal
            // 
            this.mTextBoxStundenOktoberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenOktoberTotal, "mTextBoxStundenOktoberTotal");
            this.mTextBoxStundenOktoberTotal.Name = "mTextBoxStundenOktoberTotal";
            this.mTextBoxStundenOktoberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenNovemberTotal
            // 
            this.mTextBoxStundenNovemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenNovemberTotal, "mTextBoxStundenNovemberTotal");
            this.mTextBoxStundenNovemberTotal.Name = "mTextBoxStundenNovemberTotal";
            this.mTextBoxStundenNovemberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxStundenDezemberTotal
            // 
            this.mTextBoxStundenDezemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxStundenDezemberTotal, "mTextBoxStundenDezemberTotal");
            this.mTextBoxStundenDezemberTotal.Name = "mTextBoxStundenDezemberTotal";
            this.mTextBoxStundenDezemberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxStundenJanuar,
            this.mTextBoxMitarbeiter,
            this.mTextBoxSatz,
            this.mTextBoxBetragJahr,
            this.mTextBoxStundenFebruar,
            this.mTextBoxStundenMärz,
            this.mTextBoxStundenApril,
            this.mTextBoxStundenMai,
            this.mTextBoxStundenJuni,
            this.mTextBoxStundenJuli,
            this.mTextBoxStundenAugust,
            this.mTextBoxStundenSeptember,
            this.mTextBoxStundenOktober,
            this.mTextBoxStundenNovember,
            this.mTextBoxStundenDezember,
            this.mTextBoxStundenJahr,
            this.mTextBoxStundenKumuliert,
            this.mTextBoxBetragKumuliert});
            this.Detail.Height = 0.2666667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Height = 0F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.mTextBoxSatzTotal,
            this.mTextBoxStundenJanuarTotal,
            this.mTextBoxBetragKumuliertTotal,
            this.mTextBoxBetragJahrTotal,
            this.mTextBoxStundenKumuliertTotal,
            this.mTextBoxStundenJahrTotal,
            this.mTextBoxStundenFebruarTotal,
            this.mTextBoxStundenMärzTotal,
            this.mTextBoxStundenAprilTotal,
            this.mTextBoxStundenMaiTotal,
            this.mTextBoxStundenJuniTotal,
            this.mTextBoxStundenJuliTotal,
            this.mTextBoxStundenAugustTotal,
            this.mTextBoxStundenSeptemberTotal,
            this.mTextBoxStundenOktoberTotal,
            this.mTextBoxStundenNovemberTotal,
            this.mTextBoxStundenDezemberTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.2291667F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1061_01_Zeitleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.943307F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJanuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenFebruar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMärz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenSeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenOktober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDezember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenKumuliert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJanuarTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahrTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenKumuliertTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJahrTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenFebruarTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMärzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAprilTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenMaiTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuniTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenJuliTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAugustTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenSeptemberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenOktoberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenNovemberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDezemberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Datenklasse

        public partial class BerichtsDaten : IZusätzlicheAttribute
        {
            #region Felder

            /// <summary>
            /// Being static, one value serves every row in the process, and each SetzeDatenquelle
            /// call overwrites it. It provides the context for the rate lookup and the
            /// seconds-to-text conversion.
            /// </summary>
            public static IBerichtDecorator BerichtDecorator;
            /// <summary>
            /// Its year selects the twelve months, and it caps which entries count toward them.
            /// </summary>
            public static DateTime Stichtag;
            private List<TTimeService> mZeitleistungenDesMitarbeiters;
            /// <summary>
            /// Twelve month entries with January first. The list stays unset for a row built
            /// without an employee.
            /// </summary>
            private List<Monat> mMonate;

            #endregion

            #region Konstruktor

            /// <summary>
            /// All values are computed once here, so later changes to the static fields do not
            /// alter an existing row. Example with a reference date in mid-May: an entry in June
            /// counts in no month and not in the year total, but it does count in the cumulative
            /// time and cost.
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter, List<TTimeService> pZeitleistungenDesMitarbeiters)
            {
                this.Mitarbeiter = pMitarbeiter;
                mZeitleistungenDesMitarbeiters = pZeitleistungenDesMitarbeiters;
                // Without an employee, no rate, months or totals are computed and the month list
                // stays unset. Attribute lookups handle this case separately.
                if (pMitarbeiter == null)
                {
                    return;
                }
                // Interner Stundensatz des Mitarbeiters am Stichtag
                this.InternerStundensatz = BcMitarbeiter.LiefereInternenStundensatz(BerichtDecorator.Kontext, pMitarbeiter.ID, Stichtag);
                // Monatseinträge
                Monat.BerichtDecorator = BerichtDecorator;
                // Always twelve entries, one per calendar month of the reference date's year. The
                // named month properties rely on this order.
                mMonate = new List<Monat>(12);
                for (int i = 1; i < 13; i++)
                {
                    // Month i runs from day 1 to DaysInMonth(year, i), for example day 28 or 29
                    // for February depending on the leap year.
                    var lMonat = new Monat(pMitarbeiter, new DateTime(Stichtag.Year, i, 1), new DateTime(Stichtag.Year, i, DateTime.DaysInMonth(Stichtag.Year, i)));
                    // Only entries on or before the reference date count, and each entry must fall
                    // inside the month's range. Months after the reference date therefore stay at
                    // zero, and the year columns show time up to the reference date only.
                    lMonat.ZeitGeleistetInSekunden = pZeitleistungenDesMitarbeiters.Where(x => x.Datum <= Stichtag && x.Datum >= lMonat.Von && x.Datum <= lMonat.Bis).Sum(x => x.LDuration);
                    mMonate.Add(lMonat);
                }
                // Zeilentotale
                this.ZeitGeleistetJahrInSekunden = mMonate.Sum(x => x.ZeitGeleistetInSekunden.GetValueOrDefault(0));
                // Sums every entry passed in for this employee, with no date filter.
                this.ZeitGeleistetKumuliertInSekunden = pZeitleistungenDesMitarbeiters.Sum(x => x.LDuration);
                // The rate is per hour and the time is in seconds, so the product is divided by
                // 3600. Decimal arithmetic keeps fractions: a rate of 120 with 27000 s (7.5 h)
                // gives 120 * 27000 / 3600 = 900.
                this.AufwandJahr = this.InternerStundensatz * this.ZeitGeleistetJahrInSekunden / 3600;
                // Cumulative cost uses the same rate at the reference date, applied to all entries
                // whatever their date.
                this.AufwandKumuliert = this.InternerStundensatz * this.ZeitGeleistetKumuliertInSekunden / 3600;
            }

            #endregion

            #region Eigenschaften

            /// <summary>
            /// Returns the row itself, so a data field can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Set once in the constructor. It may be null, and the attribute methods check for
            /// that.
            /// </summary>
            public TEmployee Mitarbeiter
            {
                get;
                private set;
            }

            /// <summary>
            /// Stays 0, the decimal default, when the row is built without an employee.
            /// </summary>
            public decimal InternerStundensatz
            {
                get;
                private set;
            }

            /// <summary>
            /// Publicly settable, unlike the rate; AufwandJahr is not recomputed when this value
            /// changes afterwards.
            /// </summary>
            public long ZeitGeleistetJahrInSekunden
            {
                get;
                set;
            }

            public string ZeitGeleistetJahrFormatiert
            {
                get
                {
                    // Zero is shown as a single space, so empty cells stay blank instead of
                    // showing a zero duration.
                    return ZeitGeleistetJahrInSekunden != 0 ? BerichtDecorator.KonvertiereSekundenInString(ZeitGeleistetJahrInSekunden) : " ";
                }
            }

            /// <summary>
            /// Unlike the yearly value, this includes entries dated after the reference date.
            /// </summary>
            public long ZeitGeleistetKumuliertInSekunden
            {
                get;
                set;
            }

            /// <summary>
            /// Uses the same single-space blank for zero as the yearly value.
            /// </summary>
            public string ZeitGeleistetKumuliertFormatiert
            {
                get
                {
                    return ZeitGeleistetKumuliertInSekunden != 0 ? BerichtDecorator.KonvertiereSekundenInString(ZeitGeleistetKumuliertInSekunden) : " ";
                }
            }

            /// <summary>
            /// Rate times yearly hours, fixed in the constructor; the footer grand total sums this
            /// field.
            /// </summary>
            public decimal AufwandJahr
            {
                get;
                set;
            }

            public decimal AufwandKumuliert
            {
                get;
                set;
            }

            /// <summary>
            /// Gibt den Monatseintrag des gegebenen Monat-Wertes (Januar = 0, Februar = 1, usw.) wieder
            /// </summary>
            /// <param name="pMonat"></param>
            /// <returns></returns>
            public Monat this[int pMonat]
            {
                // Index 0 is January and 11 is December. Any value outside 0..11 throws, as does
                // access on a row built without an employee.
                get { return mMonate[pMonat]; }
            }

            /// <summary>
            /// The named month accessors feed the report's month columns through DataField paths.
            /// Each one indexes mMonate, so it throws on a row built without an employee.
            /// </summary>
            public Monat Januar
            {
                get { return mMonate[0]; }
            }
            public Monat Februar
            {
                get { return mMonate[1]; }
            }
            public Monat März
            {
                get { return mMonate[2]; }
            }
            public Monat April
            {
                get { return mMonate[3]; }
            }
            public Monat Mai
            {
                get { return mMonate[4]; }
            }
            public Monat Juni
            {
                get { return mMonate[5]; }
            }
            public Monat Juli
            {
                get { return mMonate[6]; }
            }
            public Monat August
            {
                get { return mMonate[7]; }
            }
            public Monat September
            {
                get { return mMonate[8]; }
            }
            public Monat Oktober
            {
                get { return mMonate[9]; }
            }
            public Monat November
            {
                get { return mMonate[10]; }
            }
            public Monat Dezember
            {
                get { return mMonate[11]; }
            }

            #endregion

            #region Interface-Implementierung

            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Rows without an employee return an explicit "no value" object rather than
                // failing.
                if (Mitarbeiter == null) return new KeinAttributWert();
                // Passes the lookup to the employee's own attribute lookup.
                return Mitarbeiter.LiefereAttributWert(pAttributID);
            }

            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Relies on LiefereAttributWert never returning null; both of its paths return an
                // object.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion

            public partial class Monat
            {
                /// <summary>
                /// Set by each BerichtsDaten constructor before its months are built, and used only
                /// to format the time.
                /// </summary>
                public static IBerichtDecorator BerichtDecorator;

                /// <summary>
                /// Only the date range is stored; the employee argument is not kept.
                /// </summary>
                public Monat(TEmployee pMitarbeiter, DateTime pVon, DateTime pBis)
                {
                    this.Von = pVon;
                    this.Bis = pBis;
                }

                /// <summary>
                /// Von and Bis are the first and last day of the month at midnight, and the entry
                /// filter treats both as inclusive.
                /// </summary>
                public DateTime Von
                {
                    get;
                    private set;
                }
                public DateTime Bis
                {
                    get;
                    private set;
                }
                /// <summary>
                /// Nullable, but the BerichtsDaten constructor assigns a sum to every month it
                /// builds, so a month without entries holds 0 rather than null.
                /// </summary>
                public long? ZeitGeleistetInSekunden
                {
                    get;
                    set;
                }
                /// <summary>
                /// Liefert die geleistete Zeit formatiert, sofern ungleich 0
                /// </summary>
                public string ZeitGeleistetFormatiert
                {
                    get
                    {
                        // Blank for both null and zero, using the same single-space convention as
                        // the row totals.
                        return ZeitGeleistetInSekunden.GetValueOrDefault(0) != 0 ? BerichtDecorator.KonvertiereSekundenInString(ZeitGeleistetInSekunden) : " ";
                    }
                }
            }
        }
        #endregion
    }
}
