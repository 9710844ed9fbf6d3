/*
 * Builds a landscape statistics report with one row per project, showing hour and fee budgets,
 * invoiced amounts, recorded hours and rates derived from them. ErzeugeDecorator must run before
 * Initialisiere, and the filter must be stored on the decorator before the rows are built.
 * SetzeDatenquelle(Filterkriterien) stores the filter and calls ErzeugeBerichtsdaten, which loads
 * the projects, narrows them by creation year and turns each one into a BerichtsDaten row sorted
 * by numeric project number. The Detail text boxes bind to BerichtsDaten properties by DataField
 * name. BerichtEreignis_ReportStart writes the logo, the footer and the chosen filter values into
 * the header.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassende Beschreibung für B1051_Projektübersicht.
    /// </summary>
    public partial class B1051_Projektübersicht : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Aktueller Bericht
        /// </summary>
        public B1051_Projektübersicht mReport;
        /// <summary>
        /// Set only by ErzeugeDecorator. Initialisiere is the only member that checks it for null,
        /// so the other members that use it fail with a NullReferenceException if they are called
        /// before ErzeugeDecorator.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Berichtsdatentyp
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            #region Konstruktoren
            /// <summary>
            /// Statisch
            /// </summary>
            public static IBerichtDecorator BerichtDecorator;

            /// <summary>
            /// Kontruktor
            /// </summary>
            /// <param name="pProjekt">Aktuelles Projekt</param>
            public BerichtsDaten(TProject pProjekt)
            {
                // The billed amounts and hour sums are computed once in this constructor and kept
                // in fields. A row therefore keeps the figures it had when it was built, while the
                // project-based properties read mProjekt each time they are accessed.
                mProjekt = pProjekt;
                // Reads the static BerichtDecorator, so ErzeugeBerichtsdaten must assign it before
                // any instance is built, otherwise this line fails.
                // ZeitkontrolleObjekt.LTimeBudget is the hour budget in minutes and may be null
                // when no budget is set.
                Hilfsklassen.ZeitkontrolleRecord lZeitkontrolle = Geschäftslogik.BcProjekt.LiefereZeitkontrolleRecord(BerichtDecorator.Kontext, mProjekt);
                // Kept nullable. ZeitvorgabeInStunden turns null into 0, while
                // ArbeitsstundenProjektfortschritt returns null for it, so the two columns treat a
                // missing budget differently.
                mZeitvorabeInMinuten = lZeitkontrolle.ZeitkontrolleObjekt.LTimeBudget;

                // This filter restricts the time entry, lump sum and advance payment queries to
                // this single project.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The same filter object is passed to the time entry, lump sum and advance payment
                // queries below.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(mProjekt));

                //Verrechnet -> In Rechnung gestellt werden können nur Zeiteinträge und Pauschalen
                List<TTimeService> lTimeServices = Geschäftslogik.BcZeiteintrag.Liefere(BerichtDecorator.Kontext, lFilter, IncludeTabelle.ALLE);
                TMasterCurrency lMasterCurrency = BerichtDecorator.Kontext.SystemEinstellungen.Stammwährung;

                // Only time entries and lump sums are summed with status Verrechnet. Both use the
                // system's master currency, so all amounts in a row share one currency.
                mErtragZeitVerrechnet = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, lTimeServices.ToList<ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Verrechnet);

                // Lump sums use the same project filter as the time entries and are summed with
                // status Verrechnet in the next line.
                List<TLumpSum> lLumpSums = Geschäftslogik.BcPauschale.Liefere(BerichtDecorator.Kontext, lFilter, IncludeTabelle.ALLE);
                mErtragPauschalenVerrechnet = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, lLumpSums.ToList<ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Verrechnet);

                // All advance payments of the project are loaded once and then split by the two
                // Where clauses below. An entry with both invoice links set falls into both sums,
                // and an entry with neither falls into none.
                List<TAccPayment> lAccPayments = Geschäftslogik.BcAkontoeintrag.Liefere(BerichtDecorator.Kontext, lFilter, IncludeTabelle.ALLE);

                // Advance payments are split by their invoice link. Entries with a
                // RechnungBelastung count as billed, and those with a RechnungGutschrift as
                // credited. Both calls pass Verrechnungsstatus Ohne instead of Verrechnet, so the
                // Where clause alone decides which entries are summed here.
                mAkontoVerrechnet = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, lAccPayments.Where(x => x.RechnungBelastung != null).ToList<ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Ohne);
                // The credited sum is negated so that the totals below can simply add it. For
                // example, 2000 billed and 500 credited give -500 here and 500 in AkontoOffen.
                mAkontoGutgeschrieben = -1.0m * Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, lAccPayments.Where(x => x.RechnungGutschrift != null).ToList<ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Ohne);

                // Time entries linked to an invoice count as billed and all others as unbilled.
                // Together the two sums cover every entry exactly once. LDuration is summed as
                // seconds, which is why the hour properties below divide by 3600.
                mArbeitsstundenVerrechnetInSekunden = lTimeServices.Where(x => x.TInvoice != null).Sum(y => y.LDuration);
                // Sum over an empty sequence gives 0. A project without time entries therefore
                // gets 0 seconds in both fields, which makes both rate properties return null.
                mArbeitsstundenNichtVerrechnetInSekunden = lTimeServices.Where(x => x.TInvoice == null).Sum(y => y.LDuration);

            }
            #endregion Konstruktoren

            /// <summary>
            /// Liefert die Instanz selbst
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Assigned only in the constructor. ProjektNr, ProjektName, the customer fields,
            /// Erstellung, Projektleiter and BudgetErtragZeit read through it on every access.
            /// </summary>
            private TProject mProjekt;
            /// <summary>
            /// Projekt
            /// </summary>
            public TProject Projekt
            {
                get { return mProjekt; }
            }

            /// <summary>
            /// Projektnummer
            /// </summary>
            public string ProjektNr
            {
                // Shown as text in the Projekt-Nr. column. ProjektNrAlsZahl parses this same
                // string for sorting.
                get { return mProjekt.StrProjectNo; }
            }
            /// <summary>
            /// Projektnummer
            /// </summary>
            public int? ProjektNrAlsZahl
            {
                get
                {
                    // Non-numeric project numbers yield null, which is used as the sort key.
                    if (Int32.TryParse(ProjektNr, out int lID))
                    {
                        // For example, "311001" parses to 311001, and leading or trailing spaces
                        // are accepted by TryParse's default number style.
                        return lID;
                    }
                    else
                    {
                        // For example, "P-12", an empty string, a null number, or a value beyond
                        // int range such as "99999999999" all fail to parse and end up here.
                        return null;
                    }
                }
            }


            /// <summary>
            /// Projektbezeichnung
            /// </summary>
            public string ProjektName
            {
                get { return mProjekt.Name; }
            }

            /// <summary>
            /// Kundennummer
            /// </summary>
            public string KundenNr
            {
                get { return mProjekt.Kunde.KundenNr; }

            }

            /// <summary>
            /// Kundennamme
            /// </summary>
            public string KundenName
            {
                get { return mProjekt.Kunde.KundenName; }

            }

            /// <summary>
            /// Erstelldatum
            /// </summary>
            public DateTime Erstellung
            {
                // .Date drops the time of day, so the value is midnight of the creation day. The
                // year filter in ErzeugeBerichtsdaten uses DtCreation directly.
                get { return mProjekt.DtCreation.Date; }

            }

            /// <summary>
            /// Projekteiter
            /// </summary>
            public string Projektleiter
            {
                // Unlike the stored sums, this is not cached. Each read asks the business layer
                // again and joins the leader names with ", ".
                get { return Geschäftslogik.BcProjekt.LiefereProjektleiterListeFormatiert(mProjekt, ", "); }
            }

            private int? mZeitvorabeInMinuten;
            /// <summary>
            /// Zeitvorgabe in Minuten
            /// </summary>
            public int? ZeitvorgabeInMinuten
            {
                get { return mZeitvorabeInMinuten; }
            }

            /// <summary>
            /// Zeitvorgabe in Stunden
            /// </summary>
            public decimal ZeitvorgabeInStunden
            {
                // A missing budget is shown as 0 hours instead of empty. For example, 90 min gives
                // 1.5 h.
                get { return ((decimal)(mZeitvorabeInMinuten ?? 0)) / 60; }
            }

            /// <summary>
            /// Budget/Ertrag inkl. in CHF
            /// </summary>
            public decimal? BudgetErtragZeit
            {
                // Read from the project on each access and may be null. GestellterUmsatzInProzent
                // returns null for both null and 0, while NochZuStellenderUmsatz returns null only
                // for null.
                get { return mProjekt.DecTimeBudgetInc; }
            }

            /// <summary>
            /// Net billed revenue of time entries in the master currency, filled once by the
            /// constructor.
            /// </summary>
            private decimal mErtragZeitVerrechnet;
            /// <summary>
            /// Ertrag Zeit Verrechnet Netto  in CHF 
            /// </summary>
            public decimal ErtragZeitVerrechnet
            {
                get { return mErtragZeitVerrechnet; }
            }

            /// <summary>
            /// Net billed revenue of lump sums in the master currency, filled once by the
            /// constructor.
            /// </summary>
            private decimal mErtragPauschalenVerrechnet;
            /// <summary>
            /// Ertrag Pauschalen Verrechnet Netto in CHF
            /// </summary>
            public decimal ErtragPauschalenVerrechnet
            {
                get { return mErtragPauschalenVerrechnet; }
            }

            /// <summary>
            /// Net sum of advance payments linked to a RechnungBelastung. It is added unchanged in
            /// AkontoOffen and TotalInRechnungGestellt.
            /// </summary>
            private decimal mAkontoVerrechnet;
            /// <summary>
            /// Akonto Verrechnet in CHF
            /// </summary>
            public decimal AkontoVerrechnet
            {
                get { return mAkontoVerrechnet; }
            }

            private decimal mAkontoGutgeschrieben;
            /// <summary>
            /// Akonto Gutgeschrieben in CHF
            /// </summary>
            public decimal AkontoGutgeschrieben
            {
                get { return mAkontoGutgeschrieben; }
            }

            public decimal AkontoOffen
            {
                // Billed advance payments plus the already negated credits, so this is the net
                // amount of advance payments still standing.
                get { return mAkontoVerrechnet + mAkontoGutgeschrieben; }
            }

            /// <summary>
            /// Total in Rechnung gestellte Akontos, Verrechneter Ertrag Zeit und Pauschalen in CHF
            /// </summary>
            public decimal TotalInRechnungGestellt
            {
                // Includes the negated credits, so a credit note lowers the invoiced total.
                get { return mErtragZeitVerrechnet + mErtragPauschalenVerrechnet + mAkontoVerrechnet + mAkontoGutgeschrieben; }
            }

            /// <summary>
            /// Held in seconds as a long. Only the hour properties convert it, so sums and rates
            /// stay exact until the final division.
            /// </summary>
            private long mArbeitsstundenVerrechnetInSekunden;
            /// <summary>
            /// Arbeitsstunden verrechnet in Sekunden
            /// </summary>
            public long ArbeitsstundenVerrechnetInSekunden
            {
                get { return mArbeitsstundenVerrechnetInSekunden; }
            }

            /// <summary>
            /// Arbeitsstunden verrechnet in Stunden
            /// </summary>
            public decimal ArbeitsstundenVerrechnetInStunden
            {
                // The cast to decimal comes before the division, so fractions are kept. For
                // example, 5400 s gives 1.5 h, whereas integer division would give 1.
                get { return ((decimal)mArbeitsstundenVerrechnetInSekunden) / 3600; }
            }

            private long mArbeitsstundenNichtVerrechnetInSekunden;
            /// <summary>
            /// Arbeitsstunden nicht verrechnet in Sekunden
            /// </summary>
            public long ArbeitsstundenNichtVerrechnetInSekunden
            {
                get { return mArbeitsstundenNichtVerrechnetInSekunden; }
            }

            /// <summary>
            /// Arbeitsstunden nicht verrechnet in Stunden
            /// </summary>
            public decimal ArbeitsstundenNichtVerrechnetInStunden
            {
                // For example, 900 unbilled seconds give 0.25 h.
                get { return ((decimal)mArbeitsstundenNichtVerrechnetInSekunden) / 3600; }
            }

            /// <summary>
            /// Total Arbeitsstunden in Sekunden
            /// </summary>
            public long ArbeitsstundenTotalInSekunden
            {
                // For example, 18000 billed and 3600 unbilled seconds give 21600 s.
                get { return mArbeitsstundenNichtVerrechnetInSekunden + mArbeitsstundenVerrechnetInSekunden; }
            }

            /// <summary>
            /// Total Arbeitsstunden in Stunden
            /// </summary>
            public decimal ArbeitsstundenTotalInStunden
            {
                // For example, 21600 s gives 6 h, which the Total Stunden column shows.
                get { return ((decimal)ArbeitsstundenTotalInSekunden) / 3600; }
            }

            /// <summary>
            /// Anteil geleisteter Arbeitsstunden von vorgegebenen Arbeitsstunden in Prozent
            /// </summary>
            public decimal? ArbeitsstundenProjektfortschritt
            {
                get
                {
                    if (ZeitvorgabeInMinuten.HasValue)
                    {
                        // The lifted comparison would also be false for null, but the HasValue
                        // check above already rules that case out. Budgets of 0 or less fall
                        // through to the null return.
                        if (ZeitvorgabeInMinuten > 0)
                        {
                            // Gives a fraction, not a value times 100. For example, a budget of
                            // 600 min is 36000 s, and 18000 s worked gives 0.5. The result is null
                            // when there is no budget or the budget is zero or less.
                            return (1 / ((decimal)ZeitvorgabeInMinuten * 60)) * (decimal)ArbeitsstundenTotalInSekunden;
                        }
                    }
                    return null;
                }
            }

            /// <summary>
            /// Realer Stundensatz  bezogen auf verrechnete Aufwände
            /// </summary>
            public decimal? VerkaufsstundensatzVerrechnet
            {
                // The numerator is TotalInRechnungGestellt, which also contains lump sums and
                // advance payments. This is therefore all invoiced income per billed hour, not
                // only the income from billed time.
                get
                {
                    // Decimal division by zero would throw DivideByZeroException, so the zero case
                    // is caught before the division.
                    if (ArbeitsstundenVerrechnetInSekunden == 0) return null;

                    // Billed amount per billed second, scaled to hours. For example, 1500 billed
                    // over 18000 s gives 1500 / 18000 * 3600 = 300 per hour. The result is null
                    // when no billed time exists, which avoids a division by zero.
                    return (TotalInRechnungGestellt / ArbeitsstundenVerrechnetInSekunden) * 3600;
                }
            }

            /// <summary>
            /// Realer Stundensatz bezogen auf Totalaufwände
            /// </summary>
            public decimal? VerkaufsstundensatzTotal
            {
                // Bound to the CHF/h column of the Detail section. Its null result leaves that
                // cell empty for projects without recorded time.
                get
                {
                    if (ArbeitsstundenTotalInSekunden == 0) return null;
                    // Uses the same billed total, but divides it by all recorded hours, billed or
                    // not. For example, 1500 over 36000 s gives 150 per hour. The result is null
                    // when no time was recorded.
                    return (TotalInRechnungGestellt / ArbeitsstundenTotalInSekunden) * 3600;
                }
            }

            /// <summary>
            /// Anteil Rechnung von Gesamthonorar in Prozent
            /// </summary>
            public decimal? GestellterUmsatzInProzent
            {
                get
                {
                    // A negative budget passes this check and gives a negative fraction. For
                    // example, 3000 invoiced against a budget of -12000 gives -0.25.
                    if ((BudgetErtragZeit ?? 0) != 0)
                    {
                        // Fraction of the budget already invoiced. For example, 3000 of a 12000
                        // budget gives 0.25. The result is null when the budget is null or zero.
                        return (1 / BudgetErtragZeit) * TotalInRechnungGestellt;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Budget/Ertrag - Total in Rechnung gestellte Akontos, Verrechneter Ertrag Zeit und Pauschalen in CHF
            /// </summary>
            public decimal? NochZuStellenderUmsatz
            {
                get
                {
                    // For example, a budget of 12000 with 3000 invoiced gives 9000 still to
                    // invoice, and a budget of 2000 with 3000 invoiced gives -1000.
                    if (BudgetErtragZeit.HasValue)
                    {
                        // Becomes negative once more has been invoiced than budgeted. It is null
                        // only when no budget is set, while a budget of 0 still returns the
                        // negated total.
                        return BudgetErtragZeit - TotalInRechnungGestellt;
                    }
                    return null;
                }
            }
            #region IZusätzlicheAttribute Member
            /// <summary>
            /// Liefert den Attributwert zur übergebenen Attribut-ID
            /// </summary>
            /// <param name="pAttributID">ID des gesuchten Attributs</param>
            /// <returns>Zum Attribut gehörender Attributwert</returns>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // With no project, an empty attribute value is returned instead of calling the
                // project.
                if (mProjekt == null)
                {
                    return new KeinAttributWert();
                }
                // Delegates to the project, so the row offers the project's additional attributes
                // under the same IDs.
                return mProjekt.LiefereAttributWert(pAttributID);
            }

            ///<summary>
            /// Liefert den als String formatierten Attributwert zur übergebenen Attribut-ID, das ist der, welcher in der Listenansicht angezeigt wird
            ///</summary>
            ///<param name="pAttributID">ID des gesuchten Attributs</param>
            ///<returns>String, enthält den in der Listenansicht angezeigten formatierten Attributwert</returns>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Depends on LiefereAttributWert always returning an object. Without a project,
                // the formatted value therefore comes from KeinAttributWert.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion // IZusätzlicheAttribute Member
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public B1051_Projektübersicht()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();

            // mReport always refers to this instance itself.
            mReport = this;
        }

        /// <summary>
        /// The fields below are the designer-created sections and controls. InitializeComponent
        /// creates them, places them in their sections and binds the Detail text boxes to
        /// BerichtsDaten properties through DataField names.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Bound to ArbeitsstundenProjektfortschritt, which is a fraction. The percentage display
        /// comes from the OutputFormat that InitializeComponent loads from the resources.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitsstundenProjektfortschrittFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        /// <summary>
        /// Created with a height of 0. The column headings sit in GruppenKopfSpaltenüberschriften
        /// instead, which repeats on each page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// Prints page numbers with the format "Seite {PageNumber} von {PageCount}".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        /// <summary>
        /// Its designer placeholder text is replaced at report start with the text from
        /// BerichtDecorator.BildeBerichtFussText.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Report header holding the logo, the title and the filter labels. ReportStart addresses
        /// its controls through BerichtKopf.Name plus each control's Name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// Starts with no image. BerichtEreignis_ReportStart loads the system's report logo into
        /// it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        /// <summary>
        /// Filled at report start with the chosen leader's full name, with "-" for an unknown ID,
        /// or with the all text when no leader filter is set.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        /// <summary>
        /// Bound to BudgetErtragZeit, so a null budget leaves this cell empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetErtragZeitFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabeFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInRechnungGestellt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitsstundenVerrechnetFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitsstundenNichtVerrechnetFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitsstundenTotalFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerkaufsstundensatzTotalFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGestellterUmsatzInProzentFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNochZuStellenderUmsatzFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        /// <summary>
        /// The three stacked labels at the far right head the NochZuStellenderUmsatz column.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts1;
        /// <summary>
        /// Dashed silver lines that separate the column groups in the heading section.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        /// <summary>
        /// Shows the chosen creation year, or the all text, using the same AlleID check as the data
        /// filter.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelljahr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        /// <summary>
        /// Shows the filtered project's name with its optional number, or the all text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        /// <summary>
        /// Shows the filtered customer's name with its number on one line, or the all text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label label36;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        #region Eigenschaften

        /// <summary>
        /// SymbolKlein
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            // Small and large icons both come from the project resources.
            get { return Properties.Resources.bericht_statistik_16; }
        }

        /// <summary>
        /// Liefert das grosse Symbol des Buttons
        /// </summary>
        /// <value></value>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_statistik_32; }
        }

        /// <summary>
        /// Liefert True, falls ein Excel-Export dieses Berichts möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert diesen Bericht in Excel
        /// </summary>
        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// Berichtsdecorator
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has run.
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt den Decorator für den Bericht
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pBerichtsDefinition">Berichtsdefinition</param>
        /// <returns>Decorator</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, so any filter stored on the earlier one
            // is no longer used.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisieren
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // ErzeugeDecorator must be called before Initialisiere.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Passes this report to the decorator, which needs it for the work it does during
            // initialisation.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// ReInitialisieren
        /// </summary>
        public void ReInitialisiere()
        {
            // Has no null check, unlike Initialisiere, so ErzeugeDecorator must have run first.
            mDecorator.Reinitialisiere();
        }


        /// <summary>
        /// Prüfe Filterkriterien
        /// </summary>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts every filter without reading it, including a null one.
            return true;
        }

        /// <summary>
        /// Prüfe Berechtigung
        /// </summary>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access for every filter. The statistics read right is checked separately in
            // HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// Eigenschaft DatenQuelle
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when a single element was set through SetzeDatenquelle<T>(T), since
            // that element is not an IList.
            get { return this.DataSource as System.Collections.IList; }
            // Assigning here replaces any earlier data source.
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Datenquelle für einzelnes Element setzen
        /// </summary>
        /// <typeparam name="T">Datentyp</typeparam>
        /// <param name="pElement">Element</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary> 
        /// Datenquelle für Liste setzen
        /// </summary>
        /// <typeparam name="T">Datentyp</typeparam>
        /// <param name="pElemente">Liste</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Datenquelle setzen
        /// </summary>
        /// <param name="pFilterkriterien">Ausgwählete Filterkriterien</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Must come first, because ErzeugeBerichtsdaten and later BerichtEreignis_ReportStart
            // both read the filter from the decorator.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Builds every row now, before the report runs, so all business-layer queries happen
            // inside this call.
            var lDaten = ErzeugeBerichtsdaten();

            // With T given as BerichtsDaten, only the IList<T> overload accepts a list. The report
            // therefore gets the whole sorted list, and DatenQuelle returns it.
            SetzeDatenquelle<BerichtsDaten>(lDaten);
        }

        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Hands the decorator to the static field read by every BerichtsDaten constructor.
            // This assignment must happen before the Select below.
            BerichtsDaten.BerichtDecorator = Decorator;

            // Loads the projects for the stored filter criteria. The creation year is applied
            // afterwards in memory.
            List<TProject> lProjekte = Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

            // The creation-year filter is applied in memory after loading, because the year is not
            // part of the query. Konstanten.AlleID means no year was chosen and leaves the list
            // unchanged.
            int lJahreszahlFilter = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektErstelljahr, Konstanten.AlleID);
            if (lJahreszahlFilter != Konstanten.AlleID)
            {
                // Compares only the calendar year of DtCreation, so the time of day and the month
                // have no effect on the result.
                lProjekte = lProjekte.Where(lProjekt => lProjekt.DtCreation.Year == lJahreszahlFilter).ToList();
            }

            // Each BerichtsDaten constructor runs several business-layer queries, so the cost
            // grows with the number of projects. Projects whose number is not numeric get a null
            // sort key, and the default comparer sorts them first. Numeric numbers sort by value,
            // so 9 comes before 10.
            return lProjekte.Select(lProjekt => new BerichtsDaten(lProjekt)).OrderBy(lDatensatz => lDatensatz.ProjektNrAlsZahl).ToList();
        }

        /// <summary>
        /// Prüft, ob der Bericht für das übergebene Objekt aufgerfen werden kann
        /// </summary>
        /// <param name="pObjektTyp">Typ des Objekts</param>
        /// <returns>True, falls Bericht für übergebenen Typ geeignet, sonst false</returns>
        /// <remarks>
        /// Überschreiben, falls die Aufrufbarkeit von einem Objekt abhängt.
        /// </remarks>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, so this report declares itself unsuitable for any
            // object type. A derived class can override this.
            return false;
        }

        /// <summary>
        /// Liefert true, falls eine Bildschirmanzeige bereitgestellt wird, andernfalls false.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert True, falls Layout-Import/-Export möglich ist
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert true, falls es sich um einen Hauptbericht handelt
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }


        /// <summary>
        /// Liefert den Typ des Datensatzes
        /// </summary>
        /// <value>Datentyp des Objekts</value>
        public Type DatenquelleTyp
        {
            // The type of the rows that ErzeugeBerichtsdaten builds and that the Detail DataFields
            // refer to.
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Liefert den Typ des Basis-Datensatzes
        /// </summary>
        /// <value>Datentyp des Objekts</value>
        public Type DatenquelleTypBasis
        {
            // TProject is the type from which each BerichtsDaten row is built.
            get { return typeof(TProject); }
        }

        /// <summary>
        /// Filteransicht anzeigen
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from a new, empty filter set. The overload below still adds the active-status
            // filter.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Filteransicht anzeigen mit vordefinierten Filterkriterien
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">vordefinierte Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien; 
            // Any status filter passed in is dropped and replaced by all statuses whose value is
            // Aktiv. As a result, the dialog always opens limited to active projects.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.StatistikProjektStatus);
            {
                // The query is deferred and runs when its result is enumerated. If no status has
                // the value Aktiv, the filter holds an empty set of IDs.
                IEnumerable<int> laktiveProjektstatusIDs = from x in ProjektStatusListe.Instanz where x.Wert == ProjektStatus.Konstanten.Aktiv select x.ID;

                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.StatistikProjektStatus, Filterkriterium.Erzeuge(laktiveProjektstatusIDs));
            }

            // The dialog is handled through its FilterDialogBasis type. Its indexer returns the
            // control that belongs to a filter kind.
            using (FilterDialogBasis lDialog = new FilterDialogB1051())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;

                // The control logic gets the decorator's Filterkriterien, including the
                // active-status entry added just above.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);

                lDialog.FilterControlsLogik = lFilterControlsLogik;

                // The year choice runs from the system start year to five years after today. The
                // null object is placed first so that an entry for all years is offered.
                int lErsteJahreszahl = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                // For example, if the system started in the current year, the list holds the null
                // entry plus six years.
                int lZieltJahreszahl = DateTime.Today.Year + 5;
                List<IListenObjekt> lJahre = new List<IListenObjekt>();

                IListenObjekt lJahrNullObjekt = new JahrNullObjekt();
                lJahre.Add(lJahrNullObjekt);
                // Both ends are included. If the start year were after the target year, the loop
                // would not run and only the null entry would be left.
                for (int lJahreszahlResultat = lErsteJahreszahl; lJahreszahlResultat <= lZieltJahreszahl; lJahreszahlResultat++)
                {
                    lJahre.Add(new Jahr(lJahreszahlResultat));
                }

                // The cast assumes the dialog's control for ProjektErstelljahr is a combo box. Its
                // data source must be set before LadeDaten.
                FilterControlComboBox lJahrFilter = (FilterControlComboBox)lDialog[FilterkriteriumArt.ProjektErstelljahr];
                lJahrFilter._Datenquelle = lJahre;

                lDialog.LadeDaten();

                // Modal call. This method continues only after the dialog closes, and the using
                // block then disposes it.
                lDialog.ShowDialog();
            }

        }

        /// <summary>
        /// Liefert True, wenn der Bericht für eine bestimmte Programvariante (Normalversion) verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert True, wenn der angemeldete Benutzer über genügende Rechte verfügt
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Access to this report depends on read rights for statistics.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
        }

        /// <summary>
        /// Liefert den Bericht-Typ
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Statistik); }
        }

        /// <summary>
        /// Liefert True, falls es sich bei dieser Liste um eine Benutzerindividuelle Liste handelt.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Perform the actions that occur when the report starts running.
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Zu Beginn des Berichts ist das Ende der Datenquelle noch nicht erreicht
            mDecorator.AktuellerDatensatz = null;

            // Controls are found by section name and control name. Here the system's report logo
            // goes into mKundenlogo.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // Replaces the footer label's designer placeholder with the text built from the
            // current context.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // The year text uses the same AlleID rule as ErzeugeBerichtsdaten, so the header
            // matches the applied filter.
            int lJahreszahlFilter = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektErstelljahr, Konstanten.AlleID);
            if (lJahreszahlFilter == Konstanten.AlleID)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxErstelljahr.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxErstelljahr.Name, lJahreszahlFilter.ToString());
            }

            // Each filter kind shows its value when present and the all text otherwise. An entry
            // that is present is read through the indexer with no further check.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
            {
                // The customer object comes from the filter entry itself, so no query is needed,
                // unlike the project leader below.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, mDecorator.Filterkriterien[FilterkriteriumArt.Kunde].Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, Properties.Strings.ComboBoxAlle);
            }
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                // The project object also comes straight from the filter entry.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekt.Name, mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Projekt.NameMitOptProjektNummer);
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekt.Name, Properties.Strings.ComboBoxAlle);
            }

            // Wenn Filter auf Projektleiter ist gesetzt, diesen suchen und anzeigen
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektleiterID))
            {
                // The filter holds only the employee ID, so the name is looked up here. If no
                // employee is found, "-" is shown instead.
                int lID = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektleiterID].Zahl;
                // A single lookup by ID, run once per report start.
                TEmployee lProjektleiter = Geschäftslogik.BcMitarbeiter.Liefere(mDecorator.Kontext, lID);
                if (lProjektleiter == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, lProjektleiter.GanzerName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, Properties.Strings.ComboBoxAlle);
            }
        }

        /// <summary>
        /// Perform the actions before the report header section is formatted.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Perform the actions when the page header section is formatted.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Perform the actions when the detail section is formatted.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Perform the actions when the page footer section is formatted.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Perform the actions before the report footer section is formatted.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Perform the actions when the report starts printing.
        /// </summary>
        /// <param name="pEOF"></param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag on to the decorator, the same one whose
            // AktuellerDatensatz ReportStart sets to null.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Perform the actions when the report finishes printing.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }



        void IBericht.Run()
        {
            // The IBericht members forward to the SectionReport run methods.
            base.Run();
        }


        void IBericht.Run(bool syncDocument)
        {
            // syncDocument is passed unchanged to the SectionReport overload.
            base.Run(syncDocument);
        }


        #endregion


        #region ActiveReport Designer generated code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the base class releases resources here. No fields of this report are disposed
            // in this method.
            base.Dispose(disposing);
        }



        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung - 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1051_Projektübersicht));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetErtragZeitFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabeFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInRechnungGestellt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitsstundenVerrechnetFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitsstundenTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerkaufsstundensatzTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGestellterUmsatzInProzentFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNochZuStellenderUmsatzFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGanzRechts3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGanzRechts2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGanzRechts1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErstelljahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenProjektfortschrittFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragZeitFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInRechnungGestellt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenVerrechnetFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenTotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerkaufsstundensatzTotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGestellterUmsatzInProzentFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochZuStellenderUmsatzFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelljahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt,
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert,
            this.mTextBoxProjektNr,
            this.mTextBoxProjektleiter,
            this.mTextBoxBudgetErtragZeitFormatiert,
            this.mTextBoxZeitvorgabeFormatiert,
            this.mTextBoxTotalInRechnungGestellt,
            this.mTextBoxArbeitsstundenVerrechnetFormatiert,
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert,
            this.mTextBoxArbeitsstundenTotalFormatiert,
            this.mTextBoxVerkaufsstundensatzTotalFormatiert,
            this.mTextBoxGestellterUmsatzInProzentFormatiert,
            this.mTextBoxNochZuStellenderUmsatzFormatiert});
            this.Detail.Height = 0.2854167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektName";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 0.6570914F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-cha" +
    "r-set: 1";
            this.mTextBoxProjekt.Text = "Projekt xy";
            this.mTextBoxProjekt.Top = 0F;
            this.mTextBoxProjekt.Width = 1.62441F;
            // 
            // mTextBoxArbeitsstundenProjektfortschrittFormatiert
            // 
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.CanShrink = true;
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.DataField = "ArbeitsstundenProjektfortschritt";
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Height = 0.2F;
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Left = 7.862F;
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Name = "mTextBoxArbeitsstundenProjektfortschrittFormatiert";
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitsstundenProjektfortschrittFormatiert.OutputFormat");
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Text = "35%";
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Top = 0F;
            this.mTextBoxArbeitsstundenProjektfortschrittFormatiert.Width = 0.705472F;
            // 
            // mTextBoxProjektNr
            // 
            this.mTextBoxProjektNr.CanShrink = true;
            this.mTextBoxProjektNr.DataField = "ProjektNr";
            this.mTextBoxProjektNr.Height = 0.2F;
            this.mTextBoxProjektNr.Left = 4.768372E-06F;
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-cha" +
    "r-set: 1";
            this.mTextBoxProjektNr.Text = "311001";
            this.mTextBoxProjektNr.Top = 0F;
            this.mTextBoxProjektNr.Width = 0.6570867F;
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.CanShrink = true;
            this.mTextBoxProjektleiter.DataField = "Projektleiter";
            this.mTextBoxProjektleiter.Height = 0.2F;
            this.mTextBoxProjektleiter.Left = 2.281501F;
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-cha" +
    "r-set: 1";
            this.mTextBoxProjektleiter.Text = "Muster Peter";
            this.mTextBoxProjektleiter.Top = 0F;
            this.mTextBoxProjektleiter.Width = 0.9370077F;
            // 
            // mTextBoxBudgetErtragZeitFormatiert
            // 
            this.mTextBoxBudgetErtragZeitFormatiert.CanShrink = true;
            this.mTextBoxBudgetErtragZeitFormatiert.DataField = "BudgetErtragZeit";
            this.mTextBoxBudgetErtragZeitFormatiert.Height = 0.2F;
            this.mTextBoxBudgetErtragZeitFormatiert.Left = 4.069F;
            this.mTextBoxBudgetErtragZeitFormatiert.Name = "mTextBoxBudgetErtragZeitFormatiert";
            this.mTextBoxBudgetErtragZeitFormatiert.OutputFormat = resources.GetString("mTextBoxBudgetErtragZeitFormatiert.OutputFormat");
            this.mTextBoxBudgetErtragZeitFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxBudgetErtragZeitFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxBudgetErtragZeitFormatiert.Text = "10\'999\'999.00";
            this.mTextBoxBudgetErtragZeitFormatiert.Top = 0F;
            this.mTextBoxBudgetErtragZeitFormatiert.Width = 0.8501358F;
            // 
            // mTextBoxZeitvorgabeFormatiert
            // 
            this.mTextBoxZeitvorgabeFormatiert.CanShrink = true;
            this.mTextBoxZeitvorgabeFormatiert.DataField = "ZeitvorgabeInStunden";
            this.mTextBoxZeitvorgabeFormatiert.Height = 0.2F;
            this.mTextBoxZeitvorgabeFormatiert.Left = 3.219F;
            this.mTextBoxZeitvorgabeFormatiert.Name = "mTextBoxZeitvorgabeFormatiert";
            this.mTextBoxZeitvorgabeFormatiert.OutputFormat = resources.GetString("mTextBoxZeitvorgabeFormatiert.OutputFormat");
            this.mTextBoxZeitvorgabeFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxZeitvorgabeFormatiert.Text = "99\'999.00";
            this.mTextBoxZeitvorgabeFormatiert.Top = 0F;
            this.mTextBoxZeitvorgabeFormatiert.Width = 0.8494337F;
            // 
            // mTextBoxTotalInRechnungGestellt
            // 
            this.mTextBoxTotalInRechnungGestellt.CanShrink = true;
            this.mTextBoxTotalInRechnungGestellt.DataField = "TotalInRechnungGestellt";
            this.mTextBoxTotalInRechnungGestellt.Height = 0.2F;
            this.mTextBoxTotalInRechnungGestellt.Left = 4.918898F;
            this.mTextBoxTotalInRechnungGestellt.Name = "mTextBoxTotalInRechnungGestellt";
            this.mTextBoxTotalInRechnungGestellt.OutputFormat = resources.GetString("mTextBoxTotalInRechnungGestellt.OutputFormat");
            this.mTextBoxTotalInRechnungGestellt.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxTotalInRechnungGestellt.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxTotalInRechnungGestellt.Text = "999\'999.00";
            this.mTextBoxTotalInRechnungGestellt.Top = 0F;
            this.mTextBoxTotalInRechnungGestellt.Width = 0.7834642F;
            // 
            // mTextBoxArbeitsstundenVerrechnetFormatiert
            // 
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.CanShrink = true;
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.DataField = "ArbeitsstundenVerrechnetInStunden";
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Height = 0.2F;
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Left = 5.702F;
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Name = "mTextBoxArbeitsstundenVerrechnetFormatiert";
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitsstundenVerrechnetFormatiert.OutputFormat");
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Text = "999\'999.00";
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Top = 0F;
            this.mTextBoxArbeitsstundenVerrechnetFormatiert.Width = 0.7250004F;
            // 
            // mTextBoxArbeitsstundenNichtVerrechnetFormatiert
            // 
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.CanShrink = true;
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.DataField = "ArbeitsstundenNichtVerrechnetInStunden";
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Height = 0.2F;
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Left = 6.427001F;
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Name = "mTextBoxArbeitsstundenNichtVerrechnetFormatiert";
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitsstundenNichtVerrechnetFormatiert.OutputFormat");
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Text = "999\'999.00";
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Top = 0F;
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Width = 0.71F;
            // 
            // mTextBoxArbeitsstundenTotalFormatiert
            // 
            this.mTextBoxArbeitsstundenTotalFormatiert.CanShrink = true;
            this.mTextBoxArbeitsstundenTotalFormatiert.DataField = "ArbeitsstundenTotalInStunden";
            this.mTextBoxArbeitsstundenTotalFormatiert.Height = 0.2F;
            this.mTextBoxArbeitsstundenTotalFormatiert.Left = 7.137001F;
            this.mTextBoxArbeitsstundenTotalFormatiert.Name = "mTextBoxArbeitsstundenTotalFormatiert";
            this.mTextBoxArbeitsstundenTotalFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitsstundenTotalFormatiert.OutputFormat");
            this.mTextBoxArbeitsstundenTotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxArbeitsstundenTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitsstundenTotalFormatiert.Text = "999\'999.00";
            this.mTextBoxArbeitsstundenTotalFormatiert.Top = 0F;
            this.mTextBoxArbeitsstundenTotalFormatiert.Width = 0.71F;
            // 
            // mTextBoxVerkaufsstundensatzTotalFormatiert
            // 
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.CanShrink = true;
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.DataField = "VerkaufsstundensatzTotal";
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Height = 0.2F;
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Left = 8.567F;
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Name = "mTextBoxVerkaufsstundensatzTotalFormatiert";
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.OutputFormat = resources.GetString("mTextBoxVerkaufsstundensatzTotalFormatiert.OutputFormat");
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Text = "999\'999.00";
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Top = 0F;
            this.mTextBoxVerkaufsstundensatzTotalFormatiert.Width = 0.6165348F;
            // 
            // mTextBoxGestellterUmsatzInProzentFormatiert
            // 
            this.mTextBoxGestellterUmsatzInProzentFormatiert.CanShrink = true;
            this.mTextBoxGestellterUmsatzInProzentFormatiert.DataField = "GestellterUmsatzInProzent";
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Height = 0.2F;
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Left = 9.184F;
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Name = "mTextBoxGestellterUmsatzInProzentFormatiert";
            this.mTextBoxGestellterUmsatzInProzentFormatiert.OutputFormat = resources.GetString("mTextBoxGestellterUmsatzInProzentFormatiert.OutputFormat");
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Text = "35%";
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Top = 1.490116E-08F;
            this.mTextBoxGestellterUmsatzInProzentFormatiert.Width = 1.117F;
            // 
            // mTextBoxNochZuStellenderUmsatzFormatiert
            // 
            this.mTextBoxNochZuStellenderUmsatzFormatiert.CanShrink = true;
            this.mTextBoxNochZuStellenderUmsatzFormatiert.DataField = "NochZuStellenderUmsatz";
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Height = 0.2F;
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Left = 10.301F;
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Name = "mTextBoxNochZuStellenderUmsatzFormatiert";
            this.mTextBoxNochZuStellenderUmsatzFormatiert.OutputFormat = resources.GetString("mTextBoxNochZuStellenderUmsatzFormatiert.OutputFormat");
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Text = "999\'999.00";
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Top = 0F;
            this.mTextBoxNochZuStellenderUmsatzFormatiert.Width = 0.856299F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label20,
            this.label11,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label16,
            this.label17,
            this.label18,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label25,
            this.label27,
            this.label28,
            this.label29,
            this.label30,
            this.label31,
            this.mLabelSpaltenüberschriftGanzRechts3,
            this.mLabelSpaltenüberschriftGanzRechts2,
            this.mLabelSpaltenüberschriftGanzRechts1,
            this.crossSectionLine2,
            this.crossSectionLine3,
            this.crossSectionLine5,
            this.crossSectionLine7,
            this.crossSectionLine6,
            this.label32,
            this.label36,
            this.label8,
            this.label9,
            this.label10,
            this.label12});
            this.GruppenKopfSpaltenüberschriften.Height = 0.6150001F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.6570867F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-st" +
    "yle: normal; text-align: left; ddo-char-set: 1";
            this.label1.Text = "Projekt";
            this.label1.Top = 0.4F;
            this.label1.Width = 1.62441F;
            // 
            // label20
            // 
            this.label20.ClassName = "Spaltenüberschrift";
            this.label20.Height = 0.2F;
            this.label20.HyperLink = null;
            this.label20.Left = 0F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-st" +
    "yle: normal; text-align: left; ddo-char-set: 1";
            this.label20.Text = "Projekt-Nr.";
            this.label20.Top = 0.4F;
            this.label20.Width = 0.6570867F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label11.Text = "Stammdaten";
            this.label11.Top = 0.2F;
            this.label11.Width = 3.218504F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label2.Text = "Projektstammdaten";
            this.label2.Top = 0F;
            this.label2.Width = 3.218504F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.281496F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-st" +
    "yle: normal; text-align: left; ddo-char-set: 1";
            this.label3.Text = "Projektleiter";
            this.label3.Top = 0.4F;
            this.label3.Width = 0.9370077F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.218F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label4.Text = "Stundenvorgabe";
            this.label4.Top = 0.2F;
            this.label4.Width = 0.85F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.069F;
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label5.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label5.Text = "CHF";
            this.label5.Top = 0.4F;
            this.label5.Width = 0.8501339F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 3.219F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label6.Text = "h";
            this.label6.Top = 0.4F;
            this.label6.Width = 0.8500001F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 4.919F;
            this.label7.Name = "label7";
            this.label7.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label7.Text = "Akontos";
            this.label7.Top = 0F;
            this.label7.Width = 0.783F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.919F;
            this.label16.Name = "label16";
            this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label16.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label16.Text = "Total";
            this.label16.Top = 0.2F;
            this.label16.Width = 0.7834644F;
            // 
            // label17
            // 
            this.label17.ClassName = "Spaltenüberschrift";
            this.label17.Height = 0.2F;
            this.label17.HyperLink = null;
            this.label17.Left = 4.919F;
            this.label17.Name = "label17";
            this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label17.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label17.Text = "CHF";
            this.label17.Top = 0.4F;
            this.label17.Width = 0.7834642F;
            // 
            // label18
            // 
            this.label18.ClassName = "Spaltenüberschrift";
            this.label18.Height = 0.2F;
            this.label18.HyperLink = null;
            this.label18.Left = 5.702F;
            this.label18.Name = "label18";
            this.label18.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label18.Text = "Stundenaufwand";
            this.label18.Top = 0F;
            this.label18.Width = 2.865F;
            // 
            // label21
            // 
            this.label21.ClassName = "Spaltenüberschrift";
            this.label21.Height = 0.2F;
            this.label21.HyperLink = null;
            this.label21.Left = 5.702F;
            this.label21.Name = "label21";
            this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label21.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label21.Text = "verrechnet";
            this.label21.Top = 0.2F;
            this.label21.Width = 0.7250005F;
            // 
            // label22
            // 
            this.label22.ClassName = "Spaltenüberschrift";
            this.label22.Height = 0.2F;
            this.label22.HyperLink = null;
            this.label22.Left = 6.412F;
            this.label22.Name = "label22";
            this.label22.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label22.Text = "nicht verrech.";
            this.label22.Top = 0.2F;
            this.label22.Width = 0.725F;
            // 
            // label23
            // 
            this.label23.ClassName = "Spaltenüberschrift";
            this.label23.Height = 0.2F;
            this.label23.HyperLink = null;
            this.label23.Left = 7.137001F;
            this.label23.Name = "label23";
            this.label23.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label23.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label23.Text = "Total Stunden";
            this.label23.Top = 0.2F;
            this.label23.Width = 0.725F;
            // 
            // label24
            // 
            this.label24.ClassName = "Spaltenüberschrift";
            this.label24.Height = 0.2F;
            this.label24.HyperLink = null;
            this.label24.Left = 7.862F;
            this.label24.Name = "label24";
            this.label24.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label24.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label24.Text = "Anteil";
            this.label24.Top = 0.2F;
            this.label24.Width = 0.7049996F;
            // 
            // label25
            // 
            this.label25.ClassName = "Spaltenüberschrift";
            this.label25.Height = 0.2F;
            this.label25.HyperLink = null;
            this.label25.Left = 8.567F;
            this.label25.Name = "label25";
            this.label25.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text" +
    "-align: center; ddo-char-set: 1";
            this.label25.Text = "Stundensatz";
            this.label25.Top = 0F;
            this.label25.Width = 0.6169999F;
            // 
            // label27
            // 
            this.label27.ClassName = "Spaltenüberschrift";
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 8.567F;
            this.label27.Name = "label27";
            this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label27.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text" +
    "-align: center; ddo-char-set: 1";
            this.label27.Text = "CHF/h";
            this.label27.Top = 0.4F;
            this.label27.Width = 0.6165348F;
            // 
            // label28
            // 
            this.label28.ClassName = "Spaltenüberschrift";
            this.label28.Height = 0.2F;
            this.label28.HyperLink = null;
            this.label28.Left = 8.567F;
            this.label28.Name = "label28";
            this.label28.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text" +
    "-align: center; ddo-char-set: 1";
            this.label28.Text = "Total";
            this.label28.Top = 0.2F;
            this.label28.Width = 0.6169999F;
            // 
            // label29
            // 
            this.label29.ClassName = "Spaltenüberschrift";
            this.label29.Height = 0.2F;
            this.label29.HyperLink = null;
            this.label29.Left = 9.184F;
            this.label29.Name = "label29";
            this.label29.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
            this.label29.Text = "%\r\n";
            this.label29.Top = 0.4F;
            this.label29.Width = 1.117F;
            // 
            // label30
            // 
            this.label30.ClassName = "Spaltenüberschrift";
            this.label30.Height = 0.2F;
            this.label30.HyperLink = null;
            this.label30.Left = 9.184F;
            this.label30.Name = "label30";
            this.label30.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
            this.label30.Text = "Anteil Gesamthonorar";
            this.label30.Top = 0.2F;
            this.label30.Width = 1.117F;
            // 
            // label31
            // 
            this.label31.ClassName = "Spaltenüberschrift";
            this.label31.Height = 0.2F;
            this.label31.HyperLink = null;
            this.label31.Left = 9.184F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
            this.label31.Text = "Total gestellte Akontos";
            this.label31.Top = 1.490116E-08F;
            this.label31.Width = 1.117F;
            // 
            // mLabelSpaltenüberschriftGanzRechts3
            // 
            this.mLabelSpaltenüberschriftGanzRechts3.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGanzRechts3.Height = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts3.HyperLink = null;
            this.mLabelSpaltenüberschriftGanzRechts3.Left = 10.301F;
            this.mLabelSpaltenüberschriftGanzRechts3.Name = "mLabelSpaltenüberschriftGanzRechts3";
            this.mLabelSpaltenüberschriftGanzRechts3.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftGanzRechts3.Text = "CHF";
            this.mLabelSpaltenüberschriftGanzRechts3.Top = 0.4000001F;
            this.mLabelSpaltenüberschriftGanzRechts3.Width = 0.8562979F;
            // 
            // mLabelSpaltenüberschriftGanzRechts2
            // 
            this.mLabelSpaltenüberschriftGanzRechts2.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGanzRechts2.Height = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts2.HyperLink = null;
            this.mLabelSpaltenüberschriftGanzRechts2.Left = 10.301F;
            this.mLabelSpaltenüberschriftGanzRechts2.Name = "mLabelSpaltenüberschriftGanzRechts2";
            this.mLabelSpaltenüberschriftGanzRechts2.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftGanzRechts2.Text = "Honorar";
            this.mLabelSpaltenüberschriftGanzRechts2.Top = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts2.Width = 0.8562979F;
            // 
            // mLabelSpaltenüberschriftGanzRechts1
            // 
            this.mLabelSpaltenüberschriftGanzRechts1.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGanzRechts1.Height = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts1.HyperLink = null;
            this.mLabelSpaltenüberschriftGanzRechts1.Left = 10.301F;
            this.mLabelSpaltenüberschriftGanzRechts1.Name = "mLabelSpaltenüberschriftGanzRechts1";
            this.mLabelSpaltenüberschriftGanzRechts1.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftGanzRechts1.Text = "offenes";
            this.mLabelSpaltenüberschriftGanzRechts1.Top = 0F;
            this.mLabelSpaltenüberschriftGanzRechts1.Width = 0.8562979F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            this.crossSectionLine2.Left = 5.702F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0.6F;
            this.crossSectionLine3.Left = 4.918898F;
            this.crossSectionLine3.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0F;
            this.crossSectionLine5.Left = 8.56701F;
            this.crossSectionLine5.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 0F;
            this.crossSectionLine7.Left = 3.218504F;
            this.crossSectionLine7.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 0F;
            this.crossSectionLine6.Left = 9.184F;
            this.crossSectionLine6.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0F;
            // 
            // label32
            // 
            this.label32.ClassName = "Spaltenüberschrift";
            this.label32.Height = 0.2F;
            this.label32.HyperLink = null;
            this.label32.Left = 3.218504F;
            this.label32.Name = "label32";
            this.label32.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label32.Text = "Gesamthonorar";
            this.label32.Top = 0F;
            this.label32.Width = 1.700496F;
            // 
            // label36
            // 
            this.label36.ClassName = "Spaltenüberschrift";
            this.label36.Height = 0.2F;
            this.label36.HyperLink = null;
            this.label36.Left = 4.069F;
            this.label36.Name = "label36";
            this.label36.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label36.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-a" +
    "lign: center; ddo-char-set: 1";
            this.label36.Text = "Honorar";
            this.label36.Top = 0.2F;
            this.label36.Width = 0.85F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.702F;
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label8.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label8.Text = "h";
            this.label8.Top = 0.4F;
            this.label8.Width = 0.7250004F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.427001F;
            this.label9.Name = "label9";
            this.label9.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label9.Text = "h";
            this.label9.Top = 0.4F;
            this.label9.Width = 0.7099999F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 7.137001F;
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label10.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label10.Text = "h";
            this.label10.Top = 0.4F;
            this.label10.Width = 0.7245255F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 7.847001F;
            this.label12.Name = "label12";
            this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label12.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; te" +
    "xt-align: center; ddo-char-set: 1";
            this.label12.Text = "%";
            this.label12.Top = 0.4F;
            this.label12.Width = 0.7204722F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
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
            this.SeitenFuss.Height = 0.3164535F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 8.567324F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 2.590156F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 3.218111F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0.0004015714F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259843F;
            this.mLineSeitenFuss.Width = 11.158F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 11.158F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.063F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelProjektleiter,
            this.mTextBoxFilterProjektleiter,
            this.label33,
            this.mTextBoxErstelljahr,
            this.label34,
            this.mTextBoxFilterProjekt,
            this.label35,
            this.mTextBoxFilterKunde,
            this.mLineBerichtKopf});
            this.BerichtKopf.Height = 1.220472F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 11.78662F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.6866142F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Projektübersicht";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 11.15788F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektleiter.Height = 0.2F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 0F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.mLabelProjektleiter.Text = "Projektleiter:";
            this.mLabelProjektleiter.Top = 0.8456693F;
            this.mLabelProjektleiter.Width = 0.6570867F;
            // 
            // mTextBoxFilterProjektleiter
            // 
            this.mTextBoxFilterProjektleiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjektleiter.Height = 0.2F;
            this.mTextBoxFilterProjektleiter.Left = 0.6570867F;
            this.mTextBoxFilterProjektleiter.Name = "mTextBoxFilterProjektleiter";
            this.mTextBoxFilterProjektleiter.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.mTextBoxFilterProjektleiter.Text = "NAME x VORNAME x";
            this.mTextBoxFilterProjektleiter.Top = 0.8456693F;
            this.mTextBoxFilterProjektleiter.Width = 2.561418F;
            // 
            // label33
            // 
            this.label33.ClassName = "FilterkriteriumBezeichner";
            this.label33.Height = 0.2F;
            this.label33.HyperLink = null;
            this.label33.Left = 0F;
            this.label33.Name = "label33";
            this.label33.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.label33.Text = "Erstelljahr:";
            this.label33.Top = 0.6456693F;
            this.label33.Width = 0.6570867F;
            // 
            // mTextBoxErstelljahr
            // 
            this.mTextBoxErstelljahr.ClassName = "FilterkriteriumWert";
            this.mTextBoxErstelljahr.Height = 0.2F;
            this.mTextBoxErstelljahr.Left = 0.6570868F;
            this.mTextBoxErstelljahr.Name = "mTextBoxErstelljahr";
            this.mTextBoxErstelljahr.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.mTextBoxErstelljahr.Text = "20??";
            this.mTextBoxErstelljahr.Top = 0.6456693F;
            this.mTextBoxErstelljahr.Width = 2.561418F;
            // 
            // label34
            // 
            this.label34.ClassName = "FilterkriteriumBezeichner";
            this.label34.Height = 0.2F;
            this.label34.HyperLink = null;
            this.label34.Left = 3.218504F;
            this.label34.Name = "label34";
            this.label34.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.label34.Text = "Projekt:";
            this.label34.Top = 0.8456693F;
            this.label34.Width = 0.8504965F;
            // 
            // mTextBoxFilterProjekt
            // 
            this.mTextBoxFilterProjekt.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjekt.Height = 0.2F;
            this.mTextBoxFilterProjekt.Left = 4.068898F;
            this.mTextBoxFilterProjekt.Name = "mTextBoxFilterProjekt";
            this.mTextBoxFilterProjekt.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.mTextBoxFilterProjekt.Text = "Projekt xy";
            this.mTextBoxFilterProjekt.Top = 0.8456693F;
            this.mTextBoxFilterProjekt.Width = 7.088F;
            // 
            // label35
            // 
            this.label35.ClassName = "FilterkriteriumBezeichner";
            this.label35.Height = 0.2F;
            this.label35.HyperLink = null;
            this.label35.Left = 3.218504F;
            this.label35.Name = "label35";
            this.label35.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.label35.Text = "Kunde:";
            this.label35.Top = 0.6456692F;
            this.label35.Width = 0.8504965F;
            // 
            // mTextBoxFilterKunde
            // 
            this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKunde.Height = 0.2F;
            this.mTextBoxFilterKunde.Left = 4.069F;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            this.mTextBoxFilterKunde.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.mTextBoxFilterKunde.Text = "Kunde xy";
            this.mTextBoxFilterKunde.Top = 0.6456693F;
            this.mTextBoxFilterKunde.Width = 7.089001F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0.0003310442F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.045669F;
            this.mLineBerichtKopf.Visible = false;
            this.mLineBerichtKopf.Width = 11.158F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 11.158F;
            this.mLineBerichtKopf.Y1 = 1.045669F;
            this.mLineBerichtKopf.Y2 = 1.046F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // B1051_Projektübersicht
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.24266F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenProjektfortschrittFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragZeitFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInRechnungGestellt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenVerrechnetFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenTotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerkaufsstundensatzTotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGestellterUmsatzInProzentFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochZuStellenderUmsatzFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelljahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
