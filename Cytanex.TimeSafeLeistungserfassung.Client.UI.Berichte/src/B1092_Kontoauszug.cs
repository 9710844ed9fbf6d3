namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using DDCssLib;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Export.Pdf;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using Meldungen = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen;

    /// <summary>
    /// Zusammenfassende Beschreibung für B1092_Kontoauszug.
    /// </summary>
    public partial class B1092_Kontoauszug : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        public B1092_Kontoauszug mReport;
        private BerichtDecorator mDecorator;

        #region Public Methods and Operators

        public Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;

        public Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;

        /// <summary>
        /// Gibt true zurück wenn der Excelexport möglich ist
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        #endregion

        #region Constructors and Destructors

        public B1092_Kontoauszug()
        {
            this.InitializeComponent();
            // mReport only ever refers to this same instance.
            this.mReport = this;
        }

        #endregion

        #region Implemented Interfaces

        #region IBericht

        /// <summary>
        /// exportiere in Excel
        /// </summary>
        public void ExportiereInExcel()
        {
            // Matches ExcelExportIstMöglich returning false; callers are expected to check that
            // property first.
            throw new NotSupportedException();
        }

        #region Fields

        #region IBericht

        /// <summary>
        /// Gibt das  interne Decorator-Objekt des Berichtes zurück
        /// </summary>
        public IBerichtDecorator Decorator => this.mDecorator;

        /// <summary>
        /// Erzeugt ein Berichtsdecorator und gibt dies zurück
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition</param>
        /// <returns>der erzeugte Berichtsdecorator</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, and the report works only with the newest
            // one.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Initialisiert die Berichtsdaten anhand der aktuellen Filterkriterien
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; most members here dereference
            // mDecorator without checking for null.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reichert den Bericht-Dekorator mit den Standardkomponenten an
        /// und bindet die Elemente in der Datenbank entsprechend der Konfiguration des
        /// Dekorators.
        /// </summary>
        public void ReInitialisiere()
        {
            // This needs a decorator, because mDecorator is dereferenced without a null check.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Überprüft, ob die im Kriterienobjekt gespiecherten Kriterien für diesen
        /// Bericht gültig sind
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // A statement is always built for exactly one invoice. Missing marked elements, a null
            // list, or zero or several entries all show the same message and return false.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.MarkierteElements))
            {
                UserControls.Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte eine Rechnung in der Liste!");
                return false;
            }

            List<IDatenObjekt> lDatenobjekte = pFilterkriterien[FilterkriteriumArt.MarkierteElements].DatenObjekte;
            if (lDatenobjekte == null || lDatenobjekte.Count != 1)
            {
                UserControls.Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte eine Rechnung in der Liste!");
                return false;
            }

            // Only the first entry needs checking, because the list holds exactly one element at
            // this point.
            if (lDatenobjekte.First() is not TInvoice)
            {
                UserControls.Meldungen.ZeigeInfoMeldung("Bei dem selektierten Eintrag handelt es sich nicht um eine Rechnung!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Überprüft, ob die aktuellen Benutzerrechte ausreichen um den Bericht zu drucken
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>True wenn der Benutzer das Recht hat, den Bericht auf die Filterobjekte anzuwenden</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No rights check is done for this report; every caller passes.
            return true;
        }

        /// <summary>
        /// Gibt die Datenquelle des Berichtes zurück oder setzt diese
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // Returns null if the data source set on the report is not an IList.
                return this.DataSource as IList;
            }
            set
            {
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht als eine Menge von Nutzdatenelementen des selben Typs
        /// </summary>
        /// <param name="pElement">Datenbereich des vom Decorator unterstützen Datentypen</param>
        /// <typeparam name="T">Der Datentyp der Daten</typeparam>
        /// <exception cref="AllgemeineException">Falscher Datentyp</exception>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only a RechnungViewModel is accepted here; any other type, including null, throws
            // instead of leaving the report with no data source.
            if (pElement is not RechnungViewModel lRechnungViewModel)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.B_Allgemein_SonstigerFehlerDetail, "Falscher Datentyp");
            }
            // The currency has to be set on the decorator before the Rechnungsdaten row is built,
            // because the decorator is passed to the row's constructor.
            this.mDecorator.Währung = lRechnungViewModel.Rechnung.TMasterCurrency;
            List<Rechnungsdaten> lList = new List<Rechnungsdaten>();
            lList.Add(new Rechnungsdaten(this.mDecorator.Kontext, lRechnungViewModel, this.mDecorator.KulturAdapter));
            // The explicit type argument sends the call to the IList overload, so the report is
            // bound to a list with one row.
            this.SetzeDatenquelle<Rechnungsdaten>(lList);
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht als eine Menge von Nutzdatenelementen des selben Typs
        /// </summary>
        /// <param name="pElemente">Datenbereich des vom Decorator unterstützten Datentypen</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle abhängig von den aktuellen Filterkriterien. Diese
        /// werden im F-Kriterien-Objekt des Decorators gespeichert.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // This relies on PrüfeFilterkriterien having passed first: exactly one marked element
            // that is a TInvoice. Without that check, First() throws on an empty list and a
            // non-invoice causes a null dereference on lInvoice.ID.
            TInvoice lInvoice = pFilterkriterien[FilterkriteriumArt.MarkierteElements].DatenObjekte.First() as TInvoice;
            // The invoice is loaded again by its ID from the context's store instead of using the
            // list object directly, so the statement is built from the stored invoice.
            TInvoice lRechnung = this.mDecorator.Kontext.Speicher.Liefere<TInvoice>(lInvoice.ID);
            RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(this.mDecorator.Kontext, lRechnung, true);
            this.SetzeDatenquelle(lRechnungViewModel);
        }

        /// <summary>
        /// Gibt True, wenn der Bericht für den übergebenen Objekttyp ausgeführt werden kann
        /// </summary>
        /// <param name="pObjektTyp">Interner Objekttyp</param>
        /// <returns>True wenn der Bericht aufrufbar für den Objekttyp ist</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Only an exact TInvoice type matches; subclasses are not accepted.
            return typeof(TInvoice).Equals(pObjektTyp);
        }

        /// <summary>
        /// Gibt True oder False zurück, je nachdem ob der Bericht direkt als Vorschau
        /// angezeigt werden soll. Dieser Wert wird im Designer eingestellt.
        /// </summary>
        public bool IstVorschauVerfügbar => false;

        /// <summary>
        /// Gibt True oder False zurück, je nachdem ob der Bericht in dem LayoutManager
        /// importiert und exportiert werden kann oder nicht.
        /// </summary>
        public bool LayoutImportExportMöglich => true;

        /// <summary>
        /// Gibt true oder false zurück, je nachdem ob der Bericht ein Hauptbericht ist oder nicht.
        /// Wenn ja: dann kann er von Benutzern ohne Adminrechten aufgerufen werden,
        /// sofern diese Berechtigung besitzen (wird im Admin Tool gesetzt).
        /// Wenn nein: dann sind für den Aufruf Adminrechte nötig.
        /// Dieser Wert wird im Designer eingestellt.
        /// </summary>
        public bool IstHauptbericht => true;

        /// <summary>
        /// Gibt den Typ der Datenquelle des Berichtes zurück
        /// </summary>
        public Type DatenquelleTyp => typeof(Rechnungsdaten);

        /// <summary>
        /// Gibt den Basistyp zu den Datenquelle des Berichtes zurück
        /// </summary>
        public Type DatenquelleTypBasis => typeof(TInvoice);

        /// <summary>
        /// Zeigt den Bericht an
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster analog Aufruf mit Filterdialog</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Opening without criteria leads to the "select an invoice" message, because no marked
            // elements are present.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht mit den übergebenen Filterkriterien an
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster analog Aufruf mit Filterdialog</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before they are checked, because the filter
            // dialog below reads them back from there.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // Ggfs. Notwendige Parameter für den Bericht müssen in dieser Methode ergänzt werden!
            if (!this.PrüfeFilterkriterien(pFilterkriterien))
            {
                return;
            }
            using (FilterDialogBasis lFilterDialog = new FilterDialogBasis())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext,
                                                                                            lFilterDialog.FilterControls,
                                                                                            this.mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;
                // The marked invoice is passed as a hidden criterion, so the dialog keeps the
                // selection without showing it as an editable filter.
                lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.MarkierteElements,
                                                                         this.mDecorator.Filterkriterien[FilterkriteriumArt.MarkierteElements]);
                // Data must be loaded before printing; the dialog is disposed after the preview
                // has been handed off.
                lFilterDialog.LadeDaten();
                lFilterDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gibt true oder false zurück je nachdem, ob der Bericht für die Programmvariante vorhanden ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => true;

        #region IBericht

        /// <summary>
        /// Gibt true zurück wenn der Benutzer genügend Rechte hat um den Bericht auszuführen
        /// </summary>
        public bool HatBenutzerGenügendRechte => true;

        #endregion
        
        #endregion

        #endregion

        #region Typen

        /// <summary>
        /// Gibt den BerichtTyp zurück
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.R);

        /// <summary>
        /// Gibt true zurück wenn es sich in dem Bericht um einen individuellen Bericht handelt (nicht versioniert)
        /// </summary>
        /// <value><c>true</c> wenn the ist individuell; andernfalls, <c>false</c>.</value>
        public bool IstIndividuell => true;

        #endregion

        #region IBerichtEreignisse

        /// <summary>
        /// Berichtsstart
        /// </summary>
        /// <param name="rpt">Der Bericht</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Only the first row is used as the current record, because the data source always
            // holds exactly one Rechnungsdaten. With no data the current record is set to null, so
            // the decorator never keeps a row from an earlier run.
            if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
            {
                this.mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
                // Dokument umbenennen (Notwendig für Option "In PDF exportieren", damit PDF-Dateien in den Temp-Ordner geschrieben werden können; Grund unbekannt)
                this.Document.Name = ((Rechnungsdaten)this.mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
            }
            else
            {
                this.mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// The detail's sub report lists the invoice's payments.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            this.mSubReportZahlungen.ReportName = typeof(B1092_01_Zahlungen).Name;
            this.mDecorator.ErzeugeUnterbericht(this.mSubReportZahlungen)?.SetzeDatenquelle<B1092_01_Zahlungen.BerichtsDaten>(
                B1092_01_Zahlungen.BerichtsDaten.ErzeugeListe(((Rechnungsdaten)this.mDecorator.AktuellerDatensatz)._Rechnung.Zahlungen().ToList()));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Fetching rows is left entirely to the decorator, which also tracks end of data.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        public void BerichtEreignis_NoData()
        {
        }

        #endregion
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region IBericht
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion
        #endregion
    }
}
