/*
 * Builds a landscape A4 section report that lists time entries grouped by activity, with
 * per-activity subtotals and grand totals of duration, billable duration and converted amount.
 * Setup and event handling go through a BerichtDecorator, so ErzeugeDecorator must run before
 * Initialisiere, data loading or any report event. Data arrives as TTimeService rows, is sorted
 * into a new list and bound as DataSource. During the run each detail row adds to two sets of
 * running sums: the activity footer prints and clears the per-activity sums, and the outer footer
 * prints the grand totals, which are cleared at report start.
 */
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using static Sortierungsfunktionen;
    using System;
    using System.Linq;

    /// <summary>
    /// Summary description for B0004_09_ZeitleistungenGruppiertNachTätigkeit.
    /// </summary>
    public class B0004_09_ZeitleistungenGruppiertNachTätigkeit : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region mDauerProTätigkeitInSekunden

        /// <summary>
        /// Running sum of LDuration for the current activity group. Detail adds to it, and the
        /// activity footer prints it and sets it back to 0. Example: rows of 1800 and 2700 seconds
        /// in one group leave 4500 here when that group's footer is formatted.
        /// </summary>
        private long mDauerProTätigkeitInSekunden;

        #endregion

        #region mDauerVerrechenbarProTätigkeitInSeconds

        /// <summary>
        /// Running sum of LDurationInvoiced for the current activity group, kept and cleared in
        /// step with mDauerProTätigkeitInSekunden.
        /// </summary>
        private long mDauerVerrechenbarProTätigkeitInSekunden;

        #endregion

        #region mBetragProTätigkeit

        /// <summary>
        /// Sum of the converted row amounts of the current group, that is, the same lBetrag values
        /// the detail rows print, before display formatting.
        /// </summary>
        private decimal mBetragProTätigkeit;

        #endregion

        #region mDauerTotalInSekunden

        /// <summary>
        /// Grand total of LDuration across all activity groups, printed by the outer footer.
        /// </summary>
        private long mDauerTotalInSekunden;

        #endregion

        #region mDauerVerrechenbarTotalInSekunden

        /// <summary>
        /// Grand total of LDurationInvoiced across all activity groups.
        /// </summary>
        private long mDauerVerrechenbarTotalInSekunden;

        #endregion

        #region mBetragTotal

        /// <summary>
        /// Grand total of all converted row amounts.
        /// </summary>
        private decimal mBetragTotal;

        #endregion

        #region mReport

        /// <summary>
        /// Public reference to this same instance, assigned in the constructor.
        /// </summary>
        public B0004_09_ZeitleistungenGruppiertNachTätigkeit mReport;

        #endregion

        #region mDecorator

        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks it, while the other members that
        /// use it assume it is set and throw NullReferenceException otherwise.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// "Standardkonstruktor"
        /// </summary>
        public B0004_09_ZeitleistungenGruppiertNachTätigkeit()
            : base()
        {
            // Creates the sections and controls whose names the event methods pass to
            // SetzeControlText, so it has to run before any event handler.
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region Interface IBericht

        #region SymbolKlein

        /// <summary>
        /// Gibt das Symbol (16 x 16 Pixel) zurück, welches in der Berichtesauswahl verwendet wird.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                // Both symbols come from the assembly resources; SymbolGross reads the 32 pixel
                // variant.
                return Properties.Resources.bericht_16;
            }
        }
        #endregion

        #region SymbolGross

        /// <summary>
        /// Gibt das Symbol (32 x 32 Pixel) zurück, welches in der Berichtesauswahl verwendet wird.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_32;
            }
        }
        #endregion

        #region ExcelExportIstMöglich

        /// <summary>
        /// Gibt an, ob der Bericht via Excel exportiert werden kann oder nicht.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Returns false, matching ExportiereInExcel, which throws unconditionally.
            get { return false; }
        }
        #endregion

        #region ExportiereInExcel

        /// <summary>
        /// Exportiert den Bericht in Excel. Falls der Bericht nicht via Excel exportiert 
        /// werden kann, wird die NotImplementedException ausgelöst.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Decorator

        /// <summary>
        /// Gibt den aktuellen BerichtDecorator zurück.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                // Returns null until ErzeugeDecorator has been called.
                return mDecorator;
            }
        }
        #endregion

        #region ErzeugeDecorator

        /// <summary>
        /// Erzeugt einen Decorator für den Bericht und gibt diesen zurück.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition.</param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // A second call replaces the stored decorator, so Initialisiere and all later events
            // use the newest one.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        #endregion

        #region Initialisiere

        /// <summary>
        /// Initialisiert den Bericht (setzt den Berichtskopf etc).
        /// Dazu wird die Methode Initialisiere() des Decorators aufgerufen.
        /// </summary>
        public void Initialisiere()
        {
            // Kein Decorator erzeugt?
            if (mDecorator == null)
            {
                // Fails early with a plain Exception instead of a NullReferenceException inside
                // the decorator call.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator together with the sections and controls built in
            // InitializeComponent.
            mDecorator.Initialisiere(this);
        }
        #endregion

        #region ReInitialisiere

        /// <summary>
        /// Reinitialisiert den Report. Dazu wird die Methode Reinitialisiere() des Decorators aufgerufen.
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this has no null check: without a decorator it throws
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region BerichtEreignis_ReportStart

        /// <summary>
        /// Wird von BerichtDecorator.rpt_ReportStart aufgerufen.
        /// </summary>
        /// <param name="rpt">Der Bericht.</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's per-run state so that a rerun does not start from a leftover
            // record.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
            // Only the grand totals are cleared here. The per-activity sums start at 0 and are
            // cleared by each activity footer.
            mDauerTotalInSekunden = 0;
            mDauerVerrechenbarTotalInSekunden = 0;
            mBetragTotal = 0;
        }
        #endregion

        #region BerichtEreignis_BerichtKopf_Format

        /// <summary>
        /// Wird von BerichtDecorator.rpt_ReportHeader Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {        
        }
        #endregion

        #region BerichtEreignis_SeitenKopf_Format

        /// <summary>
        /// Wird von BerichtDecorator.rpt_PageHeader Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }
        #endregion

        #region BerichtEreignis_GruppenKopfTätigkeit_Format

        /// <summary>
        /// Wird von BerichtDecorator.grp_Tätigkeit_Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_GruppenKopfTätigkeit_Format()
        {
        }
        #endregion

        #region BerichtEreignis_DetailFormat

        /// <summary>
        /// Wird von BerichtDecorator.Detail_Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The decorator must hold the current row by now; the cast throws InvalidCastException
            // for any other type.
            TTimeService lTimeService = (TTimeService)mDecorator.AktuellerDatensatz;

            // The sums take the raw second values from the row, not the formatted text, so
            // subtotals do not collect display rounding.
            mDauerProTätigkeitInSekunden += lTimeService.LDuration;
            mDauerVerrechenbarProTätigkeitInSekunden += lTimeService.LDurationInvoiced;

            // Overwrites the text bound from DatumOhneZeit with the compact date format.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, lTimeService.DatumOhneZeit.ToString(DatumsFormat.DatumKompakt));

            // The rounding mode is derived from the row itself and is used only for the currency
            // conversion below.
            Rundungsart lRundungsart = Rundungsart.Liefere(lTimeService);

            // Converts the row's net amount using TMasterCurrency, TInvoice and the rounding mode.
            // This converted value is what the row shows and what both amount sums collect, so
            // subtotals match the printed rows apart from formatting.
            Decimal lBetrag = mDecorator.Währungsrechner.Umrechnen(lTimeService.NettoBetrag, lTimeService.TMasterCurrency,
                                                              lTimeService.TInvoice, lRundungsart);

            mBetragProTätigkeit += lBetrag;

            // This decorator setting chooses between industrial minutes, formatted with
            // IndustrieminutenFormatString, and the SekundenToString time text. Both footers make
            // the same choice, so all three levels of the report show the same unit.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                Double lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden((long)lTimeService.LDuration);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
                lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden((long)lTimeService.LDurationInvoiced);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));

            }
            else
            {
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, KonvertierFunktionen.SekundenToString((int?)lTimeService.LDuration));
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString((int?)lTimeService.LDurationInvoiced));
            }

            // mTextBoxBetrag has no DataField, so this call is its only source of text.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, lBetrag.ToString(mDecorator.BeträgeFormatString));

            // These grand totals are reset only at report start. They run across all activity
            // groups and are printed once in the outer column-heading footer.
            mDauerTotalInSekunden += lTimeService.LDuration;
            mDauerVerrechenbarTotalInSekunden += lTimeService.LDurationInvoiced;

            // Example: amounts 120.50 and 80.00 in activity A and 50.00 in activity B give footers
            // of 200.50 and 50.00 and a grand total of 250.50.
            mBetragTotal += lBetrag;
        }
        #endregion

        #region BerichtEreignis_GruppenFussTätigkeit_Format

        /// <summary>
        /// Wird von BerichtDecorator.grp_Tätigkeit_Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_GruppenFussTätigkeit_Format()
        {
            // Runs after the last detail row of an activity group and prints that group's sums in
            // the unit chosen for the rows.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                Double lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerProTätigkeitInSekunden);
                mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxDauerSummeTätigkeit.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
                lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProTätigkeitInSekunden);
                mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxDauerVerrechenbarSummeTätigkeit.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxDauerSummeTätigkeit.Name, KonvertierFunktionen.SekundenToString((long?)mDauerProTätigkeitInSekunden));
                mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxDauerVerrechenbarSummeTätigkeit.Name, KonvertierFunktionen.SekundenToString((long?)mDauerVerrechenbarProTätigkeitInSekunden));
            }
            
            mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxBetragSummeTätigkeit.Name, mBetragProTätigkeit.ToString(mDecorator.BeträgeFormatString));

            // Clearing after printing lets the next group start at 0. If these lines ran before
            // the SetzeControlText calls, every activity footer would print 0.
            mDauerProTätigkeitInSekunden = 0;
            mDauerVerrechenbarProTätigkeitInSekunden = 0;
            mBetragProTätigkeit = 0;
        }
        #endregion

        #region BerichtEreignis_GruppenFussSpaltenüberschriften_Format

        /// <summary>
        /// Wird von BerichtDecorator.grp_Spaltenüberschriften_Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            // Formats the grand totals with the same unit choice as the rows and activity footers;
            // nothing is cleared here.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                Double lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
                lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else 
            {
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, KonvertierFunktionen.SekundenToString((long?)mDauerTotalInSekunden));
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, KonvertierFunktionen.SekundenToString((long?)mDauerVerrechenbarTotalInSekunden));
            }
            
            // Amount total uses BeträgeFormatString like the row and subtotal amounts.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
        }
        #endregion

        #region BerichtEreignis_SeitenFuss_Format

        /// <summary>
        /// Wird von BerichtDecorator.rpt_PageFooter Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
        #endregion

        #region BerichtEreignis_BerichtFuss_Format

        /// <summary>
        /// Wird von BerichtDecorator.rpt_ReportFooter Format aufgerufen.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        #endregion

        #region BerichtEreignis_FetchData

        /// <summary>
        /// Wird von BerichtDecorator.rpt_FetchData aufgerufen.
        /// Zeigt die aktuelle Seite im Fortschrittsbalken an.
        /// </summary>
        /// <param name="pEOF">Gibt an, ob das Ende der Daten erreicht ist.</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes pEOF through unchanged; all fetch handling is done by the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        #endregion

        #region BerichtEreignis_NoData

        /// <summary>
        /// Wenn die Datenquelle keine Zeilen enthält, wird der Bericht abgebrochen.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Cancels through the decorator's Report reference, which stops the run when the data
            // source is empty.
            mDecorator.Report.Cancel();
        }
        #endregion

        #region PrüfeFilterkriterien

        /// <summary>
        /// Prüft, ob die angegebenen Filterkriterien eingehalten werden.
        /// </summary>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any criteria; the argument is not inspected.
            return true;
        }
        #endregion

        #region PrüfeBerechtigung

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer die Berechtigungen hat, dass die Berichtsselektion erforderlich ist.
        /// </summary>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access for any criteria; the argument is not inspected.
            return true;
        }
        #endregion

        #region DatenQuelle

        /// <summary>
        /// Gibt ggf die Datenquelle des Berichts als IList zurück bzw. setzt Sie.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The as-cast yields null when DataSource holds something other than an IList, such as
            // a single element set through SetzeDatenquelle<T>(T).
            get { return (this.DataSource as System.Collections.IList); }
            set { this.DataSource = value; }
        }
        #endregion

        #region SetzeDatenquelle

        /// <summary>
        /// Setzt die Datenquelle des Berichts auf das angegebene Element.
        /// Tipp: Verwendung für ein einzelnes Suchresultat.
        /// </summary>
        /// <param name="pElement">Das angegebene Element.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds the element as it is, without the sorting that the list overload applies.
            this.DataSource = pElement;
        }
        #endregion

        #region SetzeDatenquelle

        /// <summary>
        /// Setzt die Datenquelle des Berichts auf die angegebene
        /// Liste von Elementen.
        /// Tipp: Verwendung für eine Menge von Suchresultaten.
        /// </summary>
        /// <param name="pElemente">Die angegebene Liste von Elementen.</param>
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            // Cast throws InvalidCastException if any element is not a TTimeService, whatever T
            // is.
            System.Collections.Generic.List<TTimeService> lListe = pElemente.Cast<TTimeService>().ToList();
            ZeiteintragStrukturSortierer lSortierer = new ZeiteintragStrukturSortierer();
            // Activity groups break when TätigkeitsID changes between consecutive rows, so the
            // order this sorter produces decides how rows gather under activity headers.
            lListe.Sort(lSortierer);
            // Binds the sorted copy, so the caller's list keeps its own order.
            this.DataSource = lListe;
        }
        #endregion

        #region SetzeDatenquelle

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stored on the decorator first because the query below reads the filter back from the
            // decorator.
            mDecorator.Filterkriterien = pFilterkriterien;
            
            // Loads entries with all include tables and sends them through the generic list
            // overload so they get the same sort.
            System.Collections.Generic.List<TTimeService> lZeiteintragsstrukturen = 
                BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            this.SetzeDatenquelle<TTimeService>(lZeiteintragsstrukturen);
        }
        #endregion

        #region IstAufrufbarFürObjekt

        /// <summary>
        /// Gibt an, ob der Bericht von einem Objekt vom angegebenen Datentyp
        /// oder von einem von ihm abgeleiteten Datentyp aufgerufen werden kann.
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // Returns false for every type, so the report is never offered for invocation from an
            // object.
            return false;
        } 
        #endregion

        #region IstVorschauVerfügbar

        /// <summary>
        /// Gibt an, ob die Berichtvorschau verwendet werden kann.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // Preview is reported as unavailable.
            get { return false; }
        }
        #endregion

        #region LayoutImportExportMöglich

        /// <summary>
        /// Gibt an, ob der Bericht das Layout importieren und exportieren kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            // Layout import and export are reported as supported.
            get { return true; }
        } 
        #endregion

        #region IstHauptbericht

        /// <summary>
        /// Ob der Bericht der Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            // Marks this report as not being a main report, in line with ZeigeAnMitFilter refusing
            // standalone display.
            get { return false; }
        } 
        #endregion

        #region DatenquelleTyp

        /// <summary>
        /// Gibt den Typ zurück, welcher die Datenquelle des Berichts ist.
        /// </summary>
        public Type DatenquelleTyp
        {
            // Matches the row type that SetzeDatenquelle casts to and Detail reads.
            get { return typeof(TTimeService); }
        } 
        #endregion

        #region DatenquelleTypBasis

        /// <summary>
        /// Gibt den Basis-Typ des Datenquellen-Objekt zurück.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // No separate base type; the base is the data source type itself.
            get { return this.DatenquelleTyp; }
        }
        #endregion

        #region ZeigeAnMitFilter

        /// <summary>
        /// Zeigt eine Meldung an, dass dieser Unterbericht nicht eigenständig angezeigt werden kann.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with empty criteria, which the two-argument overload ignores.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt eine Meldung an, dass dieser Unterbericht nicht eigenständig angezeigt werden kann.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows only an info message; the report is neither run nor previewed here.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }
        #endregion

        #region IstFürProgammVarianteVerfügbar

        /// <summary>
        /// Gibt an, ob der Bericht für die aktuelle Applikationsvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Available in every program variant.
            get { return true; }
        }
        #endregion

        #region BerichtBenutzerGenügendRechte

        public bool HatBenutzerGenügendRechte
        {
            // Grants rights unconditionally.
            get { return true; }
        }
        #endregion

        #region Typ

        /// <summary>
        /// Gibt den Typ des Berichts zurück.
        /// </summary>
        public BerichtTyp Typ
        {
            // Creates a new BerichtTyp instance on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }
        #endregion

        #region IstIndividuell

        /// <summary>
        /// Gibt an, ob der Bericht (aus einer Datei) einen erlaubten Pfad hat
        /// und somit nicht vom Benutzer individuell verändert wurde.
        /// </summary>
        public bool IstIndividuell
        {
            // Always reports the layout as not customised.
            get { return false; }
        }
        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No resources of its own to release; disposal is left to SectionReport.
            base.Dispose(disposing);
        }

        #endregion

        #region Von Drittanbieter erzeugter Code

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_09_ZeitleistungenGruppiertNachTätigkeit));
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerSummeTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTätigkeitTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.DataField = "LDuration";
            resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            // 
            // mTextBoxBis
            // 
            this.mTextBoxBis.CanShrink = true;
            this.mTextBoxBis.DataField = "_Bis";
            resources.ApplyResources(this.mTextBoxBis, "mTextBoxBis");
            this.mTextBoxBis.Name = "mTextBoxBis";
            // 
            // mTextBoxVon
            // 
            this.mTextBoxVon.CanShrink = true;
            this.mTextBoxVon.DataField = "_Von";
            resources.ApplyResources(this.mTextBoxVon, "mTextBoxVon");
            this.mTextBoxVon.Name = "mTextBoxVon";
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "DatumOhneZeit";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxStundensatz
            // 
            this.mTextBoxStundensatz.CanShrink = true;
            this.mTextBoxStundensatz.DataField = "DecHourlyRate";
            resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
            this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
            // 
            // mTextBoxDauerVerrechenbar
            // 
            this.mTextBoxDauerVerrechenbar.CanShrink = true;
            this.mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
            resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxDauerSummeTätigkeit
            // 
            resources.ApplyResources(this.mTextBoxDauerSummeTätigkeit, "mTextBoxDauerSummeTätigkeit");
            this.mTextBoxDauerSummeTätigkeit.Name = "mTextBoxDauerSummeTätigkeit";
            // 
            // mTextBoxDauerVerrechenbarSummeTätigkeit
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeTätigkeit, "mTextBoxDauerVerrechenbarSummeTätigkeit");
            this.mTextBoxDauerVerrechenbarSummeTätigkeit.Name = "mTextBoxDauerVerrechenbarSummeTätigkeit";
            // 
            // mTextBoxBetragSummeTätigkeit
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTätigkeit, "mTextBoxBetragSummeTätigkeit");
            this.mTextBoxBetragSummeTätigkeit.Name = "mTextBoxBetragSummeTätigkeit";
            // 
            // mLineTätigkeitTotal1
            // 
            resources.ApplyResources(this.mLineTätigkeitTotal1, "mLineTätigkeitTotal1");
            this.mLineTätigkeitTotal1.LineWeight = 1F;
            this.mLineTätigkeitTotal1.Name = "mLineTätigkeitTotal1";
            this.mLineTätigkeitTotal1.X1 = 7.855905F;
            this.mLineTätigkeitTotal1.X2 = 9.751183F;
            this.mLineTätigkeitTotal1.Y1 = 0F;
            this.mLineTätigkeitTotal1.Y2 = 0F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            // 
            // mLabelSpaltenüberschriftDauer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
            this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.086618F;
            this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
            this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            // 
            // mLabelSpaltenüberschriftBis
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBis, "mLabelSpaltenüberschriftBis");
            this.mLabelSpaltenüberschriftBis.Name = "mLabelSpaltenüberschriftBis";
            // 
            // mLabelSpaltenüberschriftVon
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVon, "mLabelSpaltenüberschriftVon");
            this.mLabelSpaltenüberschriftVon.Name = "mLabelSpaltenüberschriftVon";
            // 
            // mLabelSpaltenüberschriftStundensatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
            this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
            // 
            // mLabelSpaltenüberschriftDauerVerrechenbar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDauerVerrechenbar, "mLabelSpaltenüberschriftDauerVerrechenbar");
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Name = "mLabelSpaltenüberschriftDauerVerrechenbar";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            // 
            // mTextBoxDauerSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxDauerSummeTotal, "mTextBoxDauerSummeTotal");
            this.mTextBoxDauerSummeTotal.Name = "mTextBoxDauerSummeTotal";
            // 
            // mTextBoxDauerVerrechenbarSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeTotal, "mTextBoxDauerVerrechenbarSummeTotal");
            this.mTextBoxDauerVerrechenbarSummeTotal.Name = "mTextBoxDauerVerrechenbarSummeTotal";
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
            this.mLineTotal1.X2 = 9.751181F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.751183F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxBis,
            this.mTextBoxVon,
            this.mTextBoxText,
            this.mTextBoxDatum,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.mTextBoxMitarbeiter});
            this.Detail.Height = 0.4195373F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfTätigkeit
            // 
            this.GruppenKopfTätigkeit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfTätigkeit.CanShrink = true;
            this.GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit});
            this.GruppenKopfTätigkeit.DataField = "TätigkeitsID";
            this.GruppenKopfTätigkeit.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GruppenKopfTätigkeit.Height = 0.2007874F;
            this.GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
            // 
            // GruppenFussTätigkeit
            // 
            this.GruppenFussTätigkeit.CanShrink = true;
            this.GruppenFussTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSummeTätigkeit,
            this.mTextBoxDauerVerrechenbarSummeTätigkeit,
            this.mTextBoxBetragSummeTätigkeit,
            this.mLineTätigkeitTotal1});
            this.GruppenFussTätigkeit.Height = 0.25F;
            this.GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftDauer,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftBis,
            this.mLabelSpaltenüberschriftVon,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftMitarbeiter});
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSummeTotal,
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.3645833F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0004_09_ZeitleistungenGruppiertNachTätigkeit
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfTätigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTätigkeit);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region IBericht Members


        /// <summary>
        /// The explicit IBericht implementations forward straight to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// syncDocument is passed through unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion


		/// <summary>
		/// Section and control fields are assigned in InitializeComponent. The event methods pass
		/// their Name values to SetzeControlText, so renaming a control changes what those calls
		/// look up.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
		/// <summary>
		/// Group header keyed on TätigkeitsID with GroupKeepTogether.All. Its matching footer,
		/// GruppenFussTätigkeit, shows the per-activity sums.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBis;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVon;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		/// <summary>
		/// Outer group without DataField that wraps all activity groups. Its header repeats the
		/// column labels on each page with RepeatStyle.OnPageIncludeNoDetail, and its footer holds
		/// the grand totals.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBis;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVon;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerVerrechenbar;
		/// <summary>
		/// Bound to no data field; its text comes only from BerichtEreignis_DetailFormat.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		/// <summary>
		/// These three total boxes are filled only by
		/// BerichtEreignis_GruppenFussSpaltenüberschriften_Format.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTätigkeitTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;

		#endregion

	}
}
