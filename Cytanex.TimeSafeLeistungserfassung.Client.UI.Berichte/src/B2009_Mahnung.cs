/*
 * Builds a dunning letter for a single invoice as an ActiveReports section report, with the layout
 * and data bindings set up in InitializeComponent. The caller first calls ErzeugeDecorator, which
 * creates the BerichtDecorator that the other members rely on. SetzeDatenquelle then takes a
 * RechnungViewModel, copies its currency and language into the decorator, rebuilds the decorator
 * and wraps the invoice in a one-element Rechnungsdaten list as the data source. At run time,
 * ReportStart makes the first record the decorator's current record, and FetchData is handed to
 * the decorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B2009_Mahnung.
    /// </summary>
    public partial class B2009_Mahnung : SectionReport, IBericht, IBerichtEreignisse
    {

        #region Deklarationen

        /// <summary>
        /// Set only by ErzeugeDecorator. It carries the context, currency, language, filter
        /// criteria and current record that the methods below read and write.
        /// </summary>
        private BerichtDecorator mDecorator;                // Dieses Objekt unterstützt den Bericht bei komplexen Dokumenteigenschaften.

        #endregion Deklarationen

        #region Konstruktor

        public B2009_Mahnung()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            // Lets code that reaches this report through the designer-declared mReport field get
            // at this instance.
            mReport = this;
        }

        #endregion Konstruktor

        #region IBericht-Elemente

        public System.Drawing.Bitmap SymbolKlein => Properties.Resources.bericht_16;

        public System.Drawing.Bitmap SymbolGross => Properties.Resources.bericht_32;

        /// <summary>
        /// Since this reports false, ExportiereInExcel always throws NotImplementedException.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Each call replaces the previous decorator. It must run before Initialisiere,
        /// SetzeDatenquelle, ZeigeAnMitFilter and the report events, because they all use
        /// mDecorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// No filter criteria are checked; every set is accepted.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Prüfungen für diesen Bericht finden nicht statt.
            return true;
        }

        /// <summary>
        /// The getter returns null when DataSource is not an IList, because of the as-cast.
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

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only a RechnungViewModel is accepted; any other type, and also null, fails the
            // pattern and throws AllgemeineException.
            if (!(pElement is RechnungViewModel rec))
                throw new AllgemeineException(AllgemeineException.ExDetail.AllgemeinerFehler, "Falscher Datentyp");

            // Währung und Sprache des Berichts anhand derer der Rechnung setzen.
            mDecorator.Währung = rec.Rechnung.TMasterCurrency;
            mDecorator.Sprache = rec.Rechnung.TLanguage.Sprache;

            // The decorator is rebuilt after the currency and language change, so the
            // KulturAdapter passed to Rechnungsdaten two lines later reflects them.
            mDecorator.Reinitialisiere();
            mDecorator.Initialisiere(this);

            List<Rechnungsdaten> liste = new List<Rechnungsdaten>();
            liste.Add(new Rechnungsdaten(mDecorator.Kontext, rec, mDecorator.KulturAdapter));

            // Calls the IList<T> overload with T = Rechnungsdaten, so this path always yields
            // exactly one record.
            this.SetzeDatenquelle<Rechnungsdaten>(liste);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Has no effect; data comes only from the other two overloads.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }
        #endregion IBericht-Elemente

        #region Akzessoren

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Uses Type.Equals, so only TInvoice itself matches and subclasses of it do not.
            return typeof(TInvoice).Equals(pObjektTyp);
        }

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        public Type DatenquelleTyp => typeof(Rechnungsdaten);

        public Type DatenquelleTypBasis => typeof(TInvoice);
        #endregion Akzessoren

        #region Private Funktionen
        #endregion Private Funktionen

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Runs the filter dialog with an empty set of criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {

            // Stored before the dialog is built, because FilterControlsStandardLogik reads the
            // criteria from the decorator.
            mDecorator.Filterkriterien = pFilterkriterien;


            using (FilterDialogBasis filter = new FilterDialogBasis())
            {
                filter.Bericht = this;
                filter.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik filterLogik = new FilterControlsStandardLogik(mDecorator.Kontext, filter.FilterControls, mDecorator.Filterkriterien);
                filter.FilterControlsLogik = filterLogik;

                // An AlternierendesLayout criterion passed in by the caller is kept as a hidden
                // criterion, so it applies without appearing among the visible filter controls.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.AlternierendesLayout))
                    filterLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.AlternierendesLayout, mDecorator.Filterkriterien[FilterkriteriumArt.AlternierendesLayout]);

                // Loads the data and then prints to the preview window; the using block disposes
                // the dialog afterwards.
                filter.LadeDaten();
                filter.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }


        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool HatBenutzerGenügendRechte => true;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Mahnung);

        public bool IstIndividuell => false;

        #region Berichtsereignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // With no data, the current record is cleared and Document.Name is left unchanged.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
                return;
            }

            mDecorator.AktuellerDatensatz = DatenQuelle[0];
            // Assumes the data source holds Rechnungsdaten. For example, with invoice number
            // "R-100" and document name "Mahnung", the name becomes "R-100 Mahnung".
            Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
        }

        public void BerichtEreignis_BerichtKopf_Format()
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
        public void BerichtEreignis_BerichtFuss_Format()
        {


        }
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag to the decorator, which handles each fetched record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        public void BerichtEreignis_NoData()
        {
        }

        #endregion Berichtsereignisse


        #region ActiveReports Designer generated code



        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region IBericht-Members
        /// <summary>
        /// The explicit IBericht implementations forward to SectionReport.Run, so callers holding
        /// only the interface can start the report.
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

    }
}
