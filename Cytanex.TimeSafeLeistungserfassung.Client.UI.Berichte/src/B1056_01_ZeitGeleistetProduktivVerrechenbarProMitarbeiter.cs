/*
 * Builds a per-employee report of target, actual, productive and billable time with revenue, plus
 * a totals row and a footer with further revenue and notes. The caller creates the decorator with
 * ErzeugeDecorator, calls Initialisiere, may pass fixed-price cost units to SetzeKonfiguration,
 * and then calls a SetzeDatenquelle overload. That path loads the period's time entries, builds
 * one Mitarbeiterdaten row per employee and sorts the rows by name. It then spreads each
 * fixed-price project's remaining budget over that project's entries and binds the rows as
 * DataSource. While rendering, the detail handler adds each row into mSummenWerte, and the totals
 * footer writes those sums out.
 */
#region Using directives

using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Infragistics.Win.Misc;

using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Summary description for BI0056_01.
  /// </summary>
  public class B1056_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter
    : SectionReport, IBericht, IBerichtEreignisse
  {
    #region Attribute

    /// <summary>
    /// The report template.
    /// </summary>
    public B1056_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter mReport;

    /// <summary>
    /// Variiert je nach Row
    /// </summary>
    private Mitarbeiterdaten mSummenWerte;

    /// <summary>
    /// The decorator.
    /// </summary>
    private BerichtDecorator mDecorator;

    /// <summary>
    /// Cost units whose projects go through the fixed-price billable-time pass. Only the private
    /// SetzeDatenquelle reads this list, so SetzeKonfiguration must be called before a
    /// SetzeDatenquelle overload for the list to have any effect.
    /// </summary>
    private List<B1056_MitarbeiterProduktivität_Konfiguration.Kostenträger> mKostenträgerPauschalprojekte = new List<B1056_MitarbeiterProduktivität_Konfiguration.Kostenträger>();

    #endregion

    #region Konstruktoren  

    /// <summary>
    /// Initialisiert die Berichtstemplate.
    ///  </summary>
    public B1056_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // The public field points back to this same instance, so code holding mReport reaches the
      // report object itself.
      mReport = this;
    }

    #endregion

    #region IBericht

    #region Properties

    /// <summary>
    /// Returns the bericht_16 resource image as the small symbol, and SymbolGross below returns
    /// bericht_32.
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

    /// <summary>
    /// This is always false, and ExportiereInExcel throws NotImplementedException, so callers must
    /// check this flag before offering an Excel export.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get
      {
        return false;
      }
    }

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Returns null until ErzeugeDecorator has run. The event, query and data-source members all
    /// depend on the decorator being present.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get
      {
        return mDecorator;
      }
    }
    /// <summary>
    /// Each call replaces the stored decorator. Any criteria, context or current record held by an
    /// earlier decorator are no longer used by this report.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      // The decorator must be created through ErzeugeDecorator before this is called. Most members
      // below use it without a null check.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      mDecorator.Initialisiere(this);
      // The totals object is created new on each Initialisiere and starts from its constructor
      // state. Any sums from an earlier run are dropped here.
      mSummenWerte = new Mitarbeiterdaten(mDecorator);
    }

    /// <summary>
    /// Only the decorator is reinitialised here. mSummenWerte keeps its sums, and only
    /// Initialisiere starts them again from the constructor state.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    #endregion

    #region Ereignisse

    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // The current record is reset at report start, so the first fetch does not pick up a record
      // left over from an earlier run.
      mDecorator.AktuellerDatensatz = null;
    }

    /// <summary>
    /// Left empty because the page header has no values set from code.
    /// </summary>
    public void BerichtEreignis_SeitenKopf_Format()
    { }

    /// <summary>
    /// This runs once for each detail row and adds that row's values to the running totals. The
    /// totals footer reads these sums, so it needs every detail row to have been formatted first.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      // The cast needs the current record to be a Mitarbeiterdaten, which holds when the rows were
      // built by the list-based SetzeDatenquelle. The generic single-element overload can bind
      // other types, and those would fail here.
      Mitarbeiterdaten lMitarbeiterdaten = (Mitarbeiterdaten)mDecorator.AktuellerDatensatz;
      // Durations are added as seconds. Example: two rows with 28800 and 14400 target seconds
      // leave 43200 in the totals.
      mSummenWerte.SollArbeitszeitInSekunden += lMitarbeiterdaten.SollArbeitszeitInSekunden;
      mSummenWerte.IstArbeitszeitInSekunden += lMitarbeiterdaten.IstArbeitszeitInSekunden;
      mSummenWerte.Aufwand += lMitarbeiterdaten.Aufwand;
      mSummenWerte.ProduktiveZeitInSekunden += lMitarbeiterdaten.ProduktiveZeitInSekunden;
      mSummenWerte.ErtragProduktiveZeitleistungen += lMitarbeiterdaten.ErtragProduktiveZeitleistungen;
      // This row value already includes fixed-price time from SetzeDatenquelle, because the rows
      // are bound only after that pass has finished.
      mSummenWerte.VerrechenbareZeitInSekunden += lMitarbeiterdaten.VerrechenbareZeitInSekunden;
      mSummenWerte.ErtragVerrechenbareZeitleistungen += lMitarbeiterdaten.ErtragVerrechenbareZeitleistungen;
      mSummenWerte.VerrechneteZeitInSekunden += lMitarbeiterdaten.VerrechneteZeitInSekunden;
      mSummenWerte.ErtragVerrechneteZeitleistungen += lMitarbeiterdaten.ErtragVerrechneteZeitleistungen;
    }

    /// <summary>
    /// Revenue from time, expenses, material, lump sums and fees is loaded here for the whole
    /// filter and counts only unbilled items, valued in the base currency. The grand total is the
    /// sum of all five. The time entries use a copy of the filter criteria, and the other four use
    /// the decorator's criteria directly.
    /// </summary>
    public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
    {
      //Berechne Ertträge
      //Geleistete Zeit
      Filterkriterien lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);
      // This is a second query for the period's time entries, separate from the one in
      // SetzeDatenquelle. It covers every matching entry, not split by employee, and loads related
      // tables with IncludeTabelle.ALLE.
      List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
      // Time revenue only flows into the grand total. No text box of its own shows it.
      decimal lSummeZeiteinträge = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lZeiteinträge.ToList<ILeistung>(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);

      List<TExpenseService> lSpesen = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
      decimal lSummeSpesen = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lSpesen.ToList<ILeistung>(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);
      // The same local variable holds each revenue kind in turn. Each value is written to its text
      // box before the variable is overwritten.
      lSummeZeiteinträge += lSummeSpesen;
      mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragSpesen.Name, lSummeSpesen);

      List<TMaterialService> lMaterial = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
      lSummeSpesen = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lMaterial.ToList<ILeistung>(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);
      lSummeZeiteinträge += lSummeSpesen;
      mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragMaterial.Name, lSummeSpesen);

      List<TLumpSum> lPausche = BcPauschale.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
      lSummeSpesen = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lPausche.ToList<ILeistung>(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);
      lSummeZeiteinträge += lSummeSpesen;
      mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragPauschalen.Name, lSummeSpesen);

      List<TFee> lHonorar = BcHonorar.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
      lSummeSpesen = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lHonorar.ToList<ILeistung>(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);
      lSummeZeiteinträge += lSummeSpesen;
      mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragHonorare.Name, lSummeSpesen);

      // Worked example: time 1000, expenses 200, material 50, lump sums 0 and fees 300 give a
      // total of 1550 in the base currency.
      mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragTotal.Name, lSummeZeiteinträge);

      //Hinweis Prozentwerte
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisProzentwerte.Name, Strings.B0014_01HinweisProzentwerte);
      // The cut-off date for the employment note comes from the same filter criteria, so the note
      // matches the period shown.
      DateTime lStichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mDecorator.Filterkriterien);
      // ToShortDateString uses the current culture, so the date in the note follows the client's
      // regional settings.
      string lAnstellungsHinweisText = string.Format(Strings.B0014_01HinweisAnstellung, lStichtag.ToShortDateString());
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAnstellung.Name, lAnstellungsHinweisText);

      // The StrCurrency of the base currency goes into the note, which is the same currency all
      // revenue sums in this footer are valued in.
      string lHinweisVerrechenbareZeit = string.Format(Strings.B0014_01HinweisVerrechenbareZeit, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisVerrechenbareZeit.Name, lHinweisVerrechenbareZeit);

      // This note is fixed text with no values inserted.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAngezeigteMitarbeiter.Name, Strings.B0014_01HinweisAngezeigteMitarbeiter);
    }

    /// <summary>
    /// Reads the sums that BerichtEreignis_DetailFormat built up, so it must run after all detail
    /// rows. The section order set in InitializeComponent adds this footer after Detail. Running it
    /// earlier would show partial totals.
    /// </summary>
    public void BerichtEreignis_GruppenFussSummen_Format()
    {
      // Time totals are passed in as raw second counts. Rates and percentages come from the totals
      // object's formatted string properties.
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxSollzeitTotal.Name, mSummenWerte.SollArbeitszeitInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIstzeitTotal.Name, mSummenWerte.IstArbeitszeitInSekunden);
      // Aufwand goes through SetzeControlWert rather than SetzeControlText. So do the billable
      // revenue total below and the revenue amounts in the other footer.
      mDecorator.SetzeControlWert(GruppenFussSummen.Name, mTextBoxAufwandTotal.Name, mSummenWerte.Aufwand);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIntSatzTotal.Name, mSummenWerte.DurchschnittlicherInternerStundensatzFormatiert);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxExtSatzTotal.Name, mSummenWerte.DurchschnittlicherExternerStundensatzFormatiert);

      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProduktivDauerTotal.Name, mSummenWerte.ProduktiveZeitInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProduktivProzentTotal.Name, mSummenWerte.ProduktiveZeitInProzentFormatiert);

      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxVerrechenbareDauerTotal.Name, mSummenWerte.VerrechenbareZeitInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxVerrechenbareZeitInProzentTotal.Name, mSummenWerte.VerrechenbareZeitInProzentFormatiert);
      mDecorator.SetzeControlWert(GruppenFussSummen.Name, mTextBoxVerrechenbareZeitErtragTotal.Name, mSummenWerte.ErtragVerrechenbareZeitleistungen);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxVerrechenbareZeitSatzTotal.Name, mSummenWerte.VerrechenbareZeitleistungenDurchschnittlicherStundensatzFormatiert);
    }

    public void BerichtEreignis_SeitenFuss_Format()
    { }

    /// <summary>
    /// All record fetching is left to the decorator, and pEOF is passed on unchanged.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
      // When no data is found, the whole report is cancelled instead of rendering empty sections.
      mDecorator.Report.Cancel();
    }

    #endregion

    #region Abfragen

    /// <summary>
    /// Always returns true, whatever the criteria hold.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Always returns true, so no permission is refused at this step.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public System.Collections.IList DatenQuelle
    {
      get
      {
        // DataSource is returned as a plain list here. SetzeDatenquelle assigns a
        // list of Mitarbeiterdaten.
        return (System.Collections.IList)DataSource;
      }
      set
      {
        // Assigning this replaces the bound rows directly and skips the per-employee computation
        // in SetzeDatenquelle.
        DataSource = value;
      }
    }

    /// <summary>
    /// The list passed in replaces the default empty list. If this is never called, the fixed-price
    /// pass finds no projects.
    /// </summary>
    public void SetzeKonfiguration(List<B1056_MitarbeiterProduktivität_Konfiguration.Kostenträger> pKostenträgerPauschalprojekte)
    {
      // The list reference is stored, not copied. Any later changes the caller makes to that list
      // are seen by the next SetzeDatenquelle call.
      mKostenträgerPauschalprojekte = pKostenträgerPauschalprojekte;
    }

    /// <summary>
    /// The element is bound as it is, with no employee rows and no fixed-price pass. DatenQuelle
    /// casts DataSource to IList, so an element that is not a list fails there.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      DataSource = pElement;
    }
    /// <summary>
    /// The list must contain TEmployee items, or this cast fails.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      //Liste der Mitarbeiter
      List<TEmployee> lMitarbeiter = new List<TEmployee>( (IList<TEmployee>)pElemente );
      // Both "from" and "to" criteria must exist and hold a date. A missing entry or a null date
      // makes this cast or lookup fail.
      DateTime lVon = (DateTime)this.Decorator.Filterkriterien[FilterkriteriumArt.ZeitgleistetVon].Datum;
      DateTime lBis = (DateTime)this.Decorator.Filterkriterien[FilterkriteriumArt.ZeitgleistetBis].Datum;
      // Only the dates are passed on. The time entries are loaded again from the decorator's
      // criteria, so this overload expects those criteria to be set already.
      SetzeDatenquelle(lMitarbeiter, lVon, lBis);
    }
    /// <summary>
    /// The criteria are stored on the decorator before the dates are read, because the dates are
    /// read through the decorator.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;
      DateTime lVon = (DateTime)this.Decorator.Filterkriterien[FilterkriteriumArt.ZeitgleistetVon].Datum;
      DateTime lBis = (DateTime)this.Decorator.Filterkriterien[FilterkriteriumArt.ZeitgleistetBis].Datum;

      //Mit Mitarbeiterfilterkriterien die Mitarbeiter für die Ressourcen-Auslastung holen
      //Hier alle inaktiven Mitarbeiter einbeziehen, damit die grösste Anzahl an Mitarbeitern für die Ressourcenauslastung mit einbezogen wird
      pFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterAktiv, new Filterkriterium(true));
      // The "active" criterion is added to the same object the caller passed in, so the caller
      // sees that change afterwards.
      List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mDecorator.Kontext, pFilterkriterien);
      // The order in which BcMitarbeiter returns employees does not matter, because the private
      // overload replaces it with a sort by name.
      SetzeDatenquelle( lMitarbeiterListe, lVon, lBis );
    }
    /// <summary>
    /// Builds the bound rows, one per employee in pMitarbeiterListe, and gives each row only that
    /// employee's time entries from the period. The fixed-price pass then adds billable time and
    /// revenue to those same row objects in place.
    /// </summary>
    private void SetzeDatenquelle(List<TEmployee> pMitarbeiterListe, DateTime pVon, DateTime pBis )
    {
      //Berechne pro Mitarbeiter die produktive und verrechenbare Zeit
      List<TTimeService> lZeitleistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.KEINE);
      // When no target-hours criterion is set, this is null and is passed on as null to every row.
      int? lTimeBudget = Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterSollArbeitszeitInStunden, default(int?));
      List<Mitarbeiterdaten> lMitarbeiterdatenListe = new List<Mitarbeiterdaten>();
      foreach (TEmployee lMitarbeiter in pMitarbeiterListe)
      {
        // Each employee's entries are picked by Equals against the employee from the list. An
        // employee with no entries still gets a row, built from an empty list.
        var lZeitleistungenProMitarbeiter = lZeitleistungen.Where(lZeitleistung => lZeitleistung.TEmployee.Equals(lMitarbeiter)).ToList();
        // The period bounds and lTimeBudget are the same for every row. Only the employee and that
        // employee's entry list differ.
        lMitarbeiterdatenListe.Add(new Mitarbeiterdaten(lMitarbeiter, Decorator, pVon, pBis, lZeitleistungenProMitarbeiter, lTimeBudget));
      }

      // The rows are sorted by name before the fixed-price pass. That pass changes these same row
      // objects, so the order of the two steps does not affect the totals.
      lMitarbeiterdatenListe = lMitarbeiterdatenListe.OrderBy(x => x.Name).ToList();

      ////Verrechenbare Zeit in pauschalen Projekten
      Filterkriterien lFilterkriterienKostenträger = Filterkriterien.LeereListe;
      // Collects the projects of all configured cost units. When the configured list is empty,
      // this stays empty and the fixed-price pass adds nothing.
      List<TProject> lProjekte = new List<TProject>();

      foreach (B1056_MitarbeiterProduktivität_Konfiguration.Kostenträger lKostenträger in mKostenträgerPauschalprojekte)
      {
        // One criteria object is reused for each cost unit, so it is cleared before the next cost
        // unit's ID is added. Projects found for several cost units are appended each time they
        // are found.
        lFilterkriterienKostenträger.Clear();
        // DatenbankID is the only criterion, so projects are selected by cost unit alone, with no
        // date or employee filter.
        lFilterkriterienKostenträger.FügeHinzu(FilterkriteriumArt.Kostenträger, lKostenträger.DatenbankID);
        lProjekte.AddRange(BcProjekt.Liefere(mDecorator.Kontext, lFilterkriterienKostenträger, IncludeTabelle.Projekt));
      }

      // For the project in hand, these two lists hold the qualifying activities and the period
      // entries booked on them.
      var lTätigkeitenMitZeitvorgabePauschalStdSatzGrösser0 = new List<TActivity>();
      var lZeitleistungenPauschalesProjekt = new List<TTimeService>();

      // Each project uses up its own budget. Budget left over in one project never moves to
      // another.
      foreach (TProject lProjekt in lProjekte)
      {
        // Both lists are reused for each project and must be cleared first. Otherwise one
        // project's activities and entries would be counted again under the next project.
        lTätigkeitenMitZeitvorgabePauschalStdSatzGrösser0.Clear();
        lZeitleistungenPauschalesProjekt.Clear();

        foreach (TStructure lStrukturDerTätigkeit in BcProjekt.LiefereTätigkeiten(lProjekt))
        {
          // An activity counts as fixed-price billable time only if all three hold: it has a time
          // budget, BForInvoice is false, and its hourly rate is above zero. Activities that fail
          // any of these add nothing in this pass.
          if (lStrukturDerTätigkeit.TActivity.LTimeBudget != null
             && !(lStrukturDerTätigkeit.TActivity.BForInvoice)
             && lStrukturDerTätigkeit.TActivity.DecHourlyRate > 0m)
          {
            // The stored activity supplies its budget to the planned total, and it decides which
            // earlier entries count as already settled.
            lTätigkeitenMitZeitvorgabePauschalStdSatzGrösser0.Add(lStrukturDerTätigkeit.TActivity);
            // Entries are taken from the period's time list loaded above, so only entries that
            // already passed the report filter can receive fixed-price billable time.
            lZeitleistungenPauschalesProjekt.AddRange(lZeitleistungen.Where( x => x.TActivity == lStrukturDerTätigkeit.TActivity));
          }
        }
        // Projects with no qualifying entries in the period are skipped, and no query for settled
        // time is made for them.
        if (lZeitleistungenPauschalesProjekt.Count > 0)
        {
          //Summe verrechenbare Zeit der Pauschalen für das Projekt (Zeitvorgabe * 60)
          long lSummeGeplanteVerrechenbareZeit = lTätigkeitenMitZeitvorgabePauschalStdSatzGrösser0.Sum(x => x.LTimeBudget.Value) * 60;

          // Verrechnete Zeit...holen und Dauer aufsummieren
          Filterkriterien lFilterkriterienVerrechneteZeit = Filterkriterien.LeereListe;
          // Time is counted as settled if it was recorded up to the day before the report's "from"
          // date. Only entries on the selected activities count, so other work in the project
          // structure does not use up the budget.
          DateTime lVerrechnetBis = (DateTime)this.Decorator.Filterkriterien[FilterkriteriumArt.ZeitgleistetVon].Datum.AddDays(-1);
          // Only an upper date is set, so every earlier entry in the project structure counts,
          // however old. Example: with a from date on the 1st, entries up to the last day of the
          // previous month count as settled.
          lFilterkriterienVerrechneteZeit.FügeHinzu(FilterkriteriumArt.ZeitgleistetBis, lVerrechnetBis);
          // The project's structure limits the query to this project. The Where clause that
          // follows narrows it further to the qualifying activities.
          lFilterkriterienVerrechneteZeit.FügeHinzu(FilterkriteriumArt.StrukturPfadUndTeile, lProjekt.Struktur());
          // Contains checks each entry against the qualifying activities of this project, and Sum
          // adds their LDuration values in seconds.
          var lVerrechneteZeitImPauschalen = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterienVerrechneteZeit, IncludeTabelle.KEINE).Where(s => lTätigkeitenMitZeitvorgabePauschalStdSatzGrösser0.Contains(s.TActivity)).ToList().Sum(x => x.LDuration);

          // The entries are sorted by start time and then by creation time, so the budget goes to
          // the earliest work first. Changing this order changes which employees get billable time
          // when the budget runs out.
          lZeitleistungenPauschalesProjekt = lZeitleistungenPauschalesProjekt.OrderBy(x => x.DtFrom).ThenBy(x => x.DtCreated).ToList();

          // Only the part of the fixed-price budget not already used by entries before the period
          // start is left to count as billable. Example: a budget of 7200 with 3000 already
          // recorded before the period leaves 4200 to share among this period's entries.
          long lRestverrechenbareZeitFürPauschalePositionen = lSummeGeplanteVerrechenbareZeit - lVerrechneteZeitImPauschalen;
          // Walkthrough: a remainder of 4200 with two entries of 3000 gives the first entry 3000
          // and the second 1200. The remainder then turns negative and the loop ends. If more time
          // was settled than budgeted, the remainder starts at zero or below and no entry receives
          // anything.
          int i;
          // The loop stops as soon as the remainder reaches zero or below, so later entries in
          // this project add no billable time or revenue. The variable i is declared outside the
          // loop but is not read after it.
          for (i = 0; i < lZeitleistungenPauschalesProjekt.Count && lRestverrechenbareZeitFürPauschalePositionen > 0; i++)
          {
            TTimeService lZeiteintrag = lZeitleistungenPauschalesProjekt[i];
            long lDauerZurBerücksichtigung = lZeiteintrag.LDuration;
            // An entry longer than the remainder only counts up to that remainder. Example: with
            // 1800 left and an entry of 3600, only 1800 is added.
            if (lZeiteintrag.LDuration > lRestverrechenbareZeitFürPauschalePositionen)
            {
              // After this clip, the counted part equals the remainder exactly, so this entry
              // takes the last of the budget.
              lDauerZurBerücksichtigung = lRestverrechenbareZeitFürPauschalePositionen;
            }

            // The matching row is looked up by reference equality with the entry's employee. The
            // billable time and revenue are added to rows that already hold the values computed
            // per employee.
            Mitarbeiterdaten lMitarbeiterdaten = lMitarbeiterdatenListe.FirstOrDefault( x => x.Mitarbeiter == lZeiteintrag.TEmployee);
            lMitarbeiterdaten.VerrechenbareZeitInSekunden += lDauerZurBerücksichtigung;
            // Revenue uses the clipped duration with the activity's hourly rate, so a partly
            // counted entry earns only for its counted seconds.
            decimal lNettoErtrag = BerechneNettoErtrag(lDauerZurBerücksichtigung, lZeiteintrag.TActivity.DecHourlyRate, lZeiteintrag);
            lMitarbeiterdaten.ErtragVerrechenbareZeitleistungen += lNettoErtrag;

            // The full entry duration is subtracted, not the counted part. When an entry was
            // clipped, the remainder drops below zero and the loop ends. Example: 1800 left minus
            // 3600 gives -1800.
            lRestverrechenbareZeitFürPauschalePositionen -= lZeiteintrag.LDuration;
          }
        }
      }

      // The data source is assigned only after the fixed-price additions, so the report binds to
      // the final values.
      DataSource = lMitarbeiterdatenListe;
    }

    /// <summary>
    /// Only the fixed-price pass calls this. The duration is passed in separately because it can be
    /// less than the entry's own LDuration.
    /// </summary>
    private decimal BerechneNettoErtrag(long pDauer, decimal pStundensatz, TTimeService pZeitleistung)
    {
      // The rounding type is looked up for each entry from the entry itself.
      Rundungsart lRundungsart = Rundungsart.Liefere(pZeitleistung as ILeistung);
      // Revenue is the hourly rate times the duration in seconds divided by 3600. Example: a rate
      // of 120 for 5400 seconds gives 180. The result is then converted using the entry's
      // currency, invoice and rounding type.
      decimal lErtrag = pStundensatz * pDauer / 3600;
      // The rate-based amount goes through the decorator's Währungsrechner with the entry's own
      // currency, invoice and rounding type. The converted value is what gets added to the row.
      return mDecorator.Währungsrechner.Umrechnen(lErtrag, pZeitleistung.Währung, pZeitleistung.Rechnung, lRundungsart);
    }

    /// <summary>
    /// Returns false for every object type passed in.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }

    public bool IstVorschauVerfügbar
    {
      get
      {
        return false;
      }
    }

    public bool LayoutImportExportMöglich
    {
      get
      {
        return true;
      }
    }

    public bool IstHauptbericht
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// SetzeDatenquelle binds Mitarbeiterdaten rows, and this property reports that type as the
    /// data source type.
    /// </summary>
    public Type DatenquelleTyp
    {
      get
      {
        return typeof(Mitarbeiterdaten);
      }
    }

    /// <summary>
    /// TEmployee is the base item type. The IList overload of SetzeDatenquelle casts its input to
    /// TEmployee items.
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get
      {
        return typeof(TEmployee);
      }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Both overloads end here and only show an info message. The criteria passed in are not used,
    /// and no report is run.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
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

    /// <summary>
    /// A new BerichtTyp is created on each read, always with the public constant.
    /// </summary>
    public BerichtTyp Typ
    {
      get
      {
        return new BerichtTyp(BerichtTyp.Konstanten.Öffentlich);
      }
    }

    public bool IstIndividuell
    {
      get
      {
        return false;
      }
    }

    #endregion

    /// <summary>
    /// The report header and footer handlers are empty, so no values are set in those sections.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    { }

    public void BerichtEreignis_BerichtFuss_Format()
    { }

    #endregion

    /// <summary>
    /// Only the base dispose runs, and this class releases nothing of its own.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      base.Dispose( disposing );
    }

    #region ActiveReports-Designer generierter Code

    /// <summary>
    /// The Name values of these controls are what the footer handlers pass to SetzeControlText and
    /// SetzeControlWert. Renaming a control in the designer changes the name those calls use.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivProzent;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivProzent;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeit;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSollzeit;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummen;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisProzentwerte;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnstellung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGeleisteteZeit;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivZeit;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweise;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAnstellung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivDauer;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivDauer;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitInProzent;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitErtrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareDauer;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtrag;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeitProzent;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeit;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareDauer;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwand;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntSatz;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwand;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntSatz;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtSatz;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtSatz;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitSatz;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeitSatz;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAngezeigteMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisVerrechenbareZeit;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWeiterErträge;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesen;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.Label label6;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeitTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeitTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntSatzTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtSatzTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivDauerTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivProzentTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareDauerTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitInProzentTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitErtragTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitSatzTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalInklZeit;
    /// <summary>
    /// Receives the grand total of time, expenses, material, lump sums and fees from the
    /// column-headings footer handler.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragTotal;
    #endregion

    #region Designmethode

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1056_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter));
            this.mTextBoxProduktivProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktivDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitInProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitErtrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftVerrechenbareDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSollzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftExtSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGeleisteteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisProzentwerte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelHinweise = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisAngezeigteMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWeiterErträge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalInklZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktivDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktivProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitInProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWeiterErträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalInklZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzentTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzentTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProduktivProzent
            // 
            this.mTextBoxProduktivProzent.CanShrink = true;
            this.mTextBoxProduktivProzent.DataField = "ProduktiveZeitInProzentFormatiert";
            resources.ApplyResources(this.mTextBoxProduktivProzent, "mTextBoxProduktivProzent");
            this.mTextBoxProduktivProzent.Name = "mTextBoxProduktivProzent";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Name";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxSollzeit
            // 
            this.mTextBoxSollzeit.CanShrink = true;
            this.mTextBoxSollzeit.DataField = "SollArbeitzeitFormatiert";
            resources.ApplyResources(this.mTextBoxSollzeit, "mTextBoxSollzeit");
            this.mTextBoxSollzeit.Name = "mTextBoxSollzeit";
            // 
            // mTextBoxIstzeit
            // 
            this.mTextBoxIstzeit.CanShrink = true;
            this.mTextBoxIstzeit.DataField = "IstArbeitszeitFormatiert";
            resources.ApplyResources(this.mTextBoxIstzeit, "mTextBoxIstzeit");
            this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
            // 
            // mTextBoxAnstellung
            // 
            this.mTextBoxAnstellung.CanShrink = true;
            this.mTextBoxAnstellung.DataField = "AnstellungStichtagInProzent";
            resources.ApplyResources(this.mTextBoxAnstellung, "mTextBoxAnstellung");
            this.mTextBoxAnstellung.Name = "mTextBoxAnstellung";
            // 
            // mTextBoxProduktivDauer
            // 
            this.mTextBoxProduktivDauer.CanShrink = true;
            this.mTextBoxProduktivDauer.DataField = "ProduktiveZeitFormatiert";
            resources.ApplyResources(this.mTextBoxProduktivDauer, "mTextBoxProduktivDauer");
            this.mTextBoxProduktivDauer.Name = "mTextBoxProduktivDauer";
            // 
            // mTextBoxVerrechenbareZeitInProzent
            // 
            this.mTextBoxVerrechenbareZeitInProzent.CanShrink = true;
            this.mTextBoxVerrechenbareZeitInProzent.DataField = "VerrechenbareZeitInProzentFormatiert";
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitInProzent, "mTextBoxVerrechenbareZeitInProzent");
            this.mTextBoxVerrechenbareZeitInProzent.Name = "mTextBoxVerrechenbareZeitInProzent";
            // 
            // mTextBoxVerrechenbareZeitErtrag
            // 
            this.mTextBoxVerrechenbareZeitErtrag.CanShrink = true;
            this.mTextBoxVerrechenbareZeitErtrag.DataField = "ErtragVerrechenbareZeitleistungen";
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitErtrag, "mTextBoxVerrechenbareZeitErtrag");
            this.mTextBoxVerrechenbareZeitErtrag.Name = "mTextBoxVerrechenbareZeitErtrag";
            // 
            // mTextBoxVerrechenbareDauer
            // 
            this.mTextBoxVerrechenbareDauer.CanShrink = true;
            this.mTextBoxVerrechenbareDauer.DataField = "VerrechenbareZeitFormatiert";
            resources.ApplyResources(this.mTextBoxVerrechenbareDauer, "mTextBoxVerrechenbareDauer");
            this.mTextBoxVerrechenbareDauer.Name = "mTextBoxVerrechenbareDauer";
            // 
            // mTextBoxAufwand
            // 
            this.mTextBoxAufwand.CanShrink = true;
            this.mTextBoxAufwand.DataField = "Aufwand";
            resources.ApplyResources(this.mTextBoxAufwand, "mTextBoxAufwand");
            this.mTextBoxAufwand.Name = "mTextBoxAufwand";
            // 
            // mTextBoxIntSatz
            // 
            this.mTextBoxIntSatz.CanShrink = true;
            this.mTextBoxIntSatz.DataField = "DurchschnittlicherInternerStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxIntSatz, "mTextBoxIntSatz");
            this.mTextBoxIntSatz.Name = "mTextBoxIntSatz";
            // 
            // mTextBoxExtSatz
            // 
            this.mTextBoxExtSatz.CanShrink = true;
            this.mTextBoxExtSatz.DataField = "DurchschnittlicherExternerStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxExtSatz, "mTextBoxExtSatz");
            this.mTextBoxExtSatz.Name = "mTextBoxExtSatz";
            // 
            // mTextBoxVerrechenbareZeitSatz
            // 
            this.mTextBoxVerrechenbareZeitSatz.CanShrink = true;
            this.mTextBoxVerrechenbareZeitSatz.DataField = "VerrechenbareZeitleistungenDurchschnittlicherStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitSatz, "mTextBoxVerrechenbareZeitSatz");
            this.mTextBoxVerrechenbareZeitSatz.Name = "mTextBoxVerrechenbareZeitSatz";
            // 
            // mLabelSpaltenüberschriftVerrechenbareDauer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareDauer, "mLabelSpaltenüberschriftVerrechenbareDauer");
            this.mLabelSpaltenüberschriftVerrechenbareDauer.Name = "mLabelSpaltenüberschriftVerrechenbareDauer";
            // 
            // mLabelSpaltenüberschriftVerrechenbareZeitProzent
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent, "mLabelSpaltenüberschriftVerrechenbareZeitProzent");
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent.Name = "mLabelSpaltenüberschriftVerrechenbareZeitProzent";
            // 
            // mLabelSpaltenüberschriftErtrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftErtrag, "mLabelSpaltenüberschriftErtrag");
            this.mLabelSpaltenüberschriftErtrag.Name = "mLabelSpaltenüberschriftErtrag";
            // 
            // mLabelSpaltenüberschriftSollzeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSollzeit, "mLabelSpaltenüberschriftSollzeit");
            this.mLabelSpaltenüberschriftSollzeit.Name = "mLabelSpaltenüberschriftSollzeit";
            // 
            // mLabelSpaltenüberschriftName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftName, "mLabelSpaltenüberschriftName");
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            // 
            // mLabelSpaltenüberschriftTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            // 
            // mLabelSpaltenüberschriftAnstellung
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAnstellung, "mLabelSpaltenüberschriftAnstellung");
            this.mLabelSpaltenüberschriftAnstellung.Name = "mLabelSpaltenüberschriftAnstellung";
            // 
            // mLabelSpaltenüberschriftProduktivDauer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProduktivDauer, "mLabelSpaltenüberschriftProduktivDauer");
            this.mLabelSpaltenüberschriftProduktivDauer.Name = "mLabelSpaltenüberschriftProduktivDauer";
            // 
            // mLabelSpaltenüberschriftProduktivProzent
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProduktivProzent, "mLabelSpaltenüberschriftProduktivProzent");
            this.mLabelSpaltenüberschriftProduktivProzent.Name = "mLabelSpaltenüberschriftProduktivProzent";
            // 
            // mLabelSpaltenüberschriftAufwand
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAufwand, "mLabelSpaltenüberschriftAufwand");
            this.mLabelSpaltenüberschriftAufwand.Name = "mLabelSpaltenüberschriftAufwand";
            // 
            // mLabelSpaltenüberschriftIntSatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftIntSatz, "mLabelSpaltenüberschriftIntSatz");
            this.mLabelSpaltenüberschriftIntSatz.Name = "mLabelSpaltenüberschriftIntSatz";
            // 
            // mLabelSpaltenüberschriftExtSatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftExtSatz, "mLabelSpaltenüberschriftExtSatz");
            this.mLabelSpaltenüberschriftExtSatz.Name = "mLabelSpaltenüberschriftExtSatz";
            // 
            // mLabelSpaltenüberschriftVerrechenbareZeitSatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz, "mLabelSpaltenüberschriftVerrechenbareZeitSatz");
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz.Name = "mLabelSpaltenüberschriftVerrechenbareZeitSatz";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            // 
            // mLabelSpaltenüberschriftGeleisteteZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftGeleisteteZeit, "mLabelSpaltenüberschriftGeleisteteZeit");
            this.mLabelSpaltenüberschriftGeleisteteZeit.Name = "mLabelSpaltenüberschriftGeleisteteZeit";
            // 
            // mLabelSpaltenüberschriftProduktivZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProduktivZeit, "mLabelSpaltenüberschriftProduktivZeit");
            this.mLabelSpaltenüberschriftProduktivZeit.Name = "mLabelSpaltenüberschriftProduktivZeit";
            // 
            // mLabelSpaltenüberschriftVerrechenbareZeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeit, "mLabelSpaltenüberschriftVerrechenbareZeit");
            this.mLabelSpaltenüberschriftVerrechenbareZeit.Name = "mLabelSpaltenüberschriftVerrechenbareZeit";
            // 
            // mTextBoxHinweisProzentwerte
            // 
            this.mTextBoxHinweisProzentwerte.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisProzentwerte, "mTextBoxHinweisProzentwerte");
            this.mTextBoxHinweisProzentwerte.Name = "mTextBoxHinweisProzentwerte";
            // 
            // mLabelHinweise
            // 
            resources.ApplyResources(this.mLabelHinweise, "mLabelHinweise");
            this.mLabelHinweise.Name = "mLabelHinweise";
            // 
            // mTextBoxHinweisAnstellung
            // 
            this.mTextBoxHinweisAnstellung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisAnstellung, "mTextBoxHinweisAnstellung");
            this.mTextBoxHinweisAnstellung.Name = "mTextBoxHinweisAnstellung";
            // 
            // mTextBoxHinweisAngezeigteMitarbeiter
            // 
            this.mTextBoxHinweisAngezeigteMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisAngezeigteMitarbeiter, "mTextBoxHinweisAngezeigteMitarbeiter");
            this.mTextBoxHinweisAngezeigteMitarbeiter.Name = "mTextBoxHinweisAngezeigteMitarbeiter";
            // 
            // mTextBoxHinweisVerrechenbareZeit
            // 
            this.mTextBoxHinweisVerrechenbareZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisVerrechenbareZeit, "mTextBoxHinweisVerrechenbareZeit");
            this.mTextBoxHinweisVerrechenbareZeit.Name = "mTextBoxHinweisVerrechenbareZeit";
            // 
            // mLabelWeiterErträge
            // 
            resources.ApplyResources(this.mLabelWeiterErträge, "mLabelWeiterErträge");
            this.mLabelWeiterErträge.Name = "mLabelWeiterErträge";
            // 
            // mTextBoxErtragSpesen
            // 
            this.mTextBoxErtragSpesen.CanShrink = true;
            this.mTextBoxErtragSpesen.DataField = "Aufwand";
            resources.ApplyResources(this.mTextBoxErtragSpesen, "mTextBoxErtragSpesen");
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            // 
            // mTextBoxErtragMaterial
            // 
            this.mTextBoxErtragMaterial.CanShrink = true;
            this.mTextBoxErtragMaterial.DataField = "DurchschnittlicherInternerStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxErtragMaterial, "mTextBoxErtragMaterial");
            this.mTextBoxErtragMaterial.Name = "mTextBoxErtragMaterial";
            // 
            // mTextBoxErtragHonorare
            // 
            this.mTextBoxErtragHonorare.CanShrink = true;
            this.mTextBoxErtragHonorare.DataField = "ErtragVerrechenbareZeitleistungen";
            resources.ApplyResources(this.mTextBoxErtragHonorare, "mTextBoxErtragHonorare");
            this.mTextBoxErtragHonorare.Name = "mTextBoxErtragHonorare";
            // 
            // mLabelSpesen
            // 
            resources.ApplyResources(this.mLabelSpesen, "mLabelSpesen");
            this.mLabelSpesen.Name = "mLabelSpesen";
            // 
            // mLabelMaterial
            // 
            resources.ApplyResources(this.mLabelMaterial, "mLabelMaterial");
            this.mLabelMaterial.Name = "mLabelMaterial";
            // 
            // mLabelPauschalen
            // 
            resources.ApplyResources(this.mLabelPauschalen, "mLabelPauschalen");
            this.mLabelPauschalen.Name = "mLabelPauschalen";
            // 
            // mLabelHonorare
            // 
            resources.ApplyResources(this.mLabelHonorare, "mLabelHonorare");
            this.mLabelHonorare.Name = "mLabelHonorare";
            // 
            // mTextBoxErtragPauschalen
            // 
            this.mTextBoxErtragPauschalen.CanShrink = true;
            this.mTextBoxErtragPauschalen.DataField = "Aufwand";
            resources.ApplyResources(this.mTextBoxErtragPauschalen, "mTextBoxErtragPauschalen");
            this.mTextBoxErtragPauschalen.Name = "mTextBoxErtragPauschalen";
            // 
            // mLabelTotalInklZeit
            // 
            resources.ApplyResources(this.mLabelTotalInklZeit, "mLabelTotalInklZeit");
            this.mLabelTotalInklZeit.Name = "mLabelTotalInklZeit";
            // 
            // mTextBoxErtragTotal
            // 
            this.mTextBoxErtragTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxErtragTotal, "mTextBoxErtragTotal");
            this.mTextBoxErtragTotal.Name = "mTextBoxErtragTotal";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mTextBoxSollzeitTotal
            // 
            this.mTextBoxSollzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSollzeitTotal, "mTextBoxSollzeitTotal");
            this.mTextBoxSollzeitTotal.Name = "mTextBoxSollzeitTotal";
            // 
            // mTextBoxIstzeitTotal
            // 
            this.mTextBoxIstzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxIstzeitTotal, "mTextBoxIstzeitTotal");
            this.mTextBoxIstzeitTotal.Name = "mTextBoxIstzeitTotal";
            // 
            // mTextBoxAufwandTotal
            // 
            this.mTextBoxAufwandTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandTotal, "mTextBoxAufwandTotal");
            this.mTextBoxAufwandTotal.Name = "mTextBoxAufwandTotal";
            // 
            // mTextBoxIntSatzTotal
            // 
            this.mTextBoxIntSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxIntSatzTotal, "mTextBoxIntSatzTotal");
            this.mTextBoxIntSatzTotal.Name = "mTextBoxIntSatzTotal";
            // 
            // mTextBoxExtSatzTotal
            // 
            this.mTextBoxExtSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxExtSatzTotal, "mTextBoxExtSatzTotal");
            this.mTextBoxExtSatzTotal.Name = "mTextBoxExtSatzTotal";
            // 
            // mTextBoxProduktivDauerTotal
            // 
            this.mTextBoxProduktivDauerTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProduktivDauerTotal, "mTextBoxProduktivDauerTotal");
            this.mTextBoxProduktivDauerTotal.Name = "mTextBoxProduktivDauerTotal";
            // 
            // mTextBoxProduktivProzentTotal
            // 
            this.mTextBoxProduktivProzentTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProduktivProzentTotal, "mTextBoxProduktivProzentTotal");
            this.mTextBoxProduktivProzentTotal.Name = "mTextBoxProduktivProzentTotal";
            // 
            // mTextBoxVerrechenbareDauerTotal
            // 
            this.mTextBoxVerrechenbareDauerTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareDauerTotal, "mTextBoxVerrechenbareDauerTotal");
            this.mTextBoxVerrechenbareDauerTotal.Name = "mTextBoxVerrechenbareDauerTotal";
            // 
            // mTextBoxVerrechenbareZeitInProzentTotal
            // 
            this.mTextBoxVerrechenbareZeitInProzentTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitInProzentTotal, "mTextBoxVerrechenbareZeitInProzentTotal");
            this.mTextBoxVerrechenbareZeitInProzentTotal.Name = "mTextBoxVerrechenbareZeitInProzentTotal";
            // 
            // mTextBoxVerrechenbareZeitErtragTotal
            // 
            this.mTextBoxVerrechenbareZeitErtragTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitErtragTotal, "mTextBoxVerrechenbareZeitErtragTotal");
            this.mTextBoxVerrechenbareZeitErtragTotal.Name = "mTextBoxVerrechenbareZeitErtragTotal";
            // 
            // mTextBoxVerrechenbareZeitSatzTotal
            // 
            this.mTextBoxVerrechenbareZeitSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitSatzTotal, "mTextBoxVerrechenbareZeitSatzTotal");
            this.mTextBoxVerrechenbareZeitSatzTotal.Name = "mTextBoxVerrechenbareZeitSatzTotal";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProduktivProzent,
            this.mTextBoxDatum,
            this.mTextBoxSollzeit,
            this.mTextBoxIstzeit,
            this.mTextBoxAnstellung,
            this.mTextBoxProduktivDauer,
            this.mTextBoxVerrechenbareZeitInProzent,
            this.mTextBoxVerrechenbareZeitErtrag,
            this.mTextBoxVerrechenbareDauer,
            this.mTextBoxAufwand,
            this.mTextBoxIntSatz,
            this.mTextBoxExtSatz,
            this.mTextBoxVerrechenbareZeitSatz});
            this.Detail.Height = 0.3083335F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftVerrechenbareDauer,
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent,
            this.mLabelSpaltenüberschriftErtrag,
            this.mLabelSpaltenüberschriftSollzeit,
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftAnstellung,
            this.mLabelSpaltenüberschriftProduktivDauer,
            this.mLabelSpaltenüberschriftProduktivProzent,
            this.mLabelSpaltenüberschriftAufwand,
            this.mLabelSpaltenüberschriftIntSatz,
            this.mLabelSpaltenüberschriftExtSatz,
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftGeleisteteZeit,
            this.mLabelSpaltenüberschriftProduktivZeit,
            this.mLabelSpaltenüberschriftVerrechenbareZeit});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4612752F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHinweisProzentwerte,
            this.mLabelHinweise,
            this.mTextBoxHinweisAnstellung,
            this.mTextBoxHinweisAngezeigteMitarbeiter,
            this.mTextBoxHinweisVerrechenbareZeit,
            this.mLabelWeiterErträge,
            this.mTextBoxErtragSpesen,
            this.mTextBoxErtragMaterial,
            this.mTextBoxErtragHonorare,
            this.mLabelSpesen,
            this.mLabelMaterial,
            this.mLabelPauschalen,
            this.mLabelHonorare,
            this.mTextBoxErtragPauschalen,
            this.mLabelTotalInklZeit,
            this.mTextBoxErtragTotal});
            this.GruppenFussSpaltenüberschriften.Height = 3.229167F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfSummen
            // 
            this.GruppenKopfSummen.CanShrink = true;
            this.GruppenKopfSummen.Height = 0F;
            this.GruppenKopfSummen.Name = "GruppenKopfSummen";
            // 
            // GruppenFussSummen
            // 
            this.GruppenFussSummen.CanShrink = true;
            this.GruppenFussSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label6,
            this.mTextBoxSollzeitTotal,
            this.mTextBoxIstzeitTotal,
            this.mTextBoxAufwandTotal,
            this.mTextBoxIntSatzTotal,
            this.mTextBoxExtSatzTotal,
            this.mTextBoxProduktivDauerTotal,
            this.mTextBoxProduktivProzentTotal,
            this.mTextBoxVerrechenbareDauerTotal,
            this.mTextBoxVerrechenbareZeitInProzentTotal,
            this.mTextBoxVerrechenbareZeitErtragTotal,
            this.mTextBoxVerrechenbareZeitSatzTotal});
            this.GruppenFussSummen.Height = 0.3125F;
            this.GruppenFussSummen.Name = "GruppenFussSummen";
            // 
            // B1056_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.15742F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfSummen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSummen);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWeiterErträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalInklZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzentTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzentTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	}

        #endregion

        /// <summary>
        /// The explicit interface members pass straight through to the ActiveReports run methods.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
  }
}
