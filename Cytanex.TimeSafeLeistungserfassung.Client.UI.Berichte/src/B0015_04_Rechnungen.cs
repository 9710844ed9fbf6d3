using GrapeCity.ActiveReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B0015_04_Rechnungen : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// This field holds a reference to the report itself, set in the constructor.
        /// </summary>
        public B0015_04_Rechnungen mReport;
        private BerichtDecorator mDecorator;

        public B0015_04_Rechnungen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mReport = this;
        }

        #region Eigenschaften (die hier nicht behandelten finden sich jeweils im Designer selbst)

        /// <summary>
        /// Symbol des Berichts in 16x16
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Symbol des Berichts in 32x32
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Ist die Excel-Exportmöglichkeit verfügbar 
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Excel export is not offered; ExportiereInExcel throws accordingly.
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        #endregion

        #region Initialisierung

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Die Initialisierung muss aktiv durch den Aufrufer oder den Container angestossen 
        /// werden, das der Bericht ggf. optional noch Eigenschaften für die Initialisierung 
        /// bereitstellen können muss.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator has to be called before Initialisiere. Every event handler below
            // dereferences mDecorator.
            if( mDecorator == null)
            {
                throw new Exception ("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // This has no null check for the decorator, so it also requires ErzeugeDecorator to
            // have run first.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Before the first detail is formatted, the decorator's current record is set to the first
        /// row, or to null when there are no rows.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_SeitenKopf_Format()
        { }

        public void BerichtEreignis_DetailFormat()
        { }

        public void BerichtEreignis_GruppenFussSummen_Format()
        { }

        public void BerichtEreignis_SeitenFuss_Format()
        { }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row advancing is left entirely to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no rows the run is cancelled, so nothing is rendered for an empty data source.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }
        #endregion
        #region Berichtsstruktur und Datenquelle
        /// <summary>
        /// Prüft, ob die im Berichts-Decorator abgelegten Filterkriterien dazu ausreichen,
        /// um eine Datenquelle zu erstellen.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Liefert IList bzw. legt sie fest
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Returns null when DataSource is set to something that is not an IList.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// A single invoice is wrapped in a one-element list and goes through the same path as a
        /// list. A Rechnungsdaten is unwrapped to its _Rechnung, so the row is rebuilt from the
        /// invoice. Any other type throws.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            Rechnungsdaten lRechnungsdaten = pElement as Rechnungsdaten;
            Daten.TInvoice lRechnung;

            if (lRechnungsdaten == null)
            {
                lRechnung = pElement as Daten.TInvoice;

                if (lRechnung == null)
                {
                    throw new AllgemeineException(AllgemeineException.ExDetail.ANZAHL, "Falscher Datentyp");
                }
            }
            else
            {
                lRechnung = lRechnungsdaten._Rechnung;
            }

            IList<TInvoice> lRechnungsliste = new List<TInvoice>();
            lRechnungsliste.Add(lRechnung);
            SetzeDatenquelle(lRechnungsliste);
        }

        /// <summary>
        /// Only the first element decides the branch. The cast that follows needs the list object
        /// itself to implement IList of that element type, so a list typed more loosely than its
        /// contents does not go through it.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // A null or empty input still gets an empty list rather than a null DataSource.
            // DatenQuelle then returns a non-null list with Count 0, so ReportStart sets no
            // current record.
            if (pElemente == null || pElemente.Count == 0)
            {
                this.DataSource = new List<T>();
                return;
            }

            //Erstes Element entscheidet nach Typen
            if (pElemente[0] is Daten.TInvoice)
            {
                SetzeDatenquelle((IList<Daten.TInvoice>)pElemente);
                return;
            }

            if (pElemente[0] is RechnungViewModel)
            {
                SetzeDatenquelle((IList<RechnungViewModel>)pElemente);
                return;
            }

            // Element types other than TInvoice and RechnungViewModel are passed through
            // unchanged, for example a ready-made list of Rechnungsdaten. They must then carry the
            // data fields the designer binds.
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // Filterkriterien must be stored on the decorator before loading. This also needs
            // ErzeugeDecorator to have run first, or mDecorator is null.
            List<TInvoice> lResultat = BcRechnung.Liefere(mDecorator.Kontext, pFilterkriterien,
                Daten.Interfaces.IncludeTabelle.ALLE);
            // Rows appear newest invoice date first. The order is kept because the list is wrapped
            // element by element.
            lResultat = lResultat.OrderByDescending(lRechnung => lRechnung.DtInvoiceDate).ToList();
            SetzeDatenquelle<TInvoice>(lResultat);
        }

        private void SetzeDatenquelle(IList<Daten.TInvoice> pRechnungen)
        {
            List<Rechnungsdaten> lDataSource = new List<Rechnungsdaten>();
            // The decorator is stored in a static member before any Rechnungsdaten is built. It
            // therefore applies to every Rechnungsdaten instance, and the last report to set a
            // data source replaces it.
            Rechnungsdaten.BerichtDecoratorInstanz = mDecorator;

            foreach (Daten.TInvoice lRechnung in pRechnungen)
            {
                // The view model is built without its Leistungen, since this report only lists
                // invoice-level values.
                RechnungViewModel lRechnungViewModel = RechnungViewModel.ErzeugeOhneLeistungen(lRechnung, true);
                lDataSource.Add(new Rechnungsdaten(mDecorator.Kontext, lRechnungViewModel, mDecorator.KulturAdapter));
            }

            this.DataSource = lDataSource;
        }

        private void SetzeDatenquelle(IList<Daten.RechnungViewModel> pRechnungen)
        {
            List<Rechnungsdaten> lDataSource = new List<Rechnungsdaten>();
            // Same static assignment as in the TInvoice overload; it must also happen before the
            // items are created.
            Rechnungsdaten.BerichtDecoratorInstanz = mDecorator;

            foreach (Daten.RechnungViewModel lRechnungViewModel in pRechnungen)
            {
                lDataSource.Add(new Rechnungsdaten(mDecorator.Kontext, lRechnungViewModel, mDecorator.KulturAdapter));
            }

            this.DataSource = lDataSource;
        }
        #endregion

        #region Sonstige Schnittstelle IBericht
        /// <summary>
        /// Soll nur Berichte anzeigen lassen, die für dieses Objekt geeignet sind
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false keeps this report out of the per-object report lists.
            return false;
        }

        /// <summary>
        /// Gibt an, ob der Anwender diesen Bericht in der Vorschau anschauen darf.
        /// Im Normalfall auf true setzen, da der Anwender nur Berichte starten darf, die auch angezeigt werden können.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // The preview is not offered, since the report only runs embedded in another report.
            get { return false; }
        }

        /// <summary>
        /// Ob Layout gefiltert exportiert und importiert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob dieser Bericht ein Hauptbericht ist. 
        /// Haupt- und Unterberichte müssen voneinander unterscheidbar sein, da Hauptberichte das Standard-
        /// Zugriffsrecht Lesen für Anwender benötigen, 
        /// wärend Subberichte hingegen ohne Recht aufrufbar sein sollen.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert den Datenquellen-Typ zurück, so wie ihn der Bericht gerne benutzt hätte
        /// Wird in der Berichtsverwaltung benutzt, um die im Bericht gespeicherten Datenquellentypen zu Vergleichszwecken
        /// einem vorgegebenen Typ anzupassen.
        /// </summary>
        public Type DatenquelleTyp
        {
            // The rows actually bound at run time are Rechnungsdaten wrappers, while
            // DatenquelleTypBasis names the stored element type TInvoice.
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// Liefert den Typ der Datenquellenelemente, auf dem der Bericht gespeichert wurde
        /// Wird in der Berichtsverwaltung benutzt
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get 
            {
                return typeof(Daten.TInvoice);
            }
        }

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // As a subreport this cannot be shown on its own. The call only shows an information
            // message and ignores the filter.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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
            get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnung); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        public void BerichtEreignis_BerichtKopf_Format()
        { }

        public void BerichtEreignis_BerichtFuss_Format()
        { }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
