/*
 * Builds a sub-report that lists material entries grouped by day, with internal cost, external
 * cost and invoiced amount per row, a subtotal per day and a grand total at the end. The expected
 * order of calls is ErzeugeDecorator, then Initialisiere, then one of the SetzeDatenquelle
 * overloads, then Run. The filter overload loads records through BcMaterialeintrag, and the list
 * overload casts and sorts them by day before they become the data source. During the run,
 * FetchData lets the decorator set the current record. The format handlers read that record,
 * convert each amount into the invoice currency and write text through the decorator. The day sums
 * and the report totals live in six fields that the detail, date footer and outer footer handlers
 * fill in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Übersicht der Materialeinträge, gruppiert nach Datum
    /// </summary>
    public class B0006_01_MaterialGruppiertNachDatum : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Running sums for the current day. The date group footer adds them to the report totals
        /// and then resets them to zero.
        /// </summary>
        private decimal mBetragIntern;
        /// <summary>
        /// Day sum of external amounts. Each row adds Menge × external unit cost after conversion
        /// with the record's own rounding type.
        /// </summary>
        private decimal mBetragExtern;
        /// <summary>
        /// Day sum of invoiced amounts. Each row adds the stored invoiced amount after conversion,
        /// without any Menge factor.
        /// </summary>
        private decimal mBetragVerrechenbar;
        /// <summary>
        /// Report-wide sums, built only from the day sums in the date group footer and never reset
        /// during a run.
        /// </summary>
        private decimal mBetragInternTotal;
        /// <summary>
        /// Grand total of external amounts. It grows by mBetragExtern once per date footer.
        /// </summary>
        private decimal mBetragExternTotal;
        /// <summary>
        /// Grand total of invoiced amounts. It grows by mBetragVerrechenbar once per date footer
        /// and is shown only by the outer footer.
        /// </summary>
        private decimal mBetragVerrechenbarTotal;

        /// <summary>
        /// Points to this same instance (set in the constructor), so code working with the field
        /// reaches the report itself.
        /// </summary>
        public B0006_01_MaterialGruppiertNachDatum mReport;

        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks it, but ReInitialisiere, the
        /// event handlers and SetzeDatenquelle(Filterkriterien) use it without a check.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// The sections and controls below are created and placed in InitializeComponent. The
        /// handlers pass their Name strings, not the objects, to SetzeControlText.
        /// </summary>
        private Detail Detail;
        /// <summary>
        /// Bound to DecAmountInvoiced in InitializeComponent. The detail handler also passes the
        /// converted invoiced amount for it to SetzeControlText.
        /// </summary>
        private TextBox mTextBoxVerrechnet;
        private GroupHeader GruppenKopfDatum;
        private GroupFooter GruppenFussDatum;
        /// <summary>
        /// Bound to Datum. The date header handler also supplies the date formatted as
        /// DatumKompakt.
        /// </summary>
        private TextBox mTextBoxDatum;
        /// <summary>
        /// The day-sum text boxes have no DataField, so their only values come from the date footer
        /// handler.
        /// </summary>
        private TextBox mTextBoxBetragSummeNachDatumIntern;
        private TextBox mTextBoxExtern;
        private TextBox mTextBoxIntern;
        private TextBox mTextBoxText;
        private TextBox mTextBoxArt;
        private TextBox mTextBoxMenge;
        private TextBox mTextBoxMitarbeiter;
        /// <summary>
        /// This outer group header has no DataField and repeats on each page, so the column labels
        /// appear on every page.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Line mLineSpaltenüberschriften;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Line mLineDatumTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtern;
        private TextBox mTextBoxBetragSummeNachDatumExtern;
        private TextBox mTextBoxBetragSummeNachDatumVerrechnet;
        /// <summary>
        /// The three total text boxes have no DataField and are filled only in the outer footer
        /// handler.
        /// </summary>
        private TextBox mTextBoxInternTotal;
        private TextBox mTextBoxExternTotal;
        private TextBox mTextBoxVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private Line mLineTotal1;
        private Line mLineTotal2;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Builds the layout only. No decorator exists yet, so ErzeugeDecorator must still be
        /// called before the report can run.
        /// </summary>
        public B0006_01_MaterialGruppiertNachDatum()
        {
            // Must run first, because it creates every section and control field that the handlers
            // use.
            InitializeComponent();
            // From here on, mReport and this refer to the same object.
            this.mReport = this;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Small icon taken from the project's resources.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein { get { return Properties.Resources.bericht_16; } }

        public System.Drawing.Bitmap SymbolGross { get { return Properties.Resources.bericht_32; } }

        /// <summary>
        /// Kept consistent with ExportiereInExcel, which always throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }



        #endregion

        #region Operationen

        /// <summary>
        /// Callers should check ExcelExportIstMöglich first, because this report offers no Excel
        /// export.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call creates a new decorator and replaces the previous one. The new decorator is
        /// not initialised here, so Initialisiere has to follow.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must run before Initialisiere, because every event handler below
            // reaches its data through mDecorator.
            if (mDecorator == null) { throw new Exception("Es wurde kein Berichtsdecorator erzeugt!"); }

            // Hands this report to the decorator, which uses it for later calls such as
            // SetzeControlText.
            mDecorator.Initialisiere(this);

        }
        /// <summary>
        /// Has no null check. Called before ErzeugeDecorator, it throws a NullReferenceException.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #region Ereignishandler

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clearing AktuellerDatensatz at report start means no record from an earlier run is
            // used before the first FetchData.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
            // All six sums are reset, so a second run on the same instance does not add to the
            // previous run's figures.
            mBetragIntern = 0;
            mBetragExtern = 0;
            mBetragVerrechenbar = 0;
            mBetragInternTotal = 0;
            mBetragExternTotal = 0;
            mBetragVerrechenbarTotal = 0;
        }

        /// <summary>
        /// Left empty, as are the page header, page footer and report footer handlers. They are
        /// present only as handler members.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }
        public void BerichtEreignis_SeitenKopf_Format()
        {

        }
        /// <summary>
        /// Casts the current record without a check. A record that is not a TMaterialService, such
        /// as one set through the single-element overload, throws an InvalidCastException.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
            // The header is formatted with the current record, which is the first entry of the new
            // day. All entries in the group share this Datum.
            var lMaterial = (TMaterialService)mDecorator.AktuellerDatensatz;
            // Passes the date in the DatumKompakt format for the header, in place of the raw bound
            // Datum value.
            mDecorator.SetzeControlText(GruppenKopfDatum.Name, mTextBoxDatum.Name, lMaterial.Datum.ToString(Konstanten.DatumsFormat.DatumKompakt));
        }
        /// <summary>
        /// For each row, computes three amounts, converts each from TMasterCurrency into the
        /// currency of TInvoice, writes it to the row and adds it to the day sum. For example, two
        /// rows of one day with external amounts of 37.50 and 10.00 leave mBetragExtern at 47.50.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The cast has the same precondition as in the date header handler.
            TMaterialService lMaterial = (TMaterialService)mDecorator.AktuellerDatensatz;

            
            
            //intern
            decimal lBetrag;

            // A null unit cost is treated as 0 here instead of letting the multiplication produce
            // null.
            if (lMaterial.DecInternallyCosts.HasValue)
            {
                // The line amount is quantity times unit cost. For example, 3 × 12.50 gives 37.50.
                // A missing unit cost counts as 0, so the row still shows a value and still adds
                // to the sums.
                lBetrag = lMaterial.Menge * lMaterial.DecInternallyCosts.Value;
            }
            else
                lBetrag = 0;

            // Internal cost is converted into the invoice currency with no rounding. The external
            // and invoiced amounts below use the record's own rounding type instead.
            lBetrag = mDecorator.Währungsrechner.Umrechnen(lBetrag, lMaterial.TMasterCurrency, lMaterial.TInvoice, new Rundungsart(Rundungsart.Konstanten.OhneRechnungstotal0_01));
            
            // The displayed value is the converted amount, not the raw DecInternallyCosts.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
            // Only the converted value is summed, so the day sums are always in the invoice
            // currency.
            mBetragIntern += lBetrag;
            
            //normaltarif
            if (lMaterial.DecExternallyCosts.HasValue)
            {
                // For example, a Menge of 2 at an external unit cost of 40 gives 80 before
                // conversion and rounding.
                lBetrag = lMaterial.Menge * lMaterial.DecExternallyCosts.Value;
            }
            else
                lBetrag = 0;

            // The rounding type comes from the record and is used for both the external amount and
            // the invoiced amount.
            Rundungsart lRundungsart = Rundungsart.Liefere(lMaterial);

            // The rounding type fetched above is reused for the invoiced amount further down.
            lBetrag = mDecorator.Währungsrechner.Umrechnen(lBetrag, lMaterial.TMasterCurrency, lMaterial.TInvoice, lRundungsart);
            mDecorator.SetzeControlText(Detail.Name, mTextBoxExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
            // The value added is the converted and rounded amount, so the footer sum equals the
            // sum of the displayed rows.
            mBetragExtern += lBetrag;
            
            //Verrechnung
            decimal lVerrechenbareLeistung;

            // A missing invoiced amount counts as 0, exactly like the missing unit costs above.
            if (lMaterial.DecAmountInvoiced.HasValue)
            {
                // The invoiced amount is taken as stored and is not multiplied by Menge, unlike
                // the two cost columns.
                lVerrechenbareLeistung= lMaterial.DecAmountInvoiced.Value;
            }
            else
                lVerrechenbareLeistung = 0;

            // The invoiced amount goes through the same currency conversion as the costs, so all
            // three columns and their sums are in one currency.
            lVerrechenbareLeistung = mDecorator.Währungsrechner.Umrechnen(lVerrechenbareLeistung, lMaterial.TMasterCurrency, lMaterial.TInvoice, lRundungsart);
            mDecorator.SetzeControlText(Detail.Name, mTextBoxVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(lVerrechenbareLeistung));
            // Added to the day sum after conversion, so the invoiced column sums in the same
            // currency as the cost columns.
            mBetragVerrechenbar += lVerrechenbareLeistung;
            
        }
        /// <summary>
        /// Runs once per Datum group, after the group's last detail row. For example, internal rows
        /// of 37.50 and 12.50 show 50.00 here and raise mBetragInternTotal by 50.00 before the day
        /// sums are cleared.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            // The day sums must be added to the report totals before the reset below. Otherwise
            // that day's amounts never reach the grand total.
            mBetragInternTotal += mBetragIntern;
            mBetragExternTotal += mBetragExtern;
            mBetragVerrechenbarTotal += mBetragVerrechenbar;

            // These three lines must stay before the reset below. Otherwise the footer would show
            // zeros.
            mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxBetragSummeNachDatumIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern));
            mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxBetragSummeNachDatumExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern));
            mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxBetragSummeNachDatumVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar));

            // Resetting here makes the next day's sums start at zero. Each detail row adds to the
            // day sum only after this footer has cleared the previous day.
            mBetragIntern = 0;
            mBetragExtern = 0;
            mBetragVerrechenbar = 0;
        }

        /// <summary>
        /// Shows the grand totals accumulated from every date footer. With no date groups, the
        /// totals stay at the zeros set in ReportStart.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // This footer closes the outer group, which wraps all date groups. It therefore runs
            // after the last date footer, when the totals are complete.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxInternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragInternTotal));
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxExternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExternTotal));
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxVerrechnetTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        /// <summary>
        /// pEOF is passed on unchanged. The decorator decides whether a record is available.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record advancement and AktuellerDatensatz are handled by the decorator. The format
            // handlers above read only what this call has set.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        /// <summary>
        /// Cancels through the decorator's Report reference rather than through this.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // With no data the report is cancelled rather than rendered empty.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Filter

        /// <summary>
        /// Accepts every filter, so any criteria are treated as valid for this report.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Grants access for every filter without checking permissions.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        #endregion

        #region Datenquelle

        new public IList DatenQuelle
        {
            // Returns null when the data source is not an IList, for example after the
            // single-element overload has set one record.
            get { return base.DataSource as IList; }
            // Stores the list as given, without the cast and day sort of
            // SetzeDatenquelle<T>(IList<T>). The caller's order then decides how the date groups
            // form.
            set { base.DataSource = value; }
        }

        /// <summary>
        /// Setzt einen Datensatz als Datenquelle für diesen Bericht
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Sets one object directly, with neither a type check nor sorting. A
            // non-TMaterialService object fails later in the format handlers.
            base.DataSource = pElement;
        }

        /// <summary>
        /// Setzt eine Liste von Datensatz als Datenquelle für diesen Bericht
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {

            // Cast throws if an element is not a TMaterialService. Copying into a new list keeps
            // the sort from reordering the caller's list.
            List<TMaterialService> lListe = pElemente.Cast<TMaterialService>().ToList();

            
            // List.Sort is not stable, so entries of the same day may come out in a different
            // relative order than they had in the input.
            Sortierungsfunktionen.MaterialTagSortierer lSortierer = new Sortierungsfunktionen.MaterialTagSortierer();
            // The date group header starts a new group whenever Datum changes between consecutive
            // records. Sorting by day keeps all entries of one day in a single group with one
            // subtotal; an unsorted list would split a day into several groups.
            lListe.Sort(lSortierer);
            
            // The data source is the sorted copy, so later changes to the caller's list do not
            // reach the report.
            base.DataSource = lListe;
        }

        /// <summary>
        /// Stellt die dem Bericht zugrunde liegenden Daten anhand der übergebenen Filterkriterien zur Verfügung.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filter is stored on the decorator first, because the query below reads it from
            // there.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // The filter overload needs ErzeugeDecorator first, because both Kontext and
            // Filterkriterien are read from mDecorator.
            List<TMaterialService> lMaterialeinträge =
                    BcMaterialeintrag.Liefere(this.mDecorator.Kontext,
                                             this.mDecorator.Filterkriterien,
                                             IncludeTabelle.ALLE);
            // Goes through the list overload so the loaded records get the same cast and day sort.
            SetzeDatenquelle<TMaterialService>(lMaterialeinträge);
        }

        #endregion

        #region Anzeige, Aufruf

        /// <summary>
        /// Legt fest, ob der Bericht für das angegebene Objekt von Programmelementen aufgerufen werden darf
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, so program elements never offer this report for an
            // object.
            return false;
        }


        #endregion

        #region Eigenschaften

        /// <summary>
        /// Liefert true falls eine Vorschau des Berichts verfügbar ist, andernfalls false
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // No preview is offered. A direct display request also only shows a message.
            get { return false; }
        }

        /// <summary>
        /// Liefert true falls ein Layout-Import oder ein Layout-Export sinnvoll ist
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Legt fest, ob der Bericht ein Hauptbericht ist
        /// </summary>
        public bool IstHauptbericht
        {
            // Reported as a sub-report, which fits ZeigeAnMitFilter refusing to show it on its
            // own.
            get { return false; }
        }

        /// <summary>
        /// Datenquellentyp des Berichts
        /// </summary>
        public Type DatenquelleTyp
        {
            // Matches the cast in the format handlers and SetzeDatenquelle.
            get { return typeof(TMaterialService); }
        }

        /// <summary>
        /// Liefert eine unterliegende Typisierung der Datenquelle. Das ist z.B. im Falls des Arbeitsrapports der Typ TPersonalDaten.
        /// Das Feld kann für allgemeinere Aufgaben wie Exporte verwendet werden
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // This report has no separate underlying type, so it returns DatenquelleTyp.
            get { return DatenquelleTyp; }
        }

        #endregion

        #region Anzeigen und Drucken


        #region Vorschau


        /// <summary>
        /// The filter is not used, because the two-argument overload only shows a message.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Uses empty filter criteria when the caller supplies none.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den aktuellen Bericht unter der Einbeziehung der Filterkriterien auf dem als Parameter angegebenen Berichtsvorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This report can only run as a sub-report, so a direct display request shows a
            // message instead.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }


        #endregion

        #endregion


        /// <summary>
        /// Legt fest, ob der Bericht für die jeweilige Programmvariante verfügbar ist
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Always available, whatever the program variant.
            get { return true; }
        }

        /// <summary>
        /// Legt fest, ob der eingeloggte Benutzer genügend Rechte hat, den Bericht auszuführen
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // Always true. No user rights are checked here.
            get { return true; }
        }

        /// <summary>
        /// Der Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            // Creates a new BerichtTyp of kind Fix on every access.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Fix); }
        }

        /// <summary>
        /// Gibt an ob es sich bei dem Bericht um einen individuellen Bericht einer Firma handelt
        /// </summary>
        public bool IstIndividuell
        {
            get { return false;}
        }
        #endregion
        #region Überschriebene Methoden

        /// <summary>
        /// Only forwards to SectionReport.Dispose. No field here is released separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region IBericht-Interface Methoden

        /// <summary>
        /// The explicit interface implementations forward to SectionReport.Run and are reachable
        /// only through an IBericht reference.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// syncDocument is passed unchanged to SectionReport.Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #endregion

        /// <summary>
        /// Section order defines nesting. The column header group is outermost and encloses the
        /// date group, which encloses Detail. This nesting lets the report totals footer run once
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0006_01_MaterialGruppiertNachDatum));
            this.mTextBoxVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachDatumIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachDatumExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachDatumVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineDatumTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxVerrechnet
            // 
            this.mTextBoxVerrechnet.CanShrink = true;
            this.mTextBoxVerrechnet.DataField = "DecAmountInvoiced";
            resources.ApplyResources(this.mTextBoxVerrechnet, "mTextBoxVerrechnet");
            this.mTextBoxVerrechnet.Name = "mTextBoxVerrechnet";
            // 
            // mTextBoxExtern
            // 
            this.mTextBoxExtern.CanShrink = true;
            this.mTextBoxExtern.DataField = "DecExternallyCosts";
            resources.ApplyResources(this.mTextBoxExtern, "mTextBoxExtern");
            this.mTextBoxExtern.Name = "mTextBoxExtern";
            // 
            // mTextBoxIntern
            // 
            this.mTextBoxIntern.CanShrink = true;
            this.mTextBoxIntern.DataField = "DecInternallyCosts";
            resources.ApplyResources(this.mTextBoxIntern, "mTextBoxIntern");
            this.mTextBoxIntern.Name = "mTextBoxIntern";
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Materialart";
            resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
            this.mTextBoxArt.Name = "mTextBoxArt";
            // 
            // mTextBoxMenge
            // 
            this.mTextBoxMenge.CanShrink = true;
            this.mTextBoxMenge.DataField = "_Menge";
            resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
            this.mTextBoxMenge.MultiLine = false;
            this.mTextBoxMenge.Name = "mTextBoxMenge";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxBetragSummeNachDatumIntern
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachDatumIntern, "mTextBoxBetragSummeNachDatumIntern");
            this.mTextBoxBetragSummeNachDatumIntern.Name = "mTextBoxBetragSummeNachDatumIntern";
            // 
            // mTextBoxBetragSummeNachDatumExtern
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachDatumExtern, "mTextBoxBetragSummeNachDatumExtern");
            this.mTextBoxBetragSummeNachDatumExtern.Name = "mTextBoxBetragSummeNachDatumExtern";
            // 
            // mTextBoxBetragSummeNachDatumVerrechnet
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachDatumVerrechnet, "mTextBoxBetragSummeNachDatumVerrechnet");
            this.mTextBoxBetragSummeNachDatumVerrechnet.Name = "mTextBoxBetragSummeNachDatumVerrechnet";
            // 
            // mLineDatumTotal1
            // 
            resources.ApplyResources(this.mLineDatumTotal1, "mLineDatumTotal1");
            this.mLineDatumTotal1.LineWeight = 1F;
            this.mLineDatumTotal1.Name = "mLineDatumTotal1";
            this.mLineDatumTotal1.X1 = 7.466362F;
            this.mLineDatumTotal1.X2 = 9.750536F;
            this.mLineDatumTotal1.Y1 = 0F;
            this.mLineDatumTotal1.Y2 = 0F;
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
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            // 
            // mLabelSpaltenüberschriftIntern
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftIntern, "mLabelSpaltenüberschriftIntern");
            this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
            // 
            // mLabelSpaltenüberschriftArt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftArt, "mLabelSpaltenüberschriftArt");
            this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
            // 
            // mLabelSpaltenüberschriftMenge
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            // 
            // mLabelSpaltenüberschriftVerrechnet
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechnet, "mLabelSpaltenüberschriftVerrechnet");
            this.mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
            // 
            // mLabelSpaltenüberschriftExtern
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftExtern, "mLabelSpaltenüberschriftExtern");
            this.mLabelSpaltenüberschriftExtern.Name = "mLabelSpaltenüberschriftExtern";
            // 
            // mTextBoxInternTotal
            // 
            resources.ApplyResources(this.mTextBoxInternTotal, "mTextBoxInternTotal");
            this.mTextBoxInternTotal.Name = "mTextBoxInternTotal";
            // 
            // mTextBoxExternTotal
            // 
            resources.ApplyResources(this.mTextBoxExternTotal, "mTextBoxExternTotal");
            this.mTextBoxExternTotal.Name = "mTextBoxExternTotal";
            // 
            // mTextBoxVerrechnetTotal
            // 
            resources.ApplyResources(this.mTextBoxVerrechnetTotal, "mTextBoxVerrechnetTotal");
            this.mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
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
            this.mLineTotal1.X2 = 9.754951F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.754951F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxVerrechnet,
            this.mTextBoxExtern,
            this.mTextBoxIntern,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxMitarbeiter});
            this.Detail.Height = 0.5240157F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfDatum
            // 
            this.GruppenKopfDatum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfDatum.CanShrink = true;
            this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum});
            this.GruppenKopfDatum.DataField = "Datum";
            this.GruppenKopfDatum.Height = 0.2007874F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.CanShrink = true;
            this.GruppenFussDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeNachDatumIntern,
            this.mTextBoxBetragSummeNachDatumExtern,
            this.mTextBoxBetragSummeNachDatumVerrechnet,
            this.mLineDatumTotal1});
            this.GruppenFussDatum.Height = 0.25F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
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
            this.mLabelSpaltenüberschriftExtern});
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
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.3228346F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0006_01_MaterialGruppiertNachDatum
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
            this.Sections.Add(this.GruppenKopfDatum);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussDatum);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                    "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                    "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                    "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                    "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
