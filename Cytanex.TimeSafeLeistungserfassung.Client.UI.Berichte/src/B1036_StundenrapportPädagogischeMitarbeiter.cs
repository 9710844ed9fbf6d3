/*
 * Builds a one-employee hours report for a chosen period. The header shows the employee's data and
 * employment percentage, two subreports list the period's rows, and a group footer shows the
 * holiday balance, entitlement and carry-over at the period end. The caller first runs
 * ErzeugeDecorator and then Initialisiere. ZeigeAnMitFilter presets the filter and opens the
 * filter dialog, and SetzeDatenquelle(Filterkriterien) stores that filter on the decorator and
 * loads the employee rows. The report events then read the period, employee and context back from
 * the decorator. The employee found in ReportStart is kept in mMitarbeiter for the group footer.
 * Access is open to administrators and to holders of any of three yes/no profile attributes.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Derives from the ActiveReports SectionReport. The BerichtEreignis_* methods hold the event
    /// logic, and several of them are left empty.
    /// </summary>
    public class B1036_StundenrapportPädagogischeMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
    {
        #region GUID

        /// <summary>
        /// Ids of the user-defined yes/no attributes checked in the rights section.
        /// </summary>
        private static readonly Guid mATTRIBUTxID_GL = new Guid("e1daaa47-31ba-49c1-8e1e-959fe2d708e7");
        private static readonly Guid mATTRIBUTxID_KADER = new Guid("40c12af1-ecb2-4ea2-aec7-fc0a58da820e");
        private static readonly Guid mATTRIBUTxID_PÄDAGOGISCHERxMitarbeiter = new Guid("02425084-da82-43ed-aa76-4990132d93e8");

        #endregion GUID

        #region Konstruktur

        /// <summary>
        /// InitializeComponent builds all sections and controls. No decorator exists yet, so the
        /// report cannot be initialised or run until ErzeugeDecorator has been called.
        /// </summary>
        public B1036_StundenrapportPädagogischeMitarbeiter() : base()
        {
            InitializeComponent();
            // Self-reference exposed publicly as mReport.
            mReport = this;
        }

        /// <summary>
        /// Small and large menu icons, both read from the project resources.
        /// </summary>
        public Bitmap SymbolKlein => Properties.Resources.bericht_mitarbeiter_16;
        public Bitmap SymbolGross => Properties.Resources.bericht_mitarbeiter_32;
        public bool ExcelExportIstMöglich => false;
        /// <summary>
        /// Excel export is not offered, in line with ExcelExportIstMöglich.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Calling this always throws, so callers must check ExcelExportIstMöglich before they
            // offer the export.
            throw new NotSupportedException();
        }
        #endregion Konstruktur

        #region Decorator allgemein



        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;
        public B1036_StundenrapportPädagogischeMitarbeiter mReport;
        /// <summary>
        /// Shared state for all event handlers: the context, the current filter and the current
        /// record. It is replaced on each ErzeugeDecorator call.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Must be called before Initialisiere, which throws if no decorator exists.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // A second call discards the earlier decorator with its filter, so Initialisiere has
            // to be called again afterwards.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Binds the decorator to this report instance.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Hands this instance to the decorator. Later calls such as SetzeControlText then
            // reach the controls by section name and control name.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Precondition: a decorator must exist, because mDecorator is used here without a
            // check.
            mDecorator.Reinitialisiere();
        }

        #endregion Decorator allgemein

        #region Attribute

        /// <summary>
        /// Set only in ReportStart and only when the filter holds an employee id.
        /// BerichtEreignis_GruppenFussUnterbericht passes it to the BcMitarbeiter calculations as
        /// it is.
        /// </summary>
        private TEmployee mMitarbeiter;
        #endregion Attribute

        #region Berichtsereignisse

        /// <summary>
        /// Order matters here. The subreports and the emptied text boxes are set up before the
        /// employee-specific texts, so the individual values written afterwards are not wiped by
        /// the clearing step.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Resets the current record before a new run starts.
            mDecorator.AktuellerDatensatz = null;
            // Unterberichte: laden ihre Zeilen (Zeitleistungen, Feiertage) aus den Filterkriterien.
            mSubReportZeitleistungen.ReportName = typeof(B1036_01_ZeitleistungenGruppiertUndSummiert).Name;
            mSubReportFeiertage.ReportName = typeof(B1036_02_Feiertage).Name;
            // If ErzeugeUnterbericht returns null, the null-conditional call skips
            // SetzeDatenquelle and that subreport receives no filter.
            mDecorator.ErzeugeUnterbericht(mSubReportZeitleistungen)?.SetzeDatenquelle(mDecorator.Filterkriterien);
            mDecorator.ErzeugeUnterbericht(mSubReportFeiertage)?.SetzeDatenquelle(mDecorator.Filterkriterien);

            // Leeren der Dynamischen Textboxen
            mDecorator.SetzeTextBoxenText(BerichtKopf.Name, String.Empty);

            // Setzen des Kundenlogos
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // Seitenfuß
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name,
                                         BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext)
            );

            // Without an employee filter no single person is resolved, and the name box shows the
            // "all" text.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter))
            {
                // Zahl reads the criterion's integer value. This is the same id that
                // PrüfeFilterkriterien requires to be present.
                int lMitarbeiterId = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter].Zahl;
                // The result may be null, and that case is handled just below.
                mMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterId);

                // An id that no longer resolves to an employee shows dashes instead of empty
                // fields.
                if (mMitarbeiter == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxPersonalNr.Name, "-");
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxEintrittsdatum.Name, "-");
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAnstellung.Name, "-");
                }
                else
                {
                    // Überschrift für Dynamische Berichte
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, mMitarbeiter.GanzerName);
                    // The personnel number is written with a plain ToString and no format.
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxPersonalNr.Name, mMitarbeiter.LPersonalNo.ToString());
                    // The entry date uses the same compact date format as the exit date and the
                    // footer labels.
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxEintrittsdatum.Name, mMitarbeiter.DtEntryDate.ToString(DatumsFormat.DatumKompakt));

                    // The exit date is written only when it exists. Otherwise the box keeps the
                    // empty text set at report start.
                    if (mMitarbeiter.DtExitDate.HasValue)
                    {
                        // The exit date is written only when DtExitDate has a value.
                        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name, mMitarbeiter.DtExitDate.Value.ToString(DatumsFormat.DatumKompakt));
                    }

                    // The header percentage uses the same reference-date rule as the group footer,
                    // so both show the same value.
                    DateTime lStichtagFürAnstellungsverhältnis = LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, mDecorator.Filterkriterien);

                    // Example: the period runs from 1 Mar to 31 Mar and the person joined on 10
                    // Mar. The percentage is then taken for 10 Mar, not 1 Mar.
                    decimal lAnstellungProzent = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mMitarbeiter,
                                                                                                  lStichtagFürAnstellungsverhältnis);
                    // The amount format comes from the decorator, and a percent sign is added.
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAnstellung.Name, lAnstellungProzent.ToString(mDecorator.BeträgeFormatString) + "%");
                }
            }
            else
            {
                // Personnel number, dates and percentage keep the empty text set above.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
            }

            // The period text is filled in every case, whether or not an employee was resolved.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name,
                                         mDecorator.Filterkriterien.BildeZeitraumText(" - "));

        }

        /// <summary>
        /// Reference date for the employment percentage: the period start if set, else the period
        /// end, else today.
        /// </summary>
        public static DateTime LiefereStichtagFürAnstellungsverhältnis(DateTime? pDatumVon, DateTime? pDatumBis)
        {
            // Today is the fallback only when neither date is given. Example: start null and end
            // 31 Mar gives 31 Mar, and both null gives today.
            DateTime lStichtag = DateTime.Today;
            // The start date wins over the end date whenever both are set.
            if (pDatumVon.HasValue)
                lStichtag = pDatumVon.Value;
            else if (pDatumBis.HasValue)
                lStichtag = pDatumBis.Value;

            return lStichtag;
        }

        /// <summary>
        /// Overload that reads the period start and end from the filter. Missing dates count as
        /// null.
        /// </summary>
        public static DateTime LiefereStichtagFürAnstellungsverhältnis(Filterkriterien pFilterkriterien)
        {
            DateTime? lFilterVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);
            DateTime? lFilterBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis, null);

            return LiefereStichtagFürAnstellungsverhältnis(lFilterVon, lFilterBis);
        }

        /// <summary>
        /// Same as above, but with the entry-date adjustment for the given employee.
        /// </summary>
        public static DateTime LiefereStichtagFürAnstellungsverhältnis(TEmployee pMitarbeiter, Filterkriterien pFilterkriterien)
        {
            DateTime? lFilterVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);
            DateTime? lFilterBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis, null);

            return LiefereStichtagFürAnstellungsverhältnis(pMitarbeiter, lFilterVon, lFilterBis);
        }

        /// <summary>
        /// Moves the reference date forward to the entry date when the person joined after it, but
        /// only if they joined before the period end. Example: period 1 Jan to 31 Mar with entry on
        /// 15 Mar gives 15 Mar; with entry on 10 Apr the date stays 1 Jan. With no period end, any
        /// later entry date is used.
        /// </summary>
        public static DateTime LiefereStichtagFürAnstellungsverhältnis(TEmployee pMitarbeiter, DateTime? pFilterVon, DateTime? pFilterBis)
        {
            // Starts from the plain start, end or today rule and adjusts only for a later entry
            // date.
            DateTime lStichtag = LiefereStichtagFürAnstellungsverhältnis(pFilterVon, pFilterBis);
            // Example without any period: the reference date is today, so an entry date in the
            // future becomes the reference date, because there is no end to compare with.
            if (pMitarbeiter.DtEntryDate.Date > lStichtag)
            {
                // The entry date is compared by its date part, but the period end is compared as
                // given, including any time of day.
                if (!pFilterBis.HasValue || pMitarbeiter.DtEntryDate.Date < pFilterBis.Value)
                {
                    // Only the date part is kept, so the reference date carries no time of day.
                    lStichtag = pMitarbeiter.DtEntryDate.Date;
                }
            }

            return lStichtag;
        }

        /// <summary>
        /// These format handlers do nothing. All dynamic text is set in ReportStart and in the
        /// group footer handler.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }


        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }


        /// <summary>
        /// Fills the footer from values at the period end. It runs the time balance, the daily
        /// target time, the holiday balance, the optional part-time conversion, and then the
        /// entitlement and carry-over. It relies on mMitarbeiter having been set in ReportStart.
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {
            // The indexer requires both dates in the filter. The dialog presets them in
            // ZeigeAnMitFilter.
            DateTime lBisDatum = mDecorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum;
            // The start date is read here with the same indexer as the end date, so it has to be
            // present in the filter as well.
            DateTime? lVonDatum = mDecorator.Filterkriterien[FilterkriteriumArt.DatumVon].Datum;

            // Time balance up to and including the period end. Its label and box are hidden in the
            // designer but are still filled.
            long lZeitsaldoInSekunden = BcMitarbeiter.BerechneZeitsaldoInSekunden(mDecorator.Kontext, mMitarbeiter, lBisDatum, true);
            // The label text is a format string, and the period end date is inserted into it.
            mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mLabelZeitsaldoPer.Name, Strings.B0001ZeitsaldoPer,
                                              new String[] { lBisDatum.ToString(DatumsFormat.DatumKompakt) });
            // The seconds are turned into display text by the decorator before they are placed
            // into "{0}".
            mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxZeitSaldoPer.Name, "{0}",
                                             new String[] { mDecorator.KonvertiereSekundenInString(lZeitsaldoInSekunden) });

            // The daily target time at 100 % employment. It is used both in the unit texts and as
            // the numerator of the part-time conversion below.
            long lSollarbeitszeitProTagInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mDecorator.Kontext);

            // The balance in full-time days at the period end. It is the base for both the first
            // line and the converted second line.
            decimal lFeriensaldoInTagen = BcMitarbeiter.BerechneFeriensaldoInTagen(mDecorator.Kontext, mMitarbeiter, lBisDatum, false);
            mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mLabelFeriensaldoPer.Name, Strings.B0001FeriensaldoPer,
                                              new String[] { lBisDatum.ToString(DatumsFormat.DatumKompakt) });
            // The full-time balance uses the fixed pattern "0.00". The part-time line below uses
            // "n2", which can add group separators depending on the culture.
            string lFeriensaldo = lFeriensaldoInTagen.ToString("0.00");
            // The unit text shows the daily target time that one day of the balance stands for.
            string lFeriensaldoEinheit = String.Format(Strings.B0001FeriensaldoInTagen,
                                                       mDecorator.KonvertiereSekundenInString(lSollarbeitszeitProTagInSekunden));

            // This repeats the header's rule, so the footer's part-time decision uses the same
            // percentage the header shows.
            DateTime lStichtagFürAnstellungsverhältnis = LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, mDecorator.Filterkriterien);
            decimal lAnstellungProzent = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mMitarbeiter, lStichtagFürAnstellungsverhältnis);

            // The second balance line is shown only for part-time. At 100 % it would repeat the
            // first line, and 0 % is left out as well.
            if ((lAnstellungProzent != 100) && (lAnstellungProzent != 0))
            {
                // Gross target time is taken at the same reference date as the percentage, so the
                // converted value and its label refer to the same date.
                long lBruttosollarbeitszeitInSekunden = BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(mDecorator.Kontext,
                                                                                                              mMitarbeiter, lStichtagFürAnstellungsverhältnis, true);
                // Converts the holiday balance from full-time days into days of this person's
                // gross target time. Example: 10 days × 28,800 s / 14,400 s = 20.00 days.
                decimal lFeriensaldoInTagenBruttosollarbeitszeit = lFeriensaldoInTagen * lSollarbeitszeitProTagInSekunden / lBruttosollarbeitszeitInSekunden;
                // Appending after a newline gives the value box two lines, which line up with the
                // two lines added to the unit box just below.
                lFeriensaldo += Environment.NewLine + Math.Round(lFeriensaldoInTagenBruttosollarbeitszeit, 2).ToString("n2");
                // The percentage is shown without decimals, so a fractional value such as 62.5
                // appears as a whole number.
                lFeriensaldoEinheit += Environment.NewLine + String.Format(Strings.B0001FeriensaldoInTagenTeilzeit,
                                                                           lAnstellungProzent.ToString("0"),
                                                                           mDecorator.KonvertiereSekundenInString(lBruttosollarbeitszeitInSekunden));
            }
            // Holds either one line (full-time or 0 %) or two lines (part-time), matching the unit
            // box.
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFeriensaldoWert.Name, lFeriensaldo);

            // Written after the part-time block, so it includes any second line that block added.
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFeriensaldoEinheit.Name, lFeriensaldoEinheit);
            // The entitlement label gets the year of the period end, for example 2024 for a period
            // ending in that year.
            mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mLabelFerienanspruch.Name, Strings.B0001FerienanspruchBei100Prozent,
                                              new String[] { lBisDatum.Year.ToString() });

            // Holiday entitlement and carry-over come from a single correction record for the
            // period end. If there is no record, both fields show "-".
            TCreditBalanceCorrection lFerienanspruch = BcMitarbeiter.LiefereFerienAnspruch(mDecorator.Kontext, mMitarbeiter, lBisDatum);

            // The entitlement is looked up for the period end date, the same date the balances
            // above use.
            if (lFerienanspruch == null)
            {
                mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFerienanspruchWert.Name, "-");
                mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxÜbertragVorjahrWert.Name, "-");
            }
            else
            {
                // A found record must carry both values, because Value on an empty nullable throws
                // InvalidOperationException.
                mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFerienanspruchWert.Name,
                                             lFerienanspruch.DecHolidayClaim.Value.ToString("0.00"));
                mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxÜbertragVorjahrWert.Name,
                                             lFerienanspruch.DecCarry.Value.ToString("0.00"));
            }

            // Only the carry-over unit is set here. mTextBoxFerienanspruchEinheit keeps its
            // designer text.
            mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxÜbertragVorjahrEinheit.Name, Strings.B0001FerienübertragInTagen,
                                              new String[] { mDecorator.KonvertiereSekundenInString(lSollarbeitszeitProTagInSekunden) });
        }

        /// <summary>
        /// Empty, like the other format handlers. The page footer text is set once in ReportStart.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Record fetching is handed entirely to the decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // pEOF is passed through as it is. The decorator decides how the current record and
            // the end of data are handled.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// No data cancels the report instead of printing an empty page.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }



        #endregion Berichtsereignisse

        #region IBericht Members

        /// <summary>
        /// The report needs a selected employee. Otherwise the user gets an info message and the
        /// run stops.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of the key is checked, not its value.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter))
            {
                return true;
            }
            // The message is shown before false is returned, so the caller only needs to stop the
            // run.
            Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinMitarbeiterSelektiert);

            return false;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Always true. The access check for this report is in HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// Reading returns null when the data source is not a list, for example after the
        /// single-element overload.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Any single object is accepted as the data source, and DatenQuelle then yields null for
        /// it.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Lists are stored as they are, so DatenQuelle returns the same list object.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Stores the filter before loading, because the report events read the period and employee
        /// from the decorator. Only the employee criterion is passed to the query.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // A sub-filter holding only the employee criterion, so the period does not narrow the
            // employee query.
            Filterkriterien lMitarbeiter = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter);
            // The employee rows become the data source of the main report, while the period only
            // reaches the subreports and the footer.
            List<TEmployee> lMitarbeiterDaten = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiter);
            // With T given explicitly, a List<TEmployee> matches only the IList<T> overload, so
            // the list overload is used.
            SetzeDatenquelle<TEmployee>(lMitarbeiterDaten);
        }

        /// <summary>
        /// Can only be opened for employee objects.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // This is an exact type match, so subclasses of TEmployee are not accepted.
            return pObjektTyp.Equals(typeof(TEmployee));
        }

        public bool IstVorschauVerfügbar => true;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        /// <summary>
        /// Both the data source type and its base type are TEmployee.
        /// </summary>
        public Type DatenquelleTyp => typeof(TEmployee);

        public Type DatenquelleTypBasis => DatenquelleTyp;

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // A fresh filter, so only the defaults added in the overload apply.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Sets defaults: the logged-in user, and the first of the current month through today.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's filter object is used directly, so the defaults added below also appear
            // in the object the caller passed in.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The logged-in user's ID is used as the employee id.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            // Example: if today is 17 May, the period is 1 May to 17 May.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            // The using block disposes the dialog once ShowDialog has returned.
            using (FilterDialogMitarbeiterVonBis lFilterDialog = new FilterDialogMitarbeiterVonBis())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // The filter logic is given the decorator's filter object and the dialog's
                // controls.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls,
                                                                                            mDecorator.Filterkriterien);

                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // The cast throws InvalidCastException if the control for this criterion is not a
                // FilterControlComboBox.
                FilterControlComboBox lFilterMitarbeiter = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter];
                // The "all" option is removed, because the report describes a single person.
                lFilterMitarbeiter._OptionAlle = false;
                // Users without read access to other people's data are locked to their own entry,
                // and the extra-visibility field is locked as well.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    lFilterDialog[FilterkriteriumArt.MitarbeiterZusätzlichSichtbar]._Schreibgeschützt = true;
                    lFilterMitarbeiter._Schreibgeschützt = true;
                }
                // Data is loaded only after the locks and the filter logic are set, so the
                // controls start in their final state.
                lFilterDialog.LadeDaten();
                // Modal: the method returns only after the dialog has been closed.
                lFilterDialog.ShowDialog();
            }
        }
        #region Rechte

        /// <summary>
        /// Available in every program variant.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => true;

        /// <summary>
        /// Administrators always have access. Everyone else needs at least one of the three yes/no
        /// profile fields set to yes.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Administrators return here without any attribute lookup.
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                {
                    return true;
                }
                // The checks run in the order GL, Kader, pädagogisch, and they stop at the first
                // yes.
                return IstBenutzerGLMitglied || IstBenutzerKader || IstBenutzerPädagogischerMitarbeiter;
            }
        }

        /// <summary>
        /// Each of these three properties checks exactly one of the attribute ids declared at the
        /// top.
        /// </summary>
        private bool IstBenutzerGLMitglied => IstFreiDefinierbaresFeldJaNeinFeldVorhandenUndJa(mATTRIBUTxID_GL);
        private bool IstBenutzerKader => IstFreiDefinierbaresFeldJaNeinFeldVorhandenUndJa(mATTRIBUTxID_KADER);
        private bool IstBenutzerPädagogischerMitarbeiter => IstFreiDefinierbaresFeldJaNeinFeldVorhandenUndJa(mATTRIBUTxID_PÄDAGOGISCHERxMitarbeiter);
        /// <summary>
        /// Reads a user-defined yes/no field of the logged-in user's employee data. A missing or
        /// unset value counts as no.
        /// </summary>
        private bool IstFreiDefinierbaresFeldJaNeinFeldVorhandenUndJa(Guid pAttributID)
        {
            bool? lWert = mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.LiefereAttributWert(pAttributID).WertJaNein;
            // null and false both give false. Only an explicit true grants access.
            return (lWert.HasValue && lWert.Value);
        }
        #endregion

        /// <summary>
        /// A new BerichtTyp is created on every access.
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Stundenrapport);
        public bool IstIndividuell => true;
        #endregion IBericht Members

        /// <summary>
        /// These explicit implementations can only be reached through an IBericht reference, and
        /// they forward to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Only forwards to the base class. There are no extra resources to release here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Section and control fields are created in InitializeComponent. Their Name values are the
        /// strings that the decorator calls use to find them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelEintrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelAustrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        /// <summary>
        /// Report stays null after InitializeComponent. This class only hands the control to the
        /// decorator's ErzeugeUnterbericht.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAustrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitsaldoPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFeriensaldoPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFerienanspruch;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelÜbertragVorjahr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitSaldoPer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoWert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienanspruchWert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertragVorjahrWert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienanspruchEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertragVorjahrEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportFeiertage;

        /// <summary>
        /// Layout comes mostly from the resource file. The sections are added in the order report
        /// header, page header, group header with both subreports, zero-height detail, group footer
        /// with the balances, page footer and report footer, on portrait A4. The named styles are
        /// used by the controls' resource settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1036_StundenrapportPädagogischeMitarbeiter));
            mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelMitarbeiterTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitelPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitelAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitelEintrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitelAustrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxEintrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAustrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mSubReportZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            mLabelZeitsaldoPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelFeriensaldoPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelFerienanspruch = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelÜbertragVorjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxZeitSaldoPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxFeriensaldoWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxFerienanspruchWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxÜbertragVorjahrWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxFeriensaldoEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxFerienanspruchEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxÜbertragVorjahrEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mSubReportFeiertage = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMitarbeiterTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelZeitraum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelPersonalNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelAnstellung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelEintrittsdatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelAustrittsdatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMitarbeiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxPersonalNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxZeitraum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAnstellung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxEintrittsdatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAustrittsdatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelZeitsaldoPer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFeriensaldoPer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFerienanspruch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelÜbertragVorjahr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxZeitSaldoPer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFeriensaldoWert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFerienanspruchWert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxÜbertragVorjahrWert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFeriensaldoEinheit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFerienanspruchEinheit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxÜbertragVorjahrEinheit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(mLabelFuss, "mLabelFuss");
            mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
            mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(mLineSeitenFuss, "mLineSeitenFuss");
            mLineSeitenFuss.LineWeight = 1F;
            mLineSeitenFuss.Name = "mLineSeitenFuss";
            mLineSeitenFuss.X1 = 0F;
            mLineSeitenFuss.X2 = 7.865355F;
            mLineSeitenFuss.Y1 = 0.06299213F;
            mLineSeitenFuss.Y2 = 0.06299213F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(mKundenlogo, "mKundenlogo");
            mKundenlogo.ImageBytes = null;
            mKundenlogo.Name = "mKundenlogo";
            mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
            mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelMitarbeiterTitel
            // 
            resources.ApplyResources(mLabelMitarbeiterTitel, "mLabelMitarbeiterTitel");
            mLabelMitarbeiterTitel.Name = "mLabelMitarbeiterTitel";
            // 
            // mLabelTitelZeitraum
            // 
            resources.ApplyResources(mLabelTitelZeitraum, "mLabelTitelZeitraum");
            mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
            // 
            // mLabelTitelPersonalNr
            // 
            resources.ApplyResources(mLabelTitelPersonalNr, "mLabelTitelPersonalNr");
            mLabelTitelPersonalNr.Name = "mLabelTitelPersonalNr";
            // 
            // mLabelTitelAnstellung
            // 
            resources.ApplyResources(mLabelTitelAnstellung, "mLabelTitelAnstellung");
            mLabelTitelAnstellung.Name = "mLabelTitelAnstellung";
            // 
            // mLabelTitelEintrittsdatum
            // 
            resources.ApplyResources(mLabelTitelEintrittsdatum, "mLabelTitelEintrittsdatum");
            mLabelTitelEintrittsdatum.Name = "mLabelTitelEintrittsdatum";
            // 
            // mLabelTitelAustrittsdatum
            // 
            resources.ApplyResources(mLabelTitelAustrittsdatum, "mLabelTitelAustrittsdatum");
            mLabelTitelAustrittsdatum.Name = "mLabelTitelAustrittsdatum";
            // 
            // mTextBoxMitarbeiter
            // 
            resources.ApplyResources(mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxPersonalNr
            // 
            resources.ApplyResources(mTextBoxPersonalNr, "mTextBoxPersonalNr");
            mTextBoxPersonalNr.Name = "mTextBoxPersonalNr";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(mTextBoxZeitraum, "mTextBoxZeitraum");
            mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxAnstellung
            // 
            resources.ApplyResources(mTextBoxAnstellung, "mTextBoxAnstellung");
            mTextBoxAnstellung.Name = "mTextBoxAnstellung";
            // 
            // mTextBoxEintrittsdatum
            // 
            resources.ApplyResources(mTextBoxEintrittsdatum, "mTextBoxEintrittsdatum");
            mTextBoxEintrittsdatum.Name = "mTextBoxEintrittsdatum";
            // 
            // mTextBoxAustrittsdatum
            // 
            resources.ApplyResources(mTextBoxAustrittsdatum, "mTextBoxAustrittsdatum");
            mTextBoxAustrittsdatum.Name = "mTextBoxAustrittsdatum";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(mLineBerichtKopf, "mLineBerichtKopf");
            mLineBerichtKopf.LineWeight = 1F;
            mLineBerichtKopf.Name = "mLineBerichtKopf";
            mLineBerichtKopf.X1 = 0F;
            mLineBerichtKopf.X2 = 7.865355F;
            mLineBerichtKopf.Y1 = 1.165354F;
            mLineBerichtKopf.Y2 = 1.166142F;
            // 
            // mSubReportZeitleistungen
            // 
            mSubReportZeitleistungen.CloseBorder = false;
            resources.ApplyResources(mSubReportZeitleistungen, "mSubReportZeitleistungen");
            mSubReportZeitleistungen.Name = "mSubReportZeitleistungen";
            mSubReportZeitleistungen.Report = null;
            // 
            // mLabelZeitsaldoPer
            // 
            resources.ApplyResources(mLabelZeitsaldoPer, "mLabelZeitsaldoPer");
            mLabelZeitsaldoPer.Name = "mLabelZeitsaldoPer";
            mLabelZeitsaldoPer.Visible = false;
            // 
            // mLabelFeriensaldoPer
            // 
            resources.ApplyResources(mLabelFeriensaldoPer, "mLabelFeriensaldoPer");
            mLabelFeriensaldoPer.Name = "mLabelFeriensaldoPer";
            // 
            // mLabelFerienanspruch
            // 
            resources.ApplyResources(mLabelFerienanspruch, "mLabelFerienanspruch");
            mLabelFerienanspruch.Name = "mLabelFerienanspruch";
            // 
            // mLabelÜbertragVorjahr
            // 
            resources.ApplyResources(mLabelÜbertragVorjahr, "mLabelÜbertragVorjahr");
            mLabelÜbertragVorjahr.Name = "mLabelÜbertragVorjahr";
            // 
            // mTextBoxZeitSaldoPer
            // 
            resources.ApplyResources(mTextBoxZeitSaldoPer, "mTextBoxZeitSaldoPer");
            mTextBoxZeitSaldoPer.Name = "mTextBoxZeitSaldoPer";
            mTextBoxZeitSaldoPer.Visible = false;
            // 
            // mTextBoxFeriensaldoWert
            // 
            resources.ApplyResources(mTextBoxFeriensaldoWert, "mTextBoxFeriensaldoWert");
            mTextBoxFeriensaldoWert.Name = "mTextBoxFeriensaldoWert";
            // 
            // mTextBoxFerienanspruchWert
            // 
            resources.ApplyResources(mTextBoxFerienanspruchWert, "mTextBoxFerienanspruchWert");
            mTextBoxFerienanspruchWert.Name = "mTextBoxFerienanspruchWert";
            // 
            // mTextBoxÜbertragVorjahrWert
            // 
            resources.ApplyResources(mTextBoxÜbertragVorjahrWert, "mTextBoxÜbertragVorjahrWert");
            mTextBoxÜbertragVorjahrWert.Name = "mTextBoxÜbertragVorjahrWert";
            // 
            // mTextBoxFeriensaldoEinheit
            // 
            resources.ApplyResources(mTextBoxFeriensaldoEinheit, "mTextBoxFeriensaldoEinheit");
            mTextBoxFeriensaldoEinheit.Name = "mTextBoxFeriensaldoEinheit";
            // 
            // mTextBoxFerienanspruchEinheit
            // 
            resources.ApplyResources(mTextBoxFerienanspruchEinheit, "mTextBoxFerienanspruchEinheit");
            mTextBoxFerienanspruchEinheit.Name = "mTextBoxFerienanspruchEinheit";
            // 
            // mTextBoxÜbertragVorjahrEinheit
            // 
            resources.ApplyResources(mTextBoxÜbertragVorjahrEinheit, "mTextBoxÜbertragVorjahrEinheit");
            mTextBoxÜbertragVorjahrEinheit.Name = "mTextBoxÜbertragVorjahrEinheit";
            // 
            // mSubReportFeiertage
            // 
            mSubReportFeiertage.CloseBorder = false;
            resources.ApplyResources(mSubReportFeiertage, "mSubReportFeiertage");
            mSubReportFeiertage.Name = "mSubReportFeiertage";
            mSubReportFeiertage.Report = null;
            // 
            // SeitenKopf
            // 
            SeitenKopf.Height = 0F;
            SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            Detail.ColumnSpacing = 0F;
            Detail.Height = 0F;
            Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            SeitenFuss.CanShrink = true;
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelFuss,
                mReportInfoFuss,
                mLineSeitenFuss});
            SeitenFuss.Height = 0.3307087F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mKundenlogo,
                mLabelReportTitel,
                mLabelMitarbeiterTitel,
                mLabelTitelZeitraum,
                mLabelTitelPersonalNr,
                mLabelTitelAnstellung,
                mLabelTitelEintrittsdatum,
                mLabelTitelAustrittsdatum,
                mTextBoxMitarbeiter,
                mTextBoxPersonalNr,
                mTextBoxZeitraum,
                mTextBoxAnstellung,
                mTextBoxEintrittsdatum,
                mTextBoxAustrittsdatum,
                mLineBerichtKopf});
            BerichtKopf.Height = 1.228346F;
            BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterbericht
            // 
            GruppenKopfUnterbericht.CanShrink = true;
            GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mSubReportZeitleistungen,
                mSubReportFeiertage});
            GruppenKopfUnterbericht.Height = 0.8749999F;
            GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // GruppenFussUnterbericht
            // 
            GruppenFussUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelZeitsaldoPer,
                mLabelFeriensaldoPer,
                mLabelFerienanspruch,
                mLabelÜbertragVorjahr,
                mTextBoxZeitSaldoPer,
                mTextBoxFeriensaldoWert,
                mTextBoxFerienanspruchWert,
                mTextBoxÜbertragVorjahrWert,
                mTextBoxFeriensaldoEinheit,
                mTextBoxFerienanspruchEinheit,
                mTextBoxÜbertragVorjahrEinheit});
            GruppenFussUnterbericht.Height = 1.124999F;
            GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B1036_StundenrapportPädagogischeMitarbeiter
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 7.951443F;
            Script = resources.GetString("$this.Script");
            Sections.Add(BerichtKopf);
            Sections.Add(SeitenKopf);
            Sections.Add(GruppenKopfUnterbericht);
            Sections.Add(Detail);
            Sections.Add(GruppenFussUnterbericht);
            Sections.Add(SeitenFuss);
            Sections.Add(BerichtFuss);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMitarbeiterTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelZeitraum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelPersonalNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelAnstellung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelEintrittsdatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelAustrittsdatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMitarbeiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxPersonalNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxZeitraum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAnstellung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxEintrittsdatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAustrittsdatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelZeitsaldoPer).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFeriensaldoPer).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFerienanspruch).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelÜbertragVorjahr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxZeitSaldoPer).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFeriensaldoWert).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFerienanspruchWert).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxÜbertragVorjahrWert).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFeriensaldoEinheit).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFerienanspruchEinheit).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxÜbertragVorjahrEinheit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion Designer
    }
}
