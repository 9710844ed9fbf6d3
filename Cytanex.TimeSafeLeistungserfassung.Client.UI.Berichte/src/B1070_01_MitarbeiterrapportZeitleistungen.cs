/*
 * Lists time entries as a report that runs only inside another report: entries are grouped by day,
 * and each day and the whole list end with duration and amount sums. The host first calls the
 * decorator factory, then the initialise method, then binds data through the filter overload,
 * which loads all entries, sorts them by day and binds them as a list. While the report runs, the
 * event methods share the six accumulator fields and the decorator. Report start resets all six
 * sums. Each detail row adds to both the daily and the overall sums. The date footer prints and
 * clears the daily sums, and the outer footer prints the overall sums. Every control's text and
 * visibility is set through the decorator, using section and control names, and never on the
 * control directly.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
/// Summary description for B1070_01_MitarbeiterrapportZeitleistungen.
/// </summary>
    public class B1070_01_MitarbeiterrapportZeitleistungen : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Overall sum of invoiced seconds from every row since report start; only the report start
        /// handler resets it, and the outer footer prints it.
        /// </summary>
        private long mDauerVerrechenbarTotalInSekunden;
        /// <summary>
        /// The same sum for the current date group only; the date footer clears it right after
        /// printing it.
        /// </summary>
        private long mDauerVerrechenbarProTagInSekunden;

        /// <summary>
        /// Overall sum of recorded seconds, taken only from entries whose invoiced duration is zero
        /// or less.
        /// </summary>
        private long mDauerNichtVerrechenbarTotalInSekunden;
        /// <summary>
        /// Daily counterpart of the non-billable sum; it is cleared together with the other two
        /// daily sums.
        /// </summary>
        private long mDauerNichtVerrechenbarProTagInSekunden;

        /* Shared attributes */
        private decimal mBetragTotal;
        /// <summary>
        /// Like the overall amount above it, this daily amount is a decimal, so converted currency
        /// values are added without binary floating-point rounding.
        /// </summary>
        private decimal mBetragProTag;
        /// <summary>
        /// Once the constructor has finished, this always refers to this instance, so a decorator
        /// read through it is the same object as the private field.
        /// </summary>
        public B1070_01_MitarbeiterrapportZeitleistungen mReport;
        /// <summary>
        /// Holds the current record, the format settings and the currency converter for every event
        /// method. It stays null until the factory method runs, and the event methods use it
        /// without a null check.
        /// </summary>
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.BerichtDecorator mDecorator;

        /// <summary>
        /// Layout controls created by the layout method. The event methods pass their Name values
        /// to the decorator together with a section name, instead of setting a control's text
        /// directly.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        /// <summary>
        /// Outer group with no data field set; its header holds the title and column headings, and
        /// the overall totals are written into its footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Inner group whose header takes the same data field as the date text box, so a new header
        /// starts whenever that value changes between consecutive rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandat;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftenText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNichtVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerNichtVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerNichtVerrechenbarSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerNichtVerrechenbarSummeProTag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeProTag;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeProTag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerTotalSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerTotalSummeProTag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerTotal;

        /// <summary>
        /// The constructor does not create a decorator, so the factory method must run before any
        /// member that uses one.
        /// </summary>
        public B1070_01_MitarbeiterrapportZeitleistungen() : base()
        {
            InitializeComponent();
            // The detail code reaches the currency converter through this reference, so it must be
            // set right after the layout is built.
            mReport = this;
        }

        /// <summary>
        /// Both icon properties return the shared small and large report images from the
        /// application resources.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get
            {
                // Excel export is switched off, matching the export method, which always throws.
                return false;
            }
        }

        #region IBericht Members

        public void ExportiereInExcel()
        {
            // Callers are expected to check the export flag first. Calling this method always
            // raises an exception.
            throw new NotSupportedException();
        }

        #endregion // IBericht Members

        #region IBerichtEreignisse Members

        /// <summary>
        /// The no-data handler later cancels the run through the report reference stored here, so
        /// this assignment has to happen before that handler can work.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            mDecorator.Report = rpt;
            // Empty values are left as they are instead of being replaced by spaces.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // A null or empty data source leaves the decorator without a current record. Otherwise
            // it starts on the first element, before any detail row is formatted.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                // This branch also runs when the bound source does not implement the non-generic
                // list interface, because the data source property then reads back as null.
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            // All accumulators are reset at report start, so running the same instance again does
            // not add onto the sums of the previous run.
            mDauerVerrechenbarTotalInSekunden = 0;
            mDauerVerrechenbarProTagInSekunden = 0;
            mDauerNichtVerrechenbarTotalInSekunden = 0;
            mDauerNichtVerrechenbarProTagInSekunden = 0;
            mBetragTotal = 0;
            mBetragProTag = 0;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Every row adds its values to both members of each daily and overall pair, so within a
        /// day the two members of a pair grow by the same amounts until the date footer clears the
        /// daily one.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The cast assumes every record is a time entry. This matches the type reported by the
            // data source type property.
            Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService timeService = (Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService)mDecorator.AktuellerDatensatz;
            // An entry counts as billable only when its invoiced duration is above zero. A zero or
            // negative invoiced duration puts the whole entry in the non-billable column instead.
            var verrechenbar = timeService.LDurationInvoiced > 0;
            // Both duration text boxes are always filled further down. Only this visibility switch
            // decides which of the two shows on the row, so each entry appears in exactly one
            // duration column.
            mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxDauerVerrechenbar.Name, verrechenbar);
            mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxDauerNichtVerrechenbar.Name, !verrechenbar);

            // The invoiced duration is added even for non-billable entries. It is zero or less
            // there, so the billable sums stay consistent with the rule above.
            mDauerVerrechenbarTotalInSekunden += timeService.LDurationInvoiced;
            mDauerVerrechenbarProTagInSekunden += timeService.LDurationInvoiced;
            // A non-billable entry adds its full recorded duration, not the invoiced one. For
            // example, one entry with 3600 invoiced seconds and one with 0 invoiced and 1800
            // recorded seconds give 3600 billable, 1800 non-billable and 5400 in the total column.
            if (!verrechenbar)
            {
                // Only non-billable entries feed their recorded duration into any sum. For a
                // billable entry, only the invoiced seconds are counted.
                mDauerNichtVerrechenbarTotalInSekunden += timeService.LDuration;
                mDauerNichtVerrechenbarProTagInSekunden += timeService.LDuration;
            }
            // The rounding mode is taken from each entry, so the amount and the hourly rate of one
            // row are converted with the same rounding.
            Cytanex.TimeSafeLeistungserfassung.Daten.Rundungsart rundungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Rundungsart.Liefere(timeService);
            // The same decorator flag chooses the format in both footers, so the row, daily and
            // overall duration columns always switch format together.
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double industrieMinuten = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(timeService.LDurationInvoiced);
                // The format string for industrial minutes comes from the decorator, so the row
                // and total columns use the same format.
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
                // The non-billable box is filled from the recorded duration even on billable rows,
                // where the visibility switch above keeps it hidden.
                double industrieMinutenNichtVerrechenbar = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(timeService.LDuration);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerNichtVerrechenbar.Name, industrieMinutenNichtVerrechenbar.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // Plain time text made from the second counts; the same converter formats the
                // footer sums in this mode.
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(timeService.LDurationInvoiced));
                mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerNichtVerrechenbar.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(timeService.LDuration));
            }

            // The net amount is converted from the entry's master currency into the invoice
            // currency before it is summed. The daily and overall amount totals therefore add up
            // converted and rounded row values, not raw ones.
            decimal value = mReport.Decorator.Währungsrechner.Umrechnen(timeService.NettoBetrag, timeService.TMasterCurrency, timeService.TInvoice, rundungsart);
            mBetragTotal += value;
            mBetragProTag += value;
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, value.ToString(mDecorator.BeträgeFormatString));

            // The hourly rate goes through the same conversion and rounding mode as the amount,
            // but unlike the amount it is not added to any sum.
            decimal stundensatz = mReport.Decorator.Währungsrechner.Umrechnen(timeService.DecHourlyRate, timeService.TMasterCurrency, timeService.TInvoice, rundungsart);
            mDecorator.SetzeControlText(Detail.Name, mTextBoxStundensatz.Name, stundensatz.ToString(mDecorator.BeträgeFormatString));
        }

        /// <summary>
        /// Example with second counts: two billable rows of 3600 and 1800 invoiced seconds and one
        /// non-billable row of 900 recorded seconds give 5400 billable, 900 non-billable and 6300
        /// in the daily total column.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double industrieMinuten = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProTagInSekunden);
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerVerrechenbarSummeProTag.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));

                double industrieMinutenNichtVerrechenbar = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerNichtVerrechenbarProTagInSekunden);
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerNichtVerrechenbarSummeProTag.Name, industrieMinutenNichtVerrechenbar.ToString(mDecorator.IndustrieminutenFormatString));

                // The daily total column is the billable sum plus the non-billable sum, both in
                // seconds, and is converted only after adding. Converting each part first could
                // round differently.
                double industrieMinutenTotal = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerNichtVerrechenbarProTagInSekunden + mDauerVerrechenbarProTagInSekunden);
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerTotalSummeProTag.Name, industrieMinutenTotal.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                // The same three values as plain time text; here too the total is formatted from
                // the two second counts added together.
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerVerrechenbarSummeProTag.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProTagInSekunden));
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerNichtVerrechenbarSummeProTag.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(mDauerNichtVerrechenbarProTagInSekunden));
                mDecorator.SetzeControlText(GruppenFussDatum.Name, mTextBoxDauerTotalSummeProTag.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(mDauerNichtVerrechenbarProTagInSekunden + mDauerVerrechenbarProTagInSekunden));
            }
            // The amount total per day uses the same amount format as the detail rows.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeProTag.Name, mBetragProTag.ToString(mDecorator.BeträgeFormatString));
            // The daily accumulators are cleared only after the day footer has shown them, because
            // the footer is rendered once after the last detail row of each date group. Clearing
            // earlier would print zero. Not clearing would carry one day's sums into the next.
            mDauerVerrechenbarProTagInSekunden = 0;
            mDauerNichtVerrechenbarProTagInSekunden = 0;
            mBetragProTag = 0;
        }

        /// <summary>
        /// Reads the overall sums, which the date footer never clears, so they cover every row
        /// formatted since report start.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double industrieMinuten = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, industrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));

                double industrieMinutenNichtVerrechenbar = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerNichtVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerNichtVerrechenbarSummeTotal.Name, industrieMinutenNichtVerrechenbar.ToString(mDecorator.IndustrieminutenFormatString));

                // The overall total is built the same way as the daily total: billable plus
                // non-billable seconds, converted once.
                double industrieMinutenTotal = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerNichtVerrechenbarTotalInSekunden + mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerTotalSummeTotal.Name, industrieMinutenTotal.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerNichtVerrechenbarSummeTotal.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(mDauerNichtVerrechenbarTotalInSekunden));
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerTotalSummeTotal.Name, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.SekundenToString(mDauerNichtVerrechenbarTotalInSekunden + mDauerVerrechenbarTotalInSekunden));
            }
            // The overall amount is the sum of the converted row amounts, not a conversion of a
            // summed raw amount.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handed to the decorator, which keeps its current record in step
            // with the row being formatted. Detail formatting reads the entry from that record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Without data, the run is cancelled instead of rendering an empty list with zero
            // totals.
            mDecorator.Report.Cancel();
        }

        #endregion // IBerichtEreignisse Members

        #region IBericht Members

        /// <summary>
        /// Returns the same object as the private field, typed as the shared decorator interface;
        /// it is null until the factory method runs.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            // Creating a new decorator replaces any earlier one. It has to be called before the
            // initialise method, which throws otherwise.
            mDecorator = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        public void Initialisiere()
        {
            // Without a decorator, none of the report events can work, so initialisation stops
            // here with an exception.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike the initialise method, this has no null check, so calling it before the factory
        /// method raises a null reference exception.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Any filter criteria are accepted here. The actual filtering happens in the query
            // that loads the entries.
            return true;
        }

        /// <summary>
        /// The permission check passes for any filter value, just as the user-rights property
        /// further down always returns true.
        /// </summary>
        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Reads the base data source as a non-generic list. A bound object that does not implement
        /// that interface reads back as null, and report start then leaves the decorator without a
        /// current record.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                return base.DataSource as IList;
            }
            set
            {
                base.DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // A single element is wrapped in a one-item list, so the report always binds to a
            // list. The data source property and the report start handler read it as a list.
            System.Collections.Generic.List<T> collection = new System.Collections.Generic.List<T>();
            collection.Add(pElement);
            // The explicit type argument leaves the list overload as the only match, so this call
            // does not come back into the single-element overload.
            this.SetzeDatenquelle<T>(collection);
        }

        /// <summary>
        /// Binds the list as given, with no sorting here. The date groups therefore depend on the
        /// caller's order, which the filter overload arranges before it calls this.
        /// </summary>
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Initialisiert die interne Datenquelle für diesen Bericht
        /// unter Berücksichtigung der angegebenen generischen Filteringkriterien
        ///
        /// Hinweis: Gibt einen Wert zurück, was angezeigt werden soll.
        /// Bsp:   Eine ungültige Suchbedingung kann als Filteringkriterium übergeben werden.
        /// Trotzdem muss als Resultat irgendwas zurückgegeben werden, was in der Vorschau angezeigt werden soll.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The filter criteria are stored on the decorator first, because the query below reads
            // them back from there together with its context.
            mDecorator.Filterkriterien = pFilterkriterien;
            // All related tables are included, since the detail row shows client, mandate,
            // activity and employee names taken from the entry.
            System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService> list = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE);
            // List.Sort is not a stable sort, so entries that the day sorter treats as equal may
            // appear in any order within their day.
            Sortierungsfunktionen.ZeiteintragTagSortierer sortierer = new Sortierungsfunktionen.ZeiteintragTagSortierer();
            // The date group header breaks whenever the date value changes between consecutive
            // records. Sorting by day keeps all entries of one day together, so every date gets
            // one header, one footer and one correct daily sum. Unsorted data would split a day
            // into several groups.
            list.Sort(sortierer);
            // Binds through the generic list overload; report start later makes the first element
            // of this sorted list the decorator's current record.
            this.SetzeDatenquelle<Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService>(list);
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Because this is a subreport, it is never offered for a single object.
            return false;
        }

        /// <summary>
        /// No preview is offered, which matches the display methods below, which only show a
        /// message.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Layout import and export stay allowed, although the report cannot be displayed on its
        /// own.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Marked as not a main report; together with the display methods, this keeps it from being
        /// shown except when embedded in another report.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Element type of the list that the filter overload binds; the cast in the detail handler
        /// relies on the same type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService);
            }
        }

        public Type DatenquelleTypBasis
        {
            // DatenquelleTypBasis und DatenquelleTyp sind bei Haupt- und Untereinzelberichten nicht immer identisch.
            // Die Unterberichte sind nicht autonom und können nicht eigenständig angezeigt/verwendet werden.
            // B0661_100_Untereinzelbericht_Person.mDatenquelleTyp = typeof(TTimeService) bzw. = typeof(TPermissionTMSUserNeu) - aber nur wenn der Hauptbericht TTimeService ist
            // B0661_100_Untereinzelbericht_Person.mDatenquelleTypBasis = typeof(TProject) - aber immer unabhängig davon, welcher Hauptbericht den Untereinzelbericht einbindet
            get
            {
                // Here the base type and the data source type are the same, namely the time entry.
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Zeigt den Bericht im angegebenen Vorschaufenster mit den gegebenen Filterkriterien an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <remarks>Die als Enum isolierten Filtertypen sollten besser über generische Filterkriterien im Formular gesetzt werden</remarks>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Passes new, empty filter criteria, so both display overloads end in the same
            // information message.
            ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // This report runs only inside another report. A direct call shows an information
            // message and renders nothing.
            UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Always true, so the report counts as available in every program variant; the rights
        /// property below is also always true.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A new report type object is built on each read, always from the single-report constant.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            get
            {
                return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Einzel);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                // Standardberichte sind immer gleich wie im Zeiterfassungsprogramm
                return true;
            }
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            // The explicit interface members forward to the base report run, so callers can start
            // the report through the interface alone.
            base.Run();
        }

        /// <summary>
        /// Passes the sync flag to the base run unchanged.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion // IBericht Members

        /// <summary>
        /// Only forwards to the base disposal; this class adds no disposal steps of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and section, sets their properties between the BeginInit and
        /// EndInit calls, and adds the sections in print order: heading header, date header,
        /// detail, date footer and overall footer. A DataField string names a property of the bound
        /// entry. The Mandat box instead uses an expression that joins two properties with a space,
        /// and the date header groups on the same field that the date box shows. The detail section
        /// keeps each row on one page, and the heading header repeats on every page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1070_01_MitarbeiterrapportZeitleistungen));
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftNichtVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftenText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerNichtVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerNichtVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxDauerNichtVerrechenbarSummeProTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeProTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeProTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerTotalSummeProTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerTotalSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNichtVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerNichtVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerNichtVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerNichtVerrechenbarSummeProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalSummeProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.mTextBoxTätigkeit.MultiLine = false;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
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
            this.mTextBoxDauerVerrechenbar.MultiLine = false;
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "DatumOhneZeit";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            // 
            // mLabelSpaltenüberschriftText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            // 
            // mLabelSpaltenüberschriftStundensatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
            this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Visible = false;
            // 
            // mLineSpaltenüberschriften1
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
            this.mLineSpaltenüberschriften1.LineWeight = 1F;
            this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
            this.mLineSpaltenüberschriften1.X1 = 0F;
            this.mLineSpaltenüberschriften1.X2 = 6.399212F;
            this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
            this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
            // 
            // mLineSpaltenüberschriften2
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.399212F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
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
            this.mTextBoxBetragSummeTotal.Visible = false;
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
            this.mLineTotal1.X2 = 6.692914F;
            this.mLineTotal1.Y1 = 0.06338583F;
            this.mLineTotal1.Y2 = 0.06338583F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692914F;
            this.mLineTotal2.Y1 = 0.2633859F;
            this.mLineTotal2.Y2 = 0.2633859F;
            // 
            // mLabelSpaltenüberschriftVerrechenbar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbar, "mLabelSpaltenüberschriftVerrechenbar");
            this.mLabelSpaltenüberschriftVerrechenbar.Name = "mLabelSpaltenüberschriftVerrechenbar";
            // 
            // mLabelSpaltenüberschriftNichtVerrechenbar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftNichtVerrechenbar, "mLabelSpaltenüberschriftNichtVerrechenbar");
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Name = "mLabelSpaltenüberschriftNichtVerrechenbar";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // mLabelSpaltenüberschriftenText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftenText, "mLabelSpaltenüberschriftenText");
            this.mLabelSpaltenüberschriftenText.Name = "mLabelSpaltenüberschriftenText";
            // 
            // mTextBoxMandat
            // 
            this.mTextBoxMandat.CanShrink = true;
            this.mTextBoxMandat.DataField = "=ProjektNr + \" \" + ProjektNameOhneProjektNr";
            resources.ApplyResources(this.mTextBoxMandat, "mTextBoxMandat");
            this.mTextBoxMandat.Name = "mTextBoxMandat";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenNameOhneKundenNr";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.MultiLine = false;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxDauerNichtVerrechenbar
            // 
            this.mTextBoxDauerNichtVerrechenbar.CanShrink = true;
            this.mTextBoxDauerNichtVerrechenbar.DataField = "LDuration";
            resources.ApplyResources(this.mTextBoxDauerNichtVerrechenbar, "mTextBoxDauerNichtVerrechenbar");
            this.mTextBoxDauerNichtVerrechenbar.MultiLine = false;
            this.mTextBoxDauerNichtVerrechenbar.Name = "mTextBoxDauerNichtVerrechenbar";
            // 
            // mTextBoxDauerNichtVerrechenbarSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxDauerNichtVerrechenbarSummeTotal, "mTextBoxDauerNichtVerrechenbarSummeTotal");
            this.mTextBoxDauerNichtVerrechenbarSummeTotal.Name = "mTextBoxDauerNichtVerrechenbarSummeTotal";
            // 
            // mLineTotalDatum
            // 
            resources.ApplyResources(this.mLineTotalDatum, "mLineTotalDatum");
            this.mLineTotalDatum.LineWeight = 1F;
            this.mLineTotalDatum.Name = "mLineTotalDatum";
            this.mLineTotalDatum.X1 = 5.275591F;
            this.mLineTotalDatum.X2 = 6.692916F;
            this.mLineTotalDatum.Y1 = 0.01968504F;
            this.mLineTotalDatum.Y2 = 0.01968504F;
            // 
            // mTextBoxDauerNichtVerrechenbarSummeProTag
            // 
            this.mTextBoxDauerNichtVerrechenbarSummeProTag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDauerNichtVerrechenbarSummeProTag, "mTextBoxDauerNichtVerrechenbarSummeProTag");
            this.mTextBoxDauerNichtVerrechenbarSummeProTag.MultiLine = false;
            this.mTextBoxDauerNichtVerrechenbarSummeProTag.Name = "mTextBoxDauerNichtVerrechenbarSummeProTag";
            // 
            // mTextBoxDauerVerrechenbarSummeProTag
            // 
            this.mTextBoxDauerVerrechenbarSummeProTag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeProTag, "mTextBoxDauerVerrechenbarSummeProTag");
            this.mTextBoxDauerVerrechenbarSummeProTag.MultiLine = false;
            this.mTextBoxDauerVerrechenbarSummeProTag.Name = "mTextBoxDauerVerrechenbarSummeProTag";
            // 
            // mTextBoxBetragSummeProTag
            // 
            this.mTextBoxBetragSummeProTag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetragSummeProTag, "mTextBoxBetragSummeProTag");
            this.mTextBoxBetragSummeProTag.MultiLine = false;
            this.mTextBoxBetragSummeProTag.Name = "mTextBoxBetragSummeProTag";
            this.mTextBoxBetragSummeProTag.Visible = false;
            // 
            // mLabelSpaltenüberschriftDauerTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDauerTotal, "mLabelSpaltenüberschriftDauerTotal");
            this.mLabelSpaltenüberschriftDauerTotal.Name = "mLabelSpaltenüberschriftDauerTotal";
            // 
            // mTextBoxDauerTotalSummeProTag
            // 
            this.mTextBoxDauerTotalSummeProTag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDauerTotalSummeProTag, "mTextBoxDauerTotalSummeProTag");
            this.mTextBoxDauerTotalSummeProTag.MultiLine = false;
            this.mTextBoxDauerTotalSummeProTag.Name = "mTextBoxDauerTotalSummeProTag";
            // 
            // mTextBoxDauerTotalSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxDauerTotalSummeTotal, "mTextBoxDauerTotalSummeTotal");
            this.mTextBoxDauerTotalSummeTotal.Name = "mTextBoxDauerTotalSummeTotal";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxMitarbeiter,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.mTextBoxMandat,
            this.mTextBoxKunde,
            this.mTextBoxDauerNichtVerrechenbar,
            this.mTextBoxDauerTotal});
            this.Detail.Height = 0.5022146F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDauerTotal,
            this.label3,
            this.label4,
            this.mLabelSpaltenüberschriftenText,
            this.mLabelSpaltenüberschriftVerrechenbar,
            this.mLabelSpaltenüberschriftNichtVerrechenbar,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GruppenKopfSpaltenüberschriften.Height = 0.5511811F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerTotalSummeTotal,
            this.mTextBoxDauerNichtVerrechenbarSummeTotal,
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfDatum
            // 
            this.GruppenKopfDatum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfDatum.CanShrink = true;
            this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum});
            this.GruppenKopfDatum.DataField = "DatumOhneZeit";
            this.GruppenKopfDatum.Height = 0.2F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.CanShrink = true;
            this.GruppenFussDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerTotalSummeProTag,
            this.mTextBoxDauerNichtVerrechenbarSummeProTag,
            this.mTextBoxDauerVerrechenbarSummeProTag,
            this.mTextBoxBetragSummeProTag,
            this.mLineTotalDatum});
            this.GruppenFussDatum.Height = 0.316962F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
            // 
            // mTextBoxDauerTotal
            // 
            this.mTextBoxDauerTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDauerTotal, "mTextBoxDauerTotal");
            this.mTextBoxDauerTotal.MultiLine = false;
            this.mTextBoxDauerTotal.Name = "mTextBoxDauerTotal";
            // 
            // B1070_01_MitarbeiterrapportZeitleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.692916F;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNichtVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerNichtVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerNichtVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerNichtVerrechenbarSummeProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalSummeProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
