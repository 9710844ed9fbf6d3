/*
 * Builds a landscape A4 invoice supplement for one customer. It lists the billable time and
 * expense entries of a period, grouped by employee or by project and sub-grouped by activity, with
 * subtotals, VAT lines and a grand total. A BerichtDecorator holds the context and filter criteria
 * and is shared by every step, so ErzeugeDecorator must run first and Initialisiere then hands the
 * report to it. ZeigeAnMitFilter adds a previous-month default and opens the filter dialog.
 * SetzeDatenquelle loads the entries, wraps each in a BerichtsDaten row, sorts the rows for the
 * group sections, writes VAT and total into the footer controls and sets the DataSource. During
 * the run, ReportStart fills the header texts and FetchData passes each record to the decorator.
 */
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Section report that is also the application's report object: it carries the IBericht
    /// metadata, the data preparation and the designer layout in one class. Most section handlers
    /// are empty, so row formatting comes from the DataField bindings set in InitializeComponent
    /// and from the decorator.
    /// </summary>
    public class B1004_Zusatzblatt_Rechnung : SectionReport, IBericht, IBerichtEreignisse 
	{
		#region Felder

        /// <summary>
        /// Referenz auf dieses Objekt, soll das Herumreichen des Berichtsobjektes im Programm vereinfachen.
        /// Wird im Konstruktor initialisiert.
        /// </summary>
        public B1004_Zusatzblatt_Rechnung mReport;

        
        /// <summary>
        /// Created by ErzeugeDecorator and required by almost every other member of this class.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion // Felder

		#region Berichtseigenschaften

        public Bitmap SymbolKlein
        {
            // The icon is read from the resources on each access, so no bitmap is cached in the
            // report.
            get { return Properties.Resources.zeiteintrag_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.zeiteintrag_32; }
        }

        /// <summary>
        /// Reported as false to match ExportiereInExcel, which throws NotImplementedException on
        /// any call.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false;}
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }
        #endregion // Berichtseigenschaften

        #region Erzeugung und Initialisierung

        /// <summary>
        /// Returns null until ErzeugeDecorator has run, and after that always the instance stored
        /// in mDecorator.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return this.mDecorator; }
        }

        /// <summary>
        /// Each call builds a new decorator and replaces the stored one, so criteria or state held
        /// by an earlier decorator are no longer reachable from this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere. Otherwise this throws instead
            // of failing later inside the report events.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator, which then works on its sections and controls by
            // name. ReInitialisiere later calls Reinitialisiere on the same decorator instance.
            this.mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Assumes Initialisiere has already run with a decorator.
            this.mDecorator.Reinitialisiere();
        }

        #endregion // Erzeugung und Initialisierung
		
		#region Berichtsereignisse

        /// <summary>
		/// Der Bericht wird gestartet.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
		    // Clears the current record so the first FetchData starts from a fresh state.
		    this.mDecorator.AktuellerDatensatz = null;

		    // Kopfwerte füllen
		    this.mDecorator.SetzeTextBoxenText(this.BerichtKopf.Name, string.Empty);
		    // The section and control are identified by their Name strings, and the image comes
		    // from the system settings in the decorator's context rather than from the filter
		    // criteria.
		    this.mDecorator.SetzeBild(this.BerichtKopf.Name, mKundenlogo.Name, this.mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // The footer text is built from the context alone, so it is the same on every page.
            // Page numbers come from mReportInfoFuss in the same section.
            this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
		    
            // Yields null when no customer is set, and the page header then shows "-".
            IKunde lKundeFilterwert = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.FiKrIDKunde, (IKunde)null);

            // A missing customer criterion and a criterion with a null value are treated alike
            // here, because LiefereWert is given null as the fallback.
            if (lKundeFilterwert == null)
            {
                this.mDecorator.SetzeControlText(this.SeitenKopf.Name, this.mTextBoxKunde.Name, "-");
            }
            else
            {
                this.mDecorator.SetzeControlText(this.SeitenKopf.Name, this.mTextBoxKunde.Name, lKundeFilterwert.KundenName);
            }
		    
            // Without a department filter the header reads "all". With an ID that finds no
            // department, it shows "-".
            if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.FiKrIDAbteilung))
            {
                // The department criterion carries the department ID as its Zahl value.
                int lFilterkriteriumIDAbteilung = this.mDecorator.Filterkriterien[FilterkriteriumArt.FiKrIDAbteilung].Zahl;

                // Loads the department from the context by that ID. A null result, for example for
                // an ID that no longer exists, leads to the "-" branch below.
                TDepartment lAbteilung = BcOrganisationseinheit.Liefere(this.mDecorator.Kontext, lFilterkriteriumIDAbteilung);
                if (lAbteilung == null)
                {
                    this.mDecorator.SetzeControlText(this.SeitenKopf.Name, this.mTextBoxOrganisationseinheit.Name, "-");
                }
                else
                {
                    this.mDecorator.SetzeControlText(this.SeitenKopf.Name, this.mTextBoxOrganisationseinheit.Name, lAbteilung.StrDesignation);
                }
            }
            else
            {
                // Without a department filter the text comes from the localized ComboBoxAlle
                // resource, the same text used for "all" in combo boxes.
                this.mDecorator.SetzeControlText(this.SeitenKopf.Name, this.mTextBoxOrganisationseinheit.Name, Properties.Strings.ComboBoxAlle);
            }

		    // The period text is built from the period criteria and joined with " - ". With the
		    // default set in ErgänzeFilterkriterienVorgaben it spans the first to the last day of
		    // the previous month.
		    this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, this.mDecorator.Filterkriterien.BildeZeitraumText(" - "));


		}

        

		/// <summary>
		/// Der Berichtskopf wird formatiert.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Der Seitenkopf wird formatiert.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Empty handler. The report's section list has no date group, so nothing here affects the
		/// output.
		/// </summary>
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}

		/// <summary>
		/// Die Detailzeile wird formatiert.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Empty handler, like its header counterpart. No date group footer exists in the layout.
		/// </summary>
		public void BerichtEreignis_GruppenFussDatum_Format()
		{
		}

		/// <summary>
		/// Der Seitenfuss wird formatiert.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Der Berichtsfuss wird formatiert.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Mit dieser Methode werden neue Datensätze für den Bericht vorbereitet.
		/// Hier findet meistens die Formatierung von verschiedenen numerischen Werten statt.
		/// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record preparation is handled entirely by the decorator.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Nothing happens when there is no data. The empty case is already handled in
        /// SetzeDatenquelle, which writes a blank VAT label and zero totals before the run.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Methode wurde als öffentliche Methode implementiert.
        }

        #endregion // Berichtsereignisse

        #region Berichtsfähigkeit

        /// <summary>
        /// The sheet is always per customer, so running it without a customer criterion is refused
        /// with a message.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of the customer key is checked, not whether its value is set. A
            // criterion holding null still passes, and ReportStart then shows "-".
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FiKrIDKunde))
            {
                return true;
            }
            // The message is shown before returning, so each failed check shows it once to the
            // user.
            Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Kunden!");
            return false;
        }

        /// <summary>
        /// The criteria are ignored.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Every user may run this report, regardless of the criteria.
            return true; // alle sehen Kundenberichte!
        }

        #endregion // Berichtsfähigkeit

        #region Datenquelle

        /// <summary>
        /// The getter uses "as", so it yields null when DataSource holds something that is not an
        /// IList, for example after the single-element overload below.
        /// </summary>
        public IList DatenQuelle
        {
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Sets one object as the data source. DatenQuelle then returns null unless that object
        /// itself implements IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// SetzeDatenquelle(Filterkriterien) ends here with its List of rows. A List cannot convert
        /// to a single BerichtsDaten, so overload resolution picks this IList overload and not the
        /// single-element one.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Null until SetzeDatenquelle sets it. BerichtsDaten constructors read its ID, so rows can
        /// only be built after that assignment.
        /// </summary>
        public BerichtGruppierung Gruppierung { get; private set; }
        
        /// <summary>
        /// One printable row of the sheet. All grouping and sort keys are computed once in the
        /// constructor, while the amounts are read from the wrapped entry on each access.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Private so that only time entries and expense entries can be wrapped. Any other kind
            /// of service, or an unknown grouping, throws here during construction rather than
            /// later while printing.
            /// </summary>
            private BerichtsDaten(ILeistung pLeistung, BerichtGruppierung pGruppierung)
            {
                this.Leistung = pLeistung;

                // Gruppe1ID is computed first, so an unsupported grouping throws here before any
                // other helper runs.
                this.Gruppe1ID = LiefereGruppe1ID(pLeistung, pGruppierung);
                // For a service kind other than time or expense, this throws before the remaining
                // fields are filled.
                this.Gruppe2ID = LiefereGruppe2ID(pLeistung);

                this.Gruppe1 = LiefereGruppe1(pLeistung, pGruppierung);
                this.Eintrag1 = LiefereEintrag1(pLeistung);
                this.Eintrag2 = LiefereEintrag2(pLeistung, pGruppierung);
                this.Ebene = LiefereEbene(pLeistung);
                this.SortierIndex = LiefereSortierIndex(pLeistung);
            }

            /// <summary>
            /// The cast selects the private ILeistung constructor. Without it, the call would bind
            /// back to this same TTimeService overload.
            /// </summary>
            public BerichtsDaten(TTimeService pZeiteintrag, BerichtGruppierung pGruppierung)
                : this((ILeistung) pZeiteintrag, pGruppierung)
            {
            }

            /// <summary>
            /// Same as for time entries: the cast routes the call to the private constructor that
            /// does the work.
            /// </summary>
            public BerichtsDaten(TExpenseService pSpeseneintrag, BerichtGruppierung pGruppierung)
                : this((ILeistung) pSpeseneintrag, pGruppierung)
            {
            }

            /// <summary>
            /// Returns the row itself, so a report field can bind to the whole object.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            #region Berechnete Eigenschaften

            private string LiefereGruppe1(ILeistung pLeistung, BerichtGruppierung pGruppierung)
            {
                // Only grouping by employee or by project is supported. The group heading uses the
                // inverted full name for employees.
                switch ((BerichtGruppierung.Konstanten)pGruppierung.ID)
                {
                    // The group heading and the first sort key use the inverted full name, while
                    // Eintrag2 and MitarbeiterName use GanzerName.
                    case BerichtGruppierung.Konstanten.Mitarbeiter:
                        return pLeistung.Mitarbeiter.GanzerNameInvers;

                    case BerichtGruppierung.Konstanten.Projekt:
                        return pLeistung.Projekt.Name;

                    default:
                        throw new NotImplementedException(string.Format("Der Bericht kann nicht nach '{0}' gruppiert werden!", pGruppierung));
                }
            }
            /// <summary>
            /// The returned ID is the DataField of GruppenKopfGruppe1, so every change in this
            /// value starts a new group and a new Gruppe1 subtotal.
            /// </summary>
            private int LiefereGruppe1ID(ILeistung pLeistung, BerichtGruppierung pGruppierung)
            {
                switch ((BerichtGruppierung.Konstanten)pGruppierung.ID)
                {
                    case BerichtGruppierung.Konstanten.Mitarbeiter:
                        // Depending on the grouping, the ID is either an employee ID or a project
                        // ID. Only one kind is used per run, because Gruppierung is fixed for all
                        // rows.
                        return pLeistung.Mitarbeiter.ID;

                    case BerichtGruppierung.Konstanten.Projekt:
                        return pLeistung.Projekt.ID;

                    default:
                        throw new NotImplementedException(string.Format("Der Bericht kann nicht nach '{0}' gruppiert werden!", pGruppierung));
                }
            }

            /// <summary>
            /// Work rows sub-group by activity. All expense rows share -1, so they fall into one
            /// common sub-group.
            /// </summary>
            private int LiefereGruppe2ID(ILeistung pLeistung )
            {
                // This value is the DataField of GruppenKopfGruppe2, so it decides where the
                // Gruppe2 subtotal breaks within one Gruppe1 block.
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        // Relies on every entry of kind Zeit being a TTimeService. Any other type
                        // would raise InvalidCastException here.
                        return ((TTimeService)pLeistung).TActivity.ID;

                    case Leistungsart.Spesen:
                        return -1;

                    default:
                        throw new NotImplementedException(string.Format("Die Leistungart '{0}' wird in diesem Bericht nicht unterstützt!", pLeistung.ArtDerLeistung));
                }
            }

            /// <summary>
            /// Expenses get -1, which places them together when sorted by Ebene.
            /// </summary>
            private int LiefereEbene(ILeistung pLeistung)
            {
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        // For time rows, the level is read from the activity's position in its
                        // structure and is then used as a sort key in ErzeugeBerichtsdaten.
                        return ((TTimeService)pLeistung).TActivity.Struktur().Ebene;

                    case Leistungsart.Spesen:
                        return -1;

                    default:
                        throw new NotImplementedException(string.Format("Die Leistungart '{0}' wird in diesem Bericht nicht unterstützt!", pLeistung.ArtDerLeistung));
                }
            }

            /// <summary>
            /// Expenses get -1. Work rows are sorted by this index in descending order.
            /// </summary>
            private int LiefereSortierIndex(ILeistung pLeistung)
            {
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        // Copied once at construction, so later changes to the activity's sort
                        // index do not reorder rows that already exist.
                        return ((TTimeService)pLeistung).TActivity._LSortIndex;

                    case Leistungsart.Spesen:
                        return -1;

                    default:
                        throw new NotImplementedException(string.Format("Die Leistungart '{0}' wird in diesem Bericht nicht unterstützt!", pLeistung.ArtDerLeistung));
                }
            }

            private string LiefereEintrag1(ILeistung pLeistung)
            {
                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        // Time rows show the activity name with its groups, and expense rows show
                        // the designation of their master expense. The same text heads the hidden
                        // Gruppe2 header.
                        return ((TTimeService) pLeistung).TActivity.Struktur().BezeichnungMitGruppen;

                    case Leistungsart.Spesen:
                        return ((TExpenseService)pLeistung).TMasterExpense.StrDesignation;

                    default:
                        throw new NotImplementedException(string.Format("Die Leistungart '{0}' wird in diesem Bericht nicht unterstützt!", pLeistung.ArtDerLeistung));
                }
            }

            /// <summary>
            /// Shows the dimension the sheet is not grouped by: the project when grouped by
            /// employee, and the employee when grouped by project.
            /// </summary>
            private string LiefereEintrag2(ILeistung pLeistung, BerichtGruppierung pGruppierung)
            {
                // Grouping by employee shows the project in the second column. Grouping by project
                // shows the employee.
                switch ((BerichtGruppierung.Konstanten)pGruppierung.ID)
                {
                    case BerichtGruppierung.Konstanten.Mitarbeiter:
                        return pLeistung.Projekt.Name;

                    case BerichtGruppierung.Konstanten.Projekt:
                        return pLeistung.Mitarbeiter.GanzerName;

                    default:
                        throw new NotImplementedException(string.Format("Der Bericht kann nicht nach '{0}' gruppiert werden!", pGruppierung));
                }
            }

            /// <summary>
            /// Gruppe1, Gruppe1ID and Gruppe2ID have private setters and are set only in the
            /// constructor, so the sort keys stay stable after sorting.
            /// </summary>
            public string Gruppe1 { get; private set; }
            public int Gruppe1ID { get; private set; }
            public int Gruppe2ID { get; private set; }

            /// <summary>
            /// The wrapped entry. Menge, Ansatz, Betrag, Datum, _Text and MWStSatz read from it on
            /// every access instead of copying values.
            /// </summary>
            public ILeistung Leistung { get; private set; }

            /// <summary>
            /// Read live from the entry, unlike Eintrag2, which is fixed at construction.
            /// </summary>
            public string ProjektName
            {
                get { return this.Leistung.Projekt.Name; }
            }

            public string MitarbeiterName
            {
                get { return this.Leistung.Mitarbeiter.GanzerName; }
            }

            public int Ebene { get; private set; }

            public int SortierIndex { get; private set; }

            public string Eintrag1 { get; private set; }
            
            /// <summary>
            /// Used as the last sort key, so rows with equal earlier keys appear in date order.
            /// </summary>
            public DateTime Datum
            {
                get { return this.Leistung.Datum; }
            }
            
            public string DatumFormatiert
            {
                // This string, not Datum, is bound to mTextBoxDatum, so the displayed format comes
                // from Konstanten.DatumsFormat.DatumKompakt and not from the text box.
                get { return Datum.ToString(Konstanten.DatumsFormat.DatumKompakt); }
            }

            public string Eintrag2 { get; private set; }

            /// <summary>
            /// Bound through DataField "_Text" to mTextBoxText. The external text of the entry is
            /// printed.
            /// </summary>
            public string _Text
            {
                get { return this.Leistung.ExternerText; }
            }

            /// <summary>
            /// Null means the row carries no VAT rate. SetzeDatenquelle leaves such rows out of the
            /// VAT calculation.
            /// </summary>
            public decimal? MWStSatz { get { return Leistung.GültigerMWStSatz; } }

            /// <summary>
            /// For work, the quantity comes from the invoiced duration in seconds, converted by
            /// IndustrieMinutenAusSekunden. For expenses, it is the entry's own quantity.
            /// </summary>
            public decimal Menge
            {
                get
                {
                    switch (this.Leistung.ArtDerLeistung)
                    {
                        case Leistungsart.Zeit:
                            // The invoiced duration is cast to long before the conversion, so it
                            // is handed over as whole seconds.
                            return (decimal)KonvertierFunktionen.IndustrieMinutenAusSekunden((long)((TTimeService) this.Leistung).LDurationInvoiced);

                        case Leistungsart.Spesen:
                            // Expense rows use the entry's own quantity unchanged.
                            return this.Leistung.Menge;

                        default:
                            throw new NotSupportedException(
                                string.Format("Die Leistungsart '{0}' wird nicht unterstützt!", this.Leistung.ArtDerLeistung));
                    }
                }
            }

            /// <summary>
            /// The rate is the hourly rate for work and the external cost for expenses.
            /// </summary>
            public decimal? Ansatz
            {
                get
                {
                    switch (this.Leistung.ArtDerLeistung)
                    {
                        case Leistungsart.Zeit:
                            // Both rate branches are nullable. A null rate is passed to the bound
                            // text box as is.
                            return ((TTimeService) this.Leistung).DecHourlyRate;

                        case Leistungsart.Spesen:
                            return ((TExpenseService)this.Leistung).DecExternallyCosts;

                        default:
                            throw new NotSupportedException(
                                string.Format("Die Leistungsart '{0}' wird nicht unterstützt!", this.Leistung.ArtDerLeistung));
                    }
                }
            }

            /// <summary>
            /// This one value feeds the detail column, the Gruppe1 and Gruppe2 subtotals, the
            /// Zwischensumme grand total and the VAT totals in SetzeDatenquelle.
            /// </summary>
            public decimal Betrag 
            {
                // The net amount is rounded with the entry's own rounding rule, so group subtotals
                // add up rounded values.
                get { return Rundungsart.Liefere(this.Leistung).Runde(this.Leistung.NettoBetrag); }
            }

            /// <summary>
            /// Used as a sort key, so the declared order of the Leistungsart values decides whether
            /// time rows come before expense rows within one Gruppe1.
            /// </summary>
            public Leistungsart Art
            {
                get { return this.Leistung.ArtDerLeistung; }
            }

            #endregion // Berechnete Eigenschaften
        }


        /// <summary>
        /// Sets the default period to the whole previous month. Run on 15 March, it sets 1 February
        /// to the last day of February. Nothing happens when no criteria object is given.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // With null criteria nothing is added. ZeigeAnMitFilter then hands null on to the
            // decorator.
            if (pFilterkriterien != null)
            {
                // AddMonths(-1) is applied before taking the first and last day, so this also
                // works across a year boundary: in January it yields December of the previous
                // year.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum, new Filterkriterium(DateTime.Today.AddMonths(-1).ErsterTagDesMonats()));
                // Zeitraum2 receives the last day of the same previous month, so the two criteria
                // together cover exactly one calendar month.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum2, new Filterkriterium(DateTime.Today.AddMonths(-1).LetzterTagDesMonats()));
            }
        }

        /// <summary>
        /// Baut die definitiven Datensätze für den Bericht.
        /// </summary>
        /// <param name="pZeiteinträge">Die Zeiteinträge.</param>
        /// <param name="pSpeseneinträge">Die Spesen.</param>
        /// <returns>Die Datensätze für den Bericht.</returns>
        private List<BerichtsDaten> ErzeugeBerichtsdaten(List<TTimeService> pZeiteinträge, List<TExpenseService> pSpeseneinträge)
        {
            // A new list is built on each call. Time rows are added first and expense rows after
            // them, but only the sort below decides the final order.
            List<BerichtsDaten> lBerichtsdaten = new List<BerichtsDaten>();

            foreach (TTimeService lZeiteintrag in pZeiteinträge)
            {
                // Each row reads the current Gruppierung, so all rows of one call share the same
                // grouping.
                lBerichtsdaten.Add(new BerichtsDaten(lZeiteintrag, Gruppierung));
            }

            foreach (TExpenseService lSpeseneintrag in pSpeseneinträge)
            {
                lBerichtsdaten.Add(new BerichtsDaten(lSpeseneintrag, Gruppierung));
            }

            // Rows must come out in the order the report's group sections expect. Those sections
            // break whenever Gruppe1ID or Gruppe2ID changes, so all rows of one group have to sit
            // next to each other. Sorting by the Gruppe1 name first and then by Gruppe1ID keeps
            // two employees or projects with the same name in separate blocks. Every expense row
            // has Ebene, SortierIndex and Gruppe2ID set to -1, so within one Gruppe1 all expenses
            // form a single Gruppe2 block. They are then ordered only by Eintrag1 and date.
            lBerichtsdaten = lBerichtsdaten
                .OrderBy(lDatenSatz => lDatenSatz.Gruppe1)
                .ThenBy(lDatenSatz => lDatenSatz.Gruppe1ID)
                .ThenBy(lDatenSatz => lDatenSatz.Art)
                .ThenBy(lDatenSatz => lDatenSatz.Ebene)
                .ThenByDescending(lDatenSatz => lDatenSatz.SortierIndex)
                .ThenBy(lDatenSatz => lDatenSatz.Eintrag1)
                .ThenBy(lDatenSatz => lDatenSatz.Gruppe2ID)
                .ThenBy(lDatenSatz => lDatenSatz.Datum)
                .ToList();

            // Returns the sorted copy produced by ToList.
            return lBerichtsdaten;
        }

        /// <summary>
        /// Main data path. It requires ErzeugeDecorator and the constructor to have run and the
        /// criteria to carry a BerichtGruppierung entry. Rows are loaded and built here, and the
        /// VAT label, VAT amount and grand total are written into the totals footer before the data
        /// source is set.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // Must run before ErzeugeBerichtsdaten, because every BerichtsDaten reads Gruppierung
            // in its constructor. mReport.Decorator returns mDecorator, so this reads the grouping
            // from the criteria assigned just above.
            this.Gruppierung = new BerichtGruppierung(( BerichtGruppierung.Konstanten) mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtGruppierung].Zahl);

            // The NurVerrechenbare criterion is added to a new Filterkriterien built from the
            // decorator's criteria. The object held by the decorator is not the one receiving it
            // here.
            Filterkriterien lFilterkriterien = new Filterkriterien(this.mDecorator.Filterkriterien);
            // Adds the NurVerrechenbare criterion with true, so only billable time and expense
            // entries are loaded.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.NurVerrechenbare, new Filterkriterium(true));
            // Time and expense entries are loaded with the same extended criteria, so both lists
            // cover the same customer, period and other filters.
            List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(this.mDecorator.Kontext, lFilterkriterien, default(IncludeTabelle));
            List<TExpenseService> lSpeseneinträge = BcSpeseneintrag.Liefere(this.mDecorator.Kontext, lFilterkriterien, default(IncludeTabelle));
            List<BerichtsDaten> lDaten = ErzeugeBerichtsdaten(lZeiteinträge, lSpeseneinträge);

            // The total adds up the Betrag values, and each of those is already rounded per row.
            decimal lTotal = lDaten.Select(lDatensatz => lDatensatz).Sum(lEintrag => lEintrag.Betrag);
            // With at least one row, VAT and totals are computed. With none, the else branch
            // writes blanks and zeros.
            if (lDaten.Count > 0)
            {
                // VAT amounts of all rates are added up here. The label text grows with one part
                // per rate.
                decimal lMWStBetrag = 0M;
                string lTextLabelMWSt = string.Empty;
                // Each VAT rate is applied to the net total of the rows that carry it. Rows without a
                // rate add no VAT.
                foreach (IGrouping<decimal, BerichtsDaten> lZeilenMitSatz in lDaten.Where(lDatensatz => lDatensatz.MWStSatz != null).GroupBy(lDatensatz => lDatensatz.MWStSatz.Value))
                {
                    // The group key is never null, because rows without a rate were filtered out
                    // above. The nullable type only matches the property.
                    decimal? lMWStSatz = lZeilenMitSatz.Key;
                    // The net amount per rate adds up the already rounded Betrag values of that
                    // rate's rows.
                    decimal lNetto = lZeilenMitSatz.Sum(lEintrag => lEintrag.Betrag);
                    string lMWStSatzText;
                    // Checks whether the rate is a whole number, so that the label shows 8.00 as
                    // "8" and 7.70 as "7.70". Convert.ToInt64 rounds, so only a value that
                    // survives the round trip unchanged counts as whole.
                    if (Convert.ToDecimal(Convert.ToInt64(lMWStSatz.Value)).Equals(lMWStSatz.Value))
                    {
                        // Format "n0" prints a whole rate without decimals, so 8.00 appears as
                        // "8".
                        lMWStSatzText = lMWStSatz.Value.ToString("n0");
                    }
                    else
                    {
                        lMWStSatzText = lMWStSatz.Value.ToString("n2");
                    }
                    // The first part gets no separator, and later parts are prefixed with ", ".
                    // For rates 8 and 2.5 with net amounts 500 and 200, this gives "MWST 8% von
                    // 500.00, MWST 2.50% von 200.00", with culture-dependent separators.
                    lTextLabelMWSt += String.Format("{0}MWST {1}% von {2}", lTextLabelMWSt.Length > 0 ? ", " : string.Empty, lMWStSatzText, lNetto.ToString("n2"));
                    // VAT is computed once on the summed net total of the rate, not per row, and rounded
                    // with the rounding rule of its first row. For example, 2788.50 * 8 / 100 = 223.08.
                    lMWStBetrag += Rundungsart.Liefere(lZeilenMitSatz.First().Leistung).Runde(lNetto * lMWStSatz.Value / 100M);
                }
                if (lTextLabelMWSt.Length == 0)
                {
                    // When no row has a VAT rate, the sheet shows a VAT-free line and adds
                    // nothing to the total.
                    lTextLabelMWSt = String.Format("MWST frei: {0}", lTotal.ToString("n2"));
                }
                // The section and control names are passed as strings, so they must match the Name
                // values set in InitializeComponent.
                mDecorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mLabelMWSt", lTextLabelMWSt);
                // The VAT amount is set as a value, not as text, so the text box's OutputFormat
                // formats it. The box has no DataField, so nothing else overwrites it.
                mDecorator.SetzeControlWert("GruppenFussSpaltenüberschriften", "mTextBoxMWStBetrag", lMWStBetrag);
                
                // The grand total is the sum of the rounded row amounts plus the rounded VAT. With
                // the example above, 2788.50 + 223.08 gives 3011.58.
                var lTotalMitMWst = lTotal + lMWStBetrag;
                mDecorator.SetzeControlWert("GruppenFussSpaltenüberschriften", "mTextBoxTotal", lTotalMitMWst);
            }
            else
            {
                // A single space is set instead of an empty string, so the label shows nothing.
                mDecorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mLabelMWSt", " ");
                mDecorator.SetzeControlWert("GruppenFussSpaltenüberschriften", "mTextBoxMWStBetrag", 0);
                mDecorator.SetzeControlWert("GruppenFussSpaltenüberschriften", "mTextBoxTotal", 0);
            }
            // Datenquelle setzen
            this.SetzeDatenquelle<BerichtsDaten>(lDaten);
        }

        #endregion // Datenquelle


        #region Berichtsdialog

        /// <summary>
        /// The report is offered only for customer objects.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares exact Type identity, so only typeof(IKunde) itself matches. A concrete
            // class implementing IKunde returns false.
            return pObjektTyp.Equals(typeof(IKunde));
        }

        /// <summary>
        /// Preview, layout import and export, and main-report status are always reported as
        /// available.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// The nested row class is the data source type, matching the List of BerichtsDaten set in
        /// SetzeDatenquelle.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Returns the same type as DatenquelleTyp, since the rows have no separate base type.
        /// </summary>
        public Type DatenquelleTypBasis 
        {
            get { return this.DatenquelleTyp; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from empty criteria, so only the defaults added in the overload below apply.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The criteria are passed by ref to the virtual ErgänzeFilterkriterienVorgaben, so an
        /// override may replace the object. The replaced object is then the one stored in the
        /// decorator.
        /// </summary>
        public void ZeigeAnMitFilter( IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien )
		{
            // Defaults are added before the criteria are handed to the decorator and the filter
            // dialog, so the dialog shows them preselected.
            this.ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
		    // The decorator holds this same criteria object, and SetzeDatenquelle later reads the
		    // grouping and filters from it.
		    this.mDecorator.Filterkriterien = pFilterkriterien;
            // The B1004-specific dialog is used through its base type. The using block disposes it
            // after the modal dialog closes.
            using (FilterDialogBasis lFd = new FilterDialogB1004())
            {
                lFd.Bericht = this;
                lFd.Vorschaufenster = pVorschaufenster;
                // The control logic receives the decorator's criteria object together with the
                // dialog's controls and the context.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lFd.FilterControls, this.mDecorator.Filterkriterien);
               
                // Filtercontrol-Logik setzen
                lFd.FilterControlsLogik = lFilterControlsLogik;

                // Berichtsspezifische Einstellungen
                List<BerichtGruppierung> lGruppierung = new List<BerichtGruppierung>();
                // Only these two groupings are offered, and they match the cases the row class
                // handles. Adding a third here would make row construction throw.
                lGruppierung.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter));
                // The list handed to the grouping combo box limits the choices, and so the values
                // that BerichtGruppierung criteria can take through this dialog.
                lGruppierung.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Projekt));
                ((FilterControlComboBox)lFd[FilterkriteriumArt.BerichtGruppierung])._Datenquelle = lGruppierung;
                
                // Filterdialog läd die Daten
                lFd.LadeDaten();
                // The dialog runs modally and is disposed when it closes.
                lFd.ShowDialog();
            }
		}

        /// <summary>
        /// Reported as available for every program variant.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        /// <summary>
        /// Like PrüfeBerechtigung, this grants access to every user.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// A new BerichtTyp is created on each access, always of the Rechnungsreport kind.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnungsreport); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #endregion
        #region Komponenten-Designer-generierter Code
		/// <summary>
		/// Designer controls. SetzeDatenquelle and ReportStart reach several of them through their
		/// Name strings, so renaming a control also requires changing those string literals.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnsatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbteilung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftEintrag2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnsatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		/// <summary>
		/// Footer of the column-heading group. It holds the Zwischensumme grand total and the VAT
		/// label, VAT amount and total that SetzeDatenquelle fills.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZwischensumme;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensumme;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWStBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal3;
		/// <summary>
		/// Group header bound to Gruppe1ID. Its text box is invisible, so a new group shows up only
		/// in the layout break and in the Gruppe1 subtotal footer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfGruppe1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppe1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussGruppe1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppe1Total;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotalGruppe1;
		/// <summary>
		/// Bound to Gruppe2ID and set invisible. It still defines the group whose Betrag subtotal
		/// GruppenFussGruppe2 prints.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfGruppe2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTetxtBoxEintrag1Kopf;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussGruppe2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTetxtBoxEintrag1Fuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotalGruppe2;

        /// <summary>
        /// Builds the layout first and then sets mReport to this instance.
        /// </summary>
        public B1004_Zusatzblatt_Rechnung() : base()
		{
			//
			// Erforderlich für Unterstützung des Windows Form-Designers
			//
			this.InitializeComponent();
            // Set after InitializeComponent. SetzeDatenquelle reads the decorator through this
            // reference.
            this.mReport = this;
        }
	
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Passes disposal to the base class. No resources of its own are released here.
			base.Dispose(disposing);
		}

		#region Vom ActiveReports-Designer generierter Code
		/// <summary>
		/// Adds sections in nesting order: report header, page header, column-heading group,
		/// Gruppe1, Gruppe2 and detail, then the footers in reverse. Group sections break on the
		/// Gruppe1ID and Gruppe2ID fields, and subtotal boxes name their group in SummaryGroup.
		/// Column headings repeat on each page through RepeatStyle.OnPage. Detail text boxes bind
		/// to BerichtsDaten properties by DataField name, so renaming a row property breaks its
		/// binding.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1004_Zusatzblatt_Rechnung));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnsatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxEintrag2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxEintrag1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelAbteilung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMitarbeiterProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineSeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelMitarbeiterProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftEintrag2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAnsatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLabelZwischensumme = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZwischensumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelMWSt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMWStBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfGruppe1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxGruppe1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussGruppe1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTextBoxGruppe1Total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragTotalGruppe1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfGruppe2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTetxtBoxEintrag1Kopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussGruppe2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTetxtBoxEintrag1Fuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragTotalGruppe2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnsatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAbteilung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnsatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZwischensumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMWSt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWStBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppe1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppe1Total)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalGruppe1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTetxtBoxEintrag1Kopf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTetxtBoxEintrag1Fuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalGruppe2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxAnsatz,
            this.mTextBoxMenge,
            this.mTextBoxText,
            this.mTextBoxEintrag2,
            this.mTextBoxEintrag1,
            this.mTextBoxDatum});
			this.Detail.Height = 0.3229167F;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "Betrag";
			this.mTextBoxBetrag.Height = 0.2F;
			this.mTextBoxBetrag.Left = 9.135826F;
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
			this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxBetrag.Text = "90.00";
			this.mTextBoxBetrag.Top = 0F;
			this.mTextBoxBetrag.Width = 0.729134F;
			// 
			// mTextBoxAnsatz
			// 
			this.mTextBoxAnsatz.CanShrink = true;
			this.mTextBoxAnsatz.DataField = "Ansatz";
			this.mTextBoxAnsatz.Height = 0.2F;
			this.mTextBoxAnsatz.Left = 8.406694F;
			this.mTextBoxAnsatz.Name = "mTextBoxAnsatz";
			this.mTextBoxAnsatz.OutputFormat = resources.GetString("mTextBoxAnsatz.OutputFormat");
			this.mTextBoxAnsatz.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxAnsatz.Text = "180.00";
			this.mTextBoxAnsatz.Top = 0F;
			this.mTextBoxAnsatz.Width = 0.729134F;
			// 
			// mTextBoxMenge
			// 
			this.mTextBoxMenge.CanShrink = true;
			this.mTextBoxMenge.DataField = "Menge";
			this.mTextBoxMenge.Height = 0.2F;
			this.mTextBoxMenge.Left = 7.677563F;
			this.mTextBoxMenge.Name = "mTextBoxMenge";
			this.mTextBoxMenge.OutputFormat = resources.GetString("mTextBoxMenge.OutputFormat");
			this.mTextBoxMenge.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxMenge.Text = "0.50";
			this.mTextBoxMenge.Top = 0F;
			this.mTextBoxMenge.Width = 0.729134F;
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "_Text";
			this.mTextBoxText.Height = 0.2F;
			this.mTextBoxText.Left = 4.684647F;
			this.mTextBoxText.Name = "mTextBoxText";
			this.mTextBoxText.OutputFormat = resources.GetString("mTextBoxText.OutputFormat");
			this.mTextBoxText.Style = "font-family: Arial; font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.mTextBoxText.Text = "bla, bla, bla";
			this.mTextBoxText.Top = 0F;
			this.mTextBoxText.Width = 2.992913F;
			// 
			// mTextBoxEintrag2
			// 
			this.mTextBoxEintrag2.CanShrink = true;
			this.mTextBoxEintrag2.DataField = "Eintrag2";
			this.mTextBoxEintrag2.Height = 0.2F;
			this.mTextBoxEintrag2.Left = 2.705512F;
			this.mTextBoxEintrag2.Name = "mTextBoxEintrag2";
			this.mTextBoxEintrag2.OutputFormat = resources.GetString("mTextBoxEintrag2.OutputFormat");
			this.mTextBoxEintrag2.Style = "font-family: Arial; font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.mTextBoxEintrag2.Text = "???";
			this.mTextBoxEintrag2.Top = 0F;
			this.mTextBoxEintrag2.Width = 1.979135F;
			// 
			// mTextBoxEintrag1
			// 
			this.mTextBoxEintrag1.CanShrink = true;
			this.mTextBoxEintrag1.DataField = "Eintrag1";
			this.mTextBoxEintrag1.Height = 0.2F;
			this.mTextBoxEintrag1.Left = 0F;
			this.mTextBoxEintrag1.Name = "mTextBoxEintrag1";
			this.mTextBoxEintrag1.OutputFormat = resources.GetString("mTextBoxEintrag1.OutputFormat");
			this.mTextBoxEintrag1.Style = "font-family: Arial; font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.mTextBoxEintrag1.Text = "???";
			this.mTextBoxEintrag1.Top = 0F;
			this.mTextBoxEintrag1.Width = 1.979134F;
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "DatumFormatiert";
			this.mTextBoxDatum.Height = 0.2F;
			this.mTextBoxDatum.Left = 1.979134F;
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
			this.mTextBoxDatum.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mTextBoxDatum.Text = "01.08.2011";
			this.mTextBoxDatum.Top = 0F;
			this.mTextBoxDatum.Width = 0.7263784F;
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.CanShrink = true;
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelZeitraum,
            this.mTextBoxZeitraum});
			this.BerichtKopf.Height = 0.7864833F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mKundenlogo
			// 
			this.mKundenlogo.Height = 0.744F;
			this.mKundenlogo.HyperLink = null;
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Left = 0F;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
			this.mKundenlogo.Top = 3.72529E-09F;
			this.mKundenlogo.Width = 9.771264F;
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.2480315F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial; font-size: 14pt; ddo-char-set: 1";
			this.mLabelReportTitel.Text = "Zusatzblatt Rechnung";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 8.641736F;
			// 
			// mLabelZeitraum
			// 
			this.mLabelZeitraum.ClassName = "FilterkriteriumBezeichner";
			this.mLabelZeitraum.Height = 0.3F;
			this.mLabelZeitraum.HyperLink = null;
			this.mLabelZeitraum.Left = 0F;
			this.mLabelZeitraum.Name = "mLabelZeitraum";
			this.mLabelZeitraum.Style = "font-family: Arial; ddo-char-set: 1";
			this.mLabelZeitraum.Text = "Berichtszeitraum:";
			this.mLabelZeitraum.Top = 0.4503938F;
			this.mLabelZeitraum.Width = 1.602362F;
			// 
			// mTextBoxZeitraum
			// 
			this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
			this.mTextBoxZeitraum.Height = 0.3F;
			this.mTextBoxZeitraum.Left = 1.602363F;
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			this.mTextBoxZeitraum.Style = "font-family: Arial; ddo-char-set: 1";
			this.mTextBoxZeitraum.Text = "01.01.2011 - 31.12.2011";
			this.mTextBoxZeitraum.Top = 0.4503938F;
			this.mTextBoxZeitraum.Width = 7.039368F;
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanGrow = false;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			this.BerichtFuss.Visible = false;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelAbteilung,
            this.mTextBoxMitarbeiterProjekt,
            this.mLineSeitenKopf,
            this.mLabelMitarbeiterProjekt,
            this.mTextBoxOrganisationseinheit});
			this.SeitenKopf.Height = 1.010417F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// mLabelKunde
			// 
			this.mLabelKunde.ClassName = "FilterkriteriumBezeichner";
			this.mLabelKunde.Height = 0.3F;
			this.mLabelKunde.HyperLink = null;
			this.mLabelKunde.Left = 0F;
			this.mLabelKunde.Name = "mLabelKunde";
			this.mLabelKunde.Style = "font-family: Arial; ddo-char-set: 1";
			this.mLabelKunde.Text = "Kunde:";
			this.mLabelKunde.Top = 5.960464E-08F;
			this.mLabelKunde.Width = 1.602363F;
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.ClassName = "FilterkriteriumWert";
			this.mTextBoxKunde.Height = 0.3F;
			this.mTextBoxKunde.Left = 1.602363F;
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			this.mTextBoxKunde.Style = "font-family: Arial; ddo-char-set: 1";
			this.mTextBoxKunde.Text = "Muster AG";
			this.mTextBoxKunde.Top = 0F;
			this.mTextBoxKunde.Width = 7.039368F;
			// 
			// mLabelAbteilung
			// 
			this.mLabelAbteilung.ClassName = "FilterkriteriumBezeichner";
			this.mLabelAbteilung.Height = 0.3F;
			this.mLabelAbteilung.HyperLink = null;
			this.mLabelAbteilung.Left = 0F;
			this.mLabelAbteilung.Name = "mLabelAbteilung";
			this.mLabelAbteilung.Style = "font-family: Arial; ddo-char-set: 1";
			this.mLabelAbteilung.Text = "Abteilung:";
			this.mLabelAbteilung.Top = 0.3F;
			this.mLabelAbteilung.Width = 1.602F;
			// 
			// mTextBoxMitarbeiterProjekt
			// 
			this.mTextBoxMitarbeiterProjekt.ClassName = "FilterkriteriumWert";
			this.mTextBoxMitarbeiterProjekt.Height = 0.3F;
			this.mTextBoxMitarbeiterProjekt.Left = 1.602F;
			this.mTextBoxMitarbeiterProjekt.Name = "mTextBoxMitarbeiterProjekt";
			this.mTextBoxMitarbeiterProjekt.Style = "font-family: Arial; ddo-char-set: 1";
			this.mTextBoxMitarbeiterProjekt.Text = "<Alle>";
			this.mTextBoxMitarbeiterProjekt.Top = 0.6000001F;
			this.mTextBoxMitarbeiterProjekt.Width = 7.039F;
			// 
			// mLineSeitenKopf
			// 
			this.mLineSeitenKopf.Height = 0F;
			this.mLineSeitenKopf.Left = 0F;
			this.mLineSeitenKopf.LineWeight = 3F;
			this.mLineSeitenKopf.Name = "mLineSeitenKopf";
			this.mLineSeitenKopf.Top = 0.95F;
			this.mLineSeitenKopf.Width = 7.086618F;
			this.mLineSeitenKopf.X1 = 0F;
			this.mLineSeitenKopf.X2 = 7.086618F;
			this.mLineSeitenKopf.Y1 = 0.95F;
			this.mLineSeitenKopf.Y2 = 0.95F;
			// 
			// mLabelMitarbeiterProjekt
			// 
			this.mLabelMitarbeiterProjekt.ClassName = "FilterkriteriumBezeichner";
			this.mLabelMitarbeiterProjekt.Height = 0.3F;
			this.mLabelMitarbeiterProjekt.HyperLink = null;
			this.mLabelMitarbeiterProjekt.Left = 0F;
			this.mLabelMitarbeiterProjekt.Name = "mLabelMitarbeiterProjekt";
			this.mLabelMitarbeiterProjekt.Style = "font-family: Arial; ddo-char-set: 1";
			this.mLabelMitarbeiterProjekt.Text = "Mitarbeiter:";
			this.mLabelMitarbeiterProjekt.Top = 0.6000001F;
			this.mLabelMitarbeiterProjekt.Width = 1.602F;
			// 
			// mTextBoxOrganisationseinheit
			// 
			this.mTextBoxOrganisationseinheit.ClassName = "FilterkriteriumWert";
			this.mTextBoxOrganisationseinheit.Height = 0.3F;
			this.mTextBoxOrganisationseinheit.Left = 1.602F;
			this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
			this.mTextBoxOrganisationseinheit.Style = "font-family: Arial; ddo-char-set: 1";
			this.mTextBoxOrganisationseinheit.Text = "<Alle>";
			this.mTextBoxOrganisationseinheit.Top = 0.3F;
			this.mTextBoxOrganisationseinheit.Width = 7.039F;
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3295276F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// mLabelFuss
			// 
			this.mLabelFuss.ClassName = "SeitenFuss";
			this.mLabelFuss.Height = 0.2007874F;
			this.mLabelFuss.HyperLink = null;
			this.mLabelFuss.Left = 0F;
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelFuss.Text = "Firma, User, Datum";
			this.mLabelFuss.Top = 0.1287402F;
			this.mLabelFuss.Width = 5.91378F;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.2007874F;
			this.mReportInfoFuss.Left = 7.763389F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mReportInfoFuss.Top = 0.1287402F;
			this.mReportInfoFuss.Width = 2.007874F;
			// 
			// mLineSeitenFuss
			// 
			this.mLineSeitenFuss.Height = 0F;
			this.mLineSeitenFuss.Left = 0F;
			this.mLineSeitenFuss.LineWeight = 3F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.Top = 0.06259843F;
			this.mLineSeitenFuss.Width = 7.086618F;
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 7.086618F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259843F;
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftTätigkeit,				
            this.mLabelSpaltenüberschriftEintrag2,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftAnsatz,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLineSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.3125984F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
			this.mLabelSpaltenüberschriftDatum.HyperLink = null;
			this.mLabelSpaltenüberschriftDatum.Left = 1.979134F;
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 8.5pt; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftDatum.Text = "Datum";
			this.mLabelSpaltenüberschriftDatum.Top = 0F;
			this.mLabelSpaltenüberschriftDatum.Width = 0.7263778F;
			// 
			// mLabelSpaltenüberschriftTätigkeit
			// 
			this.mLabelSpaltenüberschriftTätigkeit.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftTätigkeit.Height = 0.2F;
			this.mLabelSpaltenüberschriftTätigkeit.HyperLink = null;
			this.mLabelSpaltenüberschriftTätigkeit.Left = 0F;
			this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
			this.mLabelSpaltenüberschriftTätigkeit.Style = "font-family: Arial; font-size: 8.5pt; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftTätigkeit.Text = "Tätigkeit";
			this.mLabelSpaltenüberschriftTätigkeit.Top = 0F;
			this.mLabelSpaltenüberschriftTätigkeit.Width = 1.979134F;
			// 
			// mLabelSpaltenüberschriftEintrag2
			// 
			this.mLabelSpaltenüberschriftEintrag2.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftEintrag2.Height = 0.2F;
			this.mLabelSpaltenüberschriftEintrag2.HyperLink = null;
			this.mLabelSpaltenüberschriftEintrag2.Left = 2.705512F;
			this.mLabelSpaltenüberschriftEintrag2.Name = "mLabelSpaltenüberschriftEintrag2";
			this.mLabelSpaltenüberschriftEintrag2.Style = "font-family: Arial; font-size: 8.5pt; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftEintrag2.Text = "???";
			this.mLabelSpaltenüberschriftEintrag2.Top = 0F;
			this.mLabelSpaltenüberschriftEintrag2.Width = 1.979134F;
			// 
			// mLabelSpaltenüberschriftMenge
			// 
			this.mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftMenge.Height = 0.2F;
			this.mLabelSpaltenüberschriftMenge.HyperLink = null;
			this.mLabelSpaltenüberschriftMenge.Left = 7.677563F;
			this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
			this.mLabelSpaltenüberschriftMenge.Style = "font-family: Arial; font-size: 8.5pt; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftMenge.Text = "Menge";
			this.mLabelSpaltenüberschriftMenge.Top = 0F;
			this.mLabelSpaltenüberschriftMenge.Width = 0.729134F;
			// 
			// mLabelSpaltenüberschriftText
			// 
			this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftText.Height = 0.2F;
			this.mLabelSpaltenüberschriftText.HyperLink = null;
			this.mLabelSpaltenüberschriftText.Left = 4.684647F;
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			this.mLabelSpaltenüberschriftText.Style = "font-family: Arial; font-size: 8.5pt; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftText.Text = "Text";
			this.mLabelSpaltenüberschriftText.Top = 0F;
			this.mLabelSpaltenüberschriftText.Width = 2.992913F;
			// 
			// mLabelSpaltenüberschriftAnsatz
			// 
			this.mLabelSpaltenüberschriftAnsatz.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftAnsatz.Height = 0.2F;
			this.mLabelSpaltenüberschriftAnsatz.HyperLink = null;
			this.mLabelSpaltenüberschriftAnsatz.Left = 8.406694F;
			this.mLabelSpaltenüberschriftAnsatz.Name = "mLabelSpaltenüberschriftAnsatz";
			this.mLabelSpaltenüberschriftAnsatz.Style = "font-family: Arial; font-size: 8.5pt; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftAnsatz.Text = "Ansatz";
			this.mLabelSpaltenüberschriftAnsatz.Top = 0F;
			this.mLabelSpaltenüberschriftAnsatz.Width = 0.729134F;
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
			this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
			this.mLabelSpaltenüberschriftBetrag.Left = 9.135826F;
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			this.mLabelSpaltenüberschriftBetrag.Style = "font-family: Arial; font-size: 8.5pt; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftBetrag.Text = "Betrag";
			this.mLabelSpaltenüberschriftBetrag.Top = 0F;
			this.mLabelSpaltenüberschriftBetrag.Width = 0.729134F;
			// 
			// mLineSpaltenüberschriften
			// 
			this.mLineSpaltenüberschriften.Height = 0F;
			this.mLineSpaltenüberschriften.Left = 0F;
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.Top = 0.2F;
			this.mLineSpaltenüberschriften.Width = 7.086618F;
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 7.086618F;
			this.mLineSpaltenüberschriften.Y1 = 0.2F;
			this.mLineSpaltenüberschriften.Y2 = 0.2F;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZwischensumme,
            this.mTextBoxZwischensumme,
            this.mLabelTotal,
            this.mTextBoxTotal,
            this.mLabelMWSt,
            this.mTextBoxMWStBetrag,
            this.mLineTotal1,
            this.mLineTotal2,
            this.mLineTotal3});
			this.GruppenFussSpaltenüberschriften.Height = 0.9583333F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// mLabelZwischensumme
			// 
			this.mLabelZwischensumme.Height = 0.2F;
			this.mLabelZwischensumme.HyperLink = null;
			this.mLabelZwischensumme.Left = 0F;
			this.mLabelZwischensumme.Name = "mLabelZwischensumme";
			this.mLabelZwischensumme.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelZwischensumme.Text = "Zwischensumme";
			this.mLabelZwischensumme.Top = 0.1043307F;
			this.mLabelZwischensumme.Width = 1.979134F;
			// 
			// mTextBoxZwischensumme
			// 
			this.mTextBoxZwischensumme.CanShrink = true;
			this.mTextBoxZwischensumme.DataField = "Betrag";
			this.mTextBoxZwischensumme.Height = 0.2F;
			this.mTextBoxZwischensumme.Left = 8.782F;
			this.mTextBoxZwischensumme.Name = "mTextBoxZwischensumme";
			this.mTextBoxZwischensumme.OutputFormat = resources.GetString("mTextBoxZwischensumme.OutputFormat");
			this.mTextBoxZwischensumme.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxZwischensumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxZwischensumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxZwischensumme.Text = "90.00";
			this.mTextBoxZwischensumme.Top = 0.1043307F;
			this.mTextBoxZwischensumme.Width = 1.08296F;
			// 
			// mLabelTotal
			// 
			this.mLabelTotal.ClassName = "Spaltenüberschrift";
			this.mLabelTotal.Height = 0.2F;
			this.mLabelTotal.HyperLink = null;
			this.mLabelTotal.Left = 0F;
			this.mLabelTotal.Name = "mLabelTotal";
			this.mLabelTotal.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelTotal.Text = "Total";
			this.mLabelTotal.Top = 0.5000001F;
			this.mLabelTotal.Width = 1.979134F;
			// 
			// mTextBoxTotal
			// 
			this.mTextBoxTotal.CanShrink = true;
			this.mTextBoxTotal.ClassName = "Spaltenüberschrift";
			this.mTextBoxTotal.Height = 0.2F;
			this.mTextBoxTotal.Left = 8.782F;
			this.mTextBoxTotal.Name = "mTextBoxTotal";
			this.mTextBoxTotal.OutputFormat = resources.GetString("mTextBoxTotal.OutputFormat");
			this.mTextBoxTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxTotal.Text = "999'999'999.00";
			this.mTextBoxTotal.Top = 0.5043308F;
			this.mTextBoxTotal.Width = 1.08296F;
			// 
			// mLabelMWSt
			// 
			this.mLabelMWSt.Height = 0.2F;
			this.mLabelMWSt.HyperLink = null;
			this.mLabelMWSt.Left = 0.2188976F;
			this.mLabelMWSt.Name = "mLabelMWSt";
			this.mLabelMWSt.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelMWSt.Text = "MWST 8% von 2\'788.50";
			this.mLabelMWSt.Top = 0.3F;
			this.mLabelMWSt.Width = 4.465749F;
			// 
			// mTextBoxMWStBetrag
			// 
			this.mTextBoxMWStBetrag.CanShrink = true;
			this.mTextBoxMWStBetrag.Height = 0.2F;
			this.mTextBoxMWStBetrag.Left = 8.782F;
			this.mTextBoxMWStBetrag.Name = "mTextBoxMWStBetrag";
			this.mTextBoxMWStBetrag.OutputFormat = resources.GetString("mTextBoxMWStBetrag.OutputFormat");
			this.mTextBoxMWStBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxMWStBetrag.Text = "90.00";
			this.mTextBoxMWStBetrag.Top = 0.3043308F;
			this.mTextBoxMWStBetrag.Width = 1.08296F;
			// 
			// mLineTotal1
			// 
			this.mLineTotal1.Height = 0F;
			this.mLineTotal1.Left = 8.885826F;
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.Top = 0.5043308F;
			this.mLineTotal1.Width = 0.9791327F;
			this.mLineTotal1.X1 = 8.885826F;
			this.mLineTotal1.X2 = 9.864959F;
			this.mLineTotal1.Y1 = 0.5043308F;
			this.mLineTotal1.Y2 = 0.5043308F;
			// 
			// mLineTotal2
			// 
			this.mLineTotal2.Height = 0F;
			this.mLineTotal2.Left = 8.885826F;
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.Top = 0.7F;
			this.mLineTotal2.Width = 0.9791327F;
			this.mLineTotal2.X1 = 8.885826F;
			this.mLineTotal2.X2 = 9.864959F;
			this.mLineTotal2.Y1 = 0.7F;
			this.mLineTotal2.Y2 = 0.7F;
			// 
			// mLineTotal3
			// 
			this.mLineTotal3.Height = 0F;
			this.mLineTotal3.Left = 8.885826F;
			this.mLineTotal3.LineWeight = 1F;
			this.mLineTotal3.Name = "mLineTotal3";
			this.mLineTotal3.Top = 0.7625F;
			this.mLineTotal3.Width = 0.9791327F;
			this.mLineTotal3.X1 = 8.885826F;
			this.mLineTotal3.X2 = 9.864959F;
			this.mLineTotal3.Y1 = 0.7625F;
			this.mLineTotal3.Y2 = 0.7625F;
			// 
			// GruppenKopfGruppe1
			// 
			this.GruppenKopfGruppe1.CanShrink = true;
			this.GruppenKopfGruppe1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppe1});
			this.GruppenKopfGruppe1.DataField = "Gruppe1ID";
			this.GruppenKopfGruppe1.Height = 0.2604167F;
			this.GruppenKopfGruppe1.Name = "GruppenKopfGruppe1";
			// 
			// mTextBoxGruppe1
			// 
			this.mTextBoxGruppe1.CanShrink = true;
			this.mTextBoxGruppe1.ClassName = "GruppenFuss1";
			this.mTextBoxGruppe1.DataField = "Gruppe1";
			this.mTextBoxGruppe1.Height = 0.2F;
			this.mTextBoxGruppe1.Left = 0F;
			this.mTextBoxGruppe1.Name = "mTextBoxGruppe1";
			this.mTextBoxGruppe1.OutputFormat = resources.GetString("mTextBoxGruppe1.OutputFormat");
			this.mTextBoxGruppe1.Style = "font-family: Arial; font-size: 10pt; ddo-char-set: 1";
			this.mTextBoxGruppe1.Text = "Projekt/Mitarbeiter";
			this.mTextBoxGruppe1.Top = 0F;
			this.mTextBoxGruppe1.Visible = false;
			this.mTextBoxGruppe1.Width = 1.979134F;
			// 
			// GruppenFussGruppe1
			// 
			this.GruppenFussGruppe1.CanShrink = true;
			this.GruppenFussGruppe1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppe1Total,				
            this.mTextBoxBetragTotalGruppe1});
			this.GruppenFussGruppe1.Height = 0.5F;
			this.GruppenFussGruppe1.Name = "GruppenFussGruppe1";
			// 
			// mTextBoxGruppe1Total
			// 
			this.mTextBoxGruppe1Total.CanShrink = true;
			this.mTextBoxGruppe1Total.ClassName = "GruppenFuss1";
			this.mTextBoxGruppe1Total.Height = 0.2F;
			this.mTextBoxGruppe1Total.Left = 0F;
			this.mTextBoxGruppe1Total.Name = "mTextBoxGruppe1Total";
			this.mTextBoxGruppe1Total.OutputFormat = resources.GetString("mTextBoxGruppe1Total.OutputFormat");
			this.mTextBoxGruppe1Total.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mTextBoxGruppe1Total.Text = "Total Projekt/Mitarbeiter";
			this.mTextBoxGruppe1Total.Top = 0.103937F;
			this.mTextBoxGruppe1Total.Width = 1.979134F;
			// 
			// mTextBoxBetragTotalGruppe1
			// 
			this.mTextBoxBetragTotalGruppe1.CanShrink = true;
			this.mTextBoxBetragTotalGruppe1.ClassName = "GruppenFuss1";
			this.mTextBoxBetragTotalGruppe1.DataField = "Betrag";
			this.mTextBoxBetragTotalGruppe1.Height = 0.2F;
			this.mTextBoxBetragTotalGruppe1.Left = 9.135826F;
			this.mTextBoxBetragTotalGruppe1.Name = "mTextBoxBetragTotalGruppe1";
			this.mTextBoxBetragTotalGruppe1.OutputFormat = resources.GetString("mTextBoxBetragTotalGruppe1.OutputFormat");
			this.mTextBoxBetragTotalGruppe1.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxBetragTotalGruppe1.SummaryGroup = "GruppenKopfGruppe1";
			this.mTextBoxBetragTotalGruppe1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxBetragTotalGruppe1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.mTextBoxBetragTotalGruppe1.Text = "90.00";
			this.mTextBoxBetragTotalGruppe1.Top = 0.103937F;
			this.mTextBoxBetragTotalGruppe1.Width = 0.729134F;
			// 
			// GruppenKopfGruppe2
			// 
			this.GruppenKopfGruppe2.CanShrink = true;
			this.GruppenKopfGruppe2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTetxtBoxEintrag1Kopf});
			this.GruppenKopfGruppe2.DataField = "Gruppe2ID";
			this.GruppenKopfGruppe2.Name = "GruppenKopfGruppe2";
			this.GruppenKopfGruppe2.Visible = false;
			// 
			// mTetxtBoxEintrag1Kopf
			// 
			this.mTetxtBoxEintrag1Kopf.CanShrink = true;
			this.mTetxtBoxEintrag1Kopf.ClassName = "GruppenFuss1";
			this.mTetxtBoxEintrag1Kopf.DataField = "Eintrag1";
			this.mTetxtBoxEintrag1Kopf.Height = 0.2F;
			this.mTetxtBoxEintrag1Kopf.Left = 0F;
			this.mTetxtBoxEintrag1Kopf.Name = "mTetxtBoxEintrag1Kopf";
			this.mTetxtBoxEintrag1Kopf.OutputFormat = resources.GetString("mTetxtBoxEintrag1Kopf.OutputFormat");
			this.mTetxtBoxEintrag1Kopf.Style = "font-family: Arial; ddo-char-set: 1";
			this.mTetxtBoxEintrag1Kopf.Text = "Abklärungen (oder Spesen...)";
			this.mTetxtBoxEintrag1Kopf.Top = 0F;
			this.mTetxtBoxEintrag1Kopf.Width = 1.979134F;
			// 
			// GruppenFussGruppe2
			// 
			this.GruppenFussGruppe2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTetxtBoxEintrag1Fuss,				
            this.mTextBoxBetragTotalGruppe2});
			this.GruppenFussGruppe2.Height = 0.4375F;
			this.GruppenFussGruppe2.Name = "GruppenFussGruppe2";
			// 
			// mTetxtBoxEintrag1Fuss
			// 
			this.mTetxtBoxEintrag1Fuss.CanShrink = true;
			this.mTetxtBoxEintrag1Fuss.ClassName = "GruppenFuss1";
			this.mTetxtBoxEintrag1Fuss.Height = 0.2F;
			this.mTetxtBoxEintrag1Fuss.Left = 0F;
			this.mTetxtBoxEintrag1Fuss.Name = "mTetxtBoxEintrag1Fuss";
			this.mTetxtBoxEintrag1Fuss.OutputFormat = resources.GetString("mTetxtBoxEintrag1Fuss.OutputFormat");
			this.mTetxtBoxEintrag1Fuss.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mTetxtBoxEintrag1Fuss.Text = "Abklärungen (oder Spesen...)";
			this.mTetxtBoxEintrag1Fuss.Top = 0.1019685F;
			this.mTetxtBoxEintrag1Fuss.Width = 1.979134F;
			// 
			// mTextBoxBetragTotalGruppe2
			// 
			this.mTextBoxBetragTotalGruppe2.CanShrink = true;
			this.mTextBoxBetragTotalGruppe2.ClassName = "GruppenFuss2";
			this.mTextBoxBetragTotalGruppe2.DataField = "Betrag";
			this.mTextBoxBetragTotalGruppe2.Height = 0.2F;
			this.mTextBoxBetragTotalGruppe2.Left = 9.135826F;
			this.mTextBoxBetragTotalGruppe2.Name = "mTextBoxBetragTotalGruppe2";
			this.mTextBoxBetragTotalGruppe2.OutputFormat = resources.GetString("mTextBoxBetragTotalGruppe2.OutputFormat");
			this.mTextBoxBetragTotalGruppe2.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxBetragTotalGruppe2.SummaryGroup = "GruppenKopfGruppe2";
			this.mTextBoxBetragTotalGruppe2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxBetragTotalGruppe2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.mTextBoxBetragTotalGruppe2.Text = "90.00";
			this.mTextBoxBetragTotalGruppe2.Top = 0.1019685F;
			this.mTextBoxBetragTotalGruppe2.Width = 0.729134F;
			// 
			// B1004_Zusatzblatt_Rechnung
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.5902778F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.7875F;
			this.PageSettings.Margins.Top = 0.5902778F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 10.10811F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfGruppe1);
			this.Sections.Add(this.GruppenKopfGruppe2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussGruppe2);
			this.Sections.Add(this.GruppenFussGruppe1);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnsatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAbteilung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnsatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZwischensumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMWSt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWStBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppe1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppe1Total)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalGruppe1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTetxtBoxEintrag1Kopf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTetxtBoxEintrag1Fuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalGruppe2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		/// <summary>
		/// Explicit interface implementations that pass through to the ActiveReports run methods.
		/// </summary>
		void IBericht.Run()
		{
			// Runs the report through the SectionReport base implementation.
			base.Run();
		}

		/// <summary>
		/// Same pass-through with the synchronous-document flag.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion
		#endregion
	}
}
