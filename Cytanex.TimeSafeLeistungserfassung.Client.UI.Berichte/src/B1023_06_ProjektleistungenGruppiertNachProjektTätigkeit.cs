/*
 * Runs as an ActiveReports section report whose setup and data fetching go through a
 * BerichtDecorator created by ErzeugeDecorator. ErzeugeDecorator must be called before
 * Initialisiere, ReportStart, FetchData, NoData or ReInitialisiere, since these use mDecorator
 * directly. At report start a filter flag is read once and the first data-source row becomes the
 * decorator's current record. Each detail formatting then uses that flag, each fetch is passed to
 * the decorator, and an empty source cancels the run. Asking it to display itself with a filter
 * only shows an info message.
 */
using System;
using System.Collections;
using GrapeCity.ActiveReports.SectionReportModel;
using ar = GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1023_06_ProjektleistungenGruppiertNachProjektTätigkeit : ar.SectionReport, IBericht, IBerichtEreignisse
	{
        /// <summary>
        /// Set only in BerichtEreignis_ReportStart. Until then it stays false, so detail formatting
        /// copies the activity text.
        /// </summary>
        private Boolean mTextStattTätigketAnzeigen = false;

        /// <summary>
        /// Public field that refers to this instance. It is assigned once in the constructor.
        /// </summary>
        public B1023_06_ProjektleistungenGruppiertNachProjektTätigkeit mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for this; the other members that
        /// use it do not.
        /// </summary>
        private BerichtDecorator mDecorator;

        public Boolean TextStattTätigketAnzeigen
        {
            get
            {
                return mTextStattTätigketAnzeigen;
            }
        }

        public B1023_06_ProjektleistungenGruppiertNachProjektTätigkeit()
		{
			InitializeComponent();

            mReport = this;
        }

        #region #### IBericht Implementierung ####

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }



        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }



        /// <summary>
        /// Indikator, ob für den Bericht der Excel-Export verfügbar ist. Wenn nicht, 
        /// wird er im Berichtskatalog deaktiviert.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region #### IBerichtEreignisse Implementierung ####

            public void BerichtEreignis_ReportStart(ar.SectionReport rpt) {
                // Reads the flag once per run rather than once per row. This is why ReportStart
                // must come before any detail formatting.
                mTextStattTätigketAnzeigen = mDecorator.Filterkriterien.LiefereWert(Common.FilterkriteriumArt.BerichtBerichtIstProjektDetailRechnungAT, false);

                // DatenQuelle is null when DataSource is not an IList. For example, after
                // SetzeDatenquelle<T>(T) with a single non-list object, the current record becomes
                // null instead of that object.
                if (DatenQuelle != null && DatenQuelle.Count > 0)
                {
                    mDecorator.AktuellerDatensatz = DatenQuelle[0];
                }
                else
                {
                    mDecorator.AktuellerDatensatz = null;
                }
            }

            public void BerichtEreignis_BerichtKopf_Format() {

            }

            public void BerichtEreignis_SeitenKopf_Format() {

            }

            public void BerichtEreignis_DetailFormat()
            {
                // When the flag is false, mTextboxDetail shows the same text as the
                // Tätigkeit-bound box in the detail section. When the flag is true, the detail box
                // is left unchanged here.
                if(!TextStattTätigketAnzeigen)
                    mTextboxDetail.Text = mTextBoxTätigkeit.Text;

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
            // Fetching is handled entirely by the decorator, including the end-of-data case passed
            // in pEOF.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Cancels the run through the decorator's report when the data source yields no rows.
            mDecorator.Report.Cancel();
        }
        #endregion

        #region #### IBericht Implementierung ####
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }


        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator, so each call starts from a fresh decorator for the
            // given context and definition.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        // Initialisierung
        public void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator has to run before this method.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Hands this report to the decorator so it can attach itself to this instance.
            mDecorator.Initialisiere(this);
        }


        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        
        /// <summary>
        /// Indikator, ob der Bericht bei den Ausgangs-Filterkriterien verfügbar ist (andere Prüfungen
        /// sind von der übergeordneten Berichts-Pihelen-Komponente zu machen)
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }


        /// <summary>
        /// Indikator, ob der Mitarbeiter genügend Berechtigung hat um diesen Bericht auszuführen.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }



        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The as-cast returns null instead of throwing when DataSource holds something
                // other than an IList.
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Stores the element as given, without wrapping it in a list. DatenQuelle therefore
        /// returns null for such an element unless it is itself an IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement) {
            DataSource = pElement;
        }
        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            DataSource = pElemente;
        }
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
            throw new NotImplementedException("SetzeDatenquelle");
        }

        /// <summary>
        /// Indikator, ob der Bericht bei dem als Argument angegebenen Objekt aufrufbar ist.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;

        }



        /// <summary>
        /// Indiziert, ob die Vorschau des Berichts verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }


        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        #region MustInherit

        public Type DatenquelleTyp
        {
            get
            {
                // Declares the row type that the report's fields (ProjektNr, Tätigkeit, Betrag,
                // DauerInSekunden) are read from.
                return typeof(B1023_Detail_zu_Projektleistungen_renvelioAT.Projektleistung);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TProject);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty filter set; both overloads end in the same message.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            // Shows an info message and never runs the report, whichever filter is passed.
            UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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
            get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
        }

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #endregion

        void IBericht.Run()
        {
            // Explicit interface forwarding, so callers holding only an IBericht start the
            // ActiveReports engine.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // Passes syncDocument through unchanged to the base Run.
            base.Run(syncDocument);
        }
        #endregion
    }
}
