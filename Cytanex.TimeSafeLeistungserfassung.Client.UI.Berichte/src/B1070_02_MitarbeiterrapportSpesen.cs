/*
 * Builds the expense report as a section report, with rows grouped by date, a subtotal per day and
 * a grand total. The data source is filled through SetzeDatenquelle, which sets each record's
 * language from the decorator, so ErzeugeDecorator has to run before SetzeDatenquelle and before
 * Initialisiere. During a run, ReportStart resets the grand total. Each detail row converts its
 * invoiced amount and adds it to both running sums. The date footer prints the daily sum and
 * clears it, and the outer footer prints the grand total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

/*
 * Diese Klasse stellt den Bericht B1070_02: Mitarbeiterrapport-Spesen dar.
 * Die Spesen werden nach Datum gruppiert, mit Summe pro Tag und Gesamttotal.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    public partial class B1070_02_MitarbeiterrapportSpesen : SectionReport, IBericht, IBerichtEreignisse {
                                                                                                     
        /// <summary>
        /// Running sum of converted amounts over the whole run; set to zero in ReportStart and only
        /// added to in DetailFormat.
        /// </summary>
        private decimal mBetragVerrechenbarTotal;
        /// <summary>
        /// Running sum for the current date group. BerichtEreignis_GruppenFussDatum_Format clears
        /// it after printing, so each day starts from zero.
        /// </summary>
        private decimal mBetragVerrechenbarProTag;

        /// <summary>
        /// Public reference to this same instance; mReport.Decorator therefore returns the same
        /// object as mDecorator.
        /// </summary>
        public B1070_02_MitarbeiterrapportSpesen mReport;
        private BerichtDecorator mDecorator;
       
        public B1070_02_MitarbeiterrapportSpesen() {
            InitializeComponent();
            mReport = this;
        }
        #region IBericht Members

        public Bitmap SymbolKlein {
            get {
                return Properties.Resources.bericht_16;
            }
        }

        public Bitmap SymbolGross {
            get {
                return Properties.Resources.bericht_32;
            }
        }
         
        public bool ExcelExportIstMöglich {
            get { return false; }
        }

        public void ExportiereInExcel() {
            throw new NotImplementedException();
        }
        #endregion
        #region IBerichtEreignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt) {
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // DatenQuelle is null when DataSource is not an IList, for example after the
            // single-element SetzeDatenquelle overload. An empty list also leaves no current
            // record.
            if (DatenQuelle == null || DatenQuelle.Count <= 0) {
                mDecorator.AktuellerDatensatz = null;
            } else {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            mBetragVerrechenbarTotal = 0;
        }
        
        public void BerichtEreignis_BerichtKopf_Format() {
        }
        
        public void BerichtEreignis_SeitenKopf_Format() {
        }

        /// Zeilenweise formatieren.
        public void BerichtEreignis_DetailFormat() {
            // Expects the decorator's current record to be a TExpenseService; the cast is direct,
            // so any other type throws InvalidCastException.
            var lTExpenseService = (TExpenseService)mDecorator.AktuellerDatensatz;
            //numerische Werte
            decimal lBetragVerrechenbar; lBetragVerrechenbar = 0;
            // A missing invoiced amount counts as 0, so the row still prints and adds nothing to
            // the sums.
            if (lTExpenseService.DecAmountInvoiced != null) {
                lBetragVerrechenbar = (decimal)lTExpenseService.DecAmountInvoiced;
            } else {
                lBetragVerrechenbar = 0;
            }
            // The rounding type comes from the record itself and is handed to the conversion
            // together with the record's master currency and invoice.
            var lRundungsArt = Rundungsart.Liefere(lTExpenseService);
            lBetragVerrechenbar = mReport.Decorator.Währungsrechner.Umrechnen(lBetragVerrechenbar, lTExpenseService.TMasterCurrency, lTExpenseService.TInvoice, lRundungsArt);
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetragVerrechenbar));
            // Both sums grow from the converted value. For two rows on one day converted to 10.50
            // and 4.50, the day shows 15.00, and the total also rises by 15.00.
            mBetragVerrechenbarTotal += lBetragVerrechenbar;
            mBetragVerrechenbarProTag += lBetragVerrechenbar;
        }

        public void BerichtEreignis_GruppenFussDatum_Format() {
            // Prints the day's sum into the footer of the Datum group and then clears it.
            // ActiveReports starts a new group whenever Datum changes between consecutive rows, so
            // one day gets one subtotal only if its rows are adjacent.
            mDecorator.SetzeControlText(this.GruppenFussDatum.Name, mTextBoxBetragSummeProTag.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarProTag));
            mBetragVerrechenbarProTag = 0;
        }
        
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format() {
            // Prints the grand total collected across all detail rows.
            mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));      
        }
 
        public void BerichtEreignis_SeitenFuss_Format() {
        }

        public void BerichtEreignis_BerichtFuss_Format() { 
        }
        
        public void BerichtEreignis_FetchData(bool pEOF) {
            // Reading each row is left to the decorator, which keeps AktuellerDatensatz for
            // DetailFormat.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
            // Bricht den Report ab. Damit wird auch der Event ReportStart nicht mehr ausgelöst.
            mDecorator.Report.Cancel();
        }

        #endregion
        #region IBericht Members
       
        public IBerichtDecorator Decorator {
            get {
                return mDecorator;
            }
        }

        /// <summary>
        /// Must be called before Initialisiere and before any SetzeDatenquelle call, since those
        /// use mDecorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere() {
            if (mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere() {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts any filter criteria without checking them.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) {
            return true;
        }

        /// <summary>
        /// Grants permission for any filter criteria.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) {
            return true;
        }

        #region Property DatenQuelle

        /// <summary>
        /// Die Datenquelle des Berichts.
        /// </summary>
        public IList DatenQuelle {

            get {
                // Uses "as", so a non-list data source reads back as null rather than throwing.
                return base.DataSource as IList;
            }
            set {
                base.DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement) {
            base.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            // A null list is passed on unchanged as the data source, and no language is set.
            if (pElemente == null) {
                base.DataSource = pElemente;
                return;
            }
            // The double cast only succeeds when the argument really is a List<TExpenseService>;
            // any other IList<T> implementation throws InvalidCastException.
            List<TExpenseService> lElemente = (List<TExpenseService>)(object)pElemente;
            // Every record takes the decorator's language before the report reads it.
            lElemente.ForEach(x => x.SetzeSprache(mDecorator.Sprache));
            base.DataSource = lElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
            mDecorator.Filterkriterien = pFilterkriterien;
            // Stores the criteria on the decorator first, because the load reads them back from
            // there, with all include tables requested.
            var lSpesen = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            var SpesenSortierer = new Sortierungsfunktionen.SpesenStrukturSortierer();
            // Sorting before binding decides the row order, and with it how rows fall into the
            // Datum groups.
            lSpesen.Sort(SpesenSortierer);
            this.SetzeDatenquelle<TExpenseService>(lSpesen);
        }

        /// <summary>
        /// Returns false for every object type.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
            return false;
        }
        #endregion
		
        /// <summary>
        /// Wird dieser Bericht verwendet, um in einer Vorschau angezeigt zu werden.
        /// </summary>
        public bool IstVorschauVerfügbar {
            get {
                return false;
            }
        }

        public bool LayoutImportExportMöglich {
            get {
                return true;
            }
        }
        /// <summary>
        /// True, wenn dieser Bericht ein Hauptbericht ist. Hauptbericht sind die Berichte, 
        /// die in der Vorschau angezeigt werden können. Unterberichte sind Berichte, die nicht in 
        /// einer Vorschau angezeigt werden können 
        /// </summary>
        public bool IstHauptbericht {
            get {
                return false;
            }
        }

        public Type DatenquelleTyp {
             get {
                return typeof(TExpenseService);
            }
        }

        /// <summary>
        /// Typ-Typ der Datenquelle. z.b. für Ausgabedaten ist dies Typ von AusgabeType
        /// </summary>
        public Type DatenquelleTypBasis {
             get {
                 return this.DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Ignores the filter and only shows an info message from the resources; the report is not
        /// run here.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte {
            get { return true; }
        }

        public BerichtTyp Typ {
            get {
                // Creates a new BerichtTyp of the standard-report kind on each read.
                return new BerichtTyp(BerichtTyp.Konstanten.StandardBericht);
            }
        }

        public bool IstIndividuell {
            get {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Explizite Implementierung von IBericht.Run(); ruft Run() der Basisklasse auf.
        /// </summary>
        void IBericht.Run() { base.Run(); }

        /// <summary>
        /// Explizite Implementierung von IBericht.Run(bool); ruft Run(bool) der Basisklasse auf.
        /// </summary> 
        void IBericht.Run(bool syncDocument) { base.Run(syncDocument); }
        protected override void Dispose(bool disposing) { base.Dispose(disposing);
        }
    }
}
