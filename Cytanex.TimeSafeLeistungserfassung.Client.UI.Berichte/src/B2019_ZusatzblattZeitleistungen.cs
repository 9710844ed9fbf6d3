/*
 * Builds a supplementary sheet for one invoice as a section report. ErzeugeDecorator must run
 * before Initialisiere and before any other member that uses the decorator. SetzeDatenquelle takes
 * a RechnungViewModel, stores its currency on the decorator and wraps the invoice in a single
 * Rechnungsdaten record that becomes the DataSource. At report start that record becomes the
 * decorator's current record, and its invoice number is prefixed to the document name. Data
 * fetching during the run is handed to the decorator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B2019_ZusatzblattZeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Public field that the constructor sets to this instance.
        /// </summary>
        public B2019_ZusatzblattZeitleistungen mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for null;
        /// ReInitialisiere, the SetzeDatenquelle overloads, ZeigeAnMitFilter and the event handlers
        /// use it directly.
        /// </summary>
        private BerichtDecorator mDecorator;

        public B2019_ZusatzblattZeitleistungen(): base()
        {
            InitializeComponent();
            mReport = this;
        }

        #region IBericht 

        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the previous decorator, so later calls work on the newest one.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Stops initialisation when ErzeugeDecorator has not been called, because the
            // decorator supplies the context and settings.
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            var rechnung = pElement as RechnungViewModel;
            // Any other element type, including null, is rejected with an exception before
            // anything is changed.
            if (rechnung == null) throw new AllgemeineException(AllgemeineException.ExDetail.IstNichtTyp, "Falscher Datentyp");
            mDecorator.Währung = rechnung.Rechnung.TMasterCurrency;

            // A list with one element, so the report runs over exactly one invoice record.
            var liste = new List<Rechnungsdaten>();
            liste.Add(new Rechnungsdaten(mDecorator.Kontext, rechnung, mDecorator.KulturAdapter));
            
            // The explicit type argument picks the IList<T> overload. With inference alone, T
            // would become List<Rechnungsdaten>, this method would call itself again and then
            // throw, because the list is not a RechnungViewModel.
            SetzeDatenquelle<Rechnungsdaten>(liste);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Only stores the criteria on the decorator and leaves DataSource unchanged.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        /// <summary>
        /// Uses an exact type comparison, so subclasses of Rechnungsdaten return false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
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
        { get { return true; } }

        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty set of filter criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria are stored first, because the filter logic built below reads them from
            // the decorator.
            mDecorator.Filterkriterien = pFilterkriterien;
            using (var filterdialog = new FilterDialogBasis())
            {
                filterdialog.Bericht = this;
                filterdialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik logik = new FilterControlsStandardLogik(mDecorator.Kontext, filterdialog.FilterControls, mDecorator.Filterkriterien);
                filterdialog.FilterControlsLogik = logik;
                // Hidden criteria are added before LadeDaten so that the data is loaded with them
                // applied. The dialog is disposed once printing to the preview window returns.
                logik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
                filterdialog.LadeDaten();
                filterdialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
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
            get { return new BerichtTyp(BerichtTyp.Konstanten.Buchungsbeleg); }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region IBerichtEreignisse 

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // A null or empty source clears the current record and leaves the document name
            // unchanged.
            if ((DatenQuelle == null ) || (DatenQuelle.Count<=0))
            {
                mDecorator.AktuellerDatensatz = null;
                return;
            }
            mDecorator.AktuellerDatensatz = DatenQuelle[0];
            // The first record must be a Rechnungsdaten, or the cast throws. For example, if the
            // invoice number is 1005 and the document name is Bericht, the name becomes "1005
            // Bericht".
            Document.Name = ((Rechnungsdaten) mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {

        }

        public void BerichtEreignis_DetailFormat()
        {

        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {

        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {

        }

        /// <summary>
        /// pEOF is passed straight to the decorator, which handles all fetch logic for this report.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Explicit interface members forward to the SectionReport implementations, so callers
        /// holding an IBericht can start the run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

    }
}
