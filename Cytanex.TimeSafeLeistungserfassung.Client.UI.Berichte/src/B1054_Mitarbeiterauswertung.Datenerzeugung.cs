/*
 * Builds the data rows for the employee evaluation report and drives its filter dialog and
 * report-start header values. ZeigeAnMitFilter forces default filter values, shows the filter
 * dialog and hands it this report, while ErzeugeBerichtsDaten reads time entries, expense entries
 * and lump sums for the filter. It groups them into one row per day, project and customer, and
 * adds one row per project for the employee's share of that project's lump sums.
 * BerichtEreignis_ReportStart fills the header from the same filter criteria held in mDecorator,
 * which therefore must already contain an employee ID when the report runs.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// Mitarbeiterauswertung
   /// </summary>
   public partial class B1054_Mitarbeiterauswertung : SectionReport, IBericht, IBerichtEreignisse
   {
      /// <summary>
      /// Returns rows sorted by project name and date: regular rows carry their grouped entries,
      /// while lump-sum rows carry only a computed price.
      /// </summary>
      List<ZeitSpesenDatenGruppiert> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
      {
         List<ZeitSpesenDatenGruppiert> lDatensätze = new List<ZeitSpesenDatenGruppiert>();

         var lRundungsArt = Rundungsart.Default;

         // The employee ID and the billable-only flag come from mDecorator.Filterkriterien, not
         // from pFilterkriterien, so both objects are expected to hold the same criteria.
         int lMitarbeiterID = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;
         bool lNurVerrechenbareLeistungen = mDecorator.Filterkriterien[FilterkriteriumArt.NurVerrechenbareLeistungen].JaNein;

         ProjektStatus lStatusIntern = new ProjektStatus(ProjektStatus.Konstanten.Intern);
         ProjektStatus lStatusVorlage = new ProjektStatus(ProjektStatus.Konstanten.Vorlage);

         List<ILeistung> lLeistungsliste = new List<ILeistung>();
         List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien);
         List<TExpenseService> lSpeseneinträge = BcSpeseneintrag.Liefere(mDecorator.Kontext, pFilterkriterien);
         List<TLumpSum> lPauschalen = BcPauschale.Liefere(mDecorator.Kontext, pFilterkriterien);

         if (lZeiteinträge.Any()) lRundungsArt = Rundungsart.Liefere(lZeiteinträge.First()); //Alle haben die gleiche Rundungsart, da sie auf die Einstellung des Mitarbeiters pro Woche oder pro Monat basieren.


         // When the flag is false, entries of projects whose status ID equals that of Intern or
         // Vorlage are dropped from all three lists.
         if (lNurVerrechenbareLeistungen == false)      //Pauschalprojekte ausblenden
         {
            lZeiteinträge = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.Projekt.Status.ID != lStatusIntern.ID && lZeiteintrag.Projekt.Status.ID != lStatusVorlage.ID).ToList();
            lSpeseneinträge = lSpeseneinträge.Where(lSpeseineintrag => lSpeseineintrag.Projekt.Status.ID != lStatusIntern.ID && lSpeseineintrag.Projekt.Status.ID != lStatusVorlage.ID).ToList();
            lPauschalen = lPauschalen.Where(lPauschale => lPauschale.Projekt.Status.ID != lStatusIntern.ID && lPauschale.Projekt.Status.ID != lStatusVorlage.ID).ToList();
         }

         // Lump sums are not added here; they enter the result only through the share calculation
         // below.
         lLeistungsliste.AddRange(lZeiteinträge.ToList());       //TTimeService in eine dynamische Liste casten.
         lLeistungsliste.AddRange(lSpeseneinträge.ToList());     //TExpenseService in eine dynamische Liste casten.

         // Sorting by customer name, project name and date before grouping fixes the order in
         // which the groups are enumerated; each group key is the calendar day without time, the
         // project and its customer.
         foreach (var lProjektGruppiert in lLeistungsliste.OrderBy(lLeistung => lLeistung.Projekt._KundenName).ThenBy(lLeistung => lLeistung.Projekt.StrProjectName).ThenBy(lLeistung => lLeistung.Datum).GroupBy(lLeistung => new { lLeistung.Datum.Date, lLeistung.Projekt, lLeistung.Projekt.Kunde }))
         {
            // Creates one row per day and project, holding that day's time and expense entries of
            // the project.
            lDatensätze.Add(new ZeitSpesenDatenGruppiert(mDecorator.Kontext, lProjektGruppiert.Key.Kunde, lProjektGruppiert.Key.Projekt, lProjektGruppiert.Key.Date, lMitarbeiterID, lProjektGruppiert.ToList()));
         }

         // Pauschalen in den Bericht einfügen.
         DateTime lZeitpunkt = DateTime.Today.AddYears(20); // Hier wurde mit Absicht ein anderer Zeitpunkt, nämlich 20 Jahre in der Zukunft.

         // The date 20 years ahead makes every lump-sum row sort after all dated rows of the same
         // project in the final sort. Only time entries that are not for invoice and have a
         // positive duration count, grouped by project.
         IEnumerable<IGrouping<TProject, TTimeService>> lPauschalZeiteinträgeGruppiert = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.BForInvoice == false && lZeiteintrag.LDuration > 0).GroupBy(lZeiteintrag => lZeiteintrag.Projekt); //Pauschal-ZE dürfen nicht doppelt gezählt werden.
         // A copy of the criteria without the employee ID loads the same range for all employees,
         // which gives the denominator of each share.
         Filterkriterien lFilterkriterienZeitgesamt = new Filterkriterien(pFilterkriterien);
         lFilterkriterienZeitgesamt.Entferne(FilterkriteriumArt.MitarbeiterID);
         List<TTimeService> lGesamtZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterienZeitgesamt, IncludeTabelle.KEINE);

         IWährungsrechner lWährungsrechner = new BcWährungsrechner(mDecorator.Kontext, mDecorator.Kontext.SystemEinstellungen.Stammwährung);
         foreach (IGrouping<TProject, TTimeService> lPauschalZeiteinträgeMitarbeiterGruppiert in lPauschalZeiteinträgeGruppiert)
         {
            var lPauschalenGruppiert = lPauschalen.Where(lPauschale => lPauschale.ProjektID == lPauschalZeiteinträgeMitarbeiterGruppiert.Key.LProjectID);

            if (lPauschalenGruppiert.Any())  //Bei Projekten, die nur Zeiteinträge haben (ohne Pauschalen), nicht den Datensatz "Pauschalen..." anzeigen
            {
               // Sums the not-for-invoice durations of all employees on this project; entries with
               // zero duration add nothing to the sum.
               int lGesamtzeit = lGesamtZeiteinträge.Where(lZeiteintrag => lZeiteintrag.BForInvoice == false && lZeiteintrag.ProjektID == lPauschalZeiteinträgeMitarbeiterGruppiert.Key.LProjectID).Sum(lZeiteintrag => lZeiteintrag.LDuration);
               // Skipping a zero total avoids a division by zero in the share calculation below.
               if (lGesamtzeit > 0)
               {
                  //Anteil am Gesamtpreis berechnen.
                  decimal lGesamtPauschalPreis = lPauschalenGruppiert.Sum(lPauschale => lWährungsrechner.Umrechnen(lPauschale.DecAmount, lPauschale.Währung, lPauschale.Rechnung, Daten.Rundungsart.Liefere(lPauschale)));
                  // The employee's own not-for-invoice time on the project, taken from the
                  // filtered list.
                  int lMitarbeiterzeit = lPauschalZeiteinträgeMitarbeiterGruppiert.Sum(lZeiteintrag => lZeiteintrag.LDuration);

                  // The price is split in proportion to time: for example, lump sums converting to
                  // 1000 in the base currency, 400 total minutes and 100 employee minutes give
                  // 1000 / 400 * 100 = 250.
                  decimal lMitarbeiterPreis = lGesamtPauschalPreis / lGesamtzeit * lMitarbeiterzeit;
                  // Rounded with the rounding type taken from the first time entry, or
                  // Rundungsart.Default when no time entries were loaded.
                  lMitarbeiterPreis = lRundungsArt.Runde(lMitarbeiterPreis);

                  // This row holds a price instead of a list of entries, and it uses the
                  // far-future date.
                  ZeitSpesenDatenGruppiert lDatensatzPauschalZeiteinträgeMitarbeiter = new ZeitSpesenDatenGruppiert(mDecorator.Kontext, lPauschalZeiteinträgeMitarbeiterGruppiert.Key.Kunde, lPauschalZeiteinträgeMitarbeiterGruppiert.Key, lZeitpunkt, lMitarbeiterID, lMitarbeiterPreis);
                  lDatensätze.Add(lDatensatzPauschalZeiteinträgeMitarbeiter);
               }
            }
         }


         // OrderBy and ThenBy are stable, so rows with equal project name and date keep their
         // earlier order.
         lDatensätze = lDatensätze.OrderBy(lDatensatz => lDatensatz.ProjektName).ThenBy(lDatensatz => lDatensatz.Datum).ToList();
         return lDatensätze;
      }

      /// <summary>
      /// A new BerichtTyp is created on every access.
      /// </summary>
      public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiterauswertung); } }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         // An empty criteria set is enough, because the overload sets the date range and the
         // employee itself.
         ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // Each of the three keys is removed before it is added, so any date range or employee
         // passed in is replaced. The range becomes the first day of the current year up to the
         // last day of the current month.
         mDecorator.Filterkriterien = pFilterkriterien;
         mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
         mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(Daten.DateTimeExtensions.ErsterTagDesJahres(DateTime.Today)));
         mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
         mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(Daten.DateTimeExtensions.LetzterTagDesMonats(DateTime.Today)));
         mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID); // Per Default den aktuell angemeldeten Benutzer übernehmen.
         mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));


         // The dialog is disposed when ShowDialog returns, so it lives only while it is shown
         // modally.
         using (FilterDialogBasis lFilterDialog = new FilterDialogB1054())
         {
            lFilterDialog.Bericht = this;
            lFilterDialog.Vorschaufenster = pVorschaufenster;

            // The filter logic works on the same criteria object that mDecorator holds, so the
            // dialog's settings reach the report through mDecorator.Filterkriterien.
            IFilterControlsLogik lFilterControlsStandardLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
            lFilterDialog.FilterControlsLogik = lFilterControlsStandardLogik;
            lFilterControlsStandardLogik.LiefereFilterControl(FilterkriteriumArt.NurVerrechenbareLeistungen)._Filterkriterium = new Filterkriterium(true); // Bei diesem Bericht soll die Option "Nur verrechenbare Leistungen" voreingestellt werden.

            // Data is loaded only after the report, the preview window, the filter logic and the
            // billable-only preset have been assigned.
            lFilterDialog.LadeDaten();
            lFilterDialog.ShowDialog();
         }
      }

      //=========================================================================
      // Ereignisbehandlungen
      //=========================================================================
      public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
      {
         // Clears the current record so that data fetching starts with no record left from an
         // earlier run.
         mDecorator.AktuellerDatensatz = null;

         var lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterID);
         // The report needs exactly one employee; without an ID the run stops with a
         // NotSupportedException.
         if (lMitarbeiterID != null)
         {
            TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, (int)lMitarbeiterID);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterPersonalNr.Name, lMitarbeiter.LPersonalNo.ToString());
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, lMitarbeiter.GanzerName);
         }
         else
         {
            throw new NotSupportedException("Kein Mitarbeiter ausgewählt!");
         }

         // The print date is the current day, while the period text below is built from the
         // filter's date criteria.
         mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxFilterDatum.Name, DateTime.Today);

         string lFilterText = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
         mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, lFilterText);

         mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

         // The page footer text is built from the context by the shared BerichtDecorator helper.
         mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
      }

      /// <summary>
      /// These handlers are empty; they only fulfil the event interface.
      /// </summary>
      public void BerichtEreignis_BerichtKopf_Format() { }
      public void BerichtEreignis_SeitenKopf_Format() { }
      public void BerichtEreignis_DetailFormat() { }
      public void BerichtEreignis_GruppierungKopfProjektgruppe_Format() { }
      public void BerichtEreignis_GruppierungFussProjektgruppe_Format() { }
      public void BerichtEreignis_SeitenFuss_Format() { }
      public void BerichtEreignis_BerichtFuss_Format() { }

      public void BerichtEreignis_FetchData(bool pEOF)
      {
         // Data fetching is passed to the decorator, together with the end-of-data flag.
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      public void BerichtEreignis_NoData() { }


      #region ActiveReports Designer generated code
      /// <summary>
      /// Bereinigung aller verwendeten Ressourcen.
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         // Managed components are released only when disposing is true; the base class cleanup
         // runs in both cases.
         if (disposing)
         {
            if (components != null)
               components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion
   }
}
