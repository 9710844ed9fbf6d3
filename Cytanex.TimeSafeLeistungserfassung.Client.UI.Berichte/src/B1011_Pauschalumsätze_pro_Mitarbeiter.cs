/*
 * Builds a landscape section report that splits each project's flat-fee revenue among employees in
 * proportion to their booked time and adds a commission on each share. A caller first creates the
 * decorator with ErzeugeDecorator and then calls Initialisiere. ZeigeAnMitFilter fills and shows
 * the filter dialog, and SetzeDatenquelle(Filterkriterien) stores the criteria, picks the sort
 * order and binds the rows returned by ErzeugeBerichtsdaten. That method loads flat fees whose
 * project ends inside the chosen date range and sums them per project in one currency. It then
 * collects the projects' time entries and emits one BerichtsDaten row per employee and project, or
 * one placeholder row when a project has no employee time. The rows feed designer-bound text boxes
 * by property name; the report events fill the header from the decorator's criteria and hand
 * record fetching to the decorator.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using res = Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Properties;



namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Implements both report interfaces on top of the section report; most members read state
	/// through mDecorator, so ErzeugeDecorator has to run before the report is initialised,
	/// filtered or rendered.
	/// </summary>
	public class B1011_Pauschalumsätze_pro_Mitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{

        /// <summary>
        /// Serves as the row type at every stage of ErzeugeBerichtsdaten: per booked item, per
        /// project total, per employee and project, and as the final report line. Each constructor
        /// fills only the fields its stage needs and leaves the others at their defaults, null or
        /// zero.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Display text for the group header; mEintrag1 and mEintrag2 are the two text columns
            /// of a detail line.
            /// </summary>
            string mGruppierung;
            string mEintrag1;
            string mEintrag2;

            private ILeistung mLeistung;

            /// <summary>
            /// Sort keys kept apart from the display texts, so a placeholder row can show a
            /// readable label and still sort after all named rows.
            /// </summary>
            private string mSortierungGruppierung;
            private string mSortierungEintrag1;

            private TEmployee mMitarbeiter;
            private string mMitarbeiterName;
            private TProject mProjekt;

            
            /// <summary>
            /// Own booked seconds on an item row or final row, but the whole project's seconds on a
            /// project-total row.
            /// </summary>
            private long mDauerInSekunden;
            /// <summary>
            /// Project time budget in seconds; null when the project has none.
            /// </summary>
            private long? mZeitvorgabeProjektInSekunden;
            private long mDauerInSekundenProjekt;
            /// <summary>
            /// Null on time items, on employee-and-project rows and on final rows without an
            /// employee; on a project-total row it holds the summed converted flat-fee amount.
            /// </summary>
            decimal? mUmsatzPauschalen;
            decimal? mUmsatzPauschalenProjekt;
            decimal mProvisionInProzent;

            /// <summary>
            /// Builds a row from a single booked item; only time items and flat-fee items are
            /// supported, any other kind throws.
            /// </summary>
            public BerichtsDaten(ILeistung pLeistung, IWährungsrechner pRechner)
            {
                // Only this constructor sets the item. The grouping steps in ErzeugeBerichtsdaten
                // read Leistung.Projekt and Leistung.Mitarbeiter, so those steps work only on rows
                // built here.
                mLeistung = pLeistung;

                // The rounding scheme is taken from the item itself and handed to the currency
                // conversion below.
                var lRundungsSchema = Rundungsart.Liefere(pLeistung);

                switch (pLeistung.ArtDerLeistung)
                {
                    case Leistungsart.Zeit:
                        // The direct cast throws InvalidCastException if an item marked as time is
                        // not a TTimeService.
                        mDauerInSekunden = ((TTimeService)pLeistung).LDuration;
                        break;
                    case Leistungsart.Pauschale:
                        // The amount is converted from the item's own currency, with its invoice
                        // and the rounding scheme as further inputs, so flat fees in different
                        // currencies can be summed per project afterwards.
                        mUmsatzPauschalen = pRechner.Umrechnen(pLeistung.NettoBetrag,
                                                   pLeistung.Währung,
                                                   pLeistung.Rechnung,
                                                   lRundungsSchema);
                        break;
                    default:
                        throw new NotImplementedException("Unbekannte Leistungsart: " + pLeistung.ArtDerLeistung.ToString());
                }
            }

            /// <summary>
            /// Project row holding the summed flat-fee revenue and the project's total booked
            /// seconds.
            /// </summary>
            public BerichtsDaten(TProject pProjekt, decimal? pUmsatzPauschalen, long pDauerInSekunden)
            {
                // On this row DauerInSekunden holds the project's total seconds, and
                // ErzeugeBerichtsdaten divides the project revenue by it when it computes each
                // employee share.
                mProjekt = pProjekt;
                mUmsatzPauschalen = pUmsatzPauschalen;
                mDauerInSekunden = pDauerInSekunden;
            }

            /// <summary>
            /// Employee-per-project row; the grouping mode decides whether the employee or the
            /// project forms the group header.
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt,
                                long pDauerInSekunden,
                                BerichtGruppierung.Konstanten pGruppierung)
            {
                // The project must be stored before the switch, because KundenName, ProjektName
                // and Projekt below read it back through the properties.
                mProjekt = pProjekt;
                mMitarbeiter = pMitarbeiter;
               
                switch (pGruppierung)
                {
                    case BerichtGruppierung.Konstanten.Mitarbeiter:
                        if (pMitarbeiter == null)
                        {
                            mDauerInSekunden = 0;
                            // A run of Z characters sorts the "not assignable" rows after named
                            // employees under ordinal-like ordering.
                            mSortierungGruppierung = "ZZZZZZZZZZZZZZZZ";
                            mMitarbeiterName = res::Strings.NichtZuteilbar;
                        }
                        else
                        {
                            mDauerInSekunden = pDauerInSekunden;
                            // The full name is both the sort key and the group label. Employees
                            // therefore group and sort by name, and two employees with the same
                            // full name end up under one group header.
                            mSortierungGruppierung = mMitarbeiterName = pMitarbeiter.GanzerName;
                        }

                        mGruppierung = mMitarbeiterName;
                        // In employee mode the customer name is both the first column and its sort
                        // key, and the project name fills the second column.
                        mSortierungEintrag1 = mEintrag1 = this.KundenName;
                        mEintrag2 = this.ProjektName;
                        break;
                    case BerichtGruppierung.Konstanten.Projekt:
                        if (pMitarbeiter == null)
                        {
                            mDauerInSekunden = 0;
                            // Same trick as above so unassigned rows come last inside a project
                            // group.
                            mSortierungEintrag1 = "ZZZZZZZZZZZZZZZZ";
                            mEintrag1 = res::Strings.NichtZuteilbar;
                        }
                        else
                        {
                            mDauerInSekunden = pDauerInSekunden;
                            // In project mode the employee name fills the first column and is also
                            // its sort key.
                            mEintrag1 = mSortierungEintrag1 = mMitarbeiterName = pMitarbeiter.GanzerName;
                        }

                        // The group label is read from the project itself, so a null project
                        // throws NullReferenceException in this mode. Employee mode instead falls
                        // back to a blank through KundenName and ProjektName.
                        mSortierungGruppierung = mGruppierung = this.Projekt.NameInklusiveKunde;
                        // The project already forms the group header, so the second column stays
                        // empty.
                        mEintrag2 = String.Empty;
                        break;

                    // Only the two grouping values offered by the filter dialog are handled; any
                    // other value throws NotImplementedException.
                    default: throw new NotImplementedException(
                        String.Format("Die Gruppierung nach '{0}' wird nicht unterstützt!", pGruppierung));
                }
            }

            /// <summary>
            /// Bound by name to the group header's DataField and to its text box, so the report
            /// starts a new group whenever this text changes between consecutive rows.
            /// </summary>
            public string Gruppierung { get { return mGruppierung; } }

            /// <summary>
            /// Bound to the first text column of the detail section.
            /// </summary>
            public string Eintrag1 { get { return mEintrag1; } }

            /// <summary>
            /// Bound to the second text column of the detail section.
            /// </summary>
            public string Eintrag2 { get { return mEintrag2; } }

            /// <summary>
            /// Final report row: employee share plus the project totals, time budget and commission
            /// rate repeated on each row of the project.
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt,
                                decimal? pUmsatzPauschalen, long pDauerInSekunden,
                                decimal? pUmsatzPauschalenProjekt, long pDauerInSekundenProjekt,
                                int? pZeitvorgabeProjektInMinuten, decimal pProvisionInProzent,
                                BerichtGruppierung.Konstanten pGruppierung)
                :this(pMitarbeiter, pProjekt, pDauerInSekunden, pGruppierung)
            {
                // Rows without an employee never carry an employee share of the revenue, even if
                // one was passed in.
                if (pMitarbeiter == null)
                {
                    mUmsatzPauschalen = null;
                }
                else
                {
                    mUmsatzPauschalen = pUmsatzPauschalen;
                }

                mProvisionInProzent = pProvisionInProzent;
                mUmsatzPauschalenProjekt = pUmsatzPauschalenProjekt;
                mDauerInSekundenProjekt = pDauerInSekundenProjekt;
                // Minutes are turned into seconds; a null time budget stays null, which makes the
                // deviation null too.
                mZeitvorgabeProjektInSekunden = pZeitvorgabeProjektInMinuten * 60;
            }

            /// <summary>
            /// Null on every row that was not built from a booked item.
            /// </summary>
            public ILeistung Leistung { get { return mLeistung; } }

            /// <summary>
            /// Used as the first key in every sort order, so the rows of one group stay adjacent.
            /// </summary>
            public string SortierungGruppierung
            {
                get { return mSortierungGruppierung; }
            }

            public string SortierungEintrag1
            {
                get { return mSortierungEintrag1; }
            }

            public TEmployee Mitarbeiter { get { return mMitarbeiter; } }
            public string MitarbeiterName { get { return mMitarbeiterName; } }

            /// <summary>
            /// Returns a single space instead of null when there is no project, so sorting and
            /// display always get a non-null text.
            /// </summary>
            public string ProjektName { get { return this.Projekt == null ? " " : this.Projekt.StrProjectName; } }
            public TProject Projekt { get { return mProjekt; } }

            public string KundenName { get { return this.Kunde == null ? " " : this.Kunde.KundenName; } }
            /// <summary>
            /// Null when either the project or its customer is null; KundenName then falls back to
            /// a single space.
            /// </summary>
            public IKunde Kunde { get { return this.Projekt == null ? null : this.Projekt.Kunde; } }

            public BerichtsDaten Instanz { get { return this; } }

            /// <summary>
            /// Every duration property on this row is in seconds.
            /// </summary>
            public long DauerInSekunden { get { return mDauerInSekunden; } }
            public long? ZeitvorgabeProjektInSekunden { get { return mZeitvorgabeProjektInSekunden; } }
            /// <summary>
            /// Repeated unchanged on every final row of the same project.
            /// </summary>
            public long DauerInSekundenProjekt { get { return mDauerInSekundenProjekt; } }
            public long? AbweichungProjektInSekunden
            {
                get
                {
                    if (ZeitvorgabeProjektInSekunden != null)
                    {
                        // Deviation is budget minus booked project time, e.g. 36000 budget and
                        // 39600 booked gives -3600 seconds (one hour over).
                        return ZeitvorgabeProjektInSekunden - this.DauerInSekundenProjekt;
                    }

                    return null;
                }
            }
            public decimal? UmsatzPauschalen
            {
                get { return mUmsatzPauschalen; }
                set { mUmsatzPauschalen = value; }
            }
            public decimal? UmsatzPauschalenProjekt { get { return mUmsatzPauschalenProjekt; } set { mUmsatzPauschalenProjekt = value; } }

            /// <summary>
            /// Exposes the non-nullable stored rate as nullable, so on any row this value is never
            /// null.
            /// </summary>
            public decimal? ProvisionInProzent { get { return mProvisionInProzent; } }
            /// <summary>
            /// Computed on each read from the current share and rate, so changing UmsatzPauschalen
            /// through its setter changes the commission too. Bound to the detail column and to the
            /// group and report totals.
            /// </summary>
            public decimal? Provision
            {
                get
                {
                    if (UmsatzPauschalen != null)
                    {
                        // Commission is the percentage of the employee's revenue share, e.g. 900
                        // at 4 % gives 36. No share means no commission.
                        return UmsatzPauschalen.Value * this.ProvisionInProzent / 100.0m;
                    }

                    return null;
                }
            }
        }




        /// <summary>
        /// Points to this instance; kept so code can reach the report through one field.
        /// </summary>
        public B1011_Pauschalumsätze_pro_Mitarbeiter mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Members that dereference it throw
        /// NullReferenceException before then, except Initialisiere, which checks for null first.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Default sorting when the filter holds no sort criterion.
        /// </summary>
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.UmsatzPauschalen;


        /// <summary>
        /// Builds the designer layout first; mReport is set afterwards and then refers to this same
        /// instance.
        /// </summary>
        public B1011_Pauschalumsätze_pro_Mitarbeiter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mReport = this;
        }

        #region IBericht-Implementierung

        /// <summary>
        /// Small and large icons come from the shared resource images.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return res::Resources.bericht_statistik_16; }
        }

        public Bitmap SymbolGross
        {
            get { return res::Resources.bericht_statistik_32; }
        }

        /// <summary>
        /// Returns false, and ExportiereInExcel throws NotImplementedException when it is called.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call creates a new decorator and replaces the previous one, together with any
        /// filter criteria stored on it.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must run first, because every later step reads the decorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report to the decorator's own initialisation.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no null check here, so calling this before
            // ErzeugeDecorator throws NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// A commission value that does not parse as a decimal blocks the report run with a
        /// message.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (LiefereProvision(pFilterkriterien) != null)
            {
                return true;
            }
            else
            {
                Meldungen.ZeigeInfoMeldung("Der für die Provision eingegebene Wert ist ungültig!");
                return false;
            }
        }

        /// <summary>
        /// Accepts any filter; the read right is offered separately through
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            get
            {
                // Returns null when the data source is not an IList, for instance after
                // SetzeDatenquelle was given a single element that is not a list.
                return this.DataSource as IList;
            }
            set
            {
                this.DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Both generic overloads store their argument as DataSource unchanged, so it makes no
            // difference which one the compiler picks for a list such as the one passed in
            // SetzeDatenquelle(Filterkriterien).
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// The filter criteria must be stored before the sort order is read and the data built,
        /// since both read them from the decorator.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // mReport.Decorator is the same object as mDecorator, so this reads the criteria just
            // stored.
            if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Sortierung))
            {
                var lFilterkriterum = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Sortierung];
                // The stored number is cast straight to the enum. A value that matches neither
                // named sort order falls to the default branch of the sort switch in
                // ErzeugeBerichtsdaten. Without a sort criterion the field keeps whatever value it
                // already had.
                SortiertNach = (BerichtSortierung.Konstanten)lFilterkriterum.Zahl;
            }
            
            var lDaten = ErzeugeBerichtsdaten();
            this.SetzeDatenquelle(lDaten);
        }

        /// <summary>
        /// Parsing uses the current culture; an empty or missing value gives null.
        /// </summary>
        public decimal? LiefereProvision(Filterkriterien pFilterkriterien)
        {
            decimal lErgebnis;
            // For example "4" gives 4; with a culture that uses a comma as decimal separator "4,5"
            // gives 4.5, while "abc" gives null.
            if (decimal.TryParse(pFilterkriterien.LiefereWert(FilterkriteriumArt.Provision, string.Empty), out lErgebnis))
            {
                return lErgebnis;
            }

            return null;
        }

        /// <summary>
        /// Without a grouping criterion the report groups by employee.
        /// </summary>
        public BerichtGruppierung.Konstanten LiefereGruppierung(Filterkriterien pFilterkriterien)
        {
            // The stored number is cast to the enum without a range check; the BerichtsDaten
            // constructors throw for any value they do not handle.
            return (BerichtGruppierung.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.Gruppierung,
                       (int)BerichtGruppierung.Konstanten.Mitarbeiter);
        }

        /// <summary>
        /// Builds a new sorted row list from the decorator's current criteria on each call. In the
        /// revenue sort, rows with a null share come after all rows that have a share, because the
        /// default comparer ranks null lowest and that key is sorted in descending order.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            //Hole Währungsrechner
            var lRechner = mDecorator.Währungsrechner;

            //Eingestelltes Zeitfenster abholen
            var lFilterVon = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Von).Datum;
            // Both ends of the range are compared by calendar date only and inclusively. A project
            // ending on the last day of the range is included whatever its time of day; one ending
            // on the following day is not.
            var lFilterBis = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Bis).Datum;    
                       
            //Filterkriterien anpassen (Zeitraum - Entfernen; Pauschale - Hinzufügen)
            var lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);
            // The date range is removed only from this copy, so the flat-fee query does not
            // receive it and the range is applied to project end dates instead. The decorator's
            // own criteria keep the range for the header text written at report start.
            lFilterkriterien.Entferne(FilterkriteriumArt.Von);
            lFilterkriterien.Entferne(FilterkriteriumArt.Bis);
            // Adds the flat-fee billing type to the copy, matching the hidden criterion that the
            // filter dialog sets.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Verrechnungsart, new Filterkriterium((int)Verrechnungsart.Konstanten.Kostenpauschale));

            //Hole Pauschale gemäß Filterung
            var lPauschalen = BcPauschale.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
            //Berücksichtige nur Pauschalen deren Enddatum innerhalb des eingestellten Zeitfensters liegt
            lPauschalen = lPauschalen.Where(lPauschale => lPauschale.TProject.DtEnd != null && (lPauschale.TProject.DtEnd.Value.Date >= lFilterVon.Date && lPauschale.TProject.DtEnd.Value.Date <= lFilterBis.Date)).ToList();


            // Distinct keeps each project once even when it carries several flat fees, so its time
            // entries are not collected twice.
            var lProjekteMitPauschalen = lPauschalen.Select(lPauschale => lPauschale.TProject).Distinct().ToList();

            //Liefere Zeiten für gegebene Projekte
            var lZeiteinträge = lProjekteMitPauschalen.SelectMany(lProjekt => lProjekt.Strukturen)
                                        .SelectMany(lStruktureintrag => lStruktureintrag._Tätigkeiten(),
                                                    (lStruktureintrag, lTätigkeit) => lTätigkeit)
                                        .SelectMany(lTätigkeit => lTätigkeit.Zeiteinträge, (lTätigkeit, lZeiteintrag) => lZeiteintrag)
                                        .ToList();
                                        



            // Flat-fee amounts are first converted into one currency per item, then summed per
            // project, and the project's total booked seconds from the time entries are attached
            // to each project row.
            var lPauschalenSummiertNachProjekt
                = lPauschalen.Select(lLeistung => new BerichtsDaten(lLeistung, lRechner))
                             .GroupBy(lDatensatz => new { lDatensatz.Leistung.Projekt })
                             .Select(lGruppe => new BerichtsDaten(lGruppe.Key.Projekt,
                                                                   lGruppe.Sum(l => l.UmsatzPauschalen),
                                                                   lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.ProjektID == lGruppe.Key.Projekt.ID).Sum(x => x.LDuration)));




            // Value throws on an invalid commission; PrüfeFilterkriterien rejects such input
            // before data is built.
            var lProvision = LiefereProvision(mDecorator.Filterkriterien).Value;
            // Read once before the loop and passed to every row, so all rows share one grouping
            // mode.
            var lGruppierung = LiefereGruppierung(mDecorator.Filterkriterien);

            //Durch personenbezogene Kontingente können auch Zeitleistungen für die Umsatzpauschalenermittlung relevant sein

            var lAlleDaten
            = lZeiteinträge.Select(lLeistung => new BerichtsDaten(lLeistung, lRechner))
                          .GroupBy(lDatensatz => new { lDatensatz.Leistung.Mitarbeiter, lDatensatz.Leistung.Projekt })
                          .Select(lGruppe => new BerichtsDaten(lGruppe.Key.Mitarbeiter,
                                                               lGruppe.Key.Projekt,
                                                               lGruppe.Sum(l => l.DauerInSekunden),
                                                               lGruppierung));




            //Ermittle Pauschalumsatz pro Mitarbeiter (zeitbezogen bezogen auf das Projekt)
            var lDaten = new List<BerichtsDaten>();
            // lPauschalenSummiertNachProjekt and lAlleDaten are deferred queries without ToList.
            // The project query therefore runs as this loop starts, and the employee grouping is
            // rebuilt on each pass for the Where below.
            foreach (var lNachProjektGruppierteDaten in lPauschalenSummiertNachProjekt)
            {
                // Only employee rows with booked time take part in the split, so rows whose time
                // was forced to zero (no employee) never receive a share.
                var lDatenProjekt = lAlleDaten.Where(lDatensatz => Object.Equals(lDatensatz.Projekt, lNachProjektGruppierteDaten.Projekt) &&
                                   lDatensatz.DauerInSekunden > 0).ToList();

                // The time-control record supplies the project's time budget in minutes, which the
                // final row constructor turns into seconds.
                var lDatenReport = BcProjekt.LiefereZeitkontrolleRecord(mDecorator.Kontext, lNachProjektGruppierteDaten.Projekt);

                // With no qualifying time rows, the project still gets one row carrying its full
                // revenue and time, so its header values appear in the report.
                if (lDatenProjekt.Count() > 0)
                {
                    // Produces one final row for each employee with booked time on this project.
                    foreach (var lDatenProjektDatensatz in lDatenProjekt)
                    {
                        // Share of the project's flat-fee revenue in proportion to this employee's
                        // booked time, e.g. 3000 revenue over 36000 project seconds gives 10800
                        // seconds a share of 3000 / 36000 * 10800 = 900. The result is null when
                        // the project has no booked time or no revenue, so the division by zero is
                        // never reached.
                        var lAnteil = lNachProjektGruppierteDaten.DauerInSekunden == 0
                            || lNachProjektGruppierteDaten.UmsatzPauschalen == null
                                          ? (decimal?)null
                                          : (decimal?)lNachProjektGruppierteDaten.UmsatzPauschalen.Value /
                                            lNachProjektGruppierteDaten.DauerInSekunden * lDatenProjektDatensatz.DauerInSekunden;

                        //Berücksichtige Rundung
                        if (lAnteil != null)
                        {
                            // Each share is rounded on its own, so the shares of one project can
                            // differ by a rounding step from the project revenue.
                            lAnteil = lNachProjektGruppierteDaten.Projekt.Rundungsart
                                                                  .Runde(lAnteil);
                        }

                        // The project revenue and project seconds are repeated on each row, next
                        // to the employee's own share and seconds.
                        var lAnlageDatensatz = new BerichtsDaten(lDatenProjektDatensatz.Mitarbeiter,
                                                                 lNachProjektGruppierteDaten.Projekt,
                                                                 lAnteil,
                                                                 lDatenProjektDatensatz.DauerInSekunden,
                                                                 lNachProjektGruppierteDaten.UmsatzPauschalen,
                                                                 lNachProjektGruppierteDaten.DauerInSekunden,
                                                                 lDatenReport.ZeitkontrolleObjekt.LTimeBudget,
                                                                 lProvision,
                                                                 lGruppierung);

                        lDaten.Add(lAnlageDatensatz);
                    }
                }
                else // Wenn kein Datensatz gefunden wird, füge eine Leere Zeile hinzu für die Kopf Daten
                {
                    // A null employee here makes the chained constructor set own time to zero and
                    // place the row under the "not assignable" label, and it also drops the
                    // employee revenue to null.
                    var lAnlageDatensatz = new BerichtsDaten(null,
                                                             lNachProjektGruppierteDaten.Projekt,
                                                             lNachProjektGruppierteDaten.UmsatzPauschalen,
                                                             lNachProjektGruppierteDaten.DauerInSekunden,
                                                             lNachProjektGruppierteDaten.UmsatzPauschalen,
                                                             lNachProjektGruppierteDaten.DauerInSekunden,
                                                             lDatenReport.ZeitkontrolleObjekt.LTimeBudget,
                                                             lProvision,
                                                             lGruppierung);

                    lDaten.Add(lAnlageDatensatz);
                }
            }


            //Falls gewünscht, berücksichtige nur Daten eines Mitarbeiters
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Employee))
            {
                // The employee criterion holds the employee's ID as its number.
                var lMitarbeiterID = mDecorator.Filterkriterien[FilterkriteriumArt.Employee].Zahl;
                // Rows without an employee are dropped too, so a project that only had its
                // placeholder row disappears from a report filtered to one employee.
                lDaten = lDaten.Where(x => x.Mitarbeiter != null && x.Mitarbeiter.ID == lMitarbeiterID).ToList();
            }

            // The first sort key is always the group text, so the group header on "Gruppierung"
            // sees each group as one contiguous block.
            switch (this.SortiertNach)
            {
                //Mitarbeiter nach Name
                case BerichtSortierung.Konstanten.Mitarbeiter:
                    // Sorts by group, then by the first column's sort key and texts; in employee
                    // mode that means customer first, then project name.
                    return lDaten.OrderBy(lDatensatz => lDatensatz.SortierungGruppierung)
                                 .ThenBy(lDatensatz => lDatensatz.SortierungEintrag1)
                                 .ThenBy(lDatensatz => lDatensatz.Eintrag1)
                                 .ThenBy(lDatensatz => lDatensatz.Eintrag2).ToList();
                    
                //Mitarbeiter UMSATZ absteigend   
                case BerichtSortierung.Konstanten.UmsatzPauschalen:
                    // Within a group, larger employee shares come first, then larger project
                    // revenue, then customer and project name.
                    return lDaten.OrderBy(lDatensatz => lDatensatz.SortierungGruppierung)
                                 .ThenByDescending(lDatensatz => lDatensatz.UmsatzPauschalen)
                                 .ThenByDescending(lDatensatz => lDatensatz.UmsatzPauschalenProjekt)
                                 .ThenBy(lDatensatz => lDatensatz.KundenName)
                                 .ThenBy(lDatensatz => lDatensatz.ProjektName).ToList();
                                 
                //Projekt bzw Kunde nach Name
                default:
                    // Any other sort value, including a stored number for a sort not offered in
                    // the dialog, gets the same ordering as the employee-name sort.
                    return lDaten.OrderBy(lDatensatz => lDatensatz.SortierungGruppierung)
                                 .ThenBy(lDatensatz => lDatensatz.SortierungEintrag1)
                                 .ThenBy(lDatensatz => lDatensatz.Eintrag1)
                                 .ThenBy(lDatensatz => lDatensatz.Eintrag2).ToList();
            }
        }

        /// <summary>
        /// Returns false for every object type; because it is virtual, a subclass can return
        /// something else.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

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
        /// The row type whose public properties the designer fields bind to by name.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Starts from an empty criteria set, which the defaults then fill with the current year's
        /// date range.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Defaults the range to the first of January of this year until today; a null criteria
        /// object is left alone.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien != null)
            {
                //Von Vorgabe
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Von, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
                //Bis Vorgabe
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Bis, new Filterkriterium(DateTime.Today));
            }
        }

        /// <summary>
        /// Fills the filter dialog choices and shows it modally; the report is built from the
        /// dialog, not here.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Passed by ref so an override could replace the criteria object; the base version
            // only adds entries to it.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

            // Stored before the filter logic is built, because that logic receives the decorator's
            // criteria object.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog after the modal call returns.
            using (var lFilterDialog = new FilterDialogB1011())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogic = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                                            lFilterDialog.FilterControls,
                                                                                            mDecorator.Filterkriterien);
                // The dialog gets its control logic before any of its controls are filled.
                lFilterDialog.FilterControlsLogik = lFilterControlsLogic;
                //Sperre Verrechnungsart abhängig von Report
                lFilterControlsLogic.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.Verrechnungsart,
                                                                         new Filterkriterium((int)Verrechnungsart.Konstanten.Kostenpauschale));

                // The indexer returns the control for a criterion kind; the cast throws
                // InvalidCastException if that control is not a combo box.
                var lFilterControlPauschalkonto = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Konto];
                var lPauschalKonten = BcKonto.Liefere(mDecorator.Kontext, Kontotyp.Konstanten.Pauschal, true);
                lPauschalKonten = BcKonto.Sortiere(lPauschalKonten);
                // A new account object carrying the shared all-ID and the localized "all" text
                // lets the combo box offer every account at once.
                var lAlleDummy = new TMasterAccount();
                lAlleDummy.ID = Konstanten.AlleID;
                lAlleDummy.StrDesignation = Strings.ComboBoxAlle;
                // The "all" entry is put at the top of the account list after sorting so it stays
                // first.
                lPauschalKonten.Insert(0, lAlleDummy);
                lFilterControlPauschalkonto._Datenquelle = lPauschalKonten;

                var lFilterControlKostenträger = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Kostenträger];
                var lKostenträgerListe = BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv);
                lKostenträgerListe = BcKostenträger.Sortiere(lKostenträgerListe);
                // The same "all" entry is inserted for cost units, here built through the
                // TCostUnit constructor; only active cost units are listed.
                lKostenträgerListe.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                lFilterControlKostenträger._Datenquelle = lKostenträgerListe;

                //Setze Provision auf 4 vor
                var lKtrlProvision = ((FilterControlTextBox)lFilterDialog[FilterkriteriumArt.Provision]);
                // Commission is preset to 4 percent.
                lKtrlProvision._Filterkriterium = new Filterkriterium("4");

                //Gruppierung
                var lGruppierungen = new List<BerichtGruppierung>();
                // Only these two grouping values are offered, and they are the two that the
                // BerichtsDaten constructors accept.
                lGruppierungen.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter));
                lGruppierungen.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Projekt));

                var lFilterControlGruppierung = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Gruppierung];
                lFilterControlGruppierung._Datenquelle = lGruppierungen;


                //Sortierung
                var lVerfügbareSortierungen = new List<BerichtSortierung>();
                // The two offered sort orders match the named branches of the sort switch in
                // ErzeugeBerichtsdaten.
                lVerfügbareSortierungen.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Mitarbeiter));
                lVerfügbareSortierungen.Add(new BerichtSortierung(BerichtSortierung.Konstanten.UmsatzPauschalen));

                var lFilterControlSortierung = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Sortierung];
                lFilterControlSortierung._Datenquelle = lVerfügbareSortierungen;

                // Controls are loaded only after every data source has been assigned; the dialog
                // is shown modally afterwards.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Offered only in the server advanced and trial product variants.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return mDecorator.Kontext.Lizenz.ProduktVariante == Konstanten.ProduktVariante.ServerAdvanced ||
                       mDecorator.Kontext.Lizenz.ProduktVariante == Konstanten.ProduktVariante.Testversion;
            }
        }

        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // Follows the signed-in user's read right on statistics.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen;
            }
        }

        public BerichtTyp Typ
        {
            // Returns a new statistics report type object on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Statistikbericht); }
        }

        public bool IstIndividuell { get { return true; } }

        #endregion

        #region IBerichtEreignisse - Implementierung

        /// <summary>
        /// Resets the current record and writes logo, footer and the filter values into the report
        /// header before rendering.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            mDecorator.AktuellerDatensatz = null;

            //Setze Berichtslogo
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // The footer text is built from the context and written into the page footer label.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            //Setze Filterlabel
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name,
                mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));

            //Währung
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterWährung.Name, mReport.Decorator.Währung.StrCurrency);

          
            //Filter Kostenträger
            var lKostenträgerID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, default(int?));
            // No cost unit in the filter is shown as "all".
            if (lKostenträgerID == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKostenträger.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Looks up the cost unit by its ID so the header shows its designation instead of
                // the number.
                var lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, lKostenträgerID.Value);
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKostenträger.Name, lKostenträger.StrDesignation);
            }

            //Verrechnungsstatus
            var lVerrechnungsstatusFilterlabel = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, default(int?));
            // No billing status in the filter is shown as "all".
            if (lVerrechnungsstatusFilterlabel == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // The stored number is cast to the billing-status enum and shown through its
                // localized label.
                var lVerrechnungsstatus = new Verrechnungsstatus((Verrechnungsstatus.Konstanten)lVerrechnungsstatusFilterlabel);
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, lVerrechnungsstatus.Bezeichnung);
            }
        }

        

        /// <summary>
        /// This and the other format handlers below have empty bodies, so those sections show only
        /// what the designer binds to them.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {

        }

        public void BerichtEreignis_DetailFormat()
        {

        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {

        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {

        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {

        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {

        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching, including the end-of-data flag, is handled entirely by the
            // decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {

        }

        #endregion

        #region Code der von Active Reports generiert wird

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
        }

        

        #region ActiveReports Designer generated code

        /// <summary>
        /// Section and control fields created in InitializeComponent; several text boxes carry a
        /// DataField that names a BerichtsDaten property.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;		
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Group header without a DataField that holds the column headings and repeats on each
        /// page, even when no detail line follows on that page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Matching footer with zero height that is set invisible.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftEintrag1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag;
        /// <summary>
        /// Group header keyed on Gruppierung; it repeats on each page and is kept together with the
        /// first detail line of its group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextGruppe;
        /// <summary>
        /// Group footer holding the subtotals of share, seconds and commission along with the
        /// project columns.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1;
        /// <summary>
        /// Detail column for the employee share; the group subtotal and the grand total sum the
        /// same field.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummePauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummePauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2;
        /// <summary>
        /// Detail column bound to Eintrag2.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftEintrag2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenPauschalMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUmsatzPauschalenMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeStundenPauschalMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUmsatzPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;

        /// <summary>
        /// Report-footer grand total of DauerInSekunden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummePauschalMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenPauschalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeUmsatzProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummenUmsatzProjekt;
        /// <summary>
        /// Detail column bound to ZeitvorgabeProjektInSekunden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProvision;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProvisionProzent;

        /// <summary>
        /// Detail column bound to AbweichungProjektInSekunden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenProjektAbweichung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProvision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeProvision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeProvision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeZeitvorgabeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeStundenPauschalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeStundenProjektAbweichung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeZeitvorgabeProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeStundenPauschalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeStundenProjektAbweichung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalGruppe;

        /// <summary>
        /// Creates every control, applies the localized layout from the resources, binds DataField
        /// names to BerichtsDaten properties and sets landscape A4 paper. It adds the sections in
        /// this order: report header, page header, column headings, grouping header, detail,
        /// grouping footer, hidden footer, page footer, report footer. The report script is loaded
        /// from the resources as well.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1011_Pauschalumsätze_pro_Mitarbeiter));
            this.mTextBoxEintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummePauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftEintrag1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummePauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineSubtotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSubtotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftEintrag2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelUmsatzPauschalenMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStundenPauschalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelUmsatzPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSummePauschalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxGruppenSummenUmsatzProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeUmsatzProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProvision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProvisionProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitvorgabeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenProjektAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeProvision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeZeitvorgabeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeStundenPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGruppenSummeStundenProjektAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeZeitvorgabeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeStundenPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSummeStundenProjektAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummePauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalenMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenPauschalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenPauschalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummenUmsatzProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeUmsatzProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvisionProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenProjektAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProvision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeitvorgabeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenProjektAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitvorgabeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenProjektAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxEintrag
            // 
            this.mTextBoxEintrag.CanShrink = true;
            this.mTextBoxEintrag.DataField = "Eintrag1";
            resources.ApplyResources(this.mTextBoxEintrag, "mTextBoxEintrag");
            this.mTextBoxEintrag.Name = "mTextBoxEintrag";
            // 
            // mTextBoxUmsatzPauschalen
            // 
            this.mTextBoxUmsatzPauschalen.CanShrink = true;
            this.mTextBoxUmsatzPauschalen.DataField = "UmsatzPauschalen";
            resources.ApplyResources(this.mTextBoxUmsatzPauschalen, "mTextBoxUmsatzPauschalen");
            this.mTextBoxUmsatzPauschalen.Name = "mTextBoxUmsatzPauschalen";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.293307F;
            this.mLineBerichtKopf.Y2 = 1.293307F;
            // 
            // mLabelFilterZeitraum
            // 
            resources.ApplyResources(this.mLabelFilterZeitraum, "mLabelFilterZeitraum");
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            // 
            // mTextBoxFilterZeitraum
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            // 
            // mTextBoxFilterWährung
            // 
            resources.ApplyResources(this.mTextBoxFilterWährung, "mTextBoxFilterWährung");
            this.mTextBoxFilterWährung.Name = "mTextBoxFilterWährung";
            // 
            // mLabelFilterWährung
            // 
            resources.ApplyResources(this.mLabelFilterWährung, "mLabelFilterWährung");
            this.mLabelFilterWährung.Name = "mLabelFilterWährung";
            // 
            // mTextBoxFilterKostenträger
            // 
            resources.ApplyResources(this.mTextBoxFilterKostenträger, "mTextBoxFilterKostenträger");
            this.mTextBoxFilterKostenträger.Name = "mTextBoxFilterKostenträger";
            // 
            // mLabelFilterKostenträger
            // 
            resources.ApplyResources(this.mLabelFilterKostenträger, "mLabelFilterKostenträger");
            this.mLabelFilterKostenträger.Name = "mLabelFilterKostenträger";
            // 
            // mLabelFilterVerrechnungsstatus
            // 
            resources.ApplyResources(this.mLabelFilterVerrechnungsstatus, "mLabelFilterVerrechnungsstatus");
            this.mLabelFilterVerrechnungsstatus.Name = "mLabelFilterVerrechnungsstatus";
            // 
            // mTextBoxFilterVerrechnungsstatus
            // 
            resources.ApplyResources(this.mTextBoxFilterVerrechnungsstatus, "mTextBoxFilterVerrechnungsstatus");
            this.mTextBoxFilterVerrechnungsstatus.Name = "mTextBoxFilterVerrechnungsstatus";
            // 
            // mTextBoxSummePauschalen
            // 
            this.mTextBoxSummePauschalen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummePauschalen, "mTextBoxSummePauschalen");
            this.mTextBoxSummePauschalen.DataField = "UmsatzPauschalen";
            this.mTextBoxSummePauschalen.Name = "mTextBoxSummePauschalen";
            this.mTextBoxSummePauschalen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummePauschalen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.84685F;
            this.mLineTotal2.Y1 = 0.2834646F;
            this.mLineTotal2.Y2 = 0.2834646F;
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 9.84685F;
            this.mLineTotal1.Y1 = 0.08346456F;
            this.mLineTotal1.Y2 = 0.08346456F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 9.84685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // mLabelSpaltenüberschriftEintrag1
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftEintrag1, "mLabelSpaltenüberschriftEintrag1");
            this.mLabelSpaltenüberschriftEintrag1.Name = "mLabelSpaltenüberschriftEintrag1";
            // 
            // mLabelSpaltenüberschriftPauschalen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftPauschalen, "mLabelSpaltenüberschriftPauschalen");
            this.mLabelSpaltenüberschriftPauschalen.Name = "mLabelSpaltenüberschriftPauschalen";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 9.84685F;
            this.mLineSpaltenüberschriften.Y1 = 0.6271654F;
            this.mLineSpaltenüberschriften.Y2 = 0.6271654F;
            // 
            // mTextGruppe
            // 
            this.mTextGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextGruppe, "mTextGruppe");
            this.mTextGruppe.DataField = "Gruppierung";
            this.mTextGruppe.Name = "mTextGruppe";
            // 
            // mTextBoxGruppenSummePauschalen
            // 
            this.mTextBoxGruppenSummePauschalen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummePauschalen, "mTextBoxGruppenSummePauschalen");
            this.mTextBoxGruppenSummePauschalen.DataField = "UmsatzPauschalen";
            this.mTextBoxGruppenSummePauschalen.Name = "mTextBoxGruppenSummePauschalen";
            this.mTextBoxGruppenSummePauschalen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummePauschalen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLineSubtotal1
            // 
            resources.ApplyResources(this.mLineSubtotal1, "mLineSubtotal1");
            this.mLineSubtotal1.LineWeight = 1F;
            this.mLineSubtotal1.Name = "mLineSubtotal1";
            this.mLineSubtotal1.X1 = 0F;
            this.mLineSubtotal1.X2 = 9.84685F;
            this.mLineSubtotal1.Y1 = 0.07283465F;
            this.mLineSubtotal1.Y2 = 0.07283465F;
            // 
            // mLineSubtotal2
            // 
            resources.ApplyResources(this.mLineSubtotal2, "mLineSubtotal2");
            this.mLineSubtotal2.LineWeight = 1F;
            this.mLineSubtotal2.Name = "mLineSubtotal2";
            this.mLineSubtotal2.X1 = 0F;
            this.mLineSubtotal2.X2 = 9.84685F;
            this.mLineSubtotal2.Y1 = 0.2728347F;
            this.mLineSubtotal2.Y2 = 0.2728347F;
            // 
            // mLabelSpaltenüberschriftEintrag2
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftEintrag2, "mLabelSpaltenüberschriftEintrag2");
            this.mLabelSpaltenüberschriftEintrag2.Name = "mLabelSpaltenüberschriftEintrag2";
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Eintrag2";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // mLabelUmsatzPauschalenMitarbeiter
            // 
            resources.ApplyResources(this.mLabelUmsatzPauschalenMitarbeiter, "mLabelUmsatzPauschalenMitarbeiter");
            this.mLabelUmsatzPauschalenMitarbeiter.Name = "mLabelUmsatzPauschalenMitarbeiter";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // mTextBoxStundenPauschalMitarbeiter
            // 
            this.mTextBoxStundenPauschalMitarbeiter.CanShrink = true;
            this.mTextBoxStundenPauschalMitarbeiter.DataField = "DauerInSekunden";
            resources.ApplyResources(this.mTextBoxStundenPauschalMitarbeiter, "mTextBoxStundenPauschalMitarbeiter");
            this.mTextBoxStundenPauschalMitarbeiter.Name = "mTextBoxStundenPauschalMitarbeiter";
            // 
            // mTextBoxGruppenSummeStundenPauschalMitarbeiter
            // 
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeStundenPauschalMitarbeiter, "mTextBoxGruppenSummeStundenPauschalMitarbeiter");
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter.DataField = "DauerInSekunden";
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter.Name = "mTextBoxGruppenSummeStundenPauschalMitarbeiter";
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelUmsatzPauschalen
            // 
            resources.ApplyResources(this.mLabelUmsatzPauschalen, "mLabelUmsatzPauschalen");
            this.mLabelUmsatzPauschalen.Name = "mLabelUmsatzPauschalen";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mTextBoxSummePauschalMitarbeiter
            // 
            this.mTextBoxSummePauschalMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummePauschalMitarbeiter, "mTextBoxSummePauschalMitarbeiter");
            this.mTextBoxSummePauschalMitarbeiter.DataField = "DauerInSekunden";
            this.mTextBoxSummePauschalMitarbeiter.Name = "mTextBoxSummePauschalMitarbeiter";
            this.mTextBoxSummePauschalMitarbeiter.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummePauschalMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxStundenPauschalProjekt
            // 
            this.mTextBoxStundenPauschalProjekt.CanShrink = true;
            this.mTextBoxStundenPauschalProjekt.DataField = "DauerInSekundenProjekt";
            resources.ApplyResources(this.mTextBoxStundenPauschalProjekt, "mTextBoxStundenPauschalProjekt");
            this.mTextBoxStundenPauschalProjekt.Name = "mTextBoxStundenPauschalProjekt";
            // 
            // mTextBoxUmsatzProjekt
            // 
            this.mTextBoxUmsatzProjekt.CanShrink = true;
            this.mTextBoxUmsatzProjekt.DataField = "UmsatzPauschalenProjekt";
            resources.ApplyResources(this.mTextBoxUmsatzProjekt, "mTextBoxUmsatzProjekt");
            this.mTextBoxUmsatzProjekt.Name = "mTextBoxUmsatzProjekt";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // mTextBoxGruppenSummenUmsatzProjekt
            // 
            this.mTextBoxGruppenSummenUmsatzProjekt.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummenUmsatzProjekt, "mTextBoxGruppenSummenUmsatzProjekt");
            this.mTextBoxGruppenSummenUmsatzProjekt.DataField = "UmsatzPauschalenProjekt";
            this.mTextBoxGruppenSummenUmsatzProjekt.Name = "mTextBoxGruppenSummenUmsatzProjekt";
            // 
            // mTextBoxSummeUmsatzProjekt
            // 
            this.mTextBoxSummeUmsatzProjekt.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeUmsatzProjekt, "mTextBoxSummeUmsatzProjekt");
            this.mTextBoxSummeUmsatzProjekt.DataField = "UmsatzPauschalenProjekt";
            this.mTextBoxSummeUmsatzProjekt.Name = "mTextBoxSummeUmsatzProjekt";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // mLabelSpaltenüberschriftProvision
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProvision, "mLabelSpaltenüberschriftProvision");
            this.mLabelSpaltenüberschriftProvision.Name = "mLabelSpaltenüberschriftProvision";
            // 
            // mLabelSpaltenüberschriftProvisionProzent
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProvisionProzent, "mLabelSpaltenüberschriftProvisionProzent");
            this.mLabelSpaltenüberschriftProvisionProzent.Name = "mLabelSpaltenüberschriftProvisionProzent";
            // 
            // mTextBoxZeitvorgabeProjekt
            // 
            this.mTextBoxZeitvorgabeProjekt.CanShrink = true;
            this.mTextBoxZeitvorgabeProjekt.DataField = "ZeitvorgabeProjektInSekunden";
            resources.ApplyResources(this.mTextBoxZeitvorgabeProjekt, "mTextBoxZeitvorgabeProjekt");
            this.mTextBoxZeitvorgabeProjekt.Name = "mTextBoxZeitvorgabeProjekt";
            // 
            // mTextBoxStundenProjektAbweichung
            // 
            this.mTextBoxStundenProjektAbweichung.CanShrink = true;
            this.mTextBoxStundenProjektAbweichung.DataField = "AbweichungProjektInSekunden";
            resources.ApplyResources(this.mTextBoxStundenProjektAbweichung, "mTextBoxStundenProjektAbweichung");
            this.mTextBoxStundenProjektAbweichung.Name = "mTextBoxStundenProjektAbweichung";
            // 
            // mTextBoxProvision
            // 
            this.mTextBoxProvision.CanShrink = true;
            this.mTextBoxProvision.DataField = "Provision";
            resources.ApplyResources(this.mTextBoxProvision, "mTextBoxProvision");
            this.mTextBoxProvision.Name = "mTextBoxProvision";
            // 
            // mTextBoxGruppenSummeProvision
            // 
            this.mTextBoxGruppenSummeProvision.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGruppenSummeProvision, "mTextBoxGruppenSummeProvision");
            this.mTextBoxGruppenSummeProvision.DataField = "Provision";
            this.mTextBoxGruppenSummeProvision.Name = "mTextBoxGruppenSummeProvision";
            this.mTextBoxGruppenSummeProvision.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGruppenSummeProvision.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxSummeProvision
            // 
            this.mTextBoxSummeProvision.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeProvision, "mTextBoxSummeProvision");
            this.mTextBoxSummeProvision.DataField = "Provision";
            this.mTextBoxSummeProvision.Name = "mTextBoxSummeProvision";
            this.mTextBoxSummeProvision.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSummeProvision.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxGruppenSummeZeitvorgabeProjekt
            // 
            this.mTextBoxGruppenSummeZeitvorgabeProjekt.CanShrink = true;
            this.mTextBoxGruppenSummeZeitvorgabeProjekt.DataField = "ZeitvorgabeProjektInSekunden";
            resources.ApplyResources(this.mTextBoxGruppenSummeZeitvorgabeProjekt, "mTextBoxGruppenSummeZeitvorgabeProjekt");
            this.mTextBoxGruppenSummeZeitvorgabeProjekt.Name = "mTextBoxGruppenSummeZeitvorgabeProjekt";
            // 
            // mTextBoxGruppenSummeStundenPauschalProjekt
            // 
            this.mTextBoxGruppenSummeStundenPauschalProjekt.CanShrink = true;
            this.mTextBoxGruppenSummeStundenPauschalProjekt.DataField = "DauerInSekundenProjekt";
            resources.ApplyResources(this.mTextBoxGruppenSummeStundenPauschalProjekt, "mTextBoxGruppenSummeStundenPauschalProjekt");
            this.mTextBoxGruppenSummeStundenPauschalProjekt.Name = "mTextBoxGruppenSummeStundenPauschalProjekt";
            // 
            // mTextBoxGruppenSummeStundenProjektAbweichung
            // 
            this.mTextBoxGruppenSummeStundenProjektAbweichung.CanShrink = true;
            this.mTextBoxGruppenSummeStundenProjektAbweichung.DataField = "AbweichungProjektInSekunden";
            resources.ApplyResources(this.mTextBoxGruppenSummeStundenProjektAbweichung, "mTextBoxGruppenSummeStundenProjektAbweichung");
            this.mTextBoxGruppenSummeStundenProjektAbweichung.Name = "mTextBoxGruppenSummeStundenProjektAbweichung";
            // 
            // mTextBoxSummeZeitvorgabeProjekt
            // 
            this.mTextBoxSummeZeitvorgabeProjekt.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeZeitvorgabeProjekt, "mTextBoxSummeZeitvorgabeProjekt");
            this.mTextBoxSummeZeitvorgabeProjekt.DataField = "ZeitvorgabeProjektInSekunden";
            this.mTextBoxSummeZeitvorgabeProjekt.Name = "mTextBoxSummeZeitvorgabeProjekt";
            // 
            // mTextBoxSummeStundenPauschalProjekt
            // 
            this.mTextBoxSummeStundenPauschalProjekt.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeStundenPauschalProjekt, "mTextBoxSummeStundenPauschalProjekt");
            this.mTextBoxSummeStundenPauschalProjekt.DataField = "DauerInSekundenProjekt";
            this.mTextBoxSummeStundenPauschalProjekt.Name = "mTextBoxSummeStundenPauschalProjekt";
            // 
            // mTextBoxSummeStundenProjektAbweichung
            // 
            this.mTextBoxSummeStundenProjektAbweichung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSummeStundenProjektAbweichung, "mTextBoxSummeStundenProjektAbweichung");
            this.mTextBoxSummeStundenProjektAbweichung.DataField = "AbweichungProjektInSekunden";
            this.mTextBoxSummeStundenProjektAbweichung.Name = "mTextBoxSummeStundenProjektAbweichung";
            // 
            // mTextBoxTotalGruppe
            // 
            this.mTextBoxTotalGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTotalGruppe, "mTextBoxTotalGruppe");
            this.mTextBoxTotalGruppe.Name = "mTextBoxTotalGruppe";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEintrag,
            this.mTextBoxUmsatzPauschalen,
            this.textBox1,
            this.mTextBoxStundenPauschalMitarbeiter,
            this.mTextBoxStundenPauschalProjekt,
            this.mTextBoxUmsatzProjekt,
            this.mTextBoxZeitvorgabeProjekt,
            this.mTextBoxStundenProjektAbweichung,
            this.mTextBoxProvision});
            this.Detail.Height = 0.3083334F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterWährung,
            this.mLabelFilterWährung,
            this.mTextBoxFilterKostenträger,
            this.mLabelFilterKostenträger,
            this.mLabelFilterVerrechnungsstatus,
            this.mTextBoxFilterVerrechnungsstatus});
            this.BerichtKopf.Height = 1.339223F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeZeitvorgabeProjekt,
            this.mTextBoxSummeStundenPauschalProjekt,
            this.mTextBoxSummeStundenProjektAbweichung,
            this.mTextBoxSummeProvision,
            this.mTextBoxSummeUmsatzProjekt,
            this.mTextBoxSummePauschalMitarbeiter,
            this.mTextBoxSummePauschalen,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
            this.BerichtFuss.Height = 0.3861111F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftEintrag1,
            this.mLabelSpaltenüberschriftPauschalen,
            this.mLabelSpaltenüberschriftEintrag2,
            this.mLabelUmsatzPauschalenMitarbeiter,
            this.label3,
            this.mLabelUmsatzPauschalen,
            this.label5,
            this.label6,
            this.mLineSpaltenüberschriften,
            this.label7,
            this.label2,
            this.label4,
            this.label8,
            this.label9,
            this.mLabelSpaltenüberschriftProvision,
            this.mLabelSpaltenüberschriftProvisionProzent});
            this.GruppenKopfSpaltenüberschriften.Height = 0.8541666F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppierungKopf
            // 
            this.GruppierungKopf.CanShrink = true;
            this.GruppierungKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextGruppe});
            this.GruppierungKopf.DataField = "Gruppierung";
            this.GruppierungKopf.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppierungKopf.Height = 0.2916667F;
            this.GruppierungKopf.Name = "GruppierungKopf";
            this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppierungFuss
            // 
            this.GruppierungFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalGruppe,
            this.mTextBoxGruppenSummeZeitvorgabeProjekt,
            this.mTextBoxGruppenSummeStundenPauschalProjekt,
            this.mTextBoxGruppenSummeStundenProjektAbweichung,
            this.mTextBoxGruppenSummeProvision,
            this.mTextBoxGruppenSummenUmsatzProjekt,
            this.mTextBoxGruppenSummeStundenPauschalMitarbeiter,
            this.mTextBoxGruppenSummePauschalen,
            this.mLineSubtotal1,
            this.mLineSubtotal2});
            this.GruppierungFuss.Height = 0.512336F;
            this.GruppierungFuss.Name = "GruppierungFuss";
            // 
            // B1011_Pauschalumsätze_pro_Mitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.934694F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppierungKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppierungFuss);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
            "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummePauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEintrag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalenMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenPauschalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenPauschalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummePauschalMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummenUmsatzProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeUmsatzProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProvisionProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenProjektAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeZeitvorgabeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeStundenProjektAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeZeitvorgabeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeStundenProjektAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        /// <summary>
        /// Explicit interface implementation, so this forwarding to the base Run is reached only
        /// through an IBericht reference.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// The synchronous-document flag is passed through unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #endregion Code der von Active Reports generiert wird
    }
}
