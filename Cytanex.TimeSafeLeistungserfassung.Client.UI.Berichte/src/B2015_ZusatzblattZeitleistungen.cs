/*
 * Builds a report for one invoice: SetzeDatenquelle wraps a RechnungViewModel into a one-item list
 * of Rechnungsdaten and makes that list the report's DataSource, and ReportStart then picks that
 * first record. Context, culture adapter, currency, filter criteria, the current record and fetch
 * handling all live in a BerichtDecorator shared by these members. ErzeugeDecorator has to run
 * first, because Initialisiere, ReInitialisiere, the SetzeDatenquelle overloads except the IList
 * one, ZeigeAnMitFilter and the report events all dereference that decorator. Filter and
 * permission checks accept everything, and Excel export is reported as unavailable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B2015.
    /// </summary>
    public partial class B2015_ZusatzblattZeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Refers to this same instance once the constructor has run.
        /// </summary>
        public B2015_ZusatzblattZeitleistungen mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; only Initialisiere checks for null before using
        /// it.
        /// </summary>
        private BerichtDecorator mDecorator;

        public B2015_ZusatzblattZeitleistungen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Assigned after InitializeComponent, so the field points to a report whose sections
            // and controls already exist.
            mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Returns false, matching ExportiereInExcel, which throws NotImplementedException on every
        /// call.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        #region Berichtfelder

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the decorator, so members called afterwards work with the newest
        /// context and report definition.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Fails with a plain Exception when ErzeugeDecorator has not been called, instead of a
        /// NullReferenceException inside the decorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Has no null guard, so it needs a decorator from ErzeugeDecorator just like
        /// Initialisiere.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts any filter criteria, including null, since the argument is never read;
        /// PrüfeBerechtigung behaves the same.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter uses a safe cast, so a DataSource that is not an IList reads as null, which
        /// ReportStart treats like an empty source.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Setzt den übergebenen Datensatz als Datenquelle für den aktuellen Bericht
        /// </summary>
        /// <typeparam name="T">beliebiger Objekttyp</typeparam>
        /// <param name="pElement">das Datenobjekt</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only a RechnungViewModel is accepted; any other type, and null, ends in an
            // AllgemeineException.
            RechnungViewModel lRechnungsModel = pElement as RechnungViewModel;

            if (lRechnungsModel == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.ALLGEMEIN,
                    "Falscher Datentyp");
            }

            // Rechnungswährung zwischenspeichern
            mDecorator.Währung = lRechnungsModel.Rechnung.TMasterCurrency;

            // Rechnungsdaten Element auffüllen
            List<Rechnungsdaten> lRechnungsdatenListe = new List<Rechnungsdaten>();
            // The invoice becomes the only element of the list, so the report always has exactly
            // one record; the following call names T as Rechnungsdaten explicitly and therefore
            // binds to the IList<T> overload, since a List is not a Rechnungsdaten.
            lRechnungsdatenListe.Add(new Rechnungsdaten(mDecorator.Kontext, lRechnungsModel, mDecorator.KulturAdapter));

            // Datenquelle setzen
            SetzeDatenquelle<Rechnungsdaten>(lRechnungsdatenListe);
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht
        /// </summary>
        /// <typeparam name="T">beliebiger Objekttyp</typeparam>
        /// <param name="pElemente">Datenelemente</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list itself becomes the DataSource with no type check, so ReportStart's cast to
            // Rechnungsdaten requires callers to pass Rechnungsdaten elements.
            DataSource = pElemente;
        }


        /// <summary>
        /// Setzt die Filterkriterien für den Bericht
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Despite the method name, this only stores the criteria in the decorator and leaves
            // DataSource untouched.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares exact types, so a type derived from Rechnungsdaten yields false.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
        }


        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Ermittelt ob der Import/Export in den Layout-Editor für diesen
        /// Bericht nutzbar ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Ermittelt den Typ der Datenquelle
        /// </summary>
        /// <returns>Typ der Datenquelle</returns>
        public Type DatenquelleTyp
        {
            // The wrapper type that SetzeDatenquelle actually puts into the DataSource.
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// Ermittelt den Typ der Datenquelle
        /// </summary>
        /// <returns>Typ der Datenquelle</returns>
        public Type DatenquelleTypBasis
        {
            // The entity type behind the wrapper, in contrast to DatenquelleTyp.
            get { return typeof(TInvoice); }
        }

        /// <summary>
        /// Generiert den Ergebnisbericht
        /// </summary>
        /// <param name="pVorschaufenster">Das ursprunge-      
        /// Fenster. In Abhängigkeit von diesem soll der     
        /// Bericht in einem neuen Vorschaufenster            
        /// erscheinen oder das bestehende wiederverwenden.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes a new, empty Filterkriterien, which replaces any criteria stored earlier
            // through SetzeDatenquelle(Filterkriterien).
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Generiert den Ergebnisbericht
        /// </summary>
        /// <param name="pVorschaufenster">Das ursprüngliche       
        /// Fenster. In Abhängigkeit von diesem soll der           
        /// Bericht in einem neuen Vorschaufenster                   
        /// erscheinen oder das bestehende wiederverwenden.</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Must be stored before the filter logic is built, because the logic is constructed
            // from the decorator's criteria rather than from the argument.
            mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogBasis lDialog = new FilterDialogBasis())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lLogik =
                    new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls,
                        mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lLogik;
                // Hidden criteria are added before LadeDaten so the data loaded next already
                // reflects them.
                lLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
                lDialog.LadeDaten();
                // Runs while the dialog is still alive; the using block disposes it only after
                // Drucke returns.
                lDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // Der Bericht ist immer verfügbar
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Der Bericht ist immer für den Benutzer verwendbar
                return true;
            }
        }

        public BerichtTyp Typ
        {
            // Builds a new BerichtTyp on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        #endregion Berichtfelder

        #region Berichteigenschaften

        #endregion Berichteigenschaften


        #region ActiveReports gererated code

        #region Berichtereignisse

        #region BerichtEreignis_ReportStart

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // A null or empty source leaves no current record and keeps the document name
            // unchanged.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
                return;
            }

            mDecorator.AktuellerDatensatz = DatenQuelle[0];
            // Prefixes the invoice number and a space to the existing name, for example number
            // 4711 and name Zeitleistungen give 4711 Zeitleistungen; the cast throws
            // InvalidCastException if the first element is not a Rechnungsdaten.
            Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
        }

        #endregion BerichtEreignis_ReportStart

        #region BerichtEreignis_BerichtKopf_Format

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        #endregion BerichtEreignis_BerichtKopf_Format

        #region BerichtEreignis_SeitenKopf_Format

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        #endregion BerichtEreignis_SeitenKopf_Format

        #region BerichtEreignis_GruppenKopfDatum_Format

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        #endregion BerichtEreignis_GruppenKopfDatum_Format


        #region BerichtEreignis_DetailFormat

        public void BerichtEreignis_DetailFormat()
        {
        }

        #endregion BerichtEreignis_DetailFormat

        #region BerichtEreignis_GruppenFussDatum_Format

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        #endregion BerichtEreignis_GruppenFussDatum_Format

        #region BerichtEreignis_SeitenFuss_Format

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        #endregion BerichtEreignis_SeitenFuss_Format

        #region BerichtEreignis_BerichtFuss_Format

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        #endregion BerichtEreignis_BerichtFuss_Format

        #region BerichtEreignis_FetchData

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Hands the end-of-data flag to the decorator unchanged; this class does no record
            // handling of its own.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        #endregion BerichtEreignis_FetchData

        #region BerichtEreignis_NoData

        // Berichtereignis: Dies tritt ein, wenn der Bericht gestartet wird, aber keine
        // Daten enthält.
        public void BerichtEreignis_NoData()
        {
        }

        #endregion BerichtEreignis_NoData

        #endregion Berichtereignisse

        #endregion

        #region Nicht vorkonfigurierte Methoden

        #region IBerichtEreignisse Members

        /// <summary>
        /// Ressouren bereinigen
        /// </summary>
        /// <param name="disposing">managed</param>
        protected override void Dispose(bool disposing)
        {
            // Defers entirely to the base report's disposal.
            base.Dispose(disposing);
        }

        #endregion

        #endregion Region
    }
}
