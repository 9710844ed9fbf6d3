/*
 * A report section that lists entries in Datum, Art, Einheiten and Betrag CHF columns and plugs
 * into the host report framework through IBericht and IBerichtEreignisse. Most of the work is
 * passed to a BerichtDecorator: ErzeugeDecorator must run before Initialisiere, before the report
 * events and before the filter-based SetzeDatenquelle, because all of them dereference it.
 * SetzeDatenquelle with filter criteria loads material entries, sorts them and binds them as
 * DataSource. At report start, the first bound element becomes the decorator's current record.
 * Showing the report on its own only displays an info message.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System.Collections;


    public partial class B1059_01_PikettBereitschaft : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        public B1059_01_PikettBereitschaft mReport;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for that and throws;
        /// the event handlers, ReInitialisiere and the filter-based SetzeDatenquelle dereference it
        /// without a check.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        public B1059_01_PikettBereitschaft()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mReport = this;
        }

        #region IBericht Members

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
            throw new System.NotSupportedException();

        }

        #endregion

        #region IBerichtsEreignisse Members

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // DatenQuelle casts with "as IList", so a missing source, a non-list source or an
            // empty list all set the current record to null, for example a list with Count 0.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
                return;
            }

            // With one or more rows, element 0 becomes the current record before any rows are
            // fetched.
            mDecorator.AktuellerDatensatz = DatenQuelle[0];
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

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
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
            // The end-of-data flag is passed on unchanged, so all row advancing is handled by the
            // decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // When there is no data, the run is cancelled through the decorator's report instead
            // of rendering empty sections.
            mDecorator.Report.Cancel();
        }


        #endregion

        #region IBericht Members

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, and the Decorator property always returns
            // the most recent one.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // This guard makes calling ErzeugeDecorator first a precondition of
                // initialisation.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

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

        public IList DatenQuelle
        {
            get
            {
                // Returns null when DataSource is not an IList, for example a single element set
                // through the generic single-element overload.
                return this.DataSource as IList;
            }
            set
            {
                this.DataSource = value;
            }
        }

        public  void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filter is stored on the decorator first, and Liefere reads it back from there,
            // so the query and any later decorator logic use the same criteria.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            var matListe = BcMaterialeintrag.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, IncludeTabelle.ALLE);

            var sortierer = new Sortierungsfunktionen.MaterialStrukturSortierer();
            // Sorts the list in place, which fixes the row order before the list is bound on the
            // next line.
            matListe.Sort(sortierer);

            this.SetzeDatenquelle(matListe);
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false ;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true ; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(TMaterialService); }
        }


        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Both ZeigeAnMitFilter overloads end here, so this report is never rendered
            // standalone, whatever filter is passed.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public bool HatBenutzerGenügendRechte { get { return true; } }

        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.StandardBericht); } }

        public bool IstIndividuell => false;

        /// <summary>
        /// The explicit IBericht implementations forward to SectionReport.Run, so callers holding
        /// only the interface can start the run.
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
