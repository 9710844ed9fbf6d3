/*
 * Builds an ActiveReports section report of one employee's time statistics for a chosen month and
 * for the year up to the end of that month, plus a block of flexi-time and holiday balances. The
 * nested BerichtsDaten class does all the work in its constructor. It reads year, month and
 * employee ID from the decorator's filter criteria, pulls target times, balances and time entries
 * through the server domain layer, and stores the results in read-only properties. The
 * designer-built text boxes read those properties by their DataField names. The expected order is
 * ErzeugeDecorator, then Initialisiere, then either ZeigeAnMitFilter, which opens the year/month
 * filter dialog, or SetzeDatenquelle. SetzeDatenquelle builds the single data object and copies
 * its month text into the report, where BerichtEreignis_ReportStart uses it for the title.
 */
#region Using

using GrapeCity.ActiveReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// B1038 Mitarbeiter Kurz-Statistik. Steuerung der Zeiterfassung.
  /// </summary>
  public class B1038_MitarbeiterKurzStatistikBericht : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    #region Konstanten

    /// <summary>
    /// KonstANZeichenKette für die Beschriftung auf dem Deckblatt
    /// </summary>
    private const string FormatStringTitel = "Mitarbeiterstatistik für den Monat {0}";

    #endregion

    #region Felder

    /// <summary>
    /// Merker des Locale-Stammes
    /// </summary>
    protected BerichtDecorator mDecorator;

    /// <summary>
    /// Set only in SetzeDatenquelle(Filterkriterien), from the data object built there.
    /// </summary>
    private int Jahr { get; set; }
    /// <summary>
    /// Display text of the chosen month, copied from BerichtsDaten.Monat in SetzeDatenquelle and
    /// used by BerichtEreignis_ReportStart to fill the title. Until SetzeDatenquelle runs it is
    /// null, and String.Format then inserts an empty string.
    /// </summary>
    private string Monat { get; set; }

    #region Blockreferenzen

		/// <summary>
		/// The sections are added to the report in the order report header, page header, detail,
		/// page footer, report footer. The page header and page footer are set to zero height.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;


    #endregion

    #region Eingabefelder

		/// <summary>
		/// Both controls are created hidden. The visible page numbering comes from mReportInfoFuss
		/// in the report footer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblLicensedTo;
		#region Designer Variablen
        /// <summary>
        /// Text boxes bind to BerichtsDaten properties through their DataField strings. Renaming a
        /// property without changing the matching DataField leaves the box empty rather than
        /// failing at compile time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line6;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopfOben1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopfUnten1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		/// <summary>
		/// Bound to BerichtsDaten.Monat. label1 below is bound to Jahr, so both labels show data
		/// even though they are Label controls.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMonatDetail;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSollArbeitszeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFerien;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalAbsenzen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSollPräsenzzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelÜberzeitUnterzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalPräsenzzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelIntern;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAuftragsbezogen;
		/// <summary>
		/// The Absolut boxes show the converted values. The Prozentual boxes show fractions, where
		/// 0.1 stands for 10 %, so any percentage display depends on the format set in the
		/// resources.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollArbeitszeitMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollArbeitszeitMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenTotalMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollPräsenzzeitMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜberzeitUnterzeitMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPräsenzzeitTotalMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenTotalMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollPräsenzzeitMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜberzeitUnterzeitMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPräsenzzeitTotalMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollArbeitszeitJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollArbeitszeitJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenTotalJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollPräsenzzeitJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜberzeitUnterzeitJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPräsenzzeitTotalJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenTotalJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollPräsenzzeitJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜberzeitUnterzeitJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPräsenzzeitTotalJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAuftragsbezogenMonatAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAuftragsbezogenMonatProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternJahrProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAuftragsbezogenJahrAbsolut;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAuftragsbezogenJahrProzentual;
		/// <summary>
		/// Labels of the balance block. The text boxes that follow bind to the five balance
		/// properties at the end of BerichtsDaten.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFerienkontrolle;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelGleitzeitguthabenJahresbeginn;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGleitzeitGuthabenJahresbeginn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienguthabenJahresbeginn;
		/// <summary>
		/// Bound to FerienguthabenPerEndeVorjahr, the carry from the previous year, despite the
		/// different control name.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienguthabenLetztesJahr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienBezogen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienRestguthaben;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetailOben;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetailUnten;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAHVNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAHVNummer;
		/// <summary>
		/// Bound to MitarbeiterName.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		#endregion
    #endregion

    /// <summary>
    /// Datenklasse welche die Datenbasis liefert und Elemente für das Gruppieren enthält
    /// </summary>
    public class BerichtsDaten : IZusätzlicheAttribute
    {
        /// <summary>
        /// Loaded once in the constructor and never replaced. The name, AHV number and attribute
        /// lookups read it, and so do all the entry queries, which filter on its ID.
        /// </summary>
        private readonly TEmployee mMitarbeiter;
        /// <summary>
        /// Context for the helper queries. The constructor sets it before the first helper call.
        /// </summary>
        private readonly IKontext mKontext;

        #region Private Attribute

        /// <summary>
        /// Upper bound of every date range built in this class. It has the same value as
        /// Monatsende, which is used only for the yearly balance call.
        /// </summary>
        private DateTime DatumBis { get; set; }
        /// <summary>
        /// Must be 1 to 12. The DateTime constructors in the properties below throw
        /// ArgumentOutOfRangeException for any other value.
        /// </summary>
        private int MonatAlsZahl { get; set; }

        private DateTime Jahresbeginn
        {
            // Computed anew on each access, at midnight. The in-memory filters compare it with
            // DatumOhneZeit, so an entry on 1 January counts.
            get { return new DateTime(Jahr, 1, 1); }
        }

        private DateTime Monatsbeginn
        {
            // First day of the chosen month, and the lower bound of every monthly range.
            get { return new DateTime(Jahr, MonatAlsZahl, 1); }
        }

        private DateTime Monatsende
        {
            get
            {
                // DaysInMonth includes leap years, so month 2 ends on day 29 in a leap year and on
                // day 28 otherwise.
                int lAnzahlTageImMonat = DateTime.DaysInMonth(Jahr, MonatAlsZahl);
                return new DateTime(Jahr, MonatAlsZahl, lAnzahlTageImMonat);
            }
        }

        /// <summary>
        /// Last day of the month before the chosen one. For month 5 this is day 30 of month 4 in
        /// the same year.
        /// </summary>
        private DateTime EndeVormonat
        {
            get
            {
                int lAnzahlTageImVormonat;

                // In January the previous month is December of the prior year, so both the year
                // and the month roll back.
                if (MonatAlsZahl == 1)
                {
                    // For month 1 this gives day 31 of month 12 in the previous year.
                    lAnzahlTageImVormonat = DateTime.DaysInMonth(Jahr - 1, 12);
                    return new DateTime(Jahr - 1, 12, lAnzahlTageImVormonat);
                }
                else
                {
                    // For months 2 to 12 only the month steps back. For month 3 in a leap year
                    // this gives day 29 of month 2.
                    lAnzahlTageImVormonat = DateTime.DaysInMonth(Jahr, MonatAlsZahl - 1);
                    return new DateTime(Jahr, MonatAlsZahl - 1, lAnzahlTageImVormonat);
                }
            }
        }
        #endregion

        /// <summary>
        /// Als Berichtsklasen werden nicht IdentitätsMarker genutzt sondern eine unabhängige Liste zusammengestellt.
        /// Dafür wird die interne Property Instanz als Rückgabe angeboten.
        /// </summary>
        public BerichtsDaten Instanz
        {
            // Returns the object itself, not a copy, so a binding through Instanz sees the same
            // values as direct bindings.
            get { return this; }
        }

        /// <summary>
        /// Erstellt die Statistikdaten des gewählten Mitarbeiters (abhängig vom Filter).
        /// </summary>
        /// <remarks>Verwendung:
        /// - automatisch für Listenberichte benutzte Klasse
        /// - Klasse eines kaskadierten Datenhierarchie
        /// </remarks>
        public BerichtsDaten(BerichtDecorator pDecorator)
        {
            #region locale Variablen

            #endregion
            #region Code

            // Year and month must be read first: Jahresbeginn, Monatsbeginn, Monatsende and
            // DatumBis are all computed from Jahr and MonatAlsZahl, so any use of them before
            // these assignments would build dates from zero and throw.
            Jahr = pDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.MonatJahr_Jahr).Zahl;
            // The criterion's Zahl is used directly as the month number. Values outside 1 to 12
            // make the next line or the later DateTime constructors throw.
            MonatAlsZahl = pDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.MonatJahr_Monat).Zahl;
            // The Monat object serves only to get its display text for the title and the detail
            // label.
            Monat lMonat = new Monat(MonatAlsZahl, Jahr);

            // This assigns the string property Monat of this class, not the Monat type used on the
            // line above.
            Monat = lMonat.DisplayMember;

            // DatumBis is the last day of the chosen month, e.g. 29 for February 2024. Both the
            // year-to-date and the monthly sums stop at this date.
            DatumBis = new DateTime(Jahr, MonatAlsZahl, DateTime.DaysInMonth(Jahr, MonatAlsZahl));
            // The employee ID comes from the same filter criteria as year and month.
            int lMitarbeiterID = pDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.EmployeeID).Zahl;
            
            // The constructor dereferences this employee many times below, for example in
            // mMitarbeiter.ID and in LiefereDatumVonFürMitarbeiter. It therefore needs an employee
            // that was found; the null check in LiefereAttributWert does not protect this path.
            mMitarbeiter = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(pDecorator.Kontext, lMitarbeiterID);
            // mKontext must be assigned before the next line, because
            // LiefereDatumVonFürMitarbeiter reads the system settings through mKontext.
            mKontext = pDecorator.Kontext;

            // Start of the yearly target period. It is the first of January, the employee's entry
            // date, or the system start date, whichever applies in the chosen year. See
            // LiefereDatumVonFürMitarbeiter.
            DateTime lAbDatum = LiefereDatumVonFürMitarbeiter(mMitarbeiter);

            // The yearly target runs from that start date, but the yearly holiday sum below runs
            // from Jahresbeginn. Both figures share this denominator, so for an entry in mid-year
            // they cover different spans.
            long lSekundenSollarbeitszeit = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pDecorator.Kontext, lMitarbeiterID, lAbDatum, DatumBis);
            // The converted value is treated as hours elsewhere in this class; the Total ratios
            // multiply it by 3600 to get back to seconds.
            SollArbeitszeitAbsolutJahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSekundenSollarbeitszeit);
            // The monthly target always runs from the first to the last day of the chosen month,
            // even for an employee who joined mid-month. Only the yearly target uses the adjusted
            // start date.
            long lSekundenSollarbeitszeitMonat = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pDecorator.Kontext, lMitarbeiterID, Monatsbeginn, DatumBis);
            SollArbeitszeitAbsolutMonat = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSekundenSollarbeitszeitMonat);

            // Ferien
            var lFerienKriterium = new Filterkriterien(FilterkriteriumArt.TaskMasterID,
                pDecorator.Kontext.SystemEinstellungen.FerientätigkeitID);

            // This loads the holiday activity entries for all employees and all dates, because the
            // filter holds only the activity ID. The employee and the date range are applied in
            // memory in the two queries that follow.
            List<TTimeService> lAlleZeitleistungenImBetreffendenJahr =
                Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(pDecorator.Kontext, lFerienKriterium, IncludeTabelle.ALLE);

            // An empty match gives a sum of 0. Entries on the last day of the month are included,
            // because the comparison is <= on the date without time.
            long lSummeFerienSekundenJahr =
                lAlleZeitleistungenImBetreffendenJahr.Where(lZeitleistung => lZeitleistung.TEmployee.ID == mMitarbeiter.ID
                                                                          && lZeitleistung.DatumOhneZeit >= Jahresbeginn
                                                                          && lZeitleistung.DatumOhneZeit <= DatumBis).Sum(x => x.LDuration);

            // Converted like the target, so holidays and target share the same unit in the table.
            FerienAbsolutJahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeFerienSekundenJahr);
            // This is a ratio, not a percentage. For example, 80 h of holiday against 800 h of
            // target gives 288000 / 2880000 = 0.1. If the target is zero, the double division
            // yields NaN or Infinity rather than throwing.
            FerienProzentualJahr = lSummeFerienSekundenJahr / (double)lSekundenSollarbeitszeit;


            // Same loaded list as for the year, narrowed to the chosen month. The list is not
            // reloaded.
            long lSummeFerienSekundenMonat =
                lAlleZeitleistungenImBetreffendenJahr.Where(lZeitleistung => lZeitleistung.TEmployee.ID == mMitarbeiter.ID
                                                                          && lZeitleistung.DatumOhneZeit >= Monatsbeginn
                                                                          && lZeitleistung.DatumOhneZeit <= DatumBis).Sum(x => x.LDuration);

            FerienAbsolutMonat = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeFerienSekundenMonat);
            // The denominator is the monthly target. A month with zero target gives NaN or
            // Infinity, as with the yearly ratio.
            FerienProzentualMonat = lSummeFerienSekundenMonat / (double)lSekundenSollarbeitszeitMonat;


            // The two lists without the suffix 2 hold all entries of the employee, including
            // holidays. Despite their variable names, only the two lists with the suffix 2 drop
            // the holiday activity.
            List<TTimeService> lAlleZeitleistungenImBetreffendenJahrOhneFerien = LiefereAlleZeitleistungenImBetreffendenJahr();
            // All activities, holidays included. This list feeds the monthly worked-seconds total
            // and the monthly intern and order sums.
            List<TTimeService> lAlleZeitleistungenImBetreffendenMonatOhneFerien = LiefereAlleZeitleistungenImBetreffendenMonat();
            // This list is used only for the yearly absence sum. It starts at the same adjusted
            // date as the yearly target, not at Jahresbeginn.
            List<TTimeService> lAlleZeitleistungenImBetreffendenJahr2 = LiefereZeitleistungenOhneFerienImBetreffendenJahr();
            // This list is used only for the monthly absence sum.
            List<TTimeService> lAlleZeitleistungenImBetreffendenMonat2 = LiefereZeitleistungenOhneFerienImBetreffendenMonat();

            // Absenzen
            TProject lAbsenzenProjekt = LiefereAbsenzenProjekt();

            // This reads the absence project returned by LiefereAbsenzenProjekt. The statistics
            // therefore require that such a project exists; FirstOrDefault returns null when none
            // matches.
            IEnumerable<int> lInterneProjektIDsOhneAbsenzen = LiefereInterneProjektIDsOhneAbsenzen(lAbsenzenProjekt.LProjectID);

            // Absences are counted only from the list without holidays, so a holiday entry booked
            // on the absence project is not counted twice.
            long lSummeAbsenzenSekundenJahr = lAlleZeitleistungenImBetreffendenJahr2.Where(x => x.TProject.ID == lAbsenzenProjekt.ID).Sum(x => x.LDuration);
            // Converted the same way as holidays, so the two can be added on the next lines.
            AbsenzenAbsolutJahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeAbsenzenSekundenJahr);
            // Ratio against the yearly target. For example, 40 h of absence against 1600 h of
            // target gives 144000 / 5760000 = 0.025.
            AbsenzenProzentualJahr = lSummeAbsenzenSekundenJahr / (double)lSekundenSollarbeitszeit;

            // A month without entries on the absence project gives 0.
            long lSummeAbsenzenSekundenMonat =lAlleZeitleistungenImBetreffendenMonat2.Where(x => x.TProject.ID == lAbsenzenProjekt.ID).Sum(x => x.LDuration); 
            AbsenzenAbsolutMonat = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeAbsenzenSekundenMonat);
            // Zero monthly target gives NaN or Infinity, not an exception, because of the double
            // cast.
            AbsenzenProzentualMonat = lSummeAbsenzenSekundenMonat / (double)lSekundenSollarbeitszeitMonat;

            // Both summands are already converted, so the addition happens in the converted unit.
            TotalAbsenzenAbsolutJahr = FerienAbsolutJahr + AbsenzenAbsolutJahr;
            // The absolute total is converted back with 3600, which treats the converted value as
            // hours. For example, 40 h * 3600 = 144000 s, and 144000 / 1440000 s of target gives
            // 0.1.
            TotalAbsenzenProzentualJahr = TotalAbsenzenAbsolutJahr * 3600 / lSekundenSollarbeitszeit;

            // Monthly counterpart of the yearly total.
            TotalAbsenzenAbsolutMonat = FerienAbsolutMonat + AbsenzenAbsolutMonat;
            // For example, 12 h of total absence and 160 h of target give 12 * 3600 / 576000 =
            // 0.075. The left operand is a double, so the whole expression is evaluated in double.
            TotalAbsenzenProzentualMonat = TotalAbsenzenAbsolutMonat * 3600 / lSekundenSollarbeitszeitMonat;

            // Ferientätigkeit wird nicht ins SollPräsenzzeit mitgezählt
            SollPräsenzzeitAbsolutJahr = SollArbeitszeitAbsolutJahr - FerienAbsolutJahr - AbsenzenAbsolutJahr;
            // For example, a target of 160 h, 16 h of holiday and 8 h of absence give 136 h. The
            // result can drop below zero if holidays and absences exceed the target.
            SollPräsenzzeitAbsolutMonat = SollArbeitszeitAbsolutMonat - FerienAbsolutMonat - AbsenzenAbsolutMonat;

            // Ferien und Arbeitsstunden sind bereits enthalten
            long lSummeGearbeiteteSekundenMonat = lAlleZeitleistungenImBetreffendenMonatOhneFerien.Sum(x => x.LDuration);

            // The monthly over- or under-time is all booked seconds of the month, holidays
            // included, minus the monthly target. A negative value means under-time.
            long lSummeÜberUnterzeitSekundenMonat = lSummeGearbeiteteSekundenMonat - lSekundenSollarbeitszeitMonat; 
            // The sign from the subtraction carries into the displayed value.
            ÜberUnterzeitAbsolutMonat = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeÜberUnterzeitSekundenMonat);
            // This gives the over- or under-time as a fraction. For example, 160 h worked against
            // 150 h of target gives 160/150 - 1 = 0.0667, and 0 means exactly on target.
            ÜberUnterzeitProzentualMonat = lSummeGearbeiteteSekundenMonat / (double)lSekundenSollarbeitszeitMonat - 1;

            // The yearly balance comes from the server-side time balance up to the end of the
            // month, not from the lists loaded here. Its ratio therefore divides by the target
            // presence time converted back to seconds.
            long lSummeÜberUnterzeitSekundenJahr = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.BerechneZeitsaldoInSekunden(pDecorator.Kontext, mMitarbeiter, Monatsende, false);
            // Converted to the same unit as the other rows.
            ÜberUnterzeitAbsolutJahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeÜberUnterzeitSekundenJahr);
            // The presence target is converted back to seconds to match the numerator. For
            // example, 36000 s against 1000 h gives 36000 / 3600000 = 0.01. A presence target of
            // zero gives NaN or Infinity.
            ÜberUnterzeitProzentualJahr = lSummeÜberUnterzeitSekundenJahr / ((double)SollPräsenzzeitAbsolutJahr * 3600);

            // Total presence is target presence plus over- or under-time, so it can be lower than
            // the target presence.
            TotalPräsenzzeitAbsolutJahr = SollPräsenzzeitAbsolutJahr + ÜberUnterzeitAbsolutJahr;
            // For example, 136 h of target presence and +6 h of over-time give 142 h. This value
            // is the denominator of both monthly shares below.
            TotalPräsenzzeitAbsolutMonat = SollPräsenzzeitAbsolutMonat + ÜberUnterzeitAbsolutMonat;

            // This list includes holiday entries, so a holiday entry booked on an internal project
            // counts as internal time. The ID sequence is a deferred query over the loaded
            // projects, so each Contains call walks the project list again.
            long lSummeInternSekundenJahr = lAlleZeitleistungenImBetreffendenJahrOhneFerien
                                            .Where(x => lInterneProjektIDsOhneAbsenzen.Contains(x.TProject.ID))
                                            .Sum(x => x.LDuration);

            // Same rule for the month, using the month list that includes holidays.
            long lSummeInternSekundenMonat = lAlleZeitleistungenImBetreffendenMonatOhneFerien
                                            .Where(x => lInterneProjektIDsOhneAbsenzen.Contains(x.TProject.ID))
                                            .Sum(x => x.LDuration);

            // Yearly intern time in the converted unit.
            TotalZeitInternAbsolutJahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeInternSekundenJahr);

            // Monthly intern time in the converted unit.
            TotalZeitInternAbsolutMonat = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeInternSekundenMonat);
            // The monthly intern and order shares divide by the total presence time, while the
            // yearly shares further down divide by intern plus order time. The two columns are
            // therefore not on the same basis.
            TotalZeitInternProzentualMonat = (double)lSummeInternSekundenMonat / ((double)TotalPräsenzzeitAbsolutMonat * 3600);

            // Order-related time is any productive entry that is on neither an internal project
            // nor the absence project. Non-productive entries on other projects fall into neither
            // group.
            long lSummeAuftragsbezogenSekundenJahr = lAlleZeitleistungenImBetreffendenJahrOhneFerien
                                                  .Where(x => !lInterneProjektIDsOhneAbsenzen.Contains(x.TProject.ID) 
                                                           && x.TProject.ID != lAbsenzenProjekt.ID
                                                           && x.BProductive)
                                                  .Sum(x => x.LDuration);

            // Yearly order time in the converted unit.
            TotalZeitAuftragsbezogenAbsolutJahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeAuftragsbezogenSekundenJahr);

            // Same three conditions as the yearly sum, applied to the month list.
            long lSummeAuftragsbezogenSekundenMonat = lAlleZeitleistungenImBetreffendenMonatOhneFerien
                                  .Where(x => !lInterneProjektIDsOhneAbsenzen.Contains(x.TProject.ID)
                                           && x.TProject.ID != lAbsenzenProjekt.ID
                                           && x.BProductive)
                                  .Sum(x => x.LDuration);

            // Monthly order time in the converted unit.
            TotalZeitAuftragsbezogenAbsolutMonat = KonvertierFunktionen.IndustrieMinutenAusSekunden(lSummeAuftragsbezogenSekundenMonat);
            // For example, 100 h of order time and 142 h of total presence give 360000 / 511200 =
            // 0.704. Because the basis is the presence time, the two monthly shares need not add
            // up to 1.
            TotalZeitAuftragsbezogenProzentualMonat = (double)lSummeAuftragsbezogenSekundenMonat / ((double)TotalPräsenzzeitAbsolutMonat*3600);

            // This is the denominator for both yearly shares, so the two shares add up to 1. If
            // both sums are zero, the result is NaN.
            long lGesamtarbeitszeitAbsolutZurNormalarbeitszeit = lSummeInternSekundenJahr + lSummeAuftragsbezogenSekundenJahr;

            // For example, 200 h intern and 600 h order give 0.25 here and 0.75 on the next line.
            TotalZeitInternProzentualJahr = (double)lSummeInternSekundenJahr / (double)lGesamtarbeitszeitAbsolutZurNormalarbeitszeit;
            TotalZeitAuftragsbezogenProzentualJahr = (double)lSummeAuftragsbezogenSekundenJahr / (double)lGesamtarbeitszeitAbsolutZurNormalarbeitszeit;


            #endregion
            #region Titelblatt Feriensaldo

            // Every branch below assigns this variable, so it is always set before use.
            DateTime lAbDatumFerieninformation;
            // The holiday information starts at the entry date only when the employee joined
            // during the chosen year, after 1 January. In every other case it starts at
            // Jahresbeginn.
            if (pDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.MonatJahr_Jahr).Zahl == mMitarbeiter.DtEntryDate.Year)
            {
                // An entry on 1 January is not greater than Jahresbeginn and falls to the else
                // branch, which gives the same date anyway.
                if (mMitarbeiter.DtEntryDate.Date > Jahresbeginn)
                {
                    // Date drops any time part, so the start lies at midnight of the entry day.
                    lAbDatumFerieninformation = mMitarbeiter.DtEntryDate.Date;
                }
                else
                {
                    lAbDatumFerieninformation = Jahresbeginn;
                }
            }
            else
            {
                // This also covers an employee whose entry year is later than the chosen year.
                lAbDatumFerieninformation = Jahresbeginn;
            }

            // This gives the seconds per working day. For example, 42 h per week over 5 days is
            // 8.4 h, which is 30240 s. It converts the day-based holiday figures into seconds.
            decimal lArbeitsZeitSekunden = 3600m * (mKontext.SystemEinstellungen.SollarbeitszeitProWocheInStunden / (decimal)mKontext.SystemEinstellungen.AnzahlArbeitstageProWoche);

            // lArbeitsZeitSekunden is a decimal, so a working-day count of zero would already have
            // thrown DivideByZeroException on the line above. This balance call passes the start
            // date in the position where the yearly balance call passes Monatsende, so it gives
            // the balance at the start of the period.
            long lGleitzeitSaldo = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.BerechneZeitsaldoInSekunden(pDecorator.Kontext, mMitarbeiter, lAbDatumFerieninformation, false);
            GleitzeitguthabenJahresbeginn = KonvertierFunktionen.IndustrieMinutenAusSekunden(lGleitzeitSaldo);

            //Summe der Ferientage vom bisherigen Jahr(n) als Tage + als Sekunden
            long lFerienguthabenPerEndeVorjahr =
                    (long)(Server.DomainLayer.Geschäftslogik.BcMitarbeiter.LiefereFerienAnspruch(pDecorator.Kontext, mMitarbeiter, Jahresbeginn).DecCarry.GetValueOrDefault(0) * lArbeitsZeitSekunden);
            // A missing carry counts as 0 days. For example, 5 days * 30240 = 151200 s, and the
            // cast to long drops any fraction of a second.
            FerienguthabenPerEndeVorjahr = KonvertierFunktionen.IndustrieMinutenAusSekunden(lFerienguthabenPerEndeVorjahr);

            // The holiday balance in days, taken at the same start date as the flexi-time balance.
            decimal lFeriensaldo = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.BerechneFeriensaldoInTagen(pDecorator.Kontext, mMitarbeiter, lAbDatumFerieninformation, false);
            // The day balance is converted to seconds, and then the prior-year carry is
            // subtracted. This way the start-of-year credit shows only the current year's part.
            // For example, 25 days * 30240 - 5 days * 30240 = 604800 s.
            long lFerieSaldo = (long)(lArbeitsZeitSekunden * lFeriensaldo) - lFerienguthabenPerEndeVorjahr;
            // The value is negative if the carry subtracted above exceeds the day balance.
            FerienguthabenJahresbeginn = KonvertierFunktionen.IndustrieMinutenAusSekunden(lFerieSaldo);

            // Days taken from the start date up to the end of the chosen month.
            decimal lFerienBezogen = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.BerechneFerienbezügeInTagen(pDecorator.Kontext,
                                                                                        mMitarbeiter.ID, lAbDatumFerieninformation, DatumBis);
            // For example, 3.5 days * 30240 = 105840 s.
            long lFerieBezogen = (long)(lFerienBezogen * lArbeitsZeitSekunden);
            // Displayed as the days taken in the period.
            BezogenesFerienguthabenZeitraum = KonvertierFunktionen.IndustrieMinutenAusSekunden(lFerieBezogen);


            // The remaining credit is the balance minus the days taken, both in days. It is
            // converted only once, so the rounding differs slightly from subtracting the two
            // converted values.
            long lRestguthaben = (long)((lFeriensaldo - lFerienBezogen) * lArbeitsZeitSekunden);
            // This uses lFeriensaldo with the carry still included, so the rest equals the
            // start-of-year credit plus the carry minus the days taken. For example, (25 - 3.5) *
            // 30240 = 650160 s.
            RestguthabenFerien = KonvertierFunktionen.IndustrieMinutenAusSekunden(lRestguthaben);


            #endregion
        }

        /// <summary>
        /// Returns a deferred sequence. Enumerating it filters the project list loaded below
        /// without a new server call.
        /// </summary>
        private IEnumerable<int> LiefereInterneProjektIDsOhneAbsenzen(int pAbsenzenProjektID)
        {
            // Internal projects are selected by their project status (4, Intern). The absence project is
            // removed from the result so that its time is not counted as internal.
            var lInternalFilter = new Filterkriterien {{FilterkriteriumArt.ProjektStatus, new Filterkriterium(4)}};
            // The server query runs here, once per call. Only the Where and Select are deferred.
            var lAlleInternenProjekteOhneAbsenzen = Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(mKontext, lInternalFilter, IncludeTabelle.Projekt)
                                                      .Where(lProjekt => lProjekt.LProjectID != pAbsenzenProjektID)
                                                      .Select(x => x.LProjectID);
            // The sequence compares the project numbers LProjectID, while the callers test entries
            // by TProject.ID, so the two kinds of key must agree for the intern and order sums to
            // match.
            return lAlleInternenProjekteOhneAbsenzen;
        }

        /// <summary>
        /// Reads mKontext, so the constructor must assign it before calling this method.
        /// </summary>
        private TProject LiefereAbsenzenProjekt()
        {
            // Only projects whose status is in progress or administrative are considered. The
            // project filter combines these with the value "Absenzen".
            IEnumerable<int> lAktiveIDs =
                ProjektStatusListe.Instanz.Where( x => x.Wert == ProjektStatus.Konstanten.InBearbeitung
                                                    || x.Wert == ProjektStatus.Konstanten.Administrativ)
                                          .Select(x => x.ID);

            // Both criteria go into one filter. Whether the server combines them with AND or OR
            // depends on BcProjekt.Liefere.
            var lFilter = new  Filterkriterien();

            // The status list holds the IDs of both statuses, built above from the project status
            // list.
            lFilter.Add(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lAktiveIDs));
            lFilter.Add(FilterkriteriumArt.WertInBeispielProject, new Filterkriterium("Absenzen"));
            // The query loads only the project table, which is enough, because callers read only
            // the project IDs.
            var lAbsenzenProjektListe = Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(mKontext, lFilter, IncludeTabelle.Projekt);
            // When several projects match, the first one is used. When none matches, the result is
            // null.
            return lAbsenzenProjektListe.FirstOrDefault();
        }

        /// <summary>
        /// This returns the start of the yearly period. The system start date is used if it lies in
        /// the chosen year and after 1 January. Otherwise the entry date is used if it lies in the
        /// chosen year and after 1 January. In all other cases the period starts on 1 January.
        /// </summary>
        private DateTime LiefereDatumVonFürMitarbeiter(TEmployee pMitarbeiter)
        {
            // This requires that the entry date is set, because .Value throws on an empty
            // nullable.
            DateTime lMitarbeiterEintritt = pMitarbeiter._Eintrittsdatum.Value;

            // Wenn wir schon im System starten nutzen wir das erste Datum im System
            if (mKontext.SystemEinstellungen.Systemstart > lMitarbeiterEintritt)
            {
                // Wenn das Jahrvon diesem Datum bereits begonnen hat ist dieses Datum wichtig
                if (mKontext.SystemEinstellungen.Systemstart > Jahresbeginn)
                {
                    // ist das erste Systemdatum im Jahr des MA, nehmen wir es als Jahborbeginn
                    if (mKontext.SystemEinstellungen.Systemstart.Year == Jahr)
                    {
                        // Returned with whatever time part the setting holds, unlike Jahresbeginn,
                        // which is at midnight.
                        return mKontext.SystemEinstellungen.Systemstart;
                    }
                }

                // andernfalls müssen wir mit Januar ran
                return Jahresbeginn;
            }

            // sind wir im Eintrittsjahr des Mitarbeiter, so verwenden wir dies als jahrsbeginn
            if ((lMitarbeiterEintritt > Jahresbeginn) && (lMitarbeiterEintritt.Year == Jahr))
            {
                // This case applies when the employee joined on or after the system start and
                // after 1 January of the chosen year. For example, an entry in month 4 of the
                // chosen year starts the period there.
                return lMitarbeiterEintritt;
            }

            // For example, an employee who joined in an earlier year after the system start gets 1
            // January of the chosen year.
            return Jahresbeginn;
        }

        /// <summary>
        /// Liefert die Zeitleistungen des gewählten Jahres
        /// </summary>
        private List<TTimeService> LiefereAlleZeitleistungenImBetreffendenJahr()
        {
            // Gives the same date as in the constructor, because it depends only on the employee,
            // the settings and Jahr.
            var lAbDatum = LiefereDatumVonFürMitarbeiter(mMitarbeiter);
            var lIrgendwelcheZeitleistungenKriterium = new Filterkriterien();
            // Employee and date range are filtered on the server here, unlike the holiday query in
            // the constructor.
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.EmployeeID, new Filterkriterium(mMitarbeiter.ID));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(lAbDatum));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(DatumBis));
            // IncludeTabelle.ALLE loads the related tables that the constructor reads, such as
            // TProject and BProductive.
            return Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(mKontext, lIrgendwelcheZeitleistungenKriterium, IncludeTabelle.ALLE);
        }

        /// <summary>
        /// Monthly counterpart with the fixed range Monatsbeginn to DatumBis.
        /// </summary>
        private List<TTimeService> LiefereAlleZeitleistungenImBetreffendenMonat()
        {
            var lIrgendwelcheZeitleistungenKriterium = new Filterkriterien();
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.EmployeeID, new Filterkriterium(mMitarbeiter.ID));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(Monatsbeginn));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(DatumBis));
            return Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(mKontext, lIrgendwelcheZeitleistungenKriterium, IncludeTabelle.ALLE);
        }


        /// <summary>
        /// Same query as LiefereAlleZeitleistungenImBetreffendenJahr, followed by an in-memory
        /// filter on the activity.
        /// </summary>
        private List<TTimeService> LiefereZeitleistungenOhneFerienImBetreffendenJahr()
        {
            var lAbDatum = LiefereDatumVonFürMitarbeiter(mMitarbeiter);
            var lIrgendwelcheZeitleistungenKriterium = new Filterkriterien();
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.EmployeeID, new Filterkriterium(mMitarbeiter.ID));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(lAbDatum));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(DatumBis));
            // The holiday activity is filtered in memory after loading, not in the server query.
            return Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(mKontext, lIrgendwelcheZeitleistungenKriterium, IncludeTabelle.ALLE)
                          .Where(lZeitleistung => lZeitleistung.TActivity.TMasterActivity.ID != mKontext.SystemEinstellungen.FerientätigkeitID).ToList();
        }

        /// <summary>
        /// Monthly counterpart without holidays, used only for the monthly absence sum.
        /// </summary>
        private List<TTimeService> LiefereZeitleistungenOhneFerienImBetreffendenMonat()
        {
            var lIrgendwelcheZeitleistungenKriterium = new Filterkriterien();
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.EmployeeID, new Filterkriterium(mMitarbeiter.ID));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(Monatsbeginn));
            lIrgendwelcheZeitleistungenKriterium.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(DatumBis));
            return Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(mKontext, lIrgendwelcheZeitleistungenKriterium, IncludeTabelle.ALLE)
                          .Where(lZeitleistung => lZeitleistung.TActivity.TMasterActivity.ID != mKontext.SystemEinstellungen.FerientätigkeitID).ToList();
        }

        /// <summary>
        /// Forwards the lookup to the employee, so the report can show employee attributes beside
        /// the statistics.
        /// </summary>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // Attribute lookups still work when no employee was loaded; they return an empty
            // attribute value.
            if (mMitarbeiter == null)
            {
                return new KeinAttributWert();
            }

            return mMitarbeiter.LiefereAttributWert(pAttributID);
        }

        /// <summary>
        /// With no employee loaded, this returns the formatted value of KeinAttributWert.
        /// </summary>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }

        public string MitarbeiterName
        {
            // Bound to textBox2 in the detail section.
            get { return mMitarbeiter.GanzerName; }
        }

        public string AHVNummer
        {
            // Bound to mTextBoxAHVNummer.
            get { return mMitarbeiter.StrOldAgeInsuranceNo; }
        }

        /// <summary>
        /// Bound to mLabelMonatDetail and copied to the report's own Monat field for the title.
        /// </summary>
        public string Monat { get; private set; }
        /// <summary>
        /// Bound to label1 and copied to the report's Jahr field.
        /// </summary>
        public int Jahr { get; private set; }

        /// <summary>
        /// The Absolut properties hold converted values; the Total ratios and the presence ratio
        /// treat them as hours by multiplying by 3600.
        /// </summary>
        public double SollArbeitszeitAbsolutMonat { get; private set; }
        /// <summary>
        /// The target rows are the 100 % basis of their columns, so their ratio is always 1.
        /// </summary>
        public double SollArbeitszeitProzentualMonat { get { return 1; } }
        public double SollArbeitszeitAbsolutJahr { get; private set; }
        /// <summary>
        /// Constant 1, bound to the yearly percentage box of the target row.
        /// </summary>
        public double SollArbeitszeitProzentualJahr { get { return 1; } }

        /// <summary>
        /// The Prozentual holiday values are fractions of the matching target, calculated in the
        /// constructor.
        /// </summary>
        public double FerienAbsolutMonat { get; private set; }
        public double FerienProzentualMonat { get; private set; }
        public double FerienAbsolutJahr { get; private set; }
        public double FerienProzentualJahr { get; private set; }

        /// <summary>
        /// Absences counted only on the absence project and without the holiday activity.
        /// </summary>
        public double AbsenzenAbsolutMonat { get; private set; }
        public double AbsenzenProzentualMonat { get; private set; }
        public double AbsenzenAbsolutJahr { get; private set; }
        public double AbsenzenProzentualJahr { get; private set; }

        /// <summary>
        /// Holidays plus absences, with ratios calculated from the converted totals.
        /// </summary>
        public double TotalAbsenzenAbsolutMonat { get; private set; }
        public double TotalAbsenzenProzentualMonat { get; private set; }
        public double TotalAbsenzenAbsolutJahr { get; private set; }
        public double TotalAbsenzenProzentualJahr { get; private set; }

        public double SollPräsenzzeitAbsolutMonat { get; private set; }
        /// <summary>
        /// The presence target rows are the 100 % basis and return the constant 1.
        /// </summary>
        public double SollPräsenzzeitProzentualMonat { get { return 1; } }
        public double SollPräsenzzeitAbsolutJahr { get; private set; }
        public double SollPräsenzzeitProzentualJahr { get { return 1; } }

        /// <summary>
        /// The monthly ratio is worked time divided by target minus 1. The yearly ratio is the
        /// balance divided by the presence target.
        /// </summary>
        public double ÜberUnterzeitAbsolutMonat { get; private set; }
        public double ÜberUnterzeitProzentualMonat { get; private set; }
        public double ÜberUnterzeitAbsolutJahr { get; private set; }
        public double ÜberUnterzeitProzentualJahr { get; private set; }

        public double TotalPräsenzzeitAbsolutMonat { get; private set; }
        /// <summary>
        /// Constant 1, although the monthly intern and order shares are measured against this row's
        /// absolute value.
        /// </summary>
        public double TotalPräsenzzeitProzentualMonat { get { return 1; } }
        public double TotalPräsenzzeitAbsolutJahr { get; private set; }
        public double TotalPräsenzzeitProzentualJahr { get { return 1; } }

        /// <summary>
        /// The monthly share is measured against total presence, the yearly share against intern
        /// plus order time.
        /// </summary>
        public double TotalZeitInternAbsolutMonat { get; private set; }
        public double TotalZeitInternProzentualMonat { get; private set; }
        public double TotalZeitInternAbsolutJahr { get; private set; }
        public double TotalZeitInternProzentualJahr { get; private set; }

        /// <summary>
        /// Only productive entries outside internal projects and the absence project count here.
        /// </summary>
        public double TotalZeitAuftragsbezogenAbsolutMonat { get; private set; }
        public double TotalZeitAuftragsbezogenProzentualMonat { get; private set; }
        public double TotalZeitAuftragsbezogenAbsolutJahr { get; private set; }
        public double TotalZeitAuftragsbezogenProzentualJahr { get; private set; }


        /// <summary>
        /// Balance block: flexi-time at the start date, current-year holiday credit, previous-year
        /// carry, days taken and the remaining credit, all converted with the same seconds-per-day
        /// factor.
        /// </summary>
        public double GleitzeitguthabenJahresbeginn { get; private set; }
        public double FerienguthabenJahresbeginn { get; private set; }
        public double FerienguthabenPerEndeVorjahr { get; private set; }
        public double BezogenesFerienguthabenZeitraum { get; private set; }
        public double RestguthabenFerien { get; private set; }
    }
    #endregion

    #region Konstruktoren

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="B1038_MitarbeiterKurzStatistikBericht"/> Klasse.
    /// </summary>
    public B1038_MitarbeiterKurzStatistikBericht()
    {
      // Creates the controls and sections. The handlers below read section and control names, so
      // this must run before the report starts.
      InitializeComponent();

      // The report keeps a reference to itself in a public field.
      mReport = this;
    }
    #endregion

    #region Eigenschaften
    #region Implementierung IBericht

    public System.Drawing.Bitmap SymbolKlein
    {
      // Small report icon from the application resources.
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_mitarbeiter_16; }
    }

    public System.Drawing.Bitmap SymbolGross
    {
      // Large report icon from the application resources.
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_mitarbeiter_32; }
    }

    /// <summary>
    /// Set to the report itself in the constructor.
    /// </summary>
    public B1038_MitarbeiterKurzStatistikBericht mReport;

      // Dieser Bericht hat noch nicht für Excelexport implementiert
    public bool ExcelExportIstMöglich
    {
      get
      {
        // Matches ExportiereInExcel, which throws on any call.
        return false;
      }
    }

    public void ExportiereInExcel()
    {
      // Callers should check ExcelExportIstMöglich first; this always throws.
      throw new NotSupportedException();
    }

    public IBerichtDecorator Decorator
    {
      get
      {
        // Null until ErzeugeDecorator has run.
        return mDecorator;
      }
    }

    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces the earlier decorator, together with any filter criteria stored on it.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      #region Code

      // ErzeugeDecorator must be called before Initialisiere. Every later member that uses
      // mDecorator depends on it too.
      if (mDecorator == null)
      {
        // Fails early with a clear message instead of a NullReferenceException on the next line.
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      // Hands this report to the decorator.
      mDecorator.Initialisiere(this);

      #endregion
    }

    public void ReInitialisiere()
    {
      #region Code

      // Unlike Initialisiere, this has no null check, so it needs a decorator from
      // ErzeugeDecorator.
      mDecorator.Reinitialisiere();

      #endregion
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      #region Return

      // Accepts any filter criteria. A bad year or month only surfaces when BerichtsDaten builds
      // its dates.
      return true;

      #endregion
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      #region Code

      // Returns true for every filter. The rights check of this report is in
      // HatBenutzerGenügendRechte.
      return true;

      #endregion
    }


    #endregion

    #region Implementierung IListenBericht

    /// <summary>
    /// Die Datenquelle für die Ausgabe.
    /// </summary>
    public IList DatenQuelle
    {
      get
      {
        // The as cast returns null when the data source was set to a single object through
        // SetzeDatenquelle<T>(T).
        return DataSource as IList;
      }
      set
      {
        // Sets the ActiveReports data source directly, with no checks.
        DataSource = value;
      }
    }

    /// <summary>
    /// Setzen der Datenquelle. Wird bei Drucklustenausgabe aufgerufen.
    /// </summary>
    /// <typeparam name="T">Typ der Liste</typeparam>
    /// <param name="pElement">Datenquelle (Objekt oder Liste)</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      #region Code

      // Accepts any object as the data source. DatenQuelle returns null for one that is not an
      // IList.
      DataSource = pElement;

      #endregion
    }

    /// <summary>
    /// Setzen der Datenquelle. Wird bei Drucklustenausgabe aufgerufen.
    /// </summary>
    /// <typeparam name="T">Typ der Liste</typeparam>
    /// <param name="pElemente">Datenquelle (Objekt oder Liste)</param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // SetzeDatenquelle(Filterkriterien) reaches this overload. It passes a List<BerichtsDaten>
      // with T given explicitly, which does not convert to the T of the other overload.
      DataSource = pElemente;
    }

    #endregion

    #region Implementierung IDetailBericht

    /// <summary>
    /// All server calls and calculations run synchronously inside the BerichtsDaten constructor, so
    /// this method blocks until they finish. Exceptions from that constructor, for example a
    /// missing absence project or entry date, surface here.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The filter criteria must be set on the decorator before BerichtsDaten is built, because
      // its constructor reads year, month and employee from there.
      mDecorator.Filterkriterien = pFilterkriterien;
      // The list holds exactly one data object, so the detail section is rendered once.
      List<BerichtsDaten> lDetaildaten = new List<BerichtsDaten>();
      // Reads the criteria just assigned to the decorator.
      BerichtsDaten lDatenklasse = new BerichtsDaten(mDecorator);
      lDetaildaten.Add(lDatenklasse);

      // Filterinhalt Labels in die Datenklasse
      Jahr = lDatenklasse.Jahr;
      // Must be copied before the report runs, because BerichtEreignis_ReportStart builds the
      // title from it.
      Monat = lDatenklasse.Monat;
      // Report erzeugen
      SetzeDatenquelle<BerichtsDaten>(lDetaildaten);
    }


    /// <summary>
    /// Prüft ob die Aufrufende Klasse diesen Bericht (für das gegebene ObjektID) aufrufen darf.
    /// </summary>
    /// <remarks>
    /// <para>Details Berichte werden für bestimmte Objekte erstellt. Dieses Verfahren prüft, ob das Objekt für diesen Bericht vorgesehen ist.</para>
    /// <para>Nur wenn diese Prüfung erfüllt hat ein darauffolgender Aufruf mit Objektinformationen einen Sinn.</para>
    /// </remarks>
    public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      #region Code

      // Type.Equals matches only TEmployee itself, not a derived type.
      return pObjektTyp.Equals(typeof(TEmployee));

      #endregion
    }


    #endregion

    /// <summary>
    /// Enthält ob die Berichtsvorschau verfügbar ist.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get
      {
        #region Code

        // Preview is offered unconditionally.
        return true;

        #endregion
      }
    }

    /// <summary>
    /// Gibt an, ob ein LayoutImport/Export möglich ist
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get
      {
        #region Return

        // Layout import and export are offered unconditionally.
        return true;

        #endregion
      }
    }

    /// <summary>
    /// Gibt an ob der Bericht als Hauptbericht funktioniert, auf den sich Subreports beziehen können.
    /// </summary>
    public bool IstHauptbericht
    {
      get
      {
        #region Code

        // The report can serve as a main report for subreports.
        return true;

        #endregion
      }
    }

    public Type DatenquelleTyp
    {
      get
      {
        #region Code

        // Tells callers that the records are BerichtsDaten objects, matching the DataField names.
        return typeof(BerichtsDaten);

        #endregion
      }
    }

    public Type DatenquelleTypBasis
    {
      get
      {
        #region Code

        // The base object is the employee, in line with IstAufrufbarFürObjekt.
        return typeof(TEmployee);

        #endregion
      }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      #region Code

      // Starts the dialog with empty criteria, so year and month come only from the preselection
      // below.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());

      #endregion
    }

    /// <summary>
    /// Startet den Bericht mit dem Standardkriterium
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster für die Ausgabe</param>
    /// <param name="pFilterkriterien">Vorbelegte Filterkriterien</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      #region Code

      // The filter logic created below receives these same criteria from the decorator.
      mDecorator.Filterkriterien = pFilterkriterien;

      // The using block disposes the dialog after ShowDialog returns.
      using (FilterDialogB1038 lDialog = new FilterDialogB1038())
      {
        // The dialog keeps a reference to this report and to the preview window.
        lDialog.Bericht = this;
        lDialog.Vorschaufenster = pVorschaufenster;

        // The logic is bound to the dialog's filter controls and to the decorator's criteria.
        IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
        lDialog.FilterControlsLogik = lLogik;

        // The year list runs from the year of the system start up to five years after the current
        // year.
        int lFrühestesJahrImBetrieb = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
        // For example, a system start in one year and a current year three years later give a list
        // of nine years.
        int lSpätestesJahrImBetrieb = DateTime.Today.Year + 5;
        List<Jahr> lJahreInProgramm = new List<Jahr>();
        // If the system start year lies more than five years after the current year, the list
        // stays empty.
        for (int lJahr = lFrühestesJahrImBetrieb; lJahr <= lSpätestesJahrImBetrieb; lJahr++)
        {
            // Each year becomes a Jahr item for the combo box.
            lJahreInProgramm.Add(new Jahr(lJahr));
        }

        // The cast throws InvalidCastException if the year criterion is not shown as a combo box.
        FilterControlComboBox lJahrFilter = (FilterControlComboBox)lDialog[FilterkriteriumArt.MonatJahr_Jahr];
        // The year combo box lists exactly the years built above.
        lJahrFilter._Datenquelle = lJahreInProgramm;
        // The current year is preselected. If it lies outside the list, Find returns null and the
        // criterion gets no year.
        lJahrFilter._Filterkriterium = new Filterkriterium(lJahreInProgramm.Find(pJahr => pJahr.Jahreszahl == DateTime.Today.Year));


        List<Monat> lMonateInProgramm = new List<Monat>();
        // Month numbers 1 to 12, so the Find below always finds today's month.
        for (int lMonatszahl = 1; lMonatszahl <= 12; lMonatszahl++)
        {
          // The month items are always built with the current year, whatever year the user chooses
          // in the dialog.
          lMonateInProgramm.Add(new Monat(lMonatszahl, DateTime.Today.Year));
        }

        // Same cast requirement as for the year filter.
        FilterControlComboBox lMonatFilter = (FilterControlComboBox)lDialog[FilterkriteriumArt.MonatJahr_Monat];
        lMonatFilter._Datenquelle = lMonateInProgramm;
        // Preselects the current month.
        lMonatFilter._Filterkriterium = new Filterkriterium(lMonateInProgramm.Find(pMonat => pMonat.Monatszahl == DateTime.Today.Month));

        // Called after both combo boxes have their lists and preselected criteria.
        lDialog.LadeDaten();

        // Modal: the method returns only when the dialog closes.
        lDialog.ShowDialog();
      }

      #endregion
    }

    /// <summary>
    /// Gibt an, ob ein Bericht eine Einstellung für das gesamte Programm hat (zb.: Projektdetail Standard Berichte)
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get
      {
        #region Return

        // The report is offered in the program-wide settings.
        return true;

        #endregion
      }
    }

    public virtual bool HatBenutzerGenügendRechte
    {
      // Reads the rights through the decorator's context, so ErzeugeDecorator must have run.
      get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.ÄndernAdministration; }
    }

    /// <summary>
    /// Gibt an welchem Typ der Bericht entspricht
    /// </summary>
    public BerichtTyp Typ
    {
      get
      {
        // Creates a new BerichtTyp on each access; the type is always Standard.
        return new BerichtTyp(BerichtTyp.Konstanten.Standard);
      }
    }

    public bool IstIndividuell
    {
      // The report is always marked as individual.
      get { return true; }
    }

    #endregion

    #region konkrete Ereignisse des Berichts

    /// <summary>
    /// Runs when the report starts. It fills the header from the Monat field set in
    /// SetzeDatenquelle.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      #region locale Variablen

      #endregion
      #region Code

      // The current record is cleared before the title is set, so that the header does not use a
      // record left over from an earlier run.
      mDecorator.AktuellerDatensatz = null;

      // For example, a month text of "März" gives "Mitarbeiterstatistik für den Monat März".
      mDecorator.SetzeControlText(BerichtKopf.Name, mLabelTitel.Name, String.Format(FormatStringTitel, Monat));
      // The header date is the day of printing, not a date from the chosen month.
      mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxDatum.Name, System.DateTime.Today);
      #endregion
    }

    /// <summary>
    /// Left empty, like the other format handlers below. The header text is set once in
    /// ReportStart.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_SeitenKopf_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_GruppenKopfDatum_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    /// <summary>
    /// No per-record code. The DataField bindings fill the detail section from the single
    /// BerichtsDaten object.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_GruppenFussDatum_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_GruppierungKopf_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_GruppierungFuss_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    /// <summary>
    /// The decorator handles record fetching; the EOF flag is passed on unchanged.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      #region Code

      mDecorator.Behandle_FetchData_Ereignis(pEOF);

      #endregion
    }

    /// <summary>
    /// Left empty, so an empty data source produces no special output.
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      #region locale Variablen

      #endregion
      #region Code

      #endregion
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      // Adds nothing to the base class disposal.
      base.Dispose(disposing);
    }

    #region Designer generated code
		/// <summary>Required method for Designer support - do not modify
		/// the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1038_MitarbeiterKurzStatistikBericht));
			this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblLicensedTo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieBerichtKopfOben1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieBerichtKopfUnten1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieBerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelMonatDetail = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSollArbeitszeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTotalAbsenzen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSollPräsenzzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelÜberzeitUnterzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTotalPräsenzzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAuftragsbezogen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxSollArbeitszeitMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollArbeitszeitMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenTotalMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollPräsenzzeitMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxÜberzeitUnterzeitMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxPräsenzzeitTotalMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenTotalMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollPräsenzzeitMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxÜberzeitUnterzeitMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxPräsenzzeitTotalMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollArbeitszeitJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollArbeitszeitJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenTotalJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollPräsenzzeitJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxÜberzeitUnterzeitJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxPräsenzzeitTotalJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbsenzenTotalJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollPräsenzzeitJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxÜberzeitUnterzeitJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxPräsenzzeitTotalJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxInternMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxInternMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAuftragsbezogenMonatAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAuftragsbezogenMonatProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxInternJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxInternJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAuftragsbezogenJahrAbsolut = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAuftragsbezogenJahrProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFerienkontrolle = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelGleitzeitguthabenJahresbeginn = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxGleitzeitGuthabenJahresbeginn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienguthabenJahresbeginn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienguthabenLetztesJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienBezogen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienRestguthaben = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieDetailOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieDetailUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelAHVNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxAHVNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLicensedTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMonatDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSollArbeitszeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFerien)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalAbsenzen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSollPräsenzzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelÜberzeitUnterzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalPräsenzzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelIntern)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAuftragsbezogen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenMonatAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenMonatProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenJahrAbsolut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenJahrProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFerienkontrolle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGleitzeitguthabenJahresbeginn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGleitzeitGuthabenJahresbeginn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienguthabenJahresbeginn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienguthabenLetztesJahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienBezogen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienRestguthaben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAHVNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAHVNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtPageNumber
			// 
			resources.ApplyResources(this.txtPageNumber, "txtPageNumber");
			this.txtPageNumber.Name = "txtPageNumber";
			this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageNumber.Visible = false;
			// 
			// lblOf
			// 
			resources.ApplyResources(this.lblOf, "lblOf");
			this.lblOf.Name = "lblOf";
			this.lblOf.Visible = false;
			// 
			// lblLicensedTo
			// 
			resources.ApplyResources(this.lblLicensedTo, "lblLicensedTo");
			this.lblLicensedTo.Name = "lblLicensedTo";
			// 
			// Line6
			// 
			resources.ApplyResources(this.Line6, "Line6");
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.X1 = 0F;
			this.Line6.X2 = 7.083333F;
			this.Line6.Y1 = 0.09861111F;
			this.Line6.Y2 = 0.09861111F;
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mTextBoxDatum
			// 
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mLinieBerichtKopfOben1
			// 
			resources.ApplyResources(this.mLinieBerichtKopfOben1, "mLinieBerichtKopfOben1");
			this.mLinieBerichtKopfOben1.LineWeight = 0.5F;
			this.mLinieBerichtKopfOben1.Name = "mLinieBerichtKopfOben1";
			this.mLinieBerichtKopfOben1.X1 = 0.02083333F;
			this.mLinieBerichtKopfOben1.X2 = 6.96875F;
			this.mLinieBerichtKopfOben1.Y1 = 0.03937008F;
			this.mLinieBerichtKopfOben1.Y2 = 0.03937008F;
			// 
			// mLinieBerichtKopfUnten1
			// 
			resources.ApplyResources(this.mLinieBerichtKopfUnten1, "mLinieBerichtKopfUnten1");
			this.mLinieBerichtKopfUnten1.LineWeight = 0.5F;
			this.mLinieBerichtKopfUnten1.Name = "mLinieBerichtKopfUnten1";
			this.mLinieBerichtKopfUnten1.X1 = 0F;
			this.mLinieBerichtKopfUnten1.X2 = 6.968898F;
			this.mLinieBerichtKopfUnten1.Y1 = 0.511811F;
			this.mLinieBerichtKopfUnten1.Y2 = 0.511811F;
			// 
			// mLinieBerichtFuss
			// 
			resources.ApplyResources(this.mLinieBerichtFuss, "mLinieBerichtFuss");
			this.mLinieBerichtFuss.LineWeight = 0.5F;
			this.mLinieBerichtFuss.Name = "mLinieBerichtFuss";
			this.mLinieBerichtFuss.X1 = 0F;
			this.mLinieBerichtFuss.X2 = 6.968896F;
			this.mLinieBerichtFuss.Y1 = 0F;
			this.mLinieBerichtFuss.Y2 = 0F;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLabelMonatDetail
			// 
			this.mLabelMonatDetail.DataField = "Monat";
			resources.ApplyResources(this.mLabelMonatDetail, "mLabelMonatDetail");
			this.mLabelMonatDetail.Name = "mLabelMonatDetail";
			// 
			// label1
			// 
			this.label1.DataField = "Jahr";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// mLabelSollArbeitszeit
			// 
			resources.ApplyResources(this.mLabelSollArbeitszeit, "mLabelSollArbeitszeit");
			this.mLabelSollArbeitszeit.Name = "mLabelSollArbeitszeit";
			// 
			// mLabelFerien
			// 
			resources.ApplyResources(this.mLabelFerien, "mLabelFerien");
			this.mLabelFerien.Name = "mLabelFerien";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// mLabelTotalAbsenzen
			// 
			resources.ApplyResources(this.mLabelTotalAbsenzen, "mLabelTotalAbsenzen");
			this.mLabelTotalAbsenzen.Name = "mLabelTotalAbsenzen";
			// 
			// mLabelSollPräsenzzeit
			// 
			resources.ApplyResources(this.mLabelSollPräsenzzeit, "mLabelSollPräsenzzeit");
			this.mLabelSollPräsenzzeit.Name = "mLabelSollPräsenzzeit";
			// 
			// mLabelÜberzeitUnterzeit
			// 
			resources.ApplyResources(this.mLabelÜberzeitUnterzeit, "mLabelÜberzeitUnterzeit");
			this.mLabelÜberzeitUnterzeit.Name = "mLabelÜberzeitUnterzeit";
			// 
			// mLabelTotalPräsenzzeit
			// 
			resources.ApplyResources(this.mLabelTotalPräsenzzeit, "mLabelTotalPräsenzzeit");
			this.mLabelTotalPräsenzzeit.Name = "mLabelTotalPräsenzzeit";
			// 
			// mLabelIntern
			// 
			resources.ApplyResources(this.mLabelIntern, "mLabelIntern");
			this.mLabelIntern.Name = "mLabelIntern";
			// 
			// mLabelAuftragsbezogen
			// 
			resources.ApplyResources(this.mLabelAuftragsbezogen, "mLabelAuftragsbezogen");
			this.mLabelAuftragsbezogen.Name = "mLabelAuftragsbezogen";
			// 
			// mTextBoxSollArbeitszeitMonatAbsolut
			// 
			this.mTextBoxSollArbeitszeitMonatAbsolut.DataField = "SollArbeitszeitAbsolutMonat";
			resources.ApplyResources(this.mTextBoxSollArbeitszeitMonatAbsolut, "mTextBoxSollArbeitszeitMonatAbsolut");
			this.mTextBoxSollArbeitszeitMonatAbsolut.Name = "mTextBoxSollArbeitszeitMonatAbsolut";
			// 
			// mTextBoxSollArbeitszeitMonatProzentual
			// 
			this.mTextBoxSollArbeitszeitMonatProzentual.DataField = "SollArbeitszeitProzentualMonat";
			resources.ApplyResources(this.mTextBoxSollArbeitszeitMonatProzentual, "mTextBoxSollArbeitszeitMonatProzentual");
			this.mTextBoxSollArbeitszeitMonatProzentual.Name = "mTextBoxSollArbeitszeitMonatProzentual";
			// 
			// mTextBoxFerienMonatAbsolut
			// 
			this.mTextBoxFerienMonatAbsolut.DataField = "FerienAbsolutMonat";
			resources.ApplyResources(this.mTextBoxFerienMonatAbsolut, "mTextBoxFerienMonatAbsolut");
			this.mTextBoxFerienMonatAbsolut.Name = "mTextBoxFerienMonatAbsolut";
			// 
			// mTextBoxAbsenzenMonatAbsolut
			// 
			this.mTextBoxAbsenzenMonatAbsolut.DataField = "AbsenzenAbsolutMonat";
			resources.ApplyResources(this.mTextBoxAbsenzenMonatAbsolut, "mTextBoxAbsenzenMonatAbsolut");
			this.mTextBoxAbsenzenMonatAbsolut.Name = "mTextBoxAbsenzenMonatAbsolut";
			// 
			// mTextBoxAbsenzenTotalMonatAbsolut
			// 
			this.mTextBoxAbsenzenTotalMonatAbsolut.DataField = "TotalAbsenzenAbsolutMonat";
			resources.ApplyResources(this.mTextBoxAbsenzenTotalMonatAbsolut, "mTextBoxAbsenzenTotalMonatAbsolut");
			this.mTextBoxAbsenzenTotalMonatAbsolut.Name = "mTextBoxAbsenzenTotalMonatAbsolut";
			// 
			// mTextBoxSollPräsenzzeitMonatAbsolut
			// 
			this.mTextBoxSollPräsenzzeitMonatAbsolut.DataField = "SollPräsenzzeitAbsolutMonat";
			resources.ApplyResources(this.mTextBoxSollPräsenzzeitMonatAbsolut, "mTextBoxSollPräsenzzeitMonatAbsolut");
			this.mTextBoxSollPräsenzzeitMonatAbsolut.Name = "mTextBoxSollPräsenzzeitMonatAbsolut";
			// 
			// mTextBoxÜberzeitUnterzeitMonatAbsolut
			// 
			this.mTextBoxÜberzeitUnterzeitMonatAbsolut.DataField = "ÜberUnterzeitAbsolutMonat";
			resources.ApplyResources(this.mTextBoxÜberzeitUnterzeitMonatAbsolut, "mTextBoxÜberzeitUnterzeitMonatAbsolut");
			this.mTextBoxÜberzeitUnterzeitMonatAbsolut.Name = "mTextBoxÜberzeitUnterzeitMonatAbsolut";
			// 
			// mTextBoxPräsenzzeitTotalMonatAbsolut
			// 
			this.mTextBoxPräsenzzeitTotalMonatAbsolut.DataField = "TotalPräsenzzeitAbsolutMonat";
			resources.ApplyResources(this.mTextBoxPräsenzzeitTotalMonatAbsolut, "mTextBoxPräsenzzeitTotalMonatAbsolut");
			this.mTextBoxPräsenzzeitTotalMonatAbsolut.Name = "mTextBoxPräsenzzeitTotalMonatAbsolut";
			// 
			// mTextBoxFerienMonatProzentual
			// 
			this.mTextBoxFerienMonatProzentual.DataField = "FerienProzentualMonat";
			resources.ApplyResources(this.mTextBoxFerienMonatProzentual, "mTextBoxFerienMonatProzentual");
			this.mTextBoxFerienMonatProzentual.Name = "mTextBoxFerienMonatProzentual";
			// 
			// mTextBoxAbsenzenMonatProzentual
			// 
			this.mTextBoxAbsenzenMonatProzentual.DataField = "AbsenzenProzentualMonat";
			resources.ApplyResources(this.mTextBoxAbsenzenMonatProzentual, "mTextBoxAbsenzenMonatProzentual");
			this.mTextBoxAbsenzenMonatProzentual.Name = "mTextBoxAbsenzenMonatProzentual";
			// 
			// mTextBoxAbsenzenTotalMonatProzentual
			// 
			this.mTextBoxAbsenzenTotalMonatProzentual.DataField = "TotalAbsenzenProzentualMonat";
			resources.ApplyResources(this.mTextBoxAbsenzenTotalMonatProzentual, "mTextBoxAbsenzenTotalMonatProzentual");
			this.mTextBoxAbsenzenTotalMonatProzentual.Name = "mTextBoxAbsenzenTotalMonatProzentual";
			// 
			// mTextBoxSollPräsenzzeitMonatProzentual
			// 
			this.mTextBoxSollPräsenzzeitMonatProzentual.DataField = "SollPräsenzzeitProzentualMonat";
			resources.ApplyResources(this.mTextBoxSollPräsenzzeitMonatProzentual, "mTextBoxSollPräsenzzeitMonatProzentual");
			this.mTextBoxSollPräsenzzeitMonatProzentual.Name = "mTextBoxSollPräsenzzeitMonatProzentual";
			// 
			// mTextBoxÜberzeitUnterzeitMonatProzentual
			// 
			this.mTextBoxÜberzeitUnterzeitMonatProzentual.DataField = "ÜberUnterzeitProzentualMonat";
			resources.ApplyResources(this.mTextBoxÜberzeitUnterzeitMonatProzentual, "mTextBoxÜberzeitUnterzeitMonatProzentual");
			this.mTextBoxÜberzeitUnterzeitMonatProzentual.Name = "mTextBoxÜberzeitUnterzeitMonatProzentual";
			// 
			// mTextBoxPräsenzzeitTotalMonatProzentual
			// 
			this.mTextBoxPräsenzzeitTotalMonatProzentual.DataField = "TotalPräsenzzeitProzentualMonat";
			resources.ApplyResources(this.mTextBoxPräsenzzeitTotalMonatProzentual, "mTextBoxPräsenzzeitTotalMonatProzentual");
			this.mTextBoxPräsenzzeitTotalMonatProzentual.Name = "mTextBoxPräsenzzeitTotalMonatProzentual";
			// 
			// mTextBoxSollArbeitszeitJahrAbsolut
			// 
			this.mTextBoxSollArbeitszeitJahrAbsolut.DataField = "SollArbeitszeitAbsolutJahr";
			resources.ApplyResources(this.mTextBoxSollArbeitszeitJahrAbsolut, "mTextBoxSollArbeitszeitJahrAbsolut");
			this.mTextBoxSollArbeitszeitJahrAbsolut.Name = "mTextBoxSollArbeitszeitJahrAbsolut";
			// 
			// mTextBoxSollArbeitszeitJahrProzentual
			// 
			this.mTextBoxSollArbeitszeitJahrProzentual.DataField = "SollArbeitszeitProzentualJahr";
			resources.ApplyResources(this.mTextBoxSollArbeitszeitJahrProzentual, "mTextBoxSollArbeitszeitJahrProzentual");
			this.mTextBoxSollArbeitszeitJahrProzentual.Name = "mTextBoxSollArbeitszeitJahrProzentual";
			// 
			// mTextBoxFerienJahrAbsolut
			// 
			this.mTextBoxFerienJahrAbsolut.DataField = "FerienAbsolutJahr";
			resources.ApplyResources(this.mTextBoxFerienJahrAbsolut, "mTextBoxFerienJahrAbsolut");
			this.mTextBoxFerienJahrAbsolut.Name = "mTextBoxFerienJahrAbsolut";
			// 
			// mTextBoxAbsenzenJahrAbsolut
			// 
			this.mTextBoxAbsenzenJahrAbsolut.DataField = "AbsenzenAbsolutJahr";
			resources.ApplyResources(this.mTextBoxAbsenzenJahrAbsolut, "mTextBoxAbsenzenJahrAbsolut");
			this.mTextBoxAbsenzenJahrAbsolut.Name = "mTextBoxAbsenzenJahrAbsolut";
			// 
			// mTextBoxAbsenzenTotalJahrAbsolut
			// 
			this.mTextBoxAbsenzenTotalJahrAbsolut.DataField = "TotalAbsenzenAbsolutJahr";
			resources.ApplyResources(this.mTextBoxAbsenzenTotalJahrAbsolut, "mTextBoxAbsenzenTotalJahrAbsolut");
			this.mTextBoxAbsenzenTotalJahrAbsolut.Name = "mTextBoxAbsenzenTotalJahrAbsolut";
			// 
			// mTextBoxSollPräsenzzeitJahrAbsolut
			// 
			this.mTextBoxSollPräsenzzeitJahrAbsolut.DataField = "SollPräsenzzeitAbsolutJahr";
			resources.ApplyResources(this.mTextBoxSollPräsenzzeitJahrAbsolut, "mTextBoxSollPräsenzzeitJahrAbsolut");
			this.mTextBoxSollPräsenzzeitJahrAbsolut.Name = "mTextBoxSollPräsenzzeitJahrAbsolut";
			// 
			// mTextBoxÜberzeitUnterzeitJahrAbsolut
			// 
			this.mTextBoxÜberzeitUnterzeitJahrAbsolut.DataField = "ÜberUnterzeitAbsolutJahr";
			resources.ApplyResources(this.mTextBoxÜberzeitUnterzeitJahrAbsolut, "mTextBoxÜberzeitUnterzeitJahrAbsolut");
			this.mTextBoxÜberzeitUnterzeitJahrAbsolut.Name = "mTextBoxÜberzeitUnterzeitJahrAbsolut";
			// 
			// mTextBoxPräsenzzeitTotalJahrAbsolut
			// 
			this.mTextBoxPräsenzzeitTotalJahrAbsolut.DataField = "TotalPräsenzzeitAbsolutJahr";
			resources.ApplyResources(this.mTextBoxPräsenzzeitTotalJahrAbsolut, "mTextBoxPräsenzzeitTotalJahrAbsolut");
			this.mTextBoxPräsenzzeitTotalJahrAbsolut.Name = "mTextBoxPräsenzzeitTotalJahrAbsolut";
			// 
			// mTextBoxFerienJahrProzentual
			// 
			this.mTextBoxFerienJahrProzentual.DataField = "FerienProzentualJahr";
			resources.ApplyResources(this.mTextBoxFerienJahrProzentual, "mTextBoxFerienJahrProzentual");
			this.mTextBoxFerienJahrProzentual.Name = "mTextBoxFerienJahrProzentual";
			// 
			// mTextBoxAbsenzenJahrProzentual
			// 
			this.mTextBoxAbsenzenJahrProzentual.DataField = "AbsenzenProzentualJahr";
			resources.ApplyResources(this.mTextBoxAbsenzenJahrProzentual, "mTextBoxAbsenzenJahrProzentual");
			this.mTextBoxAbsenzenJahrProzentual.Name = "mTextBoxAbsenzenJahrProzentual";
			// 
			// mTextBoxAbsenzenTotalJahrProzentual
			// 
			this.mTextBoxAbsenzenTotalJahrProzentual.DataField = "TotalAbsenzenProzentualJahr";
			resources.ApplyResources(this.mTextBoxAbsenzenTotalJahrProzentual, "mTextBoxAbsenzenTotalJahrProzentual");
			this.mTextBoxAbsenzenTotalJahrProzentual.Name = "mTextBoxAbsenzenTotalJahrProzentual";
			// 
			// mTextBoxSollPräsenzzeitJahrProzentual
			// 
			this.mTextBoxSollPräsenzzeitJahrProzentual.DataField = "SollPräsenzzeitProzentualJahr";
			resources.ApplyResources(this.mTextBoxSollPräsenzzeitJahrProzentual, "mTextBoxSollPräsenzzeitJahrProzentual");
			this.mTextBoxSollPräsenzzeitJahrProzentual.Name = "mTextBoxSollPräsenzzeitJahrProzentual";
			// 
			// mTextBoxÜberzeitUnterzeitJahrProzentual
			// 
			this.mTextBoxÜberzeitUnterzeitJahrProzentual.DataField = "ÜberUnterzeitProzentualJahr";
			resources.ApplyResources(this.mTextBoxÜberzeitUnterzeitJahrProzentual, "mTextBoxÜberzeitUnterzeitJahrProzentual");
			this.mTextBoxÜberzeitUnterzeitJahrProzentual.Name = "mTextBoxÜberzeitUnterzeitJahrProzentual";
			// 
			// mTextBoxPräsenzzeitTotalJahrProzentual
			// 
			this.mTextBoxPräsenzzeitTotalJahrProzentual.DataField = "TotalPräsenzzeitProzentualJahr";
			resources.ApplyResources(this.mTextBoxPräsenzzeitTotalJahrProzentual, "mTextBoxPräsenzzeitTotalJahrProzentual");
			this.mTextBoxPräsenzzeitTotalJahrProzentual.Name = "mTextBoxPräsenzzeitTotalJahrProzentual";
			// 
			// mTextBoxInternMonatAbsolut
			// 
			this.mTextBoxInternMonatAbsolut.DataField = "TotalZeitInternAbsolutMonat";
			resources.ApplyResources(this.mTextBoxInternMonatAbsolut, "mTextBoxInternMonatAbsolut");
			this.mTextBoxInternMonatAbsolut.Name = "mTextBoxInternMonatAbsolut";
			// 
			// mTextBoxInternMonatProzentual
			// 
			this.mTextBoxInternMonatProzentual.DataField = "TotalZeitInternProzentualMonat";
			resources.ApplyResources(this.mTextBoxInternMonatProzentual, "mTextBoxInternMonatProzentual");
			this.mTextBoxInternMonatProzentual.Name = "mTextBoxInternMonatProzentual";
			// 
			// mTextBoxAuftragsbezogenMonatAbsolut
			// 
			this.mTextBoxAuftragsbezogenMonatAbsolut.DataField = "TotalZeitAuftragsbezogenAbsolutMonat";
			resources.ApplyResources(this.mTextBoxAuftragsbezogenMonatAbsolut, "mTextBoxAuftragsbezogenMonatAbsolut");
			this.mTextBoxAuftragsbezogenMonatAbsolut.Name = "mTextBoxAuftragsbezogenMonatAbsolut";
			// 
			// mTextBoxAuftragsbezogenMonatProzentual
			// 
			this.mTextBoxAuftragsbezogenMonatProzentual.DataField = "TotalZeitAuftragsbezogenProzentualMonat";
			resources.ApplyResources(this.mTextBoxAuftragsbezogenMonatProzentual, "mTextBoxAuftragsbezogenMonatProzentual");
			this.mTextBoxAuftragsbezogenMonatProzentual.Name = "mTextBoxAuftragsbezogenMonatProzentual";
			// 
			// mTextBoxInternJahrAbsolut
			// 
			this.mTextBoxInternJahrAbsolut.DataField = "TotalZeitInternAbsolutJahr";
			resources.ApplyResources(this.mTextBoxInternJahrAbsolut, "mTextBoxInternJahrAbsolut");
			this.mTextBoxInternJahrAbsolut.Name = "mTextBoxInternJahrAbsolut";
			// 
			// mTextBoxInternJahrProzentual
			// 
			this.mTextBoxInternJahrProzentual.DataField = "TotalZeitInternProzentualJahr";
			resources.ApplyResources(this.mTextBoxInternJahrProzentual, "mTextBoxInternJahrProzentual");
			this.mTextBoxInternJahrProzentual.Name = "mTextBoxInternJahrProzentual";
			// 
			// mTextBoxAuftragsbezogenJahrAbsolut
			// 
			this.mTextBoxAuftragsbezogenJahrAbsolut.DataField = "TotalZeitAuftragsbezogenAbsolutJahr";
			resources.ApplyResources(this.mTextBoxAuftragsbezogenJahrAbsolut, "mTextBoxAuftragsbezogenJahrAbsolut");
			this.mTextBoxAuftragsbezogenJahrAbsolut.Name = "mTextBoxAuftragsbezogenJahrAbsolut";
			// 
			// mTextBoxAuftragsbezogenJahrProzentual
			// 
			this.mTextBoxAuftragsbezogenJahrProzentual.DataField = "TotalZeitAuftragsbezogenProzentualJahr";
			resources.ApplyResources(this.mTextBoxAuftragsbezogenJahrProzentual, "mTextBoxAuftragsbezogenJahrProzentual");
			this.mTextBoxAuftragsbezogenJahrProzentual.Name = "mTextBoxAuftragsbezogenJahrProzentual";
			// 
			// mLabelFerienkontrolle
			// 
			resources.ApplyResources(this.mLabelFerienkontrolle, "mLabelFerienkontrolle");
			this.mLabelFerienkontrolle.Name = "mLabelFerienkontrolle";
			// 
			// mLabelGleitzeitguthabenJahresbeginn
			// 
			resources.ApplyResources(this.mLabelGleitzeitguthabenJahresbeginn, "mLabelGleitzeitguthabenJahresbeginn");
			this.mLabelGleitzeitguthabenJahresbeginn.Name = "mLabelGleitzeitguthabenJahresbeginn";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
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
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// mTextBoxGleitzeitGuthabenJahresbeginn
			// 
			this.mTextBoxGleitzeitGuthabenJahresbeginn.DataField = "GleitzeitguthabenJahresbeginn";
			resources.ApplyResources(this.mTextBoxGleitzeitGuthabenJahresbeginn, "mTextBoxGleitzeitGuthabenJahresbeginn");
			this.mTextBoxGleitzeitGuthabenJahresbeginn.Name = "mTextBoxGleitzeitGuthabenJahresbeginn";
			// 
			// mTextBoxFerienguthabenJahresbeginn
			// 
			this.mTextBoxFerienguthabenJahresbeginn.DataField = "FerienguthabenJahresbeginn";
			resources.ApplyResources(this.mTextBoxFerienguthabenJahresbeginn, "mTextBoxFerienguthabenJahresbeginn");
			this.mTextBoxFerienguthabenJahresbeginn.Name = "mTextBoxFerienguthabenJahresbeginn";
			// 
			// mTextBoxFerienguthabenLetztesJahr
			// 
			this.mTextBoxFerienguthabenLetztesJahr.DataField = "FerienguthabenPerEndeVorjahr";
			resources.ApplyResources(this.mTextBoxFerienguthabenLetztesJahr, "mTextBoxFerienguthabenLetztesJahr");
			this.mTextBoxFerienguthabenLetztesJahr.Name = "mTextBoxFerienguthabenLetztesJahr";
			// 
			// mTextBoxFerienBezogen
			// 
			this.mTextBoxFerienBezogen.DataField = "BezogenesFerienguthabenZeitraum";
			resources.ApplyResources(this.mTextBoxFerienBezogen, "mTextBoxFerienBezogen");
			this.mTextBoxFerienBezogen.Name = "mTextBoxFerienBezogen";
			// 
			// mTextBoxFerienRestguthaben
			// 
			this.mTextBoxFerienRestguthaben.DataField = "RestguthabenFerien";
			resources.ApplyResources(this.mTextBoxFerienRestguthaben, "mTextBoxFerienRestguthaben");
			this.mTextBoxFerienRestguthaben.Name = "mTextBoxFerienRestguthaben";
			// 
			// mLinieDetailOben
			// 
			resources.ApplyResources(this.mLinieDetailOben, "mLinieDetailOben");
			this.mLinieDetailOben.LineWeight = 0.5F;
			this.mLinieDetailOben.Name = "mLinieDetailOben";
			this.mLinieDetailOben.X1 = 0.02086615F;
			this.mLinieDetailOben.X2 = 6.968785F;
			this.mLinieDetailOben.Y1 = 0F;
			this.mLinieDetailOben.Y2 = 0F;
            // 
            // mLinieDetailUnten
            // 
            resources.ApplyResources(this.mLinieDetailUnten, "mLinieDetailUnten");
            this.mLinieDetailUnten.LineWeight = 0.5F;
            this.mLinieDetailUnten.Name = "mLinieDetailUnten";
            this.mLinieDetailUnten.X1 = 0F;
            this.mLinieDetailUnten.X2 = 6.968896F;
            this.mLinieDetailUnten.Y1 = 0.668504F;
            this.mLinieDetailUnten.Y2 = 0.668504F;
			// 
			// mLabelAHVNummer
			// 
			resources.ApplyResources(this.mLabelAHVNummer, "mLabelAHVNummer");
			this.mLabelAHVNummer.Name = "mLabelAHVNummer";
			// 
			// mLabelMitarbeiterName
			// 
			resources.ApplyResources(this.mLabelMitarbeiterName, "mLabelMitarbeiterName");
			this.mLabelMitarbeiterName.Name = "mLabelMitarbeiterName";
			// 
			// mTextBoxAHVNummer
			// 
			this.mTextBoxAHVNummer.DataField = "AHVNummer";
			resources.ApplyResources(this.mTextBoxAHVNummer, "mTextBoxAHVNummer");
			this.mTextBoxAHVNummer.Name = "mTextBoxAHVNummer";
			// 
			// textBox2
			// 
			this.textBox2.DataField = "MitarbeiterName";
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.Name = "textBox2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelMonatDetail,
            this.label1,
            this.mLabelSollArbeitszeit,
            this.mLabelFerien,
            this.label2,
            this.mLabelTotalAbsenzen,
            this.mLabelSollPräsenzzeit,
            this.mLabelÜberzeitUnterzeit,
            this.mLabelTotalPräsenzzeit,
            this.mLabelIntern,
            this.mLabelAuftragsbezogen,
            this.mTextBoxSollArbeitszeitMonatAbsolut,
            this.mTextBoxSollArbeitszeitMonatProzentual,
            this.mTextBoxFerienMonatAbsolut,
            this.mTextBoxAbsenzenMonatAbsolut,
            this.mTextBoxAbsenzenTotalMonatAbsolut,
            this.mTextBoxSollPräsenzzeitMonatAbsolut,
            this.mTextBoxÜberzeitUnterzeitMonatAbsolut,
            this.mTextBoxPräsenzzeitTotalMonatAbsolut,
            this.mTextBoxFerienMonatProzentual,
            this.mTextBoxAbsenzenMonatProzentual,
            this.mTextBoxAbsenzenTotalMonatProzentual,
            this.mTextBoxSollPräsenzzeitMonatProzentual,
            this.mTextBoxÜberzeitUnterzeitMonatProzentual,
            this.mTextBoxPräsenzzeitTotalMonatProzentual,
            this.mTextBoxSollArbeitszeitJahrAbsolut,
            this.mTextBoxSollArbeitszeitJahrProzentual,
            this.mTextBoxFerienJahrAbsolut,
            this.mTextBoxAbsenzenJahrAbsolut,
            this.mTextBoxAbsenzenTotalJahrAbsolut,
            this.mTextBoxSollPräsenzzeitJahrAbsolut,
            this.mTextBoxÜberzeitUnterzeitJahrAbsolut,
            this.mTextBoxPräsenzzeitTotalJahrAbsolut,
            this.mTextBoxFerienJahrProzentual,
            this.mTextBoxAbsenzenJahrProzentual,
            this.mTextBoxAbsenzenTotalJahrProzentual,
            this.mTextBoxSollPräsenzzeitJahrProzentual,
            this.mTextBoxÜberzeitUnterzeitJahrProzentual,
            this.mTextBoxPräsenzzeitTotalJahrProzentual,
            this.mTextBoxInternMonatAbsolut,
            this.mTextBoxInternMonatProzentual,
            this.mTextBoxAuftragsbezogenMonatAbsolut,
            this.mTextBoxAuftragsbezogenMonatProzentual,
            this.mTextBoxInternJahrAbsolut,
            this.mTextBoxInternJahrProzentual,
            this.mTextBoxAuftragsbezogenJahrAbsolut,
            this.mTextBoxAuftragsbezogenJahrProzentual,
            this.mLabelFerienkontrolle,
            this.mLabelGleitzeitguthabenJahresbeginn,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.mTextBoxGleitzeitGuthabenJahresbeginn,
            this.mTextBoxFerienguthabenJahresbeginn,
            this.mTextBoxFerienguthabenLetztesJahr,
            this.mTextBoxFerienBezogen,
            this.mTextBoxFerienRestguthaben,
            this.mLinieDetailOben,
            this.mLinieDetailUnten,
            this.mLabelAHVNummer,
            this.mLabelMitarbeiterName,
            this.mTextBoxAHVNummer,
            this.textBox2,
            this.label3});
			this.Detail.Height = 6.299212F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.CanShrink = true;
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel,
            this.mTextBoxDatum,
            this.mLinieBerichtKopfOben1,
            this.mLinieBerichtKopfUnten1});
			this.BerichtKopf.Height = 0.6625813F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieBerichtFuss,
            this.mReportInfoFuss});
			this.BerichtFuss.Height = 0.354167F;
			this.BerichtFuss.Name = "BerichtFuss";
			this.BerichtFuss.PrintAtBottom = true;
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanGrow = false;
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageNumber,
            this.lblOf,
            this.lblLicensedTo,
            this.Line6});
			this.SeitenFuss.Height = 0F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// B1038_MitarbeiterKurzStatistikBericht
			// 
			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.086805F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-size: 1" +
                    "0pt; font-family: \"Calibri\"; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                    "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                    "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                    "e: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLicensedTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMonatDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSollArbeitszeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFerien)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalAbsenzen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSollPräsenzzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelÜberzeitUnterzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalPräsenzzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelIntern)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAuftragsbezogen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollArbeitszeitJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenTotalJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollPräsenzzeitJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜberzeitUnterzeitJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotalJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenMonatAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenMonatProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenJahrAbsolut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAuftragsbezogenJahrProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFerienkontrolle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGleitzeitguthabenJahresbeginn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGleitzeitGuthabenJahresbeginn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienguthabenJahresbeginn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienguthabenLetztesJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienBezogen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienRestguthaben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAHVNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAHVNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

    void IBericht.Run()
    {
      // This explicit IBericht implementation forwards to SectionReport.Run.
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      // The syncDocument flag is passed to the base Run unchanged.
      base.Run(syncDocument);
    }
  }
}
