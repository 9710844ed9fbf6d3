/*
 * Builds a report of project expenses as one row per expense type, with one column per calendar
 * month of the cutoff date's year, a year-to-date sum and a cumulative sum, plus a footer row with
 * grand totals. SetzeDatenquelle(Filterkriterien) reads the cutoff date and project id, loads the
 * project, gathers the expense entries of all its structures, and turns each distinct expense type
 * into a BerichtsDaten row sorted by designation. The Detail text boxes bind to these rows through
 * DataField paths such as "Januar.AufwandFormatiert". ErzeugeDecorator must run before
 * Initialisiere, SetzeDatenquelle and the report event handlers, because they all use mDecorator.
 * The static fields BerichtsDaten.Stichtag and BerichtsDaten.BerichtDecorator are shared by every
 * row and must be set before any row is constructed.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Summary description for Spesenleistungen.
    /// </summary>
    public partial class B1061_03_Spesenleistungen : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Die Instanz dieses Berichts
        /// </summary>
        public B1061_03_Spesenleistungen mReport;

        /// <summary>
        /// Berichtsdecorator
        /// </summary>
        /// <remarks>
        /// Der Berichtsdecorator enthält alle anwendungsunabhängigen Funktionen und Eigenschaften, die
        /// eine interaktive Grundnutzung des Berichts ermöglichen (Preview, Etiketten- und Grossformatdrucke,
        /// Institutionen- und Filterkriterium-Abhängigkeiten). Ebenso ermöglicht er das Austauschen des Inhaltes.
        /// </remarks>
        private BerichtDecorator mDecorator;

        #region Felder

        /// <summary>
        /// Printed once per BerichtsDaten row; its controls read their values through the DataField
        /// paths set in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;


        /// <summary>
        /// Each month box binds to "&lt;Month&gt;.AufwandFormatiert" rather than to Aufwand, so
        /// months without expenses print as a blank instead of 0.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJanuar;


        /// <summary>
        /// Has height 0 and RepeatStyle OnPageIncludeNoDetail, so it takes up no space on the page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;

        /// <summary>
        /// Holds the totals row under the detail rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahr;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandFebruar;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMärz;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandApril;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMai;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuni;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuli;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAugust;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSeptember;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandOktober;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandNovember;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandDezember;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliert;

        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJanuarTotal;

        /// <summary>
        /// Like mTextBoxBetragJahrTotal, this box is set to SummaryType GrandTotal with
        /// SummaryRunning All, so the footer adds up the field from every detail row itself and
        /// does not call LiefereBetragKumuliert.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragKumuliertTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragJahrTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandFebruarTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMärzTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAprilTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMaiTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuniTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandJuliTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAugustTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSeptemberTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandOktoberTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandNovemberTotal;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandDezemberTotal;
        #endregion Felder

        #region Datenquellen-Klasse

        public partial class BerichtsDaten
        {
            /// <summary>
            /// Dient der report-internen Bereitstellung von Hilfsfunktionen.
            /// </summary>
            public static IBerichtDecorator BerichtDecorator;
            /// <summary>
            /// Static and shared by all rows. Its Year picks the twelve months that are built, and
            /// entries dated after it are left out of the month sums. SetzeDatenquelle sets it
            /// before constructing rows.
            /// </summary>
            public static DateTime Stichtag;
            /// <summary>
            /// Holds only the entries whose TMasterExpense equals Spesenart; SetzeDatenquelle
            /// filters them before passing them in.
            /// </summary>
            private List<TExpenseService> mSpesenleistungenZurSpesenart;

            /// <summary>
            /// Holds exactly twelve entries, index 0 for January through 11 for December, or stays
            /// null when the constructor gets a null expense type.
            /// </summary>
            private List<Monat> mMonate;

            /// <summary>
            /// Initialisiert die Monate, den Aufwand pro Jahr und den kumulierten Aufwand
            /// </summary>
            /// <param name="pSpesenart">Die Spesenart</param>
            /// <param name="pSpesenleistungenZurSpesenart">Die zugehörigen Leistungete</param>
            public BerichtsDaten(TMasterExpense pSpesenart, List<TExpenseService> pSpesenleistungenZurSpesenart)
            {
                Spesenart = pSpesenart;
                mSpesenleistungenZurSpesenart = pSpesenleistungenZurSpesenart;

                // With a null expense type the constructor stops here: mMonate stays null, so the
                // month properties and the indexer cannot be used on that row, and AufwandJahr and
                // AufwandKumuliert remain null.
                if (pSpesenart == null)
                {
                    return;
                }

                // Passes the shared decorator on to the static field of Monat, which likewise
                // holds a single value for all instances.
                Monat.BerichtDecorator = BerichtDecorator;
                mMonate = new List<Monat>(12);
                for (int i = 1; i < 13; i++)
                {
                    // Example: with Stichtag 2023-05-15 and i = 2, Von is 2023-02-01 and Bis is
                    // 2023-02-28 (DaysInMonth gives 28). Both dates are at midnight.
                    var lMonat = new Monat(pSpesenart, new DateTime(Stichtag.Year, i, 1), new DateTime(Stichtag.Year, i, DateTime.DaysInMonth(Stichtag.Year, i)));
                    // Each entry is counted only when it lies in this month and is not after
                    // Stichtag. With Stichtag 2023-05-15, the June to December months come to 0,
                    // and May counts entries up to the 15th. A month without matching entries sums
                    // to 0.
                    lMonat.Aufwand =
                        pSpesenleistungenZurSpesenart.Where(x => x.Datum <= Stichtag && x.Datum >= lMonat.Von && x.Datum <= lMonat.Bis).Sum(x => x._Aufwand);
                    mMonate.Add(lMonat);
                }

                // Because the months exclude everything after Stichtag, this is a year-to-date
                // figure rather than a full-year figure.
                AufwandJahr = mMonate.Sum(x => x.Aufwand);
                // Not limited by year or Stichtag; it covers every entry of the expense type.
                // Example: 100 from the previous year, 50 in February and 30 after Stichtag give
                // AufwandJahr 50 and AufwandKumuliert 180.
                AufwandKumuliert = mSpesenleistungenZurSpesenart.Sum(x => x._Aufwand);
            }

            /// <summary>
            /// Property nötig, damit DataSource im Devmode funktioniert und die felder im Auswahlfenster angezeigt werden!
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }

            /// <summary>
            /// Spesenart
            /// </summary>
            public TMasterExpense Spesenart { get; private set; }

            /// <summary>
            /// Summe (Jahr) Aufwand mit Spesenart
            /// </summary>
            public decimal? AufwandJahr { get; set; }

            /// <summary>
            /// Kumulierter Aufwand mit Spesenart
            /// </summary>
            public decimal? AufwandKumuliert { get; set; }

            /// <summary>
            /// Liefert ein spezifisches Monat mit Spesenart
            /// </summary>
            /// <param name="pMonat">Monat</param>
            public Monat this[int pMonat]
            {
                // The index is zero-based and reads mMonate directly: this[0] is January, and
                // this[12] raises ArgumentOutOfRangeException.
                get
                {
                    return mMonate[pMonat];
                }
            }

            /// <summary>
            /// Die einzelnen Monate mit Spesenart
            /// </summary>
            public Monat Januar
            {
                get
                {
                    return mMonate[0];
                }
            }

            public Monat Februar
            {
                get
                {
                    return mMonate[1];
                }
            }

            public Monat März
            {
                get
                {
                    return mMonate[2];
                }
            }

            public Monat April
            {
                get
                {
                    return mMonate[3];
                }
            }

            public Monat Mai
            {
                get
                {
                    return mMonate[4];
                }
            }

            public Monat Juni
            {
                get
                {
                    return mMonate[5];
                }
            }

            public Monat Juli
            {
                get
                {
                    return mMonate[6];
                }
            }

            public Monat August
            {
                get
                {
                    return mMonate[7];
                }
            }

            public Monat September
            {
                get
                {
                    return mMonate[8];
                }
            }

            public Monat Oktober
            {
                get
                {
                    return mMonate[9];
                }
            }

            public Monat November
            {
                get
                {
                    return mMonate[10];
                }
            }

            public Monat Dezember
            {
                get
                {
                    return mMonate[11];
                }
            }

            public partial class Monat
            {
                /// <summary>
                /// Dient der report-internen Bereitstellung von Hilfsfunktionen.
                /// </summary>
                public static IBerichtDecorator BerichtDecorator;

                /// <summary>
                /// Initialisiert das Monat mit Spesenart.
                /// </summary>
                /// <param name="pSpesenart">Spesenart</param>
                /// <param name="pVon">Von</param>
                /// <param name="pBis">Bis</param>
                public Monat(TMasterExpense pSpesenart, DateTime pVon, DateTime pBis)
                {
                    // The expense type parameter is accepted but not stored; a month only knows
                    // its date range and the amount assigned to it.
                    this.Von = pVon;
                    this.Bis = pBis;
                }

                /// <summary>
                /// Startdatum des Monats mit Spesenart.
                /// </summary>
                public DateTime Von { get; private set; }

                /// <summary>
                /// Ausgewweisener Aufwand im Monat mit Spesenart.
                /// </summary>
                public decimal? Aufwand { get; set; }

                /// <summary>
                /// Ausgewweisener Aufwand im Monat mit Spesenart formatiert
                /// </summary>
                public string AufwandFormatiert
                {
                    get
                    {
                        // Null and 0 both give a single space, so the cell prints empty. Any other
                        // value uses decimal.ToString under the current culture and keeps the
                        // decimal's scale, for example 12.50m becomes "12.50", or "12,50" under a
                        // culture that uses a comma.
                        if (Aufwand.GetValueOrDefault() != 0)
                        {
                               return Aufwand.ToString();
                        }
                        else
                        {
                            return " ";
                        }

                    }
                }

                /// <summary>
                /// Endedatum des Monats mit Spesenart.
                /// </summary>
                public DateTime Bis { get; private set; }
            }
        }
        #endregion

        public B1061_03_Spesenleistungen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Lets code that works on mReport reach this same report instance.
            this.mReport = this;
        }

        /// <summary>
        /// Symbol (16x16)
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        /// <summary>
        /// Symbol (32x32)
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// true, wenn der Bericht einen Excel-Export unterstützt
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Excel-Export
        /// </summary>
        public void ExportiereInExcel()
        {
            throw (new NotImplementedException());
        }

        /// <summary>
        /// Decorator dieses Berichts
        /// </summary>
        /// <remarks>
        /// Der Berichtsdecorator enthält alle anwendungsunabhängigen Funktionen und Eigenschaften, die
        /// eine interaktive Grundnutzung des Berichts ermöglichen (Preview, Etiketten- und Grossformatdrucke,
        /// Institutionen- und Filterkriterium-Abhängigkeiten). Ebenso ermöglicht er das Austauschen des Inhaltes.
        /// </remarks>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt einen Berichtsdecorator für den Bericht
        /// </summary>
        /// <param name="pKontext">Kontext (für den Zugriff auf die Applikation und Datenbank u.a.)</param>
        /// <param name="pBerichtsDefinition">Berichtsdefinition</param>
        /// <returns>Berichtsdecorator</returns>
        /// <remarks>
        /// Der Berichtsdecorator enthält alle anwendungsunabhängigen Funktionen und Eigenschaften, die
        /// eine interaktive Grundnutzung des Berichts ermöglichen (Preview, Etiketten- und Grossformatdrucke,
        /// Institutionen- und Filterkriterium-Abhängigkeiten). Ebenso ermöglicht er das Austauschen des Inhaltes.
        /// </remarks>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator. Initialisiere, ReInitialisiere, SetzeDatenquelle and
            // the event handlers all dereference mDecorator, so this call has to come first.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Berichtsdecorator für diesen Bericht instanzieren
        /// </summary>
        /// <remarks>
        /// Der Berichtsdecorator enthält alle anwendungsunabhängigen Funktionen und Eigenschaften, die
        /// eine interaktive Grundnutzung des Berichts ermöglichen (Preview, Etiketten- und Grossformatdrucke,
        /// Institutionen- und Filterkriterium-Abhängigkeiten). Ebenso ermöglicht er das Austauschen des Inhaltes.
        /// </remarks>
        public void Initialisiere()
        {
            // Only Initialisiere checks this explicitly; the other methods that use mDecorator
            // have no such guard and fail with a NullReferenceException instead.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Berichtsereignis Report.Start
        /// </summary>
        /// <param name="rpt">Bericht</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record at the start of each run, so a rerun does not begin with a
            // record left over from the previous run.
            mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// Berichtsereignis Format von PageHeader
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Berichtsereignis Format von Detail
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Berichtsereignis Format von PageFooter
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // All record fetching is left to the decorator, and pEOF is passed on unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Berichtsereignis NoData
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Cancels the run instead of printing an empty report, for example when the project
            // has no expense entries and the data source is an empty list.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Überprüft die Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Kann der Bericht mit diesen Filterkriterien korrekt aufgerufen werden. true/false</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Überprüft die Berichtsberechtigung
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Kann der Bericht mit diesen Benutzerberchtigungen korrekt aufgerufen werden. true/false</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Datenquelle des Berichts
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // The double cast works only when DataSource implements IList<BerichtsDaten>, as
                // the list set by SetzeDatenquelle(Filterkriterien) does. Any other object raises
                // InvalidCastException, while a null DataSource gives null.
                return (IList)(IList<BerichtsDaten>)DataSource;
            }
            set
            {
                DataSource = value;
            }
        }



        public void SetzeDatenquelle<T>(T pElement)
        {
            // Accepts any object without checking it. DatenQuelle, LiefereBetragJahr and
            // LiefereBetragKumuliert then work only if that object is a list of BerichtsDaten.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }


        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stored first so the decorator already has the filter criteria when it handles the
            // run that follows.
            mDecorator.Filterkriterien = pFilterkriterien;

            var lStichtag = pFilterkriterien[FilterkriteriumArt.Stichtag].Datum;
            var lProjektId = pFilterkriterien[FilterkriteriumArt.Projektstammdaten_Id].Zahl;

            // Uses the decorator's Kontext to load the project, which is one more reason
            // ErzeugeDecorator must run before this method.
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektId);

            // The report currency comes from the project's currency, not from the individual
            // expense entries.
            this.Decorator.Währung = lProjekt.TMasterCurrency;

            // Both static values have to be set before the loop below, because each BerichtsDaten
            // constructor reads them. Each call overwrites them for every row constructed
            // afterwards.
            BerichtsDaten.BerichtDecorator = this.Decorator;
            BerichtsDaten.Stichtag = lStichtag;

            //Liste alle Spesenarten
            List<TExpenseService> lSpeseneintraege = lProjekt.Strukturen.SelectMany(lStruktureintrag => lStruktureintrag.Speseneinträge, (lStruktureintrag, lSpeseneintrag) => lSpeseneintrag).ToList();
            // Distinct relies on the Equals and GetHashCode of TMasterExpense, so two entries
            // count as one expense type only when their TMasterExpense objects compare equal.
            List<TMasterExpense> lSpesenarten = lSpeseneintraege.Select(lSpeseneintrag => lSpeseneintrag.TMasterExpense).Distinct().ToList();

            //Berichtsdaten pro Spesenart
            List<BerichtsDaten> lBdCache = new List<BerichtsDaten>();
            // Jede Spesenart durchgehen
            foreach (var lSpesenart in lSpesenarten)
            {
                // Each row receives its own filtered list, which both the month sums and the
                // cumulative sum are built from.
                lBdCache.Add(new BerichtsDaten(lSpesenart, lSpeseneintraege.Where(x => x.TMasterExpense.Equals(lSpesenart)).ToList()));
            }
            // Sorts the rows by designation with the default string comparer, so for example
            // "Hotel" is listed before "Reise".
            lBdCache = lBdCache.OrderBy(x => x.Spesenart.StrDesignation).ToList();
            DataSource = lBdCache;
        }

        public decimal LiefereBetragJahr()
        {
            // Adds up AufwandJahr across all rows. Sum over decimal? skips null values, and ?? 0
            // turns a null result into 0. Example: rows with 50, null and 20 give 70. The as-cast
            // gives null when DatenQuelle is not a List<BerichtsDaten>, and the following Sum call
            // then throws.
            var lAufwandJahr = (DatenQuelle as List<B1061_03_Spesenleistungen.BerichtsDaten>).Sum(x => x.AufwandJahr) ?? 0;
            return lAufwandJahr;
        }

        public decimal LiefereBetragKumuliert()
        {
            // Works like LiefereBetragJahr but adds up AufwandKumuliert, which includes entries
            // from other years and entries after the cutoff date.
            var lAufwandKumuliert = (DatenQuelle as List<B1061_03_Spesenleistungen.BerichtsDaten>).Sum(x => x.AufwandKumuliert) ?? 0;
            return lAufwandKumuliert;
        }

        /// <summary>
        /// Berichts-Aufruf für die übergebene Datenquelle
        /// </summary>
        /// <param name="pObjektTyp">Datentyp für den das Reporting aufgerufen wird</param>
        /// <returns> 
        /// true : Bericht kann aufgerufen werden
        /// false: Bericht kann nicht aufgerufen werden
        /// </returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false means no object type offers this report as something it can call.
            return false;
        }

        /// <summary>
        /// true, wenn für den Bericht eine Vorschau-Ansicht angezeigt werden kann.
        /// </summary>		
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// true, wenn der Bericht einen Layout-Export unterstützt
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// true, wenn es sich um einen Haupt- und nicht um einen Untebericht handelt
        /// </summary>
        public bool IstHauptbericht
        {
            // Marks the report as not a main report, which matches ZeigeAnMitFilter only showing a
            // message.
            get { return false; }
        }

        /// <summary>
        /// Interner Datenquellen-Datentyp
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Öffentlicher Datenquellen-Datentyp
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TEmployee); }
        }

        /// <summary>
        /// Zeigt die Preview an
        /// </summary>
        /// <param name="pVorschaufenster">Preview</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes an empty Filterkriterien to the two-parameter overload, which ignores it.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt die Preview mit Filterkriterien an.
        /// </summary>
        /// <param name="pVorschaufenster">Preview</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows the localized info message UnterberichtNichtAutonomAnzeigbar and nothing else.
            // No data is loaded and the report does not run.
            UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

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

        public Daten.BerichtTyp Typ
        {
            get
            {
                // Builds a new BerichtTyp object on every call from the constant for this report.
                return new BerichtTyp(BerichtTyp.Konstanten.B1061_03_Spesenleistungen);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        #region Active Reports Designer generated code
        public void BerichtEreignis_BerichtKopf_Format()
        {
            // Wird nicht mehr benötigt
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
            // Wird nicht mehr benötigt
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1061_03_Spesenleistungen));
            this.mTextBoxAufwandJanuar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandFebruar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMärz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandApril = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMai = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuni = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuli = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAugust = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSeptember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandOktober = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNovember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandDezember = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKumuliert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAufwandJanuarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragKumuliertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragJahrTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxAufwandFebruarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMärzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAprilTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaiTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuniTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandJuliTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAugustTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSeptemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandOktoberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNovemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandDezemberTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJanuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandFebruar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMärz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandOktober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandDezember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJanuarTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahrTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandFebruarTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMärzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAprilTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaiTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuniTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuliTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAugustTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSeptemberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandOktoberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNovemberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandDezemberTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxAufwandJanuar
            // 
            this.mTextBoxAufwandJanuar.CanShrink = true;
            this.mTextBoxAufwandJanuar.DataField = "Januar.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandJanuar, "mTextBoxAufwandJanuar");
            this.mTextBoxAufwandJanuar.Name = "mTextBoxAufwandJanuar";
            this.mTextBoxAufwandJanuar.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Spesenart.StrDesignation";
            resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
            this.mTextBoxArt.Name = "mTextBoxArt";
            // 
            // mTextBoxBetragJahr
            // 
            this.mTextBoxBetragJahr.CanShrink = true;
            this.mTextBoxBetragJahr.DataField = "AufwandJahr";
            resources.ApplyResources(this.mTextBoxBetragJahr, "mTextBoxBetragJahr");
            this.mTextBoxBetragJahr.Name = "mTextBoxBetragJahr";
            this.mTextBoxBetragJahr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandFebruar
            // 
            this.mTextBoxAufwandFebruar.CanShrink = true;
            this.mTextBoxAufwandFebruar.DataField = "Februar.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandFebruar, "mTextBoxAufwandFebruar");
            this.mTextBoxAufwandFebruar.Name = "mTextBoxAufwandFebruar";
            this.mTextBoxAufwandFebruar.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMärz
            // 
            this.mTextBoxAufwandMärz.CanShrink = true;
            this.mTextBoxAufwandMärz.DataField = "März.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandMärz, "mTextBoxAufwandMärz");
            this.mTextBoxAufwandMärz.Name = "mTextBoxAufwandMärz";
            this.mTextBoxAufwandMärz.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandApril
            // 
            this.mTextBoxAufwandApril.CanShrink = true;
            this.mTextBoxAufwandApril.DataField = "April.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandApril, "mTextBoxAufwandApril");
            this.mTextBoxAufwandApril.Name = "mTextBoxAufwandApril";
            this.mTextBoxAufwandApril.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMai
            // 
            this.mTextBoxAufwandMai.CanShrink = true;
            this.mTextBoxAufwandMai.DataField = "Mai.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandMai, "mTextBoxAufwandMai");
            this.mTextBoxAufwandMai.Name = "mTextBoxAufwandMai";
            this.mTextBoxAufwandMai.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuni
            // 
            this.mTextBoxAufwandJuni.CanShrink = true;
            this.mTextBoxAufwandJuni.DataField = "Juni.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandJuni, "mTextBoxAufwandJuni");
            this.mTextBoxAufwandJuni.Name = "mTextBoxAufwandJuni";
            this.mTextBoxAufwandJuni.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuli
            // 
            this.mTextBoxAufwandJuli.CanShrink = true;
            this.mTextBoxAufwandJuli.DataField = "Juli.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandJuli, "mTextBoxAufwandJuli");
            this.mTextBoxAufwandJuli.Name = "mTextBoxAufwandJuli";
            this.mTextBoxAufwandJuli.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandAugust
            // 
            this.mTextBoxAufwandAugust.CanShrink = true;
            this.mTextBoxAufwandAugust.DataField = "August.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandAugust, "mTextBoxAufwandAugust");
            this.mTextBoxAufwandAugust.Name = "mTextBoxAufwandAugust";
            this.mTextBoxAufwandAugust.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandSeptember
            // 
            this.mTextBoxAufwandSeptember.CanShrink = true;
            this.mTextBoxAufwandSeptember.DataField = "September.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandSeptember, "mTextBoxAufwandSeptember");
            this.mTextBoxAufwandSeptember.Name = "mTextBoxAufwandSeptember";
            this.mTextBoxAufwandSeptember.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandOktober
            // 
            this.mTextBoxAufwandOktober.CanShrink = true;
            this.mTextBoxAufwandOktober.DataField = "Oktober.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandOktober, "mTextBoxAufwandOktober");
            this.mTextBoxAufwandOktober.Name = "mTextBoxAufwandOktober";
            this.mTextBoxAufwandOktober.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandNovember
            // 
            this.mTextBoxAufwandNovember.CanShrink = true;
            this.mTextBoxAufwandNovember.DataField = "November.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandNovember, "mTextBoxAufwandNovember");
            this.mTextBoxAufwandNovember.Name = "mTextBoxAufwandNovember";
            this.mTextBoxAufwandNovember.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandDezember
            // 
            this.mTextBoxAufwandDezember.CanShrink = true;
            this.mTextBoxAufwandDezember.DataField = "Dezember.AufwandFormatiert";
            resources.ApplyResources(this.mTextBoxAufwandDezember, "mTextBoxAufwandDezember");
            this.mTextBoxAufwandDezember.Name = "mTextBoxAufwandDezember";
            this.mTextBoxAufwandDezember.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxBetragKumuliert
            // 
            this.mTextBoxBetragKumuliert.CanShrink = true;
            this.mTextBoxBetragKumuliert.DataField = "AufwandKumuliert";
            resources.ApplyResources(this.mTextBoxBetragKumuliert, "mTextBoxBetragKumuliert");
            this.mTextBoxBetragKumuliert.Name = "mTextBoxBetragKumuliert";
            this.mTextBoxBetragKumuliert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // mTextBoxAufwandJanuarTotal
            // 
            this.mTextBoxAufwandJanuarTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandJanuarTotal, "mTextBoxAufwandJanuarTotal");
            this.mTextBoxAufwandJanuarTotal.Name = "mTextBoxAufwandJanuarTotal";
            this.mTextBoxAufwandJanuarTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxBetragKumuliertTotal
            // 
            this.mTextBoxBetragKumuliertTotal.CanShrink = true;
            this.mTextBoxBetragKumuliertTotal.DataField = "AufwandKumuliert";
            resources.ApplyResources(this.mTextBoxBetragKumuliertTotal, "mTextBoxBetragKumuliertTotal");
            this.mTextBoxBetragKumuliertTotal.Name = "mTextBoxBetragKumuliertTotal";
            this.mTextBoxBetragKumuliertTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragKumuliertTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragKumuliertTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxBetragJahrTotal
            // 
            this.mTextBoxBetragJahrTotal.CanShrink = true;
            this.mTextBoxBetragJahrTotal.DataField = "AufwandJahr";
            resources.ApplyResources(this.mTextBoxBetragJahrTotal, "mTextBoxBetragJahrTotal");
            this.mTextBoxBetragJahrTotal.Name = "mTextBoxBetragJahrTotal";
            this.mTextBoxBetragJahrTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragJahrTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragJahrTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAufwandJanuar,
            this.mTextBoxArt,
            this.mTextBoxBetragJahr,
            this.mTextBoxAufwandFebruar,
            this.mTextBoxAufwandMärz,
            this.mTextBoxAufwandApril,
            this.mTextBoxAufwandMai,
            this.mTextBoxAufwandJuni,
            this.mTextBoxAufwandJuli,
            this.mTextBoxAufwandAugust,
            this.mTextBoxAufwandSeptember,
            this.mTextBoxAufwandOktober,
            this.mTextBoxAufwandNovember,
            this.mTextBoxAufwandDezember,
            this.mTextBoxBetragKumuliert});
            this.Detail.Height = 0.2666667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Height = 0F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.mTextBoxAufwandJanuarTotal,
            this.mTextBoxBetragKumuliertTotal,
            this.mTextBoxBetragJahrTotal,
            this.mTextBoxAufwandFebruarTotal,
            this.mTextBoxAufwandMärzTotal,
            this.mTextBoxAufwandAprilTotal,
            this.mTextBoxAufwandMaiTotal,
            this.mTextBoxAufwandJuniTotal,
            this.mTextBoxAufwandJuliTotal,
            this.mTextBoxAufwandAugustTotal,
            this.mTextBoxAufwandSeptemberTotal,
            this.mTextBoxAufwandOktoberTotal,
            this.mTextBoxAufwandNovemberTotal,
            this.mTextBoxAufwandDezemberTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.2291339F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mTextBoxAufwandFebruarTotal
            // 
            this.mTextBoxAufwandFebruarTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandFebruarTotal, "mTextBoxAufwandFebruarTotal");
            this.mTextBoxAufwandFebruarTotal.Name = "mTextBoxAufwandFebruarTotal";
            this.mTextBoxAufwandFebruarTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMärzTotal
            // 
            this.mTextBoxAufwandMärzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandMärzTotal, "mTextBoxAufwandMärzTotal");
            this.mTextBoxAufwandMärzTotal.Name = "mTextBoxAufwandMärzTotal";
            this.mTextBoxAufwandMärzTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandAprilTotal
            // 
            this.mTextBoxAufwandAprilTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandAprilTotal, "mTextBoxAufwandAprilTotal");
            this.mTextBoxAufwandAprilTotal.Name = "mTextBoxAufwandAprilTotal";
            this.mTextBoxAufwandAprilTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandMaiTotal
            // 
            this.mTextBoxAufwandMaiTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandMaiTotal, "mTextBoxAufwandMaiTotal");
            this.mTextBoxAufwandMaiTotal.Name = "mTextBoxAufwandMaiTotal";
            this.mTextBoxAufwandMaiTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuniTotal
            // 
            this.mTextBoxAufwandJuniTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandJuniTotal, "mTextBoxAufwandJuniTotal");
            this.mTextBoxAufwandJuniTotal.Name = "mTextBoxAufwandJuniTotal";
            this.mTextBoxAufwandJuniTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandJuliTotal
            // 
            this.mTextBoxAufwandJuliTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandJuliTotal, "mTextBoxAufwandJuliTotal");
            this.mTextBoxAufwandJuliTotal.Name = "mTextBoxAufwandJuliTotal";
            this.mTextBoxAufwandJuliTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandAugustTotal
            // 
            this.mTextBoxAufwandAugustTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandAugustTotal, "mTextBoxAufwandAugustTotal");
            this.mTextBoxAufwandAugustTotal.Name = "mTextBoxAufwandAugustTotal";
            this.mTextBoxAufwandAugustTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandSeptemberTotal
            // 
            this.mTextBoxAufwandSeptemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandSeptemberTotal, "mTextBoxAufwandSeptemberTotal");
            this.mTextBoxAufwandSeptemberTotal.Name = "mTextBoxAufwandSeptemberTotal";
            this.mTextBoxAufwandSeptemberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandOktoberTotal
            // 
            this.mTextBoxAufwandOktoberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandOktoberTotal, "mTextBoxAufwandOktoberTotal");
            this.mTextBoxAufwandOktoberTotal.Name = "mTextBoxAufwandOktoberTotal";
            this.mTextBoxAufwandOktoberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandNovemberTotal
            // 
            this.mTextBoxAufwandNovemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandNovemberTotal, "mTextBoxAufwandNovemberTotal");
            this.mTextBoxAufwandNovemberTotal.Name = "mTextBoxAufwandNovemberTotal";
            this.mTextBoxAufwandNovemberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // mTextBoxAufwandDezemberTotal
            // 
            this.mTextBoxAufwandDezemberTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandDezemberTotal, "mTextBoxAufwandDezemberTotal");
            this.mTextBoxAufwandDezemberTotal.Name = "mTextBoxAufwandDezemberTotal";
            this.mTextBoxAufwandDezemberTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            // 
            // B1061_03_Spesenleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.943307F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeich" +
                        "ner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichn" +
                        "er", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJanuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandFebruar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMärz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandOktober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandDezember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJanuarTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragKumuliertTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragJahrTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandFebruarTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMärzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAprilTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaiTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuniTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandJuliTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAugustTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSeptemberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandOktoberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNovemberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandDezemberTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region IBericht Members B1061_03_Spesenleistungen


        /// <summary>
        /// An explicit interface implementation cannot be called as this.Run(), so the call inside
        /// resolves to the public SectionReport.Run and does not recurse.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Passes syncDocument through unchanged to SectionReport.Run(bool).
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }


        #endregion
    }
}
