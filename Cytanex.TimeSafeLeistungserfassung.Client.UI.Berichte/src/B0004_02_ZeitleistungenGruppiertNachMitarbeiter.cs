/*
 * Builds a landscape section report that lists time entries grouped by employee, with a subtotal
 * per employee and one grand total for duration, billable duration and a currency-converted
 * amount. ErzeugeDecorator must be called before Initialisiere and before the report runs, because
 * every event handler and SetzeDatenquelle go through the decorator. Data enters through
 * SetzeDatenquelle: the filter criteria are stored on the decorator, the entries are loaded,
 * copied, cast to TTimeService and sorted by employee, so the MitarbeiterID group break meets each
 * employee once. During the run the decorator supplies the current row and DetailFormat adds it to
 * six accumulator fields and writes the row cells. The employee footer then writes and clears the
 * subtotals, and the outer footer writes the totals that ReportStart reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B0004_02_ZeitleistungenGruppiertNachMitarbeiter.
    /// </summary>
    public class B0004_02_ZeitleistungenGruppiertNachMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder
         /// <summary>
         /// Per-employee sums are filled in DetailFormat and cleared in the employee group footer
         /// after printing.
         /// </summary>
         private long mDauerProMitarbeiterInSekunden;
         /// <summary>
         /// Billable counterpart of the employee duration sum, fed from LDurationInvoiced, so the
         /// two columns can differ for the same employee.
         /// </summary>
         private long mDauerVerrechenbarProMitarbeiterInSekunden;
         /// <summary>
         /// Sum of per-row amounts that were already converted and rounded, kept as decimal so that
         /// summing adds no binary rounding.
         /// </summary>
         private decimal mBetragProMitarbeiter;

         /// <summary>
         /// Report-wide sums are filled in DetailFormat and printed in the outer column-header
         /// group footer.
         /// </summary>
         private long mDauerTotalInSekunden;
         /// <summary>
         /// Billable seconds over all employees, converted for display only once, in the outer
         /// footer.
         /// </summary>
         private long mDauerVerrechenbarTotalInSekunden;
         /// <summary>
         /// Report-wide sum of the converted row amounts, so it equals the sum of all employee
         /// subtotals.
         /// </summary>
         private decimal mBetragTotal;

         public B0004_02_ZeitleistungenGruppiertNachMitarbeiter mReport;

         /// <summary>
         /// Section for one time entry per row; its Name is the section key passed to
         /// SetzeControlText in DetailFormat.
         /// </summary>
         private Detail Detail;
         private TextBox mTextBoxDauer;
         /// <summary>
         /// Breaks on MitarbeiterID and shows the employee name.
         /// </summary>
         private GroupHeader GruppenKopfMitarbeiter;
         /// <summary>
         /// Its format event writes and then clears the per-employee sums.
         /// </summary>
         private GroupFooter GruppenFussMitarbeiter;
         /// <summary>
         /// Bound to MitarbeiterName and shown once at the top of each employee group.
         /// </summary>
         private TextBox mTextBoxMitarbeiter;
         private TextBox mTextBoxDauerSummeNachMitarbeiter;
         private TextBox mTextBoxBis;
         private TextBox mTextBoxVon;
         private TextBox mTextBoxText;
         private TextBox mTextBoxTätigkeit;
         /// <summary>
         /// Outer group with the column captions; it has no DataField and repeats on each page.
         /// </summary>
         private GroupHeader GruppenKopfSpaltenüberschriften;
         private Label mLabelSpaltenüberschriftDauer;
         private Line mLineSpaltenüberschriften;
         private Label mLabelSpaltenüberschriftTätigkeit;
         private Label mLabelSpaltenüberschriftBis;
         private Label mLabelSpaltenüberschriftVon;
         /// <summary>
         /// Footer of the outer group, where the grand totals are written.
         /// </summary>
         private GroupFooter GruppenFussSpaltenüberschriften;
         /// <summary>
         /// Bound to DatumOhneZeit; DetailFormat also writes its text through the decorator in the
         /// compact date format.
         /// </summary>
         private TextBox mTextBoxDatum;
         private Label mLabelSpaltenüberschriftDatum;
         /// <summary>
         /// Bound to DecHourlyRate; no event handler in this class writes it.
         /// </summary>
         private TextBox mTextBoxStundensatz;
         private Label mLabelSpaltenüberschriftStundensatz;
         private TextBox mTextBoxDauerVerrechenbar;
         private TextBox mTextBoxDauerVerrechenbarSummeNachMitarbeiter;
         private Label mLabelSpaltenüberschriftDauerVerrechenbar;
         /// <summary>
         /// Has no DataField, so its text comes only from DetailFormat.
         /// </summary>
         private TextBox mTextBoxBetrag;
         private TextBox mTextBoxBetragSummeNachMitarbeiter;
         private Label mLabelSpaltenüberschriftBetrag;
         /// <summary>
         /// Like the other sum cells, it has no DataField and is filled only by a footer handler.
         /// </summary>
         private TextBox mTextBoxDauerSummeTotal;
         private TextBox mTextBoxDauerVerrechenbarSummeTotal;
         private TextBox mTextBoxBetragSummeTotal;
         private Label mLabelTotal;
         private Line mLineMitarbeiterTotal1;
         private Line mLineTotal1;
         private Line mLineTotal2;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Builds only the layout; no decorator exists yet, so ErzeugeDecorator and Initialisiere
        /// must follow before the report runs.
        /// </summary>
        public B0004_02_ZeitleistungenGruppiertNachMitarbeiter()
        {
            // Creates every control and section; the control fields stay null until this call
            // returns.
            InitializeComponent();
            // mReport refers to this same instance.
            mReport = this;
        }

        #endregion

        #region Interface-Implementierungen

        #region IBericht Members

        /// <summary>
        /// Liefert das Symbol in der Grösse 16 x 16
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        /// <summary>
        /// Liefert das Symbol in der Grösse 32 x 32
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        /// <summary>
        /// Ob der Bericht in Excel exportiert werden kan.
        /// </summary>
        /// <value><c>true</c> wenn es möglich ist, sonst <c>false</c>.</value>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Führt den Excel-Export durch.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Callers are expected to check ExcelExportIstMöglich, which always returns false,
            // before calling this.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Berichtsdecorator
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }
        /// <summary>
        /// Kept as the concrete type, while the Decorator property hands it out only as
        /// IBerichtDecorator.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// The decorator created here replaces any earlier one. Later events and SetzeDatenquelle
        /// use only this instance.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(
            IKontext pKontext,
            BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Führt den benötigten Initialisierungscode aus.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere. Every event handler
            // dereferences mDecorator without a null check.
            if (mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Passes this report to the decorator; NoData later cancels the run through
            // mDecorator.Report.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisation is left entirely to the decorator; the accumulator fields of this class
        /// are not touched here.
        /// </summary>
        public void ReInitialisiere()
        {
            // Bericht wurde bereits durchlaufen. Alle Felder auf Werte 
            // setzen wie sie im Konstruktor waren.
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region IBerichtEreignisse Members

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clearing the current record at report start means no row from an earlier run is seen
            // before the first fetch.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
            // Zeroing the grand totals here keeps a second run of the same instance from adding
            // onto the previous run's totals.
            mDauerTotalInSekunden = 0;
            mDauerVerrechenbarTotalInSekunden = 0;
            mBetragTotal = 0m;
        }

        /// <summary>
        /// This report adds no report header section, so there is nothing to format.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// No page header section is added in InitializeComponent, so this stays empty.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Nothing to set here, because the employee name comes from the bound MitarbeiterName
        /// field.
        /// </summary>
        public void BerichtEreignis_GruppenKopfMitarbeiter_Format()
        {
        }

        /// <summary>
        /// Runs once per detail row. It adds the row's seconds and converted amount to both the
        /// employee sums and the grand sums, then writes date, durations and amount into the row's
        /// cells. For example, rows of 1800 s and 3600 s for one employee leave 5400 s in the
        /// employee sum, and the footer converts that 5400 once instead of adding two converted
        /// values.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // AktuellerDatensatz must hold a TTimeService here; any other type makes this cast
            // throw. This method only reads it and expects the decorator to set it for the current
            // row.
            var lZeiteintrag = ((TTimeService) mDecorator.AktuellerDatensatz);
            // Durations are summed as raw seconds and converted to display format only in the
            // footers. This avoids summing already formatted or rounded values.
            mDauerProMitarbeiterInSekunden += lZeiteintrag.LDuration;
            // Billable seconds are summed apart from the total seconds, from LDurationInvoiced.
            mDauerVerrechenbarProMitarbeiterInSekunden += lZeiteintrag.LDurationInvoiced;

            // The text is set with Konstanten.DatumsFormat.DatumKompakt, so it does not depend on
            // how the bound value would otherwise be shown.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name,
                                        lZeiteintrag.DatumOhneZeit.ToString(
                                            Konstanten.DatumsFormat.DatumKompakt));

            // Each entry is converted and rounded on its own before summing. Subtotals and the
            // grand total are therefore sums of already converted amounts, not a conversion of a
            // summed net amount.
            var lBetrag = mDecorator.Währungsrechner.Umrechnen(
                lZeiteintrag.NettoBetrag, lZeiteintrag.TMasterCurrency, lZeiteintrag.TInvoice, Rundungsart.Liefere(lZeiteintrag));
            // For example, rows that convert to 10.05 and 20.10 add 30.15 to the employee sum, and
            // the footer prints that 30.15 as it stands.
            mBetragProMitarbeiter += lBetrag;

            // The same display mode must be used here and in both footers, so that row values and
            // sums appear in the same unit.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                // Despite its name, lSekunden holds the converted industrial-minute value, not
                // seconds. It is reused for the billable duration below.
                double lSekunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(lZeiteintrag.LDuration);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, lSekunden.ToString(mDecorator.IndustrieminutenFormatString));
                // The local is overwritten with the billable value, so the total duration must be
                // written to its cell before this line.
                lSekunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(lZeiteintrag.LDurationInvoiced);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name,
                                            lSekunden.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // SekundenToString turns raw seconds into the duration text; the footers call the
                // same function on the summed seconds.
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name,
                                            KonvertierFunktionen.SekundenToString(lZeiteintrag.LDuration));
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name,
                                            KonvertierFunktionen.SekundenToString(lZeiteintrag.LDurationInvoiced));
            }
            // The cell shows the converted lBetrag, not NettoBetrag, so it matches exactly what
            // was added to the sums.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, lBetrag.ToString(mDecorator.BeträgeFormatString));

            // The grand totals are accumulated in the same pass as the per-employee sums, and they
            // are never reset between groups.
            mDauerTotalInSekunden += lZeiteintrag.LDuration;
            mDauerVerrechenbarTotalInSekunden += lZeiteintrag.LDurationInvoiced;
            // Because each row's converted amount goes into both sums, the grand amount equals the
            // sum of all employee subtotals.
            mBetragTotal += lBetrag;
        }

        /// <summary>
        /// Runs after the last detail row of each employee. It writes the three subtotals in the
        /// same unit as their rows and then clears the sums.
        /// </summary>
        public void BerichtEreignis_GruppenFussMitarbeiter_Format()
        {
            // Same mode switch as DetailFormat, so a subtotal is in the unit of the rows above it.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                // The local holds the converted industrial-minute value of the accumulated
                // seconds.
                double lDauerProMitarbeiterInSekunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerProMitarbeiterInSekunden);
                mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxDauerSummeNachMitarbeiter.Name, lDauerProMitarbeiterInSekunden.ToString(mDecorator.IndustrieminutenFormatString));
                // The local is reused for the billable subtotal after the total subtotal has been
                // written.
                lDauerProMitarbeiterInSekunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProMitarbeiterInSekunden);
                mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxDauerVerrechenbarSummeNachMitarbeiter.Name, lDauerProMitarbeiterInSekunden.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxDauerSummeNachMitarbeiter.Name, 
                                            KonvertierFunktionen.SekundenToString(mDauerProMitarbeiterInSekunden));
                mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxDauerVerrechenbarSummeNachMitarbeiter.Name,
                                            KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProMitarbeiterInSekunden));
            }
            // The amount subtotal is written in both display modes, because only the durations
            // depend on ZeitInIndustrieminuten.
            mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxBetragSummeNachMitarbeiter.Name, mBetragProMitarbeiter.ToString(mDecorator.BeträgeFormatString));

            // The reset must come after the subtotal texts are written. The next group's detail
            // rows then start from zero, and one employee's values never leak into the next
            // employee's subtotal.
            mDauerProMitarbeiterInSekunden = 0;
            mDauerVerrechenbarProMitarbeiterInSekunden = 0;
            mBetragProMitarbeiter = 0m;
        }

        /// <summary>
        /// GruppenKopfSpaltenüberschriften has no DataField, so it forms one outer group around all
        /// data. Its footer therefore prints once, after the last employee group, and serves as the
        /// grand total.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            // Durations are converted from the summed raw seconds here, so the conversion is
            // applied once to the whole sum rather than once per employee.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double lDauerTotalInSekunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name,
                                            lDauerTotalInSekunden.ToString(mDecorator.IndustrieminutenFormatString));
                lDauerTotalInSekunden = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name,
                                            lDauerTotalInSekunden.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name,
                                            KonvertierFunktionen.SekundenToString(mDauerTotalInSekunden));
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name,
                                            KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
            }

            // The amount total is not cleared after printing; ReportStart sets it back to zero
            // before the next run.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
        }

        /// <summary>
        /// No page footer section is added, so there is nothing to format.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// No report footer section is added; the grand totals sit in the outer group footer
        /// instead.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row advancing and setting AktuellerDatensatz are delegated to the decorator.
            // DetailFormat relies on this having happened for each row.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no data, the report is cancelled instead of rendering empty headers and zero
            // totals.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Accepts any filter criteria without checking them.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Grants permission for any criteria; this report checks nothing itself.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            get
            {
                // Returns null when DataSource was set to something that is not an IList, for
                // example through the single-element overload.
                return DataSource as IList;
            }
            set
            {
                // Assigns the value as it is; unlike the list overload of SetzeDatenquelle,
                // entries set here are not sorted by employee.
                DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // A single element bypasses the employee sort, so grouping relies on the caller's
            // order.
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <typeparam name="T">Der typ der zu übergebenden Liste.</typeparam>
        /// <param name="pElemente">Die Liste mit den darzustellenden Objekten.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Cast throws if any element is not a TTimeService. ToList builds a new list, so the
            // sort below does not reorder the caller's list.
            var zeiteinträge = pElemente.Cast<TTimeService>().ToList();
            // List<T>.Sort is not stable, so entries of the same employee may change their
            // relative order unless the comparer also orders them within an employee.
            var zeiteintragSortierer = new Sortierungsfunktionen.ZeiteintragMitarbeiterSortierer();
            // The employee group header breaks whenever MitarbeiterID changes, so the entries must
            // be ordered by employee. Without this sort, one employee's entries could appear in
            // several groups, each with its own partial subtotal.
            zeiteinträge.Sort(zeiteintragSortierer);

            // The sorted copy becomes the data source, and the DatenQuelle getter returns this
            // list.
            DataSource = zeiteinträge;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts und benutzt dafür die übergebenen Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien welche für die Datenbankabfrage benutzt werden.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before loading, and the query reads them
            // back from there.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Loads with the decorator's context and the criteria stored just above.
            var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            // Routing the loaded entries through the list overload makes them get the employee
            // sort the grouping needs.
            this.SetzeDatenquelle<TTimeService>(lZeiteinträge);
        }

        /// <summary>
        /// Sagt aus, ob der Bericht für den übergebenen Objekttyp aufgerufen werden darf.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type passed in.
            return false;
        }

        /// <summary>
        /// Ob ein Berichtsvorschaufenster zur Verfügung steht.
        /// </summary>
        /// <value><c>true</c> wenn eine Berichtsvorschau zur Verfügung steht, sonst <c>false</c>.</value>
        public bool IstVorschauVerfügbar
        {
            get
            {
                // No preview window is offered; ZeigeAnMitFilter only shows a message.
                return false;
            }
        }

        /// <summary>
        /// Ob Layout importieren/exportieren möglich ist.
        /// </summary>
        /// <value><c>true</c> wenn es möglich ist, sonst <c>false</c>.</value>
        public bool LayoutImportExportMöglich
        {
            get
            {
                // Layout import and export are allowed for this report.
                return true;
            }
        }

        /// <summary>
        /// Sagt aus, ob es sich hierbei um einen Hauptbericht handelt.
        /// </summary>
        public bool IstHauptbericht
        {
            // Matches MasterReport = false, which InitializeComponent sets.
            get { return false; }
        }

        /// <summary>
        /// Liefert den Datenquellentyp zurück.
        /// </summary>
        public System.Type DatenquelleTyp
        {
            get
            {
                // TTimeService is the row type, the same type that DetailFormat and the list
                // overload of SetzeDatenquelle cast to.
                return typeof(TTimeService);
            }
        }

        /// <summary>
        /// Liefert den Datenquellentyp der Basis zurück.
        /// </summary>
        public System.Type DatenquelleTypBasis
        {
            get
            {
                // The base type is the same as DatenquelleTyp.
                return this.DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with empty criteria; the overload ignores them and only shows the message.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This report is only shown as a subreport. Calling it directly always shows an info
            // message and never a preview.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Ob der Bericht für die TimeSafe-Programmvariante verfügbar ist.
        /// </summary>
        /// <returns><c>true</c> wenn der Bericht verfügbar ist, sonst <c>false</c>.</returns>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Available in every program variant.
            get { return true; }
        }

        /// <summary>
        /// Ob der Benutzer genügend Rechte hat um diesen Bericht anzuzeigen.
        /// </summary>
        /// <value><c>true</c> wenn der Benutzer genügend Rechte hat, sonst <c>false</c>.</value>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // No rights check happens in this report.
                return true;
            }
        }

        public BerichtTyp Typ
        {
            get
            {
                // Each get builds a new BerichtTyp instance.
                return new BerichtTyp(BerichtTyp.Konstanten.Zeitleistungsbericht);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                // Not an individual report.
                return false;
            }
        }

        #endregion

        #endregion

        #region Methoden
        /// <summary>
        /// Explicit implementations forward to SectionReport.Run, so callers using the IBericht
        /// interface get the base behaviour.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // syncDocument is passed unchanged to the base Run overload.
            base.Run(syncDocument);
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class; this class releases nothing of its own here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with five sections, in this order: outer header, employee header,
        /// detail, employee footer, outer footer. The employee header breaks on MitarbeiterID. The
        /// outer header has no DataField and repeats on every page, including pages without detail
        /// rows. Positions and sizes come from the resource file through ApplyResources, while the
        /// lines get explicit coordinates. The amount cell and all sum cells have no DataField, so
        /// they stay empty unless the event handlers write them. The page is A4 landscape with a
        /// print width of about 10.12 inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_02_ZeitleistungenGruppiertNachMitarbeiter));
            this.mTextBoxDauer = new TextBox();
            this.mTextBoxBis = new TextBox();
            this.mTextBoxVon = new TextBox();
            this.mTextBoxText = new TextBox();
            this.mTextBoxTätigkeit = new TextBox();
            this.mTextBoxDatum = new TextBox();
            this.mTextBoxStundensatz = new TextBox();
            this.mTextBoxDauerVerrechenbar = new TextBox();
            this.mTextBoxBetrag = new TextBox();
            this.mTextBoxMitarbeiter = new TextBox();
            this.mTextBoxDauerSummeNachMitarbeiter = new TextBox();
            this.mTextBoxDauerVerrechenbarSummeNachMitarbeiter = new TextBox();
            this.mTextBoxBetragSummeNachMitarbeiter = new TextBox();
            this.mLineMitarbeiterTotal1 = new Line();
            this.mLabelSpaltenüberschriftDatum = new Label();
            this.mLabelSpaltenüberschriftDauer = new Label();
            this.mLineSpaltenüberschriften = new Line();
            this.mLabelSpaltenüberschriftTätigkeit = new Label();
            this.mLabelSpaltenüberschriftBis = new Label();
            this.mLabelSpaltenüberschriftVon = new Label();
            this.mLabelSpaltenüberschriftStundensatz = new Label();
            this.mLabelSpaltenüberschriftDauerVerrechenbar = new Label();
            this.mLabelSpaltenüberschriftBetrag = new Label();
            this.mTextBoxDauerSummeTotal = new TextBox();
            this.mTextBoxDauerVerrechenbarSummeTotal = new TextBox();
            this.mTextBoxBetragSummeTotal = new TextBox();
            this.mLabelTotal = new Label();
            this.mLineTotal1 = new Line();
            this.mLineTotal2 = new Line();
            this.Detail = new Detail();
            this.GruppenKopfMitarbeiter = new GroupHeader();
            this.GruppenFussMitarbeiter = new GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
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
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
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
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxDauerSummeNachMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxDauerSummeNachMitarbeiter, "mTextBoxDauerSummeNachMitarbeiter");
            this.mTextBoxDauerSummeNachMitarbeiter.Name = "mTextBoxDauerSummeNachMitarbeiter";
            // 
            // mTextBoxDauerVerrechenbarSummeNachMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachMitarbeiter, "mTextBoxDauerVerrechenbarSummeNachMitarbeiter");
            this.mTextBoxDauerVerrechenbarSummeNachMitarbeiter.Name = "mTextBoxDauerVerrechenbarSummeNachMitarbeiter";
            // 
            // mTextBoxBetragSummeNachMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachMitarbeiter, "mTextBoxBetragSummeNachMitarbeiter");
            this.mTextBoxBetragSummeNachMitarbeiter.Name = "mTextBoxBetragSummeNachMitarbeiter";
            // 
            // mLineMitarbeiterTotal1
            // 
            resources.ApplyResources(this.mLineMitarbeiterTotal1, "mLineMitarbeiterTotal1");
            this.mLineMitarbeiterTotal1.LineWeight = 1F;
            this.mLineMitarbeiterTotal1.Name = "mLineMitarbeiterTotal1";
            this.mLineMitarbeiterTotal1.X1 = 7.855905F;
            this.mLineMitarbeiterTotal1.X2 = 9.751183F;
            this.mLineMitarbeiterTotal1.Y1 = 0F;
            this.mLineMitarbeiterTotal1.Y2 = 0F;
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
            this.Detail.Controls.AddRange(new ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxBis,
            this.mTextBoxVon,
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxDatum,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag});
            this.Detail.Height = 0.5549541F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.BackColor = Color.WhiteSmoke;
            this.GruppenKopfMitarbeiter.CanShrink = true;
            this.GruppenKopfMitarbeiter.Controls.AddRange(new ARControl[] {
            this.mTextBoxMitarbeiter});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 0.2007874F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.CanShrink = true;
            this.GruppenFussMitarbeiter.Controls.AddRange(new ARControl[] {
            this.mTextBoxDauerSummeNachMitarbeiter,
            this.mTextBoxDauerVerrechenbarSummeNachMitarbeiter,
            this.mTextBoxBetragSummeNachMitarbeiter,
            this.mLineMitarbeiterTotal1});
            this.GruppenFussMitarbeiter.Height = 0.25F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftDauer,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftBis,
            this.mLabelSpaltenüberschriftVon,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag});
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new ARControl[] {
            this.mTextBoxDauerSummeTotal,
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.3645833F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0004_02_ZeitleistungenGruppiertNachMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMitarbeiter);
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        #endregion
    }
}
