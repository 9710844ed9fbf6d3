/*
 * Builds a single-employee presence-time report on an ActiveReports SectionReport, with a header
 * of employee master data and period, a subreport listing time entries grouped by date, and a
 * footer of hours, time balance and vacation figures. ZeigeAnMitFilter adds default criteria
 * (employee, first of the month to yesterday), narrows the employee choice by the user's read
 * rights and opens a filter dialog. Criteria then reach SetzeDatenquelle, which stores them on the
 * decorator and loads the employee list. ErzeugeDecorator must run before Initialisiere and before
 * any other member, because the decorator holds the context, the criteria and the helpers that set
 * control text and visibility. During a run ReportStart fills the header, loads the employee and
 * wires the subreport. The group footer handler then computes its figures from the period dates in
 * the criteria and from that employee.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// Implements the host application's report interfaces; the BerichtEreignis_ members are the
   /// hooks for report events, and the sections and controls they address are built in
   /// InitializeComponent.
   /// </summary>
   public class B0002_MitarbeiterPräsenzzeitDetail : SectionReport, IBericht, IBerichtEreignisse
   {
      /// <summary>
      /// Assigned in the constructor to this same instance, so it always refers to the report
      /// itself.
      /// </summary>
      public B0002_MitarbeiterPräsenzzeitDetail mReport;
      /// <summary>
      /// Null until ErzeugeDecorator runs; Initialisiere checks for that, while the other members
      /// use it without a check.
      /// </summary>
      BerichtDecorator mDecorator;
      /// <summary>
      /// Set in ReportStart only when the criteria contain an employee; otherwise it keeps whatever
      /// an earlier run left there, and the footer reads it for every figure.
      /// </summary>
      TEmployee mMitarbeiter;

      /// <summary>
      /// Sections and controls are addressed through the decorator by their Name strings, which
      /// InitializeComponent sets to match the field names, so renaming a field's Name breaks those
      /// lookups.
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
      private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPersonalNr;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrittsdatum;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAustrittsdatum;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelArbeitszeitTotal;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitTotal;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitsaldoPer;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFeriensaldoPer;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFerienanspruch;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelÜbertragVorjahr;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitSaldoPer;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoWert;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienanspruchWert;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertragVorjahrWert;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelArbeitszeitSoll;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitSoll;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFerienbezug;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienbezugWert;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFuss;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienbezugEinheit;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoEinheit;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienanspruchEinheit;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertragVorjahrEinheit;
      /// <summary>
      /// This label and its text box are created with Visible set to false, and no handler here
      /// sets their text or visibility.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitsaldokorrekturen;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitsaldokorrekturen;

      /// <summary>
      /// InitializeComponent must run first so all sections and controls exist before the decorator
      /// touches them by name.
      /// </summary>
      public B0002_MitarbeiterPräsenzzeitDetail()
      {
         InitializeComponent();
         mReport = this;
      }

      #region IBericht Member

      /// <summary>
      /// Small and large icons come from the assembly's resources; a new Bitmap is not created
      /// here.
      /// </summary>
      public Bitmap SymbolKlein
      {
         get { return Properties.Resources.bericht_mitarbeiter_16; }
      }

      public Bitmap SymbolGross
      {
         get { return Properties.Resources.bericht_mitarbeiter_32; }
      }

      /// <summary>
      /// Excel export is reported unavailable, and ExportiereInExcel throws NotSupportedException,
      /// so callers check this flag before offering the export.
      /// </summary>
      public bool ExcelExportIstMöglich
      {
         get { return false; }
      }

      public void ExportiereInExcel()
      {
         throw new System.NotSupportedException();
      }

      #endregion

      #region IBasisBericht Member

      /// <summary>
      /// Returns null until ErzeugeDecorator has been called.
      /// </summary>
      public IBerichtDecorator Decorator
      {
         get { return mDecorator; }
      }

      /// <summary>
      /// Each call creates a new decorator and replaces the previous one, along with its criteria
      /// and its current record.
      /// </summary>
      public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
      {
         mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
         return mDecorator;
      }

      /// <summary>
      /// ErzeugeDecorator must be called first; the decorator holds context and criteria that every
      /// event here uses.
      /// </summary>
      public void Initialisiere()
      {
         if(mDecorator == null)
         {
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
         }

         mDecorator.Initialisiere(this);
      }

      /// <summary>
      /// Unlike Initialisiere it does not check mDecorator, so it relies on ErzeugeDecorator having
      /// run before.
      /// </summary>
      public void ReInitialisiere()
      {
         mDecorator.Reinitialisiere();
      }

      #endregion

      #region IDataDynamicsReport Member

      /// <summary>
      /// Runs once per report run. It fills the header from the filter criteria and hides
      /// employment data when the time recording system is external.
      /// </summary>
      public void BerichtEreignis_ReportStart(SectionReport rpt)
      {
         // Clears the record left over from a previous run before the first FetchData.
         mDecorator.AktuellerDatensatz = null;
         // The customer logo from the system settings is placed into the picture control of the
         // report header.
         mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
         // The page footer text is built from the context by a static helper on the decorator
         // class.
         mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
         if(mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
         {
            // The employee criterion carries the employee id in its Zahl value.
            int mitarbeiterId = mDecorator.Filterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;
            mMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterId);
            // Unknown employee id: the header shows "-" rather than empty or stale fields. The
            // exit date box is not set in this branch.
            if (mMitarbeiter == null)
            {
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxPersonalNr.Name, "-");
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxEintrittsdatum.Name, "-");
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAnstellung.Name, "-");
            }
            else
            {
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, mMitarbeiter.GanzerName);
               // The personnel number is printed as plain ToString output, with no format string.
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxPersonalNr.Name, mMitarbeiter.LPersonalNo.ToString());
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxEintrittsdatum.Name, mMitarbeiter.DtEntryDate.ToString(DatumsFormat.DatumKompakt));
               if (mMitarbeiter.DtExitDate.HasValue)
               {
                  mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name, mMitarbeiter.DtExitDate.Value.ToString(DatumsFormat.DatumKompakt));
               }
               else
               {
                  // A blank space is set instead of an empty string so the box is overwritten even
                  // when the employee has no exit date.
                  mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name, " ");
               }
               // The reference date for the employment percentage is chosen by a helper of the
               // B0001 report, so both reports pick the same date from the criteria.
               var stichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, mDecorator.Filterkriterien);
               var prozentAnstellung = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mMitarbeiter, stichtag);
               // The percentage is formatted with the decorator's amount format and a "%" suffix
               // is appended.
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAnstellung.Name, prozentAnstellung.ToString(mDecorator.BeträgeFormatString) + "%");
            }
         }
         else
         {
            // Without an employee criterion the header shows the resource text for "all", and only
            // the exit date box is blanked.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Properties.Strings.ComboBoxAlle);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name , " ");
         }

         // Both dates of the period are written into one text, joined by " - ".
         mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

         // A time recording system is created from the configured URL and security id; only its
         // IstExternesSystem flag is read here.
         IZeiterfassungssystem lZeiterfassungsSystem =
             ZeiterfassungsSystemFactory.Neu(Decorator.Kontext.SystemEinstellungen.TSZ_Url,
                                             Decorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);

         // For an external time recording system the employment percentage and the whole summary
         // footer are hidden, because those figures come from this system's own data.
         Decorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelTitelAnstellung.Name, !lZeiterfassungsSystem.IstExternesSystem);
         Decorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxAnstellung.Name, !lZeiterfassungsSystem.IstExternesSystem);
         // Hiding the whole group footer section also hides every figure that
         // GruppenFussUnterbericht_Format writes into it.
         Decorator.SetzeSectionSichtbar(GruppenFussUnterbericht.Name, !lZeiterfassungsSystem.IstExternesSystem);

         // Unterbericht Zeitleistungen pro Tag: lädt seine Zeilen aus den Filterkriterien.
         mSubReportControl.ReportName = typeof(B0002_01_ZeitleistungenGruppiertNachDatum).Name;
         // ReportName is set before the decorator builds the subreport from this control; if
         // ErzeugeUnterbericht returns null, the null-conditional call skips SetzeDatenquelle.
         mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
      }

      /// <summary>
      /// This and the following section hooks are empty: the header is filled once in ReportStart
      /// and the summary in the group footer handler.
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

      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      public void BerichtEreignis_BerichtFuss_Format()
      {
      }

      /// <summary>
      /// Row fetching is left entirely to the decorator, which receives the end-of-data flag
      /// unchanged.
      /// </summary>
      public void BerichtEreignis_FetchData(bool pEOF)
      {
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      /// <summary>
      /// An empty data source cancels the run rather than printing an empty page.
      /// </summary>
      public void BerichtEreignis_NoData()
      {
         mDecorator.Report.Cancel();
      }

      public void BerichtEreignis_GruppenFussUnterbericht_Format()
      {
         // Datum_Von and Datum_Bis are read with the indexer and not checked first.
         // ZeigeAnMitFilter always adds both, so this footer relies on the report having been
         // started through it or with equivalent criteria.
         DateTime stichtag = mDecorator.Filterkriterien[FilterkriteriumArt.Datum_Bis].Datum;
         DateTime startDatum = mDecorator.Filterkriterien[FilterkriteriumArt.Datum_Von].Datum;
         // mMitarbeiter is set in ReportStart only when an employee criterion exists and the
         // lookup succeeds. PrüfeFilterkriterien requires the criterion, but a failed lookup
         // leaves it null for every call below.
         long istArbeitszeit = BcMitarbeiter.LiefereIstArbeitszeitInSekunden(mDecorator.Kontext, mMitarbeiter.ID, startDatum, stichtag);
         // Seconds are turned into display text by the decorator, and the "{0}" format inserts
         // that text unchanged.
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxArbeitszeitTotal.Name, "{0}", mDecorator.KonvertiereSekundenInString(istArbeitszeit));
         // The target hours use the same employee and the same start and end dates as the actual
         // hours above, so the two lines cover the same span.
         long sollArbeitszeit = BcMitarbeiter.BerechneSollarbeitszeitInSekunden(mDecorator.Kontext, mMitarbeiter.ID, startDatum, stichtag);
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxArbeitszeitSoll.Name, "{0}", mDecorator.KonvertiereSekundenInString(sollArbeitszeit));

         // The time balance is taken at the end date, while actual and target hours cover only
         // Datum_Von to Datum_Bis. The balance can therefore include time from before the period.
         long saldo = BcMitarbeiter.BerechneZeitsaldoInSekunden(mDecorator.Kontext, mMitarbeiter, stichtag, true);
         // The label text is a resource format string that gets the end date in compact form.
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mLabelZeitsaldoPer.Name, Properties.Strings.B0002ZeitsaldoPer, stichtag.ToString(DatumsFormat.DatumKompakt));
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxZeitSaldoPer.Name, "{0}", mDecorator.KonvertiereSekundenInString(saldo));

         // Vacation taken is counted within the period only, in days with two decimals.
         var ferienbezug = BcMitarbeiter.BerechneFerienbezügeInTagen(mDecorator.Kontext, mMitarbeiter.ID, startDatum, stichtag);
         // "0.00" always prints two decimals with the current culture's separator, so 2.5 days
         // shows as 2.50.
         mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFerienbezugWert.Name ,ferienbezug.ToString("0.00"));
         // The full-time daily target in seconds. It is used both as the unit text for the
         // day-based values and as the numerator of the part-time rescaling.
         var arbeitszeitProTagBei100ProzentAnstellung = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mDecorator.Kontext);
        
         // The vacation balance, like the time balance, is a value as of the end date and not for
         // the selected period.
         var feriensaldoTage = BcMitarbeiter.BerechneFeriensaldoInTagen(mDecorator.Kontext, mMitarbeiter, stichtag, false);
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mLabelFeriensaldoPer.Name, Properties.Strings.B0002FeriensaldoPer, stichtag.ToString(DatumsFormat.DatumKompakt));
         // The full-time figure is formatted first; the part-time branch below may append a second
         // line to it.
         var feriensaldoWert = feriensaldoTage.ToString("0.00");
         // The unit text names the full-time day length, formatted from seconds by the decorator.
         var feriensaldoEinheit = string.Format(Properties.Strings.B0002FeriensaldoInTagen, mDecorator.KonvertiereSekundenInString(arbeitszeitProTagBei100ProzentAnstellung));
        
         // Uses the same reference date as the header (ReportStart), so the percentage in the
         // header and the one used for rescaling here always agree.
         var stichtagFürAnstellungsverhältnis = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, mDecorator.Filterkriterien);
         decimal prozentAnstellung = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mMitarbeiter, stichtagFürAnstellungsverhältnis);
         // 100% is skipped because the rescaled figure would equal the first line. 0% is skipped
         // as no employment, so only genuine part-time rates get a second line.
         if (prozentAnstellung != 100 && prozentAnstellung != 0)
         {
            // The employee's own daily target in seconds, taken at the same reference date as the
            // percentage; it is the divisor of the rescaling below.
            var sollArbeitszeitAnstellung = BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(mDecorator.Kontext, mMitarbeiter, stichtagFürAnstellungsverhältnis, true);
            // Part-time vacation balance: days at the full-time daily target rescaled to this
            // employee's daily target. Example: 10 days × 30240 s / 15120 s = 20 days at 50%. The
            // branch excludes 0% so that a zero employment percentage never reaches this division.
            decimal wertInTagenTeilzeit = feriensaldoTage * arbeitszeitProTagBei100ProzentAnstellung / (decimal)sollArbeitszeitAnstellung;
            // The value and unit boxes each gain a second line, joined by Environment.NewLine, so
            // both boxes must keep the same line count to stay aligned.
            feriensaldoWert = feriensaldoWert + Environment.NewLine + Math.Round(wertInTagenTeilzeit, 2).ToString("n2");
            // The percentage is printed without decimals, so 80.0 shows as 80, followed by the
            // employee's day length.
            feriensaldoEinheit = feriensaldoEinheit + Environment.NewLine + string.Format(Properties.Strings.B0002FeriensaldoInTagenTeilzeit, prozentAnstellung.ToString("0"), mDecorator.KonvertiereSekundenInString(sollArbeitszeitAnstellung));
         }
         // Both boxes are written only after the optional second line has been appended, so value
         // and unit are set together.
         mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFeriensaldoWert.Name, feriensaldoWert);
         mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFeriensaldoEinheit.Name, feriensaldoEinheit);

         // The entitlement label shows the calendar year of the end date, since the entitlement
         // record is fetched for that date.
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mLabelFerienanspruch.Name, Properties.Strings.B0002FerienanspruchBei100Prozent, stichtag.Year.ToString());
         // The entitlement record is looked up for the end date, the same date used for both
         // balances.
         TCreditBalanceCorrection lFerienAnspruch = BcMitarbeiter.LiefereFerienAnspruch(mDecorator.Kontext, mMitarbeiter, stichtag);
         // No entitlement record for that year: entitlement, carry-over and the entitlement unit
         // show "-" instead of numbers.
         if(lFerienAnspruch == null)
         {
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFerienanspruchWert.Name, "-");
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxÜbertragVorjahrWert.Name, "-");
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFerienanspruchEinheit.Name, "-");
         }
         else
         {
            // DecHolidayClaim and DecCarry are nullable; .Value assumes a loaded entitlement
            // record always has both filled.
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxFerienanspruchWert.Name, lFerienAnspruch.DecHolidayClaim.Value.ToString("0.00"));
            mDecorator.SetzeControlText(GruppenFussUnterbericht.Name, mTextBoxÜbertragVorjahrWert.Name, lFerienAnspruch.DecCarry.Value.ToString("0.00"));
            // The entitlement unit shows the full-time day length, like the vacation balance unit
            // above.
            mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxFerienanspruchEinheit.Name, Properties.Strings.B0001FerienübertragInTagen, mDecorator.KonvertiereSekundenInString(arbeitszeitProTagBei100ProzentAnstellung));
         }
         // The carry-over unit is set outside the null check, so it shows even when the values
         // themselves are "-".
         mDecorator.FormatiereControlText(GruppenFussUnterbericht.Name, mTextBoxÜbertragVorjahrEinheit.Name, Properties.Strings.B0002FerienübertragInTagen, mDecorator.KonvertiereSekundenInString(arbeitszeitProTagBei100ProzentAnstellung));
      }

      #endregion

      #region IBericht Member

      public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
      {
         // An employee must be chosen, because the footer figures are computed for a single
         // employee.
         if(!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
         {
            // The user sees an information message before false is returned, so the caller only
            // receives the result.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.FilterkriterienKeinMitarbeiterSelektiert);
            return false;
         }
         return true;
      }

      /// <summary>
      /// Always true; narrowing by read rights happens in ZeigeAnMitFilter instead.
      /// </summary>
      public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
      {
         return true;
      }

      #endregion

      #region IBasisBericht Member

      /// <summary>
      /// The getter uses "as", so it returns null whenever DataSource holds something other than an
      /// IList, for example a single element set through SetzeDatenquelle&lt;T&gt;(T).
      /// </summary>
      public System.Collections.IList DatenQuelle
      {
         get
         {
            return this.DataSource as IList;
         }
         set
         {
            this.DataSource = value;
         }
      }

      /// <summary>
      /// Assigns the element directly as the data source, without wrapping it in a list.
      /// </summary>
      public void SetzeDatenquelle<T>(T pElement)
      {
         this.DataSource = pElement;
      }

      public void SetzeDatenquelle<T>(IList<T> pElemente)
      {
         this.DataSource = pElemente;
      }

      /// <summary>
      /// Stores the criteria on the decorator before loading, because ReportStart and the footer
      /// read the period and employee from there.
      /// </summary>
      public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
      {
         // The criteria are stored before the query, so they already apply when ReportStart later
         // reads them from the decorator.
         mDecorator.Filterkriterien = pFilterkriterien;

         // Only the employee criterion is passed to the query; the dates act on the footer
         // calculations, not on which rows are loaded.
         Filterkriterien lViewKriterien = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Mitarbeiter);
         // An employee that matches no record gives an empty list, and the report then reaches the
         // NoData hook, which cancels the run.
         List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mDecorator.Kontext, lViewKriterien);
         // By C# overload rules a List<TEmployee> binds to SetzeDatenquelle<T>(T), which needs no
         // conversion; both generic overloads make the same DataSource assignment.
         this.SetzeDatenquelle(lMitarbeiterListe);
      }

      public bool IstAufrufbarFürObjekt(Type pObjektTyp)
      {
         // Type.Equals matches TEmployee exactly, so a type derived from it returns false.
         return pObjektTyp.Equals(typeof(TEmployee));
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

      public Type DatenquelleTyp
      {
         get { return typeof(TEmployee); }
      }

      /// <summary>
      /// The base type is the same as DatenquelleTyp, because the report works only on TEmployee.
      /// </summary>
      public Type DatenquelleTypBasis
      {
         get { return DatenquelleTyp; }
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         // Starts from an empty criteria list, so the overload below adds the current user and the
         // default period.
         ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
      }

      /// <summary>
      /// Prepares the default criteria and shows the filter dialog; the report itself is started
      /// from the dialog.
      /// </summary>
      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // The later Entferne and FügeHinzu calls go through Decorator.Filterkriterien, so they
         // change the criteria object stored here.
         Decorator.Filterkriterien = pFilterkriterien;

         if(pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
         {
            int mitarbeiterId = pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;
            // The preselected employee is loaded only so that the read right can be checked
            // against that record.
            TEmployee lEmployee = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterId);
            // A preselected employee the user may not read is replaced by the user's own id, so
            // the dialog never opens on someone else's data.
            if(!Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(lEmployee))
            {
               Decorator.Filterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);
               // The old employee entry is removed before the replacement entry is added.
               Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(Decorator.Kontext.AngemeldeterBenutzer.ID));
            }
         }
         else
         {
            // With no preselection, the logged-in user's own id becomes the employee.
            Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
         }

         // Default period runs from the first of the current month to yesterday, so today's
         // incomplete day is left out.
         Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Von, new Filterkriterium(Monat.AktuellerMonat.Start));
         // For example, opened on the 15th of a month, the defaults span the 1st to the 14th of
         // that month.
         Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Bis, new Filterkriterium(Datumsfunktionen.Tag.AktuellerTag.VorherigerTag.Start));

         // The using block disposes of the dialog once the modal ShowDialog call returns.
         using(FilterDialogBasis lFilterDialog = new FilterDialogMitarbeiterVonBis())
         {
            lFilterDialog.Bericht = this;
            lFilterDialog.Vorschaufenster = pVorschaufenster;
            // The filter logic connects the dialog's controls to the decorator's criteria, so
            // choices made in the dialog end up in the same object this report reads.
            IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
            lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

            // The employee control is cast to FilterControlComboBox; any other control type there
            // makes this cast throw.
            FilterControlComboBox lMitarbeiterComboBox = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mitarbeiter];
            // "All" is removed because the report needs exactly one employee.
            lMitarbeiterComboBox._OptionAlle = false;
 
            // Without rights to other users' data the choice is narrowed. With rights for their
            // own organisational unit a hidden criterion limits the list to that unit; otherwise
            // unit and employee are locked, leaving the user's own id.
            if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
            {
               if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
               {
                  // The hidden criterion holds the department id of the user's own employee
                  // record.
                  lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.OrganisationseinheitMitarbeiter,
                      new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
               }
               else
               {
                  // Locking both the organisational unit and the employee leaves the preselected
                  // user id as the only possible choice.
                  lFilterDialog[FilterkriteriumArt.Organisationseinheit]._Schreibgeschützt = true;
                  lMitarbeiterComboBox._Schreibgeschützt = true;
               }
            }

            // Data must be loaded after the hidden criterion and read-only flags are set so the
            // lists reflect them.
            lFilterDialog.LadeDaten();
            // ShowDialog is modal and blocks until the dialog closes.
            lFilterDialog.ShowDialog();
         }
      }

      #endregion

      #region IBerichtSelektor Member

      /// <summary>
      /// Always available, and the rights property below is always true as well, so this report is
      /// never hidden by either check.
      /// </summary>
      public bool IstFürProgammVarianteVerfügbar
      {
         get { return true; }
      }

      public bool HatBenutzerGenügendRechte
      {
         get { return true; }
      }

      #endregion

      #region IBericht Member

      /// <summary>
      /// A new BerichtTyp is created on each access, always with the Mitarbeiter_Blatt constant.
      /// </summary>
      public BerichtTyp Typ
      {
         get
         {
            return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiter_Blatt);
         }
      }

      public bool IstIndividuell
      {
         get { return false; }
      }

      /// <summary>
      /// Only the base class's disposal runs; this report releases nothing of its own.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         base.Dispose(disposing);
      }

      /// <summary>
      /// The explicit interface implementations forward to SectionReport.Run, so they are reachable
      /// only through an IBericht reference.
      /// </summary>
      void IBericht.Run()
      {
         base.Run();
      }

      void IBericht.Run(bool syncDocument)
      {
         base.Run(syncDocument);
      }

      #endregion

      /// <summary>
      /// Creates every control, then applies localized layout properties from the resource file by
      /// control name between BeginInit and EndInit. It places the controls into their sections and
      /// adds the sections in print order: report header, page header, the group header holding the
      /// subreport, a zero-height Detail, the group footer with the summary, the page footer and
      /// the report footer. Since Detail has no height, the subreport carries the whole listing.
      /// KeepTogether keeps the footer on one page, the report script is loaded from resources, and
      /// the stylesheet rules define the named styles the controls use.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0002_MitarbeiterPräsenzzeitDetail));
         this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
         this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
         this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelMitarbeiterTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelTitelPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelTitelAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelTitelEintrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelTitelAustrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxEintrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxAustrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
         this.mLabelArbeitszeitTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxArbeitszeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelZeitsaldoPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelFeriensaldoPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelFerienanspruch = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelÜbertragVorjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxZeitSaldoPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxFeriensaldoWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxFerienanspruchWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxÜbertragVorjahrWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelArbeitszeitSoll = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxArbeitszeitSoll = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxFerienbezugWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLineGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mTextBoxFerienbezugEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxFeriensaldoEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxFerienanspruchEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxÜbertragVorjahrEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelZeitsaldokorrekturen = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxZeitsaldokorrekturen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
         this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
         this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
         this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
         this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
         this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterTitel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelPersonalNr)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAnstellung)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelEintrittsdatum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAustrittsdatum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonalNr)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrittsdatum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAustrittsdatum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelArbeitszeitTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldoPer)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFeriensaldoPer)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFerienanspruch)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelÜbertragVorjahr)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSaldoPer)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoWert)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchWert)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrWert)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelArbeitszeitSoll)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitSoll)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFerienbezug)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugWert)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugEinheit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoEinheit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchEinheit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrEinheit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldokorrekturen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldokorrekturen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         // 
         // mLabelFuss
         // 
         resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
         this.mLabelFuss.Name = "mLabelFuss";
         // 
         // mReportInfoFuss
         // 
         this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
         resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
         this.mReportInfoFuss.Name = "mReportInfoFuss";
         // 
         // mLineSeitenFuss
         // 
         resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
         this.mLineSeitenFuss.LineWeight = 1F;
         this.mLineSeitenFuss.Name = "mLineSeitenFuss";
         this.mLineSeitenFuss.X1 = 0F;
         this.mLineSeitenFuss.X2 = 7.086618F;
         this.mLineSeitenFuss.Y1 = 0.06299213F;
         this.mLineSeitenFuss.Y2 = 0.06299213F;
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
         // mLabelMitarbeiterTitel
         // 
         resources.ApplyResources(this.mLabelMitarbeiterTitel, "mLabelMitarbeiterTitel");
         this.mLabelMitarbeiterTitel.Name = "mLabelMitarbeiterTitel";
         // 
         // mLabelTitelZeitraum
         // 
         resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
         this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
         // 
         // mLabelTitelPersonalNr
         // 
         resources.ApplyResources(this.mLabelTitelPersonalNr, "mLabelTitelPersonalNr");
         this.mLabelTitelPersonalNr.Name = "mLabelTitelPersonalNr";
         // 
         // mLabelTitelAnstellung
         // 
         resources.ApplyResources(this.mLabelTitelAnstellung, "mLabelTitelAnstellung");
         this.mLabelTitelAnstellung.Name = "mLabelTitelAnstellung";
         // 
         // mLabelTitelEintrittsdatum
         // 
         resources.ApplyResources(this.mLabelTitelEintrittsdatum, "mLabelTitelEintrittsdatum");
         this.mLabelTitelEintrittsdatum.Name = "mLabelTitelEintrittsdatum";
         // 
         // mLabelTitelAustrittsdatum
         // 
         resources.ApplyResources(this.mLabelTitelAustrittsdatum, "mLabelTitelAustrittsdatum");
         this.mLabelTitelAustrittsdatum.Name = "mLabelTitelAustrittsdatum";
         // 
         // mTextBoxMitarbeiter
         // 
         resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
         this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
         // 
         // mTextBoxPersonalNr
         // 
         resources.ApplyResources(this.mTextBoxPersonalNr, "mTextBoxPersonalNr");
         this.mTextBoxPersonalNr.Name = "mTextBoxPersonalNr";
         // 
         // mTextBoxZeitraum
         // 
         resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
         this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
         // 
         // mTextBoxAnstellung
         // 
         resources.ApplyResources(this.mTextBoxAnstellung, "mTextBoxAnstellung");
         this.mTextBoxAnstellung.Name = "mTextBoxAnstellung";
         // 
         // mTextBoxEintrittsdatum
         // 
         resources.ApplyResources(this.mTextBoxEintrittsdatum, "mTextBoxEintrittsdatum");
         this.mTextBoxEintrittsdatum.Name = "mTextBoxEintrittsdatum";
         // 
         // mTextBoxAustrittsdatum
         // 
         resources.ApplyResources(this.mTextBoxAustrittsdatum, "mTextBoxAustrittsdatum");
         this.mTextBoxAustrittsdatum.Name = "mTextBoxAustrittsdatum";
         // 
         // mLineBerichtKopf
         // 
         resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
         this.mLineBerichtKopf.LineWeight = 1F;
         this.mLineBerichtKopf.Name = "mLineBerichtKopf";
         this.mLineBerichtKopf.X1 = 0F;
         this.mLineBerichtKopf.X2 = 7.086618F;
         this.mLineBerichtKopf.Y1 = 1.155906F;
         this.mLineBerichtKopf.Y2 = 1.155906F;
         // 
         // mSubReportControl
         // 
         this.mSubReportControl.CloseBorder = false;
         resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
         this.mSubReportControl.Name = "mSubReportControl";
         this.mSubReportControl.Report = null;
         // 
         // mLabelArbeitszeitTotal
         // 
         resources.ApplyResources(this.mLabelArbeitszeitTotal, "mLabelArbeitszeitTotal");
         this.mLabelArbeitszeitTotal.Name = "mLabelArbeitszeitTotal";
         // 
         // mTextBoxArbeitszeitTotal
         // 
         resources.ApplyResources(this.mTextBoxArbeitszeitTotal, "mTextBoxArbeitszeitTotal");
         this.mTextBoxArbeitszeitTotal.Name = "mTextBoxArbeitszeitTotal";
         // 
         // mLabelZeitsaldoPer
         // 
         resources.ApplyResources(this.mLabelZeitsaldoPer, "mLabelZeitsaldoPer");
         this.mLabelZeitsaldoPer.Name = "mLabelZeitsaldoPer";
         // 
         // mLabelFeriensaldoPer
         // 
         resources.ApplyResources(this.mLabelFeriensaldoPer, "mLabelFeriensaldoPer");
         this.mLabelFeriensaldoPer.Name = "mLabelFeriensaldoPer";
         // 
         // mLabelFerienanspruch
         // 
         resources.ApplyResources(this.mLabelFerienanspruch, "mLabelFerienanspruch");
         this.mLabelFerienanspruch.Name = "mLabelFerienanspruch";
         // 
         // mLabelÜbertragVorjahr
         // 
         resources.ApplyResources(this.mLabelÜbertragVorjahr, "mLabelÜbertragVorjahr");
         this.mLabelÜbertragVorjahr.Name = "mLabelÜbertragVorjahr";
         // 
         // mTextBoxZeitSaldoPer
         // 
         resources.ApplyResources(this.mTextBoxZeitSaldoPer, "mTextBoxZeitSaldoPer");
         this.mTextBoxZeitSaldoPer.Name = "mTextBoxZeitSaldoPer";
         // 
         // mTextBoxFeriensaldoWert
         // 
         resources.ApplyResources(this.mTextBoxFeriensaldoWert, "mTextBoxFeriensaldoWert");
         this.mTextBoxFeriensaldoWert.Name = "mTextBoxFeriensaldoWert";
         // 
         // mTextBoxFerienanspruchWert
         // 
         resources.ApplyResources(this.mTextBoxFerienanspruchWert, "mTextBoxFerienanspruchWert");
         this.mTextBoxFerienanspruchWert.Name = "mTextBoxFerienanspruchWert";
         // 
         // mTextBoxÜbertragVorjahrWert
         // 
         resources.ApplyResources(this.mTextBoxÜbertragVorjahrWert, "mTextBoxÜbertragVorjahrWert");
         this.mTextBoxÜbertragVorjahrWert.Name = "mTextBoxÜbertragVorjahrWert";
         // 
         // mLabelArbeitszeitSoll
         // 
         resources.ApplyResources(this.mLabelArbeitszeitSoll, "mLabelArbeitszeitSoll");
         this.mLabelArbeitszeitSoll.Name = "mLabelArbeitszeitSoll";
         // 
         // mTextBoxArbeitszeitSoll
         // 
         resources.ApplyResources(this.mTextBoxArbeitszeitSoll, "mTextBoxArbeitszeitSoll");
         this.mTextBoxArbeitszeitSoll.Name = "mTextBoxArbeitszeitSoll";
         // 
         // mLabelFerienbezug
         // 
         resources.ApplyResources(this.mLabelFerienbezug, "mLabelFerienbezug");
         this.mLabelFerienbezug.Name = "mLabelFerienbezug";
         // 
         // mTextBoxFerienbezugWert
         // 
         resources.ApplyResources(this.mTextBoxFerienbezugWert, "mTextBoxFerienbezugWert");
         this.mTextBoxFerienbezugWert.Name = "mTextBoxFerienbezugWert";
         // 
         // mLineGruppenFuss
         // 
         resources.ApplyResources(this.mLineGruppenFuss, "mLineGruppenFuss");
         this.mLineGruppenFuss.LineWeight = 1F;
         this.mLineGruppenFuss.Name = "mLineGruppenFuss";
         this.mLineGruppenFuss.X1 = 0F;
         this.mLineGruppenFuss.X2 = 7.086618F;
         this.mLineGruppenFuss.Y1 = 0F;
         this.mLineGruppenFuss.Y2 = 0F;
         // 
         // mTextBoxFerienbezugEinheit
         // 
         resources.ApplyResources(this.mTextBoxFerienbezugEinheit, "mTextBoxFerienbezugEinheit");
         this.mTextBoxFerienbezugEinheit.Name = "mTextBoxFerienbezugEinheit";
         // 
         // mTextBoxFeriensaldoEinheit
         // 
         resources.ApplyResources(this.mTextBoxFeriensaldoEinheit, "mTextBoxFeriensaldoEinheit");
         this.mTextBoxFeriensaldoEinheit.Name = "mTextBoxFeriensaldoEinheit";
         // 
         // mTextBoxFerienanspruchEinheit
         // 
         resources.ApplyResources(this.mTextBoxFerienanspruchEinheit, "mTextBoxFerienanspruchEinheit");
         this.mTextBoxFerienanspruchEinheit.Name = "mTextBoxFerienanspruchEinheit";
         // 
         // mTextBoxÜbertragVorjahrEinheit
         // 
         resources.ApplyResources(this.mTextBoxÜbertragVorjahrEinheit, "mTextBoxÜbertragVorjahrEinheit");
         this.mTextBoxÜbertragVorjahrEinheit.Name = "mTextBoxÜbertragVorjahrEinheit";
         // 
         // mLabelZeitsaldokorrekturen
         // 
         resources.ApplyResources(this.mLabelZeitsaldokorrekturen, "mLabelZeitsaldokorrekturen");
         this.mLabelZeitsaldokorrekturen.Name = "mLabelZeitsaldokorrekturen";
         this.mLabelZeitsaldokorrekturen.Visible = false;
         // 
         // mTextBoxZeitsaldokorrekturen
         // 
         resources.ApplyResources(this.mTextBoxZeitsaldokorrekturen, "mTextBoxZeitsaldokorrekturen");
         this.mTextBoxZeitsaldokorrekturen.Name = "mTextBoxZeitsaldokorrekturen";
         this.mTextBoxZeitsaldokorrekturen.Visible = false;
         // 
         // SeitenKopf
         // 
         this.SeitenKopf.Height = 0F;
         this.SeitenKopf.Name = "SeitenKopf";
         // 
         // Detail
         // 
         this.Detail.Height = 0F;
         this.Detail.Name = "Detail";
         // 
         // SeitenFuss
         // 
         this.SeitenFuss.CanShrink = true;
         this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
         this.SeitenFuss.Height = 0.3307087F;
         this.SeitenFuss.Name = "SeitenFuss";
         // 
         // BerichtKopf
         // 
         this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelMitarbeiterTitel,
            this.mLabelTitelZeitraum,
            this.mLabelTitelPersonalNr,
            this.mLabelTitelAnstellung,
            this.mLabelTitelEintrittsdatum,
            this.mLabelTitelAustrittsdatum,
            this.mTextBoxMitarbeiter,
            this.mTextBoxPersonalNr,
            this.mTextBoxZeitraum,
            this.mTextBoxAnstellung,
            this.mTextBoxEintrittsdatum,
            this.mTextBoxAustrittsdatum,
            this.mLineBerichtKopf});
         this.BerichtKopf.Height = 1.228346F;
         this.BerichtKopf.Name = "BerichtKopf";
         // 
         // BerichtFuss
         // 
         this.BerichtFuss.Height = 0F;
         this.BerichtFuss.Name = "BerichtFuss";
         // 
         // GruppenKopfUnterbericht
         // 
         this.GruppenKopfUnterbericht.CanShrink = true;
         this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
         this.GruppenKopfUnterbericht.Height = 0.6666666F;
         this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
         // 
         // GruppenFussUnterbericht
         // 
         this.GruppenFussUnterbericht.CanShrink = true;
         this.GruppenFussUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelArbeitszeitTotal,
            this.mTextBoxArbeitszeitTotal,
            this.mLabelZeitsaldoPer,
            this.mLabelFeriensaldoPer,
            this.mLabelFerienanspruch,
            this.mLabelÜbertragVorjahr,
            this.mTextBoxZeitSaldoPer,
            this.mTextBoxFeriensaldoWert,
            this.mTextBoxFerienanspruchWert,
            this.mTextBoxÜbertragVorjahrWert,
            this.mLabelArbeitszeitSoll,
            this.mTextBoxArbeitszeitSoll,
            this.mLabelFerienbezug,
            this.mTextBoxFerienbezugWert,
            this.mLineGruppenFuss,
            this.mTextBoxFerienbezugEinheit,
            this.mTextBoxFeriensaldoEinheit,
            this.mTextBoxFerienanspruchEinheit,
            this.mTextBoxÜbertragVorjahrEinheit,
            this.mLabelZeitsaldokorrekturen,
            this.mTextBoxZeitsaldokorrekturen});
         this.GruppenFussUnterbericht.Height = 2.010401F;
         this.GruppenFussUnterbericht.KeepTogether = true;
         this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
         // 
         // B0002_MitarbeiterPräsenzzeitDetail
         // 
         this.MasterReport = false;
         this.PageSettings.DefaultPaperSize = false;
         this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
         this.PageSettings.PaperHeight = 11.69291F;
         this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
         this.PageSettings.PaperWidth = 8.267716F;
         this.PrintWidth = 10.11811F;
         this.Script = resources.GetString("$this.Script");
         this.Sections.Add(this.BerichtKopf);
         this.Sections.Add(this.SeitenKopf);
         this.Sections.Add(this.GruppenKopfUnterbericht);
         this.Sections.Add(this.Detail);
         this.Sections.Add(this.GruppenFussUnterbericht);
         this.Sections.Add(this.SeitenFuss);
         this.Sections.Add(this.BerichtFuss);
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterTitel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelPersonalNr)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAnstellung)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelEintrittsdatum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAustrittsdatum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonalNr)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrittsdatum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAustrittsdatum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelArbeitszeitTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldoPer)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFeriensaldoPer)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFerienanspruch)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelÜbertragVorjahr)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSaldoPer)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoWert)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchWert)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrWert)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelArbeitszeitSoll)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitSoll)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFerienbezug)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugWert)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugEinheit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoEinheit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchEinheit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrEinheit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldokorrekturen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldokorrekturen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      }

   }
}
