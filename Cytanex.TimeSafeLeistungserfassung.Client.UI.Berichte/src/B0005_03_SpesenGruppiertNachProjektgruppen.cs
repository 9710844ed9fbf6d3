/*
 * Builds a landscape expense report that groups expense entries by project group. Each row shows
 * internal, external and invoiced amounts, converted by the decorator's currency calculator, with
 * a subtotal per group and a grand total at the end. A caller creates the decorator with
 * ErzeugeDecorator, calls Initialisiere, binds data through a SetzeDatenquelle overload and runs
 * the report; control text, fetch handling and cancelling go through that BerichtDecorator. While
 * the report runs, the event handlers share six decimal fields. DetailFormat adds each row into
 * the group sums, the group footer prints them, adds them to the totals and clears them, and the
 * outer footer prints the totals. ReportStart clears the totals and the current record.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Daten;



    /// <summary>
    /// Zusammenfassung für B0005_03_SpesenGruppiertNachProjektgruppen.
    /// </summary>
    public class B0005_03_SpesenGruppiertNachProjektgruppen : GrapeCity.ActiveReports.SectionReport,
        Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht,
        IBerichtEreignisse
    {

        #region Membervariable
        /// <summary>
        /// Betrag Intern für Projektgruppe
        /// </summary>
        private decimal mBetragIntern = 0;
        
        /// <summary>
        /// Betrag Extern für Projektgruppe
        /// </summary>
        private decimal mBetragExtern = 0;

        /// <summary>
        /// Betrag Verrechnet für Projektgruppe
        /// </summary>
        private decimal mBetragVerrechenbar = 0;

        /// <summary>
        /// Betrag Intern für gesamtheit des Berichts
        /// </summary>
        private decimal mBetragInternTotal = 0;

        /// <summary>
        /// Betrag Extern für Gesamtheit des Berichts
        /// </summary>
        private decimal mBetragExternTotal = 0;

        /// <summary>
        /// Betrag Verrechnet für Gesamtheit des Berichts
        /// </summary>
        private decimal mBetragVerrechenbarTotal = 0; 

        #endregion

        #region Eigenschaften



        /// <summary>
        /// Verweis auf den Bericht
        /// </summary>
        public B0005_03_SpesenGruppiertNachProjektgruppen mReport;


        /// <summary>
        /// Decorator der als Dekorationsschicht agiert
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Symbol das im Kontextmenu und als Suchresultat verwendet wird
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            // Returns the shared 16-pixel report icon resource; nothing about it is specific to
            // this report.
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Symbol das im Vorschaufenster verwendet wird.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Definiert ob der Bericht in Excel exportierbar ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Always false, and ExportiereInExcel throws, so callers must check this flag before
            // offering an Excel export.
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Tabellarischen Teil im Excel
        /// </summary>
        public void ExportiereInExcel()
        {
            // Unconditional: any call ends in NotSupportedException, consistent with
            // ExcelExportIstMöglich returning false.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decorator
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has run; every event handler below dereferences
            // mDecorator, so that call must come first.
            get { return this.mDecorator; }
        }

        /// <summary>
        /// Erzeugt den Decorator
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator
            ErzeugeDecorator(
               Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
               Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition
                            )
        {
            // Each call replaces the previous decorator, so context and definition from an earlier
            // call are no longer used by this report.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht. Dies passiert im eigentlichen Konstruktor, weil uns hier der Designer zu Hilfe kommt.
        /// </summary>
        public void Initialisiere()
        {
            // Guards the required order: ErzeugeDecorator must run before Initialisiere, otherwise
            // a general Exception is raised instead of handing null on.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Passes the report itself so the decorator can reach its sections and controls by
            // name in later SetzeControlText calls.
            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// ReInitialisiert den Bericht. Hier setzen wir Control zurück und reinitialisieren den Bericht sonst noch.
        /// </summary>
        public void ReInitialisiere()
        {
            // Has no null guard like Initialisiere, so it also needs ErzeugeDecorator to have been
            // called earlier.
            this.mDecorator.Reinitialisiere();
        }
        #endregion

        #region Berichtereignisse
        /// <summary>
        /// Ereignis wir ausgelöst wenn ein Bericht gestartet wird. 
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            #region Ersetze Fehlercharacter durch Leerzeichen bei Export
            // Set to false at every start of the report, so the decorator does not replace
            // characters for this report.
            this.mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            #endregion

            #region Setze den Aktuellen Datensatz auf null zurück
            // Clears the record held from any earlier run and zeroes the grand totals; the
            // per-group sums are not touched here because the group footer clears them after each
            // group.
            this.mDecorator.AktuellerDatensatz = null;
            mBetragInternTotal = 0;
            mBetragExternTotal = 0;
            mBetragVerrechenbarTotal = 0;
            #endregion
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des Berichtskopfes
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des Seitenkopfes
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des Gruppenkopfes
        /// </summary>
        public void BerichtEreignis_GruppenKopfProjektgruppe_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst wenn der Detailteil des Berichts formatiert wird
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        { 
            // Reads the record the decorator holds as the current record; it is cast to
            // TExpenseService, so any other record type fails here with InvalidCastException.
            TExpenseService lTExpenseService = (TExpenseService)this.mDecorator.AktuellerDatensatz;


            // Writes the date in the compact date format through the decorator instead of relying
            // on the text box's Datum binding.
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxDatum.Name, lTExpenseService.Datum.ToString(Common.Konstanten.DatumsFormat.DatumKompakt));
            

            //Intern
            decimal lValue = 0;
            // A missing internal cost rate counts as 0. Otherwise the amount is quantity times
            // rate, e.g. Menge 2.5 and rate 40 give 100 before conversion.
            if (lTExpenseService.DecInternallyCosts != null)
            {
                lValue = lTExpenseService.Menge * (System.Decimal)lTExpenseService.DecInternallyCosts;
            }
            else
            {
                lValue = 0;
            }

            // Internal amounts always use the fixed mathematical rounding to 0.01, unlike the
            // external and invoiced amounts below, which use the entry's own rounding.
            decimal lInternValue = this.mDecorator.Währungsrechner.Umrechnen(lValue
                                                                           , lTExpenseService.TMasterCurrency
                                                                           , lTExpenseService.TInvoice
                                                                           , Daten.Rundungsarten.Instanz[Daten.Rundungsart.Konstanten.Mathematisch0_01]);
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(lInternValue));
            // The converted, rounded value is both displayed and added to the group sum, so the
            // group footer adds up exactly what the rows show.
            mBetragIntern += lInternValue;

            //Extern 
            if (lTExpenseService.DecExternallyCosts != null)
            {
                // Same rule as the internal amount: a null external rate gives 0, otherwise Menge
                // times the rate.
                lValue = lTExpenseService.Menge * (System.Decimal)lTExpenseService.DecExternallyCosts;
            }
            else
            {
                lValue = 0;
            }
            // The rounding rule is taken from the entry itself through its ILeistung view and is
            // reused for the invoiced amount.
            Daten.Rundungsart lSpeseRundungsart = Daten.Rundungsart.Liefere((Daten.Interfaces.ILeistung)lTExpenseService);

            decimal lExternValue = this.mDecorator.Währungsrechner.Umrechnen(lValue
                                                                        , lTExpenseService.TMasterCurrency
                                                                        , lTExpenseService.TInvoice
                                                                        , lSpeseRundungsart);
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(lExternValue));
            // Example: two rows of 30.00 and 45.50 leave mBetragExtern at 75.50 when the group
            // footer reads it.
            mBetragExtern += lExternValue;
             

            //Verrechenbar
            if (lTExpenseService.DecAmountInvoiced != null)
            {
                // Unlike the cost columns, the invoiced amount is taken as it stands and not
                // multiplied by Menge; null counts as 0.
                lValue = (System.Decimal)lTExpenseService.DecAmountInvoiced;
            }
            else
            {
                lValue = 0;
            }
            // lExternValue is reused here to hold the converted invoiced amount; the external
            // value was already shown and summed above.
            lExternValue = this.mDecorator.Währungsrechner.Umrechnen(lValue
                                                                    , lTExpenseService.TMasterCurrency
                                                                    , lTExpenseService.TInvoice
                                                                    , lSpeseRundungsart);


            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(lExternValue));
            mBetragVerrechenbar += lExternValue;
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des GruppenFusses
        /// </summary>
        public void BerichtEreignis_GruppenFussProjektgruppe_Format()
        {
            // Totals must be added before the group sums are cleared below. Example: group A with
            // intern 100 and group B with intern 50 give mBetragInternTotal 150 at the outer
            // footer.
            mBetragInternTotal += mBetragIntern;
            mBetragExternTotal += mBetragExtern;
            mBetragVerrechenbarTotal += mBetragVerrechenbar;
            this.mDecorator.SetzeControlText(this.GruppenFussProjektgruppe.Name, this.mTextBoxBetragSummeNachProjektgruppeIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern));
            this.mDecorator.SetzeControlText(this.GruppenFussProjektgruppe.Name, this.mTextBoxBetragSummeNachProjektgruppeExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern));
            this.mDecorator.SetzeControlText(this.GruppenFussProjektgruppe.Name, this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar));
            // Clearing here starts the next project group at zero; without it, each subtotal would
            // carry all earlier groups.
            mBetragIntern = 0;
            mBetragExtern = 0;
            mBetragVerrechenbar = 0;          
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des GruppenFusses der die Spaltenüberschriften wiederholt
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // This footer closes the outermost group, which comes after the last project-group
            // footer in the section order, so the totals already hold every group.
            this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxInternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragInternTotal));
            this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxExternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExternTotal));
            this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxVerrechnetTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des Seitenfuss
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst beim Formatieren des Berichtsfusses
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst wenn der Bericht keine Daten vorfindet.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // With no data the whole run is cancelled through the decorator's report reference
            // rather than producing an empty document.
            this.mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Wird aufgerufen wenn das Fetch_Data Event ausgelöst wird
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Fetch handling, including the end-of-data flag, is handled entirely by the
            // decorator.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Prüft ob die übergebenen Filterkriterien in den Parameterbereich des Berichts passen.
        /// Das selbe Kriterium im Filter kann nämlich beim Bericht einen anderen Namen haben.
        /// Wenn die Filterkriterien auf einander passen, dann liefert die Funktion TRUE zurück.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            // Accepts every filter set without checking it.
            return true;
        }

        /// <summary>
        /// Prüft ob der Benutzer die Berechtigung hat den Bericht abzurufen.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            // Grants access for every filter set; no permission check takes place in this report.
            return true;
        }


        #endregion

        #region IBericht Members

        /// <summary>
        /// Datenquell-Eigenschaft.
        /// </summary>
        public IList DatenQuelle
        {
            // Uses "as", so the getter gives null when DataSource holds something other than an
            // IList, e.g. a single element set through SetzeDatenquelle<T>(T).
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Datenquelle soll der übergebene Wert sein.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds the element as given, with no sorting and no check of its type.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Ziele der Bericht soll diese Collection elemente enthalten.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Cast throws InvalidCastException on the first element that is not a TExpenseService.
            // ToList creates a new list, so sorting below leaves the caller's list in its order.
            var liste = pElemente.Cast<TExpenseService>().ToList();
            Sortierungsfunktionen.SpesenStrukturSortierer strukturSortierer = new Sortierungsfunktionen.SpesenStrukturSortierer();
            // The project-group header breaks whenever GruppenID changes between consecutive
            // records, so this sort must keep each group's records together, or a group splits
            // into several subtotals.
            liste.Sort(strukturSortierer);
            this.DataSource = liste;
        }

        /// <summary>
        /// Erzeugt für den Bericht selbständig eine passende Datenquelle
        /// </summary>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            // Stored first because the data is then loaded with the decorator's context and
            // Filterkriterien, not with the parameter directly.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            List<TExpenseService> lListe = Server.DomainLayer.Geschäftslogik.BcSpeseneintrag.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, Daten.Interfaces.IncludeTabelle.ALLE);
            // Goes through the list overload, so data loaded here gets the same sorting as data
            // passed in by a caller.
            this.SetzeDatenquelle<TExpenseService>(lListe);
        }

        /// <summary>
        /// Legt fest ob der Bericht von einem gegebenen Objekttyp aufgerufen werden kann.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Always false: this report cannot be opened from an individual object.
            return false;
        }

        #endregion

        /// <summary>
        /// Legt fest ob ein Bericht vorschaubar ist
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // No preview is offered; ZeigeAnMitFilter below only shows a message.
            get { return false; }
        }

        /// <summary>
        /// Legt fest ob ein Layout im- und exportierbar ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Legt fest, ob es sich bei dem Bericht um einen Hauptbericht handelt. Ist dies der Fall, dann können dafür Unterberichte erstellt werden.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert den DatenquellenTyp zurück
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TExpenseService); }
        }

        /// <summary>
        /// Liefert den DatenquellenTypBasis zurück
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // Returns the same type as DatenquelleTyp, TExpenseService.
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt den Bericht an
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Uses an empty filter set, which the overload below ignores anyway.
            this.ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster mit entsprechendem Filter an.
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster,
                                     Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Shows an information message in place of the report and does not run or display it.
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Prüft ob der Bericht für die aktuelle Programmvariante überhaupt verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Prüft, ob der aktuell angemeldete Benutzer genügend Rechte für diesen Bericht hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        { get { return true; } }

        /// <summary>
        /// Definiert den Typ des Berichts
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            // A new BerichtTyp with the standard constant is created on every read.
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Standard); }
        }

        /// <summary>
        /// Liefert true zurück, falls der Bericht ein vordefinierun Bericht ist, er kann also nicht bearbeitet/gelöscht werden
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Section and control fields start empty and are set in InitializeComponent; the event
        /// handlers use their Name values to address controls through the decorator.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektgruppe = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektgruppe = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektgruppeIntern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineProjektgruppeTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektgruppeExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektgruppeVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;

        public B0005_03_SpesenGruppiertNachProjektgruppen()
        {
            InitializeComponent();
            // mReport is a public field pointing back to this instance.
            this.mReport = this;
        }

        protected override void Dispose(bool disposing)
        {
            // Adds no cleanup of its own and forwards to the base report.
            base.Dispose(disposing);
        }
        #endregion


        #region IBericht Members

        /// <summary>
        /// Setzt den Report auf 
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            // Explicit interface implementation that forwards to the ActiveReports Run, so callers
            // using IBericht start the same run as the base class.
            base.Run();
        }

        /// <summary>
        /// Setzt den BErichtsstatus 
        /// </summary>
        /// <param name="syncDocument"></param>
        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            // Same forwarding, passing syncDocument on to the base Run unchanged.
            base.Run(syncDocument);
        }
        
        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Builds the layout: column headings repeated on each page, a project-group header that
        /// breaks on GruppenID, the detail row, the group subtotal footer and the total footer,
        /// added in that nesting order. The outer heading group sets no DataField, so it spans the
        /// whole report. Paper is A4 landscape; a print width of 10.118 inches on the 11.693-inch
        /// long side leaves about 1.575 inches for margins.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0005_03_SpesenGruppiertNachProjektgruppen));
            this.mTextBoxVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachProjektgruppeIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachProjektgruppeExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineProjektgruppeTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektgruppeIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektgruppeExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektgruppeVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            // 
            // mTextBoxVerrechnet
            // 
            this.mTextBoxVerrechnet.CanShrink = true;
            this.mTextBoxVerrechnet.DataField = "DecAmountInvoiced";
            this.mTextBoxVerrechnet.Height = 0.2F;
            this.mTextBoxVerrechnet.Left = 9.083071F;
            this.mTextBoxVerrechnet.Name = "mTextBoxVerrechnet";
            this.mTextBoxVerrechnet.Style = "text-align: right";
            this.mTextBoxVerrechnet.Text = "250\'000.00";
            this.mTextBoxVerrechnet.Top = 1.979058E-09F;
            this.mTextBoxVerrechnet.Width = 0.729F;
            // 
            // mTextBoxExtern
            // 
            this.mTextBoxExtern.CanShrink = true;
            this.mTextBoxExtern.DataField = "DecExternallyCosts";
            this.mTextBoxExtern.Height = 0.2F;
            this.mTextBoxExtern.Left = 8.29807F;
            this.mTextBoxExtern.Name = "mTextBoxExtern";
            this.mTextBoxExtern.Style = "text-align: right";
            this.mTextBoxExtern.Text = "250\'000.00";
            this.mTextBoxExtern.Top = 0F;
            this.mTextBoxExtern.Width = 0.729F;
            // 
            // mTextBoxIntern
            // 
            this.mTextBoxIntern.CanShrink = true;
            this.mTextBoxIntern.DataField = "DecInternallyCosts";
            this.mTextBoxIntern.Height = 0.2F;
            this.mTextBoxIntern.Left = 7.52407F;
            this.mTextBoxIntern.Name = "mTextBoxIntern";
            this.mTextBoxIntern.Style = "text-align: right";
            this.mTextBoxIntern.Text = "250\'000.00";
            this.mTextBoxIntern.Top = 1.979058E-09F;
            this.mTextBoxIntern.Width = 0.729F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 3.954614F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Text = "Mustertext";
            this.mTextBoxText.Top = 0.2013622F;
            this.mTextBoxText.Width = 3.506803F;
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Spesenart";
            this.mTextBoxArt.Height = 0.2F;
            this.mTextBoxArt.Left = 3.954724F;
            this.mTextBoxArt.Name = "mTextBoxArt";
            this.mTextBoxArt.Text = "Testspesenart für Vorlage";
            this.mTextBoxArt.Top = 0.001181102F;
            this.mTextBoxArt.Width = 3.506693F;
            // 
            // mTextBoxMenge
            // 
            this.mTextBoxMenge.CanShrink = true;
            this.mTextBoxMenge.DataField = "_Menge";
            this.mTextBoxMenge.Height = 0.2F;
            this.mTextBoxMenge.Left = 3.275189F;
            this.mTextBoxMenge.MultiLine = false;
            this.mTextBoxMenge.Name = "mTextBoxMenge";
            this.mTextBoxMenge.OutputFormat = resources.GetString("mTextBoxMenge.OutputFormat");
            this.mTextBoxMenge.Style = "text-align: right";
            this.mTextBoxMenge.Text = "1\'000.00";
            this.mTextBoxMenge.Top = 0.0001811023F;
            this.mTextBoxMenge.Width = 0.6135352F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 0.901F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Text = "Moritz Mustermann";
            this.mTextBoxMitarbeiter.Top = 0F;
            this.mTextBoxMitarbeiter.Width = 2.373803F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.Text = "01.01.2000";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 0.8200001F;
            // 
            // mTextBoxProjektgruppe
            // 
            this.mTextBoxProjektgruppe.CanShrink = true;
            this.mTextBoxProjektgruppe.ClassName = "GruppenKopf1";
            this.mTextBoxProjektgruppe.DataField = "_ProjektbezeichnungMitGruppen";
            this.mTextBoxProjektgruppe.Height = 0.2F;
            this.mTextBoxProjektgruppe.Left = 0F;
            this.mTextBoxProjektgruppe.Name = "mTextBoxProjektgruppe";
            this.mTextBoxProjektgruppe.Text = "<< Projektgruppe >>";
            this.mTextBoxProjektgruppe.Top = 0F;
            this.mTextBoxProjektgruppe.Width = 7.461417F;
            // 
            // mTextBoxBetragSummeNachProjektgruppeIntern
            // 
            this.mTextBoxBetragSummeNachProjektgruppeIntern.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Height = 0.2F;
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Left = 7.52407F;
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Name = "mTextBoxBetragSummeNachProjektgruppeIntern";
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Style = "text-align: right";
            this.mTextBoxBetragSummeNachProjektgruppeIntern.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Text = "250\'000.00";
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Top = 1.979058E-09F;
            this.mTextBoxBetragSummeNachProjektgruppeIntern.Width = 0.729F;
            // 
            // mTextBoxBetragSummeNachProjektgruppeExtern
            // 
            this.mTextBoxBetragSummeNachProjektgruppeExtern.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Height = 0.2F;
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Left = 8.298068F;
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Name = "mTextBoxBetragSummeNachProjektgruppeExtern";
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Style = "text-align: right";
            this.mTextBoxBetragSummeNachProjektgruppeExtern.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Text = "250\'000.00";
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Top = 1.979058E-09F;
            this.mTextBoxBetragSummeNachProjektgruppeExtern.Width = 0.729F;
            // 
            // mTextBoxBetragSummeNachProjektgruppeVerrechnet
            // 
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Height = 0.2F;
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Left = 9.083071F;
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Name = "mTextBoxBetragSummeNachProjektgruppeVerrechnet";
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Style = "text-align: right";
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Text = "250\'000.00";
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Top = 1.979058E-09F;
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet.Width = 0.729F;
            // 
            // mLineProjektgruppeTotal1
            // 
            this.mLineProjektgruppeTotal1.Height = 0F;
            this.mLineProjektgruppeTotal1.Left = 7.523897F;
            this.mLineProjektgruppeTotal1.LineWeight = 1F;
            this.mLineProjektgruppeTotal1.Name = "mLineProjektgruppeTotal1";
            this.mLineProjektgruppeTotal1.Top = 1.979058E-09F;
            this.mLineProjektgruppeTotal1.Width = 2.288173F;
            this.mLineProjektgruppeTotal1.X1 = 7.523897F;
            this.mLineProjektgruppeTotal1.X2 = 9.81207F;
            this.mLineProjektgruppeTotal1.Y1 = 1.979058E-09F;
            this.mLineProjektgruppeTotal1.Y2 = 1.979058E-09F;
            // 
            // mLineSpaltenüberschriften
            // 
            this.mLineSpaltenüberschriften.Height = 0F;
            this.mLineSpaltenüberschriften.Left = 0F;
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.Top = 0.2102362F;
            this.mLineSpaltenüberschriften.Width = 7.086618F;
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.086618F;
            this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
            this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            this.mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 0.901F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 2.373803F;
            // 
            // mLabelSpaltenüberschriftIntern
            // 
            this.mLabelSpaltenüberschriftIntern.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIntern.Height = 0.2F;
            this.mLabelSpaltenüberschriftIntern.HyperLink = null;
            this.mLabelSpaltenüberschriftIntern.Left = 7.524071F;
            this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
            this.mLabelSpaltenüberschriftIntern.Style = "text-align: right";
            this.mLabelSpaltenüberschriftIntern.Text = "Intern";
            this.mLabelSpaltenüberschriftIntern.Top = 0F;
            this.mLabelSpaltenüberschriftIntern.Width = 0.729F;
            // 
            // mLabelSpaltenüberschriftArt
            // 
            this.mLabelSpaltenüberschriftArt.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftArt.Height = 0.2F;
            this.mLabelSpaltenüberschriftArt.HyperLink = null;
            this.mLabelSpaltenüberschriftArt.Left = 3.954724F;
            this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
            this.mLabelSpaltenüberschriftArt.Style = "";
            this.mLabelSpaltenüberschriftArt.Text = "Spesenart / Text";
            this.mLabelSpaltenüberschriftArt.Top = 0.0001811023F;
            this.mLabelSpaltenüberschriftArt.Width = 3.506693F;
            // 
            // mLabelSpaltenüberschriftMenge
            // 
            this.mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMenge.Height = 0.2F;
            this.mLabelSpaltenüberschriftMenge.HyperLink = null;
            this.mLabelSpaltenüberschriftMenge.Left = 3.274724F;
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            this.mLabelSpaltenüberschriftMenge.Style = "text-align: right";
            this.mLabelSpaltenüberschriftMenge.Text = "Menge";
            this.mLabelSpaltenüberschriftMenge.Top = 0.0001811023F;
            this.mLabelSpaltenüberschriftMenge.Width = 0.6141728F;
            // 
            // mLabelSpaltenüberschriftVerrechnet
            // 
            this.mLabelSpaltenüberschriftVerrechnet.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftVerrechnet.Height = 0.2F;
            this.mLabelSpaltenüberschriftVerrechnet.HyperLink = null;
            this.mLabelSpaltenüberschriftVerrechnet.Left = 9.083071F;
            this.mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
            this.mLabelSpaltenüberschriftVerrechnet.Style = "text-align: right";
            this.mLabelSpaltenüberschriftVerrechnet.Text = "Verrechnet";
            this.mLabelSpaltenüberschriftVerrechnet.Top = 0F;
            this.mLabelSpaltenüberschriftVerrechnet.Width = 0.729F;
            // 
            // mLabelSpaltenüberschriftExtern
            // 
            this.mLabelSpaltenüberschriftExtern.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftExtern.Height = 0.2F;
            this.mLabelSpaltenüberschriftExtern.HyperLink = null;
            this.mLabelSpaltenüberschriftExtern.Left = 8.298071F;
            this.mLabelSpaltenüberschriftExtern.Name = "mLabelSpaltenüberschriftExtern";
            this.mLabelSpaltenüberschriftExtern.Style = "text-align: right";
            this.mLabelSpaltenüberschriftExtern.Text = "Extern";
            this.mLabelSpaltenüberschriftExtern.Top = 0F;
            this.mLabelSpaltenüberschriftExtern.Width = 0.729F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.8200001F;
            // 
            // mTextBoxInternTotal
            // 
            this.mTextBoxInternTotal.ClassName = "GruppenFuss1";
            this.mTextBoxInternTotal.Height = 0.2F;
            this.mTextBoxInternTotal.Left = 7.52407F;
            this.mTextBoxInternTotal.Name = "mTextBoxInternTotal";
            this.mTextBoxInternTotal.Style = "text-align: right";
            this.mTextBoxInternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxInternTotal.Text = "250\'000.00";
            this.mTextBoxInternTotal.Top = 1.979058E-09F;
            this.mTextBoxInternTotal.Width = 0.729F;
            // 
            // mTextBoxExternTotal
            // 
            this.mTextBoxExternTotal.ClassName = "GruppenFuss1";
            this.mTextBoxExternTotal.Height = 0.2F;
            this.mTextBoxExternTotal.Left = 8.29807F;
            this.mTextBoxExternTotal.Name = "mTextBoxExternTotal";
            this.mTextBoxExternTotal.Style = "text-align: right";
            this.mTextBoxExternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxExternTotal.Text = "250\'000.00";
            this.mTextBoxExternTotal.Top = 1.979058E-09F;
            this.mTextBoxExternTotal.Width = 0.729F;
            // 
            // mTextBoxVerrechnetTotal
            // 
            this.mTextBoxVerrechnetTotal.ClassName = "GruppenFuss1";
            this.mTextBoxVerrechnetTotal.Height = 0.2F;
            this.mTextBoxVerrechnetTotal.Left = 9.083072F;
            this.mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
            this.mTextBoxVerrechnetTotal.Style = "text-align: right";
            this.mTextBoxVerrechnetTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxVerrechnetTotal.Text = "250\'000.00";
            this.mTextBoxVerrechnetTotal.Top = 1.979058E-09F;
            this.mTextBoxVerrechnetTotal.Width = 0.729F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0F;
            this.mLabelTotal.Width = 2.872441F;
            // 
            // mLineTotal2
            // 
            this.mLineTotal2.Height = 0F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.2F;
            this.mLineTotal2.Width = 9.812487F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.812487F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0F;
            this.mLineTotal1.Width = 9.812433F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 9.812433F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxVerrechnet,
            this.mTextBoxExtern,
            this.mTextBoxIntern,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxMitarbeiter,
            this.mTextBoxDatum});
            this.Detail.Height = 0.5239167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfProjektgruppe
            // 
            this.GruppenKopfProjektgruppe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfProjektgruppe.CanShrink = true;
            this.GruppenKopfProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektgruppe});
            this.GruppenKopfProjektgruppe.DataField = "GruppenID";
            this.GruppenKopfProjektgruppe.Height = 0.2007874F;
            this.GruppenKopfProjektgruppe.Name = "GruppenKopfProjektgruppe";
            // 
            // GruppenFussProjektgruppe
            // 
            this.GruppenFussProjektgruppe.CanShrink = true;
            this.GruppenFussProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeNachProjektgruppeIntern,
            this.mTextBoxBetragSummeNachProjektgruppeExtern,
            this.mTextBoxBetragSummeNachProjektgruppeVerrechnet,
            this.mLineProjektgruppeTotal1});
            this.GruppenFussProjektgruppe.Name = "GruppenFussProjektgruppe";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftIntern,
            this.mLabelSpaltenüberschriftArt,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftVerrechnet,
            this.mLabelSpaltenüberschriftExtern,
            this.mLabelSpaltenüberschriftDatum});
            this.GruppenKopfSpaltenüberschriften.Height = 0.223F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxInternTotal,
            this.mTextBoxExternTotal,
            this.mTextBoxVerrechnetTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
            this.GruppenFussSpaltenüberschriften.Height = 0.3228346F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0005_03_SpesenGruppiertNachProjektgruppen
            // 
            this.PageSettings.DefaultPaperSize = false;
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjektgruppe);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjektgruppe);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeich" +
                        "ner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBez" +
                        "eichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektgruppeIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektgruppeExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachProjektgruppeVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();

        }

        #endregion
    }
}
