/*
 * Builds a landscape A4 section report that lists expense entries grouped by day. Each detail row
 * gets three currency-converted amounts: internal cost, external cost and amount invoiced. The
 * date group footer shows subtotals per day, and the outer column-header group footer shows grand
 * totals. The data is sorted by day in SetzeDatenquelle. ErzeugeDecorator must run before
 * Initialisiere, ReInitialisiere and any event handler, since they all work through the decorator.
 * The event handlers share the running per-day and total fields: the detail handler adds to the
 * per-day sums, the date footer rolls them into the totals and clears them, and ReportStart zeroes
 * the totals for a new run.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassender Beschrieb für B0005_01_Spesen.
    /// </summary>
    public class B0005_01_SpesenGruppiertNachDatum : GrapeCity.ActiveReports.SectionReport , IBericht , IBerichtEreignisse
	{
        #region Private Felder

        /// <summary>
        /// Der Betrag der internen Spesen
        /// </summary>
        private decimal mBetragIntern = 0;

        /// <summary>
        /// Der Betrag der externen Spesen
        /// </summary>
        private decimal mBetragExtern = 0;

        /// <summary>
        /// Der Betrag der verrechenbaren Spesen
        /// </summary>
		private decimal mBetragVerrechenbar = 0;

        /// <summary>
        /// Der gesamtbetrag der internen Spesen
        /// </summary>
        private decimal mBetragInternTotal = 0;

        /// <summary>
        /// Der gesamtbetrag der externen Spesen
        /// </summary>
        private decimal mBetragExternTotal = 0;

        /// <summary>
        /// Der gesamtbetrag der verrechenbaren Spesen
        /// </summary>
        private decimal mBetragVerrechenbarTotal = 0;

        /// <summary>
        /// Der Bericht.
        /// </summary>
        public B0005_01_SpesenGruppiertNachDatum mReport;

        /// <summary>
        /// Der Decorator.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Section and control fields created in InitializeComponent; their Name strings identify
        /// them when the handlers pass text to the decorator.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachDatumIntern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineDatumTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachDatumExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachDatumVerrechnet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;

		#endregion

		/// <summary>
		/// The constructor builds all sections and controls, then points mReport at this instance.
		/// </summary>
		public B0005_01_SpesenGruppiertNachDatum()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
			mReport = this;
		}
        #region IBericht Member

        /// <summary>
        /// Das kleine Symbol des Berichtes.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            // Returns the shared 16-pixel report icon from the application resources.
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Das grosse Symbol des Berichtes.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Der Excelexport ist für diesen Bericht nicht möglich. Existiert nur für TSPRO-3174, wo ein Berichtsspezieller Excelexport erstellt werden muss. Danach wird diese Property entfallen.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Always false, so callers can check it before calling ExportiereInExcel, which
            // throws.
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Bericht in ein Exceldokument. Existiert nur für TSPRO-3174, wo ein Berichtsspezieller Excelexport erstellt werden muss.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Any call fails with NotSupportedException.
            throw new System.NotSupportedException();
        }


        /// <summary>
        /// Der Decorator des Berichtes.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has run.
            get { return mDecorator; }
        }

        /// <summary>
		/// Erzeugt mit einem Decorator Kontext einen Decorator.
		/// </summary>
        /// <param name="pKontext">Der Decoratorkontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition, die den Bericht mit ihren Einstellungen repräsentiert.</param>
		/// <returns>Ein Berichtsdecorator.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Replaces any earlier decorator, so settings made on a previous instance no longer
			// reach this report.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

        /// <summary>
        /// Initialisiert die Berichtsbestandteile.
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere depends on ErzeugeDecorator having been called first; without a
            // decorator it stops here with a plain Exception.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator so that it can work on the report's sections and
            // controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Diese Methode muss bei jedem Bericht neu implementiert werden.
        /// Sie ruft die Methoden auf dem Decorator auf, die die Berichtsbestandteile neu initialisieren.
        /// </summary>
        public void ReInitialisiere()
        {
            // Requires ErzeugeDecorator to have run; unlike Initialisiere there is no check here,
            // so a missing decorator surfaces as a NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Behandlung des ReportStart Events.
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            //Muss vom Report überschrieben werden, wenn man einen Keyancestor für die Schriftmischung braucht (z.B. Arial unicode für tamilischen Text)
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            //Setze aktuellen Datensatz in der Schnittstelle auf null, um eine neue Berichtserstellung zu ermöglichen, da der Decorator nach dem Bericht auf dem letzten aktuellen Datensatz steht.
            mDecorator.AktuellerDatensatz = null;
            // Grand totals are zeroed at each report start so that running the same instance again
            // does not carry sums over from the previous run.
            mBetragInternTotal = 0;
            mBetragExternTotal = 0;
            mBetragVerrechenbarTotal = 0;
        }


        /// <summary>
        /// Behandlung des BerichtKopf_Format Events.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Behandlung des SeitenKopf_Format Events.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }


        /// <summary>
        /// Behandlung des GruppenKopfDatum_Format Events.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
            // Reads the decorator's current record, which must be a TExpenseService; the group
            // header only needs its date.
            var lasRow = (TExpenseService)(mDecorator.AktuellerDatensatz);
			// Formats the date with the compact date format and passes it to the decorator under
			// the group header and text box names.
			mDecorator.SetzeControlText(GruppenKopfDatum.Name, mTextBoxDatum.Name, lasRow.Datum.ToString(DatumsFormat.DatumKompakt));
        }

        /// <summary>
        /// Behandlung des Detail_Format Events.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {           
            // Each detail row computes three amounts from the current record, passes each
            // formatted amount to the decorator, and adds it to the per-day sums that the date
            // footer later reads.
            var lasRow = (TExpenseService)(mDecorator.AktuellerDatensatz);
            decimal lDezTemp;


            lDezTemp = 0;
            // A missing internal cost counts as zero rather than failing on the cast to decimal.
            if (lasRow.DecInternallyCosts != null)
            {
                // Internal amount is quantity times unit cost, e.g. Menge 3 and DecInternallyCosts
                // 12.50 give 37.50 before conversion.
                lDezTemp = lasRow.Menge * (decimal)lasRow.DecInternallyCosts;
            }
            else 
            {
                lDezTemp = 0;
            }
            // Converts between the record's TMasterCurrency and TInvoice with the fixed rounding
            // Mathematisch0_05, unlike the external and invoiced amounts, which use the rounding
            // returned for the record.
            lDezTemp = mDecorator.Währungsrechner.Umrechnen(lDezTemp, lasRow.TMasterCurrency, lasRow.TInvoice, new Rundungsart(Rundungsart.Konstanten.Mathematisch0_05));
			mDecorator.SetzeControlText(Detail.Name, mTextBoxIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(lDezTemp));
            // The converted and rounded value, not the raw product, is added to the day sum, so
            // the footer adds up exactly the values shown in the rows.
            mBetragIntern = mBetragIntern + lDezTemp;


            // External cost follows the same pattern as the internal cost: quantity times unit
            // cost, or zero when the cost is null.
            if (lasRow.DecExternallyCosts != null)
            {
                lDezTemp = lasRow.Menge * (decimal)lasRow.DecExternallyCosts;
            }
            else
            {
                lDezTemp = 0;
            }
            // Rounding is looked up once from the record and reused for both the external and the
            // invoiced amount.
            var lRundungart = Rundungsart.Liefere(lasRow);
		    lDezTemp = mDecorator.Währungsrechner.Umrechnen(lDezTemp, lasRow.TMasterCurrency, lasRow.TInvoice, lRundungart);
			mDecorator.SetzeControlText(Detail.Name, mTextBoxExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(lDezTemp));
			mBetragExtern = mBetragExtern + lDezTemp;


            // The invoiced amount is taken as it stands, with no multiplication by Menge, and null
            // counts as zero.
            if (lasRow.DecAmountInvoiced != null)
            {
                lDezTemp = (decimal)lasRow.DecAmountInvoiced;
            }
            else
            {
                lDezTemp = 0;
            }
            // Converted with the same currency pair and the same rounding as the external amount.
            lDezTemp = mDecorator.Währungsrechner.Umrechnen(lDezTemp, lasRow.TMasterCurrency, lasRow.TInvoice, lRundungart);            
			mDecorator.SetzeControlText(Detail.Name, mTextBoxVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(lDezTemp));
			// The per-day sum for invoiced amounts keeps growing until the date group footer
			// clears it.
			mBetragVerrechenbar = mBetragVerrechenbar + lDezTemp;

        }
        /// <summary>
        /// Behandlung des GruppenFussDatum_Format Events.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            // The day sums are added to the grand totals before being reset below; if these steps
            // were swapped, each day would add zero to the totals.
            mBetragInternTotal += mBetragIntern;
		    mBetragExternTotal += mBetragExtern;
		    mBetragVerrechenbarTotal += mBetragVerrechenbar;
			// The three per-day subtotals are formatted and passed to the decorator for the date
			// footer's text boxes.
			mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxBetragSummeNachDatumIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern));
			mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxBetragSummeNachDatumExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern));
			mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxBetragSummeNachDatumVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar));

            // Clearing the day sums here starts the next day's group at zero, e.g. day one rows of
            // 10.00 and 5.00 show 15.00, and day two starts again from 0.
            mBetragIntern = 0;
            mBetragExtern = 0;
            mBetragVerrechenbar = 0;
        }


        /// <summary>
        /// Behandlung des GruppenFussSpaltenÜberschrift_Format Events.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // The outer footer comes after every date footer, so the totals by now hold the sum of
            // all day subtotals.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxInternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragInternTotal));
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxExternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExternTotal));
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxVerrechnetTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));            
        }

        /// <summary>
        /// Behandlung des SeitenFuss_Format Events.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        /// <summary>
        /// Behandlung des BerichtFuss_Format Events.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Behandlung des FetchData Events.
		/// Das FetchData Event ist <code>true</code>, bedeutet, dass noch ein weiterer Datensatz zu erwarten als noch verarbeiten ist.
        /// </summary>
		/// <param name="pEOF">Wird <code>true</code>, wenn der Datenprovider den letzten Datensatz zurückgeliefert hat, sonst <code>false</code>.</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handled entirely by the decorator, which is also where
            // AktuellerDatensatz comes from for the format handlers.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Behandlung des NoData Events.
        /// Das <code>Cancel()</code> muss im NoData Event ausgelöst werden, wenn das Fetchdata() Event noch nie aufgerufen wurde.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Cancels the run through the report held by the decorator when there is no data.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Überprüft, ob das zugeordnete Dataobjekt den Filterkriterien entspricht.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
		/// <returns>true, wenn die Filterkriterien erfüllt sind.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // No filter is applied at this level; every object passes.
            return true;
        }

        /// <summary>
        /// Überprüft, ob das zugeordnete Dataobjekt den Berechtigungsbedingungen der Filterkriterien entspricht.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
		/// <returns>true, falls die Objektdatenberechtigung erfüllt ist.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Every object passes the permission check.
            return true;
        }

        /// <summary>
        /// Weist dem Bericht eine Datenquelle zu. 
        /// Der Berichtsdecorator wertet den Typ der Datenquelle aus.
        /// </summary>
        /// <value>Die Datenquelle</value>
        public IList DatenQuelle
        {
            get
            {
                // Returns null whenever DataSource is not an IList, for example after a single
                // element was set through SetzeDatenquelle<T>(T).
                return this.DataSource as IList;
            }
            set
            {
                // Assigns the list unchanged; unlike SetzeDatenquelle(IList<T>), this setter does
                // not sort by day.
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Setzt eine einzelne Datenquelle.
        /// </summary>
        /// <typeparam name="T">Der Datenquellentyp.</typeparam>
        /// <param name="pElement">Die einzelne Datenquelle.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Stores the single object as the data source without any cast or sorting.
            this.DataSource = pElement;
        }
        /// <summary>
        /// Setzt eine Collection von Datenquellen.
        /// </summary>
        /// <typeparam name="T">Der Datenquellentyp.</typeparam>
        /// <param name="pElemente">Die Collection von Datenquellen.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {            
			//Auf Datumslevel ist nach Datum, nicht absoluter Datetime Wert zu sortieren
		    var lListe = pElemente.Cast<TExpenseService>().ToList();            
			// Sorting by day places entries of the same day next to each other, so the date group
			// header, which breaks on changes in Datum, gets one group per day; every element must
			// be a TExpenseService or the Cast above throws.
			lListe.Sort(new Sortierungsfunktionen.SpesenTagSortierer());
            // A new sorted list becomes the data source, so the caller's list keeps its own order.
            this.DataSource = lListe;
        }

        /// <summary>
        /// Setzt die Daten für diesen Bericht, der anhand der Filterkriterien die Daten beschafft.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien dieses Berichts.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Filter criteria are stored on the decorator first, because the query below reads
            // them back from there.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Loads expense entries for the decorator's context and filter, including every
            // related table.
            var liste = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            // Goes through the list overload so that the loaded entries are sorted by day as well.
            SetzeDatenquelle<TExpenseService>(liste);
        }

        /// <summary>
        /// Gibt true zurück, wenn dieser Bericht für die gegebene Datenquelle aufrufbar ist.
        /// </summary>
		/// <param name="pObjektTyp">Der Datentyp.</param>
		/// <returns>True, falls der Bericht aufrufbar ist.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Always false, so this report is not offered for any object type.
            return false;
        }

        /// <summary>
        /// Gibt true zurück, wenn dieser Bericht angezeigt werden kann.
        /// Berichte, die unter einem ActiveReport Viewer nicht angezeigt werden können, müssen false zurückgeben.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                // Preview is reported as unavailable.
                return false;
            }
        }

		/// <summary>
		/// Gibt true zurück, wenn dieser Bericht exportiert und importiert werden darf.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get
			{
				// Layout import and export are permitted.
				return true;
			}
		}
        /// <summary>
        /// Gibt true zurück, wenn dieser Bericht ein Hauptbericht und nicht Unterbericht eines anderen Berichts ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                // Marks the report as a subreport rather than a main report.
                return false;
            }
        }

        /// <summary>
        /// Gibt den Datenquellentyp zurück.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // Records must be TExpenseService, matching the casts in the format handlers and
                // in SetzeDatenquelle.
                return typeof(TExpenseService);
            }
        }
        /// <summary>
        /// Gibt den Datenquellentyp zurück.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                // The base type is the same as DatenquelleTyp.
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Zeigt den Bericht aufgrund von Filterkriterien im gegebenen Vorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster">Die Vorschau, die den Bericht anzeigt.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with empty filter criteria; the overload below ignores both arguments.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht aufgrund von Filterkriterien im gegebenen Vorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster">Die Vorschau, die den Bericht anzeigt.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows an info message that the subreport cannot be shown on its own, instead of
            // running the report.
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt true zurück, wenn der Bericht für die momentan geladene Programmvariante verfügbar ist. 
        /// Siehe auch <see cref="IstAufrufbarFürObjekt"/>
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Available in every program variant.
            get { return true; }
        }

        /// <summary>
        /// Gibt true zurück, falls der aktuelle Benutzer die nötigen Rechte für die Ausführung des Berichts hat. Hat er diese nicht, wird er verborgen.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // No permission check is made; every user counts as permitted.
            get { return true; }
        }

        /// <summary>
        /// Der Berichtstyp des Berichts. Definiert die Filterkriterien des Berichts. Berichte mit einem gemeinsamen Typ weisen die selben Filterkriterien auf.
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp with constant B0005_01 is created on each access; it decides which
            // filter criteria the report uses.
            get { return new BerichtTyp(BerichtTyp.Konstanten.B0005_01); }
        }

        /// <summary>
        /// Gibt true, wenn der Bericht für einen einzelnen Benutzer angepasst wurde.
        /// </summary>
        public bool IstIndividuell
        {
            // Never marked as individual.
            get { return false; }
        }

        /// <summary>
        /// Explicit IBericht implementations that forward to SectionReport.Run, so callers holding
        /// only the interface can start the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Same as above, with the syncDocument flag passed through to the base Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Only forwards to the base class, which does the disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and section, sets positions in inches and data fields, adds the
        /// sections from outside in (column-header group, date group, detail, then the footers in
        /// reverse order), sets the page to landscape A4, loads the script from resources and
        /// registers the named styles that the controls use through ClassName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0005_01_SpesenGruppiertNachDatum));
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
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
            // 
            // mTextBoxVerrechnet
            // 
            this.mTextBoxVerrechnet.CanShrink = true;
            this.mTextBoxVerrechnet.DataField = "DecAmountInvoiced";
            this.mTextBoxVerrechnet.Height = 0.2F;
            this.mTextBoxVerrechnet.Left = 9.021653F;
            this.mTextBoxVerrechnet.Name = "mTextBoxVerrechnet";
            this.mTextBoxVerrechnet.Style = "text-align: right";
            this.mTextBoxVerrechnet.Text = "250'000.00";
            this.mTextBoxVerrechnet.Top = 0.001F;
            this.mTextBoxVerrechnet.Width = 0.729F;
            // 
            // mTextBoxExtern
            // 
            this.mTextBoxExtern.CanShrink = true;
            this.mTextBoxExtern.DataField = "DecExternallyCosts";
            this.mTextBoxExtern.Height = 0.2F;
            this.mTextBoxExtern.Left = 8.236652F;
            this.mTextBoxExtern.Name = "mTextBoxExtern";
            this.mTextBoxExtern.Style = "text-align: right";
            this.mTextBoxExtern.Text = "250'000.00";
            this.mTextBoxExtern.Top = 0.001F;
            this.mTextBoxExtern.Width = 0.729F;
            // 
            // mTextBoxIntern
            // 
            this.mTextBoxIntern.CanShrink = true;
            this.mTextBoxIntern.DataField = "DecInternallyCosts";
            this.mTextBoxIntern.Height = 0.2F;
            this.mTextBoxIntern.Left = 7.462652F;
            this.mTextBoxIntern.Name = "mTextBoxIntern";
            this.mTextBoxIntern.Style = "text-align: right";
            this.mTextBoxIntern.Text = "250'000.00";
            this.mTextBoxIntern.Top = 0F;
            this.mTextBoxIntern.Width = 0.729F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 2.872441F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Text = "Mustertext";
            this.mTextBoxText.Top = 0.2F;
            this.mTextBoxText.Width = 4.528347F;
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Spesenart";
            this.mTextBoxArt.Height = 0.2F;
            this.mTextBoxArt.Left = 2.872441F;
            this.mTextBoxArt.Name = "mTextBoxArt";
            this.mTextBoxArt.Text = "Testspesenart für Vorlage";
            this.mTextBoxArt.Top = 0.001F;
            this.mTextBoxArt.Width = 4.528347F;
            // 
            // mTextBoxMenge
            // 
            this.mTextBoxMenge.CanShrink = true;
            this.mTextBoxMenge.DataField = "_Menge";
            this.mTextBoxMenge.Height = 0.2F;
            this.mTextBoxMenge.Left = 2.197638F;
            this.mTextBoxMenge.MultiLine = false;
            this.mTextBoxMenge.Name = "mTextBoxMenge";
            this.mTextBoxMenge.OutputFormat = resources.GetString("mTextBoxMenge.OutputFormat");
            this.mTextBoxMenge.Style = "text-align: right";
            this.mTextBoxMenge.Text = "1'000.00";
            this.mTextBoxMenge.Top = 0.001181102F;
            this.mTextBoxMenge.Width = 0.6135352F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 0F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Text = "Moritz Mustermann";
            this.mTextBoxMitarbeiter.Top = 0F;
            this.mTextBoxMitarbeiter.Width = 2.19685F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.ClassName = "GruppenKopf1";
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.Text = "01.08.2011";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 2.19685F;
            // 
            // mTextBoxBetragSummeNachDatumIntern
            // 
            this.mTextBoxBetragSummeNachDatumIntern.ClassName = "GruppenFuss2";
            this.mTextBoxBetragSummeNachDatumIntern.Height = 0.2F;
            this.mTextBoxBetragSummeNachDatumIntern.Left = 7.462652F;
            this.mTextBoxBetragSummeNachDatumIntern.Name = "mTextBoxBetragSummeNachDatumIntern";
            this.mTextBoxBetragSummeNachDatumIntern.Style = "text-align: right";
            this.mTextBoxBetragSummeNachDatumIntern.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxBetragSummeNachDatumIntern.Text = "250'000.00";
            this.mTextBoxBetragSummeNachDatumIntern.Top = 0F;
            this.mTextBoxBetragSummeNachDatumIntern.Width = 0.729F;
            // 
            // mTextBoxBetragSummeNachDatumExtern
            // 
            this.mTextBoxBetragSummeNachDatumExtern.ClassName = "GruppenFuss2";
            this.mTextBoxBetragSummeNachDatumExtern.Height = 0.2F;
            this.mTextBoxBetragSummeNachDatumExtern.Left = 8.236652F;
            this.mTextBoxBetragSummeNachDatumExtern.Name = "mTextBoxBetragSummeNachDatumExtern";
            this.mTextBoxBetragSummeNachDatumExtern.Style = "text-align: right";
            this.mTextBoxBetragSummeNachDatumExtern.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxBetragSummeNachDatumExtern.Text = "250'000.00";
            this.mTextBoxBetragSummeNachDatumExtern.Top = 0F;
            this.mTextBoxBetragSummeNachDatumExtern.Width = 0.729F;
            // 
            // mTextBoxBetragSummeNachDatumVerrechnet
            // 
            this.mTextBoxBetragSummeNachDatumVerrechnet.ClassName = "GruppenFuss2";
            this.mTextBoxBetragSummeNachDatumVerrechnet.Height = 0.2F;
            this.mTextBoxBetragSummeNachDatumVerrechnet.Left = 9.021652F;
            this.mTextBoxBetragSummeNachDatumVerrechnet.Name = "mTextBoxBetragSummeNachDatumVerrechnet";
            this.mTextBoxBetragSummeNachDatumVerrechnet.Style = "text-align: right";
            this.mTextBoxBetragSummeNachDatumVerrechnet.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxBetragSummeNachDatumVerrechnet.Text = "250'000.00";
            this.mTextBoxBetragSummeNachDatumVerrechnet.Top = 0F;
            this.mTextBoxBetragSummeNachDatumVerrechnet.Width = 0.729F;
            // 
            // mLineDatumTotal1
            // 
            this.mLineDatumTotal1.Height = 0F;
            this.mLineDatumTotal1.Left = 7.462479F;
            this.mLineDatumTotal1.LineWeight = 1F;
            this.mLineDatumTotal1.Name = "mLineDatumTotal1";
            this.mLineDatumTotal1.Top = 0F;
            this.mLineDatumTotal1.Width = 2.284173F;
            this.mLineDatumTotal1.X1 = 7.462479F;
            this.mLineDatumTotal1.X2 = 9.746653F;
            this.mLineDatumTotal1.Y1 = 0F;
            this.mLineDatumTotal1.Y2 = 0F;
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
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 2.19685F;
            // 
            // mLabelSpaltenüberschriftIntern
            // 
            this.mLabelSpaltenüberschriftIntern.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIntern.Height = 0.2F;
            this.mLabelSpaltenüberschriftIntern.HyperLink = null;
            this.mLabelSpaltenüberschriftIntern.Left = 7.462598F;
            this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
            this.mLabelSpaltenüberschriftIntern.Style = "text-align: right";
            this.mLabelSpaltenüberschriftIntern.Text = "Intern";
            this.mLabelSpaltenüberschriftIntern.Top = 0F;
            this.mLabelSpaltenüberschriftIntern.Width = 0.7294488F;
            // 
            // mLabelSpaltenüberschriftArt
            // 
            this.mLabelSpaltenüberschriftArt.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftArt.Height = 0.2F;
            this.mLabelSpaltenüberschriftArt.HyperLink = null;
            this.mLabelSpaltenüberschriftArt.Left = 2.872441F;
            this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
            this.mLabelSpaltenüberschriftArt.Style = "";
            this.mLabelSpaltenüberschriftArt.Text = "Spesenart / Text";
            this.mLabelSpaltenüberschriftArt.Top = 0F;
            this.mLabelSpaltenüberschriftArt.Width = 4.528347F;
            // 
            // mLabelSpaltenüberschriftMenge
            // 
            this.mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMenge.Height = 0.2F;
            this.mLabelSpaltenüberschriftMenge.HyperLink = null;
            this.mLabelSpaltenüberschriftMenge.Left = 2.19685F;
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            this.mLabelSpaltenüberschriftMenge.Style = "text-align: right";
            this.mLabelSpaltenüberschriftMenge.Text = "Menge";
            this.mLabelSpaltenüberschriftMenge.Top = 0F;
            this.mLabelSpaltenüberschriftMenge.Width = 0.6141728F;
            // 
            // mLabelSpaltenüberschriftVerrechnet
            // 
            this.mLabelSpaltenüberschriftVerrechnet.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftVerrechnet.Height = 0.2F;
            this.mLabelSpaltenüberschriftVerrechnet.HyperLink = null;
            this.mLabelSpaltenüberschriftVerrechnet.Left = 9.021653F;
            this.mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
            this.mLabelSpaltenüberschriftVerrechnet.Style = "text-align: right";
            this.mLabelSpaltenüberschriftVerrechnet.Text = "Verrechnet";
            this.mLabelSpaltenüberschriftVerrechnet.Top = 0F;
            this.mLabelSpaltenüberschriftVerrechnet.Width = 0.729394F;
            // 
            // mLabelSpaltenüberschriftExtern
            // 
            this.mLabelSpaltenüberschriftExtern.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftExtern.Height = 0.2F;
            this.mLabelSpaltenüberschriftExtern.HyperLink = null;
            this.mLabelSpaltenüberschriftExtern.Left = 8.236614F;
            this.mLabelSpaltenüberschriftExtern.Name = "mLabelSpaltenüberschriftExtern";
            this.mLabelSpaltenüberschriftExtern.Style = "text-align: right";
            this.mLabelSpaltenüberschriftExtern.Text = "Extern";
            this.mLabelSpaltenüberschriftExtern.Top = 0F;
            this.mLabelSpaltenüberschriftExtern.Width = 0.7294331F;
            // 
            // mTextBoxInternTotal
            // 
            this.mTextBoxInternTotal.ClassName = "GruppenFuss1";
            this.mTextBoxInternTotal.Height = 0.2F;
            this.mTextBoxInternTotal.Left = 7.462652F;
            this.mTextBoxInternTotal.Name = "mTextBoxInternTotal";
            this.mTextBoxInternTotal.Style = "text-align: right";
            this.mTextBoxInternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxInternTotal.Text = "250'000.00";
            this.mTextBoxInternTotal.Top = 0F;
            this.mTextBoxInternTotal.Width = 0.729F;
            // 
            // mTextBoxExternTotal
            // 
            this.mTextBoxExternTotal.ClassName = "GruppenFuss1";
            this.mTextBoxExternTotal.Height = 0.2F;
            this.mTextBoxExternTotal.Left = 8.236652F;
            this.mTextBoxExternTotal.Name = "mTextBoxExternTotal";
            this.mTextBoxExternTotal.Style = "text-align: right";
            this.mTextBoxExternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxExternTotal.Text = "250'000.00";
            this.mTextBoxExternTotal.Top = 0F;
            this.mTextBoxExternTotal.Width = 0.729F;
            // 
            // mTextBoxVerrechnetTotal
            // 
            this.mTextBoxVerrechnetTotal.ClassName = "GruppenFuss1";
            this.mTextBoxVerrechnetTotal.Height = 0.2F;
            this.mTextBoxVerrechnetTotal.Left = 9.021652F;
            this.mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
            this.mTextBoxVerrechnetTotal.Style = "text-align: right";
            this.mTextBoxVerrechnetTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxVerrechnetTotal.Text = "250'000.00";
            this.mTextBoxVerrechnetTotal.Top = 0F;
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
            this.mLineTotal2.Height = 0.0001024008F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.1998976F;
            this.mLineTotal2.Width = 9.751067F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.751067F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.1998976F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0.0001024306F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0F;
            this.mLineTotal1.Width = 9.746684F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 9.746684F;
            this.mLineTotal1.Y1 = 0.0001024306F;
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
            this.mTextBoxMitarbeiter});
            this.Detail.Height = 0.5239167F;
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
            this.mLineTotal2,
            this.mLineTotal1});
            this.GruppenFussSpaltenüberschriften.Height = 0.3229167F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0005_01_SpesenGruppiertNachDatum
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
            this.Sections.Add(this.GruppenKopfDatum);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussDatum);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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
        }

        #endregion
    }
}
