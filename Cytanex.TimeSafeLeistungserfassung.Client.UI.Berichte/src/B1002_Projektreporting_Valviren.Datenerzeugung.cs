/*
 * Builds the flat, sorted list of activity rows that this section report binds to, and answers the
 * report's capability queries. ErzeugeBerichtsdaten loads projects, planned fees and every kind of
 * service entry once. It then walks customers and their projects, sums expenses, material, flat
 * rates and fees per project in the base currency, and creates one activity row per distinct
 * activity among a project's time entries. Each row links to its customer and project aggregates,
 * so project totals travel with the activity data. Rows are ordered by customer, project, activity
 * level (deepest first), sort index and designation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Projekt-Reporting (Valviren) (12.09.2024).
  /// </summary>
  public partial class B1002_Projektreporting_Valviren : SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Erstelle Datensätze
    /// </summary>
    /// <returns>Erzeugt</returns>
    private List<Tätigkeitsdaten> ErzeugeBerichtsdaten()
    {
      //Lade Projekte
      List<TProject> lProjekte = BcProjekt.Liefere(this.mDecorator.Kontext, this.mReport.Decorator.Filterkriterien, Daten.Interfaces.IncludeTabelle.ALLE);
      // Planned fees are read with the unmodified filter criteria, so any date range still applies
      // to them, unlike the entries loaded below.
      List<TFee> lGeplanteHonorare = BcHonorarauftrag.LiefereGeplanteHonorare(this.mDecorator.Kontext, this.mDecorator.Filterkriterien);
      //Entferne Datumsfilter bei der Leistungsartabfrage
      Filterkriterien lGeändertFilterkriterien = new Filterkriterien(this.mReport.Decorator.Filterkriterien);
      // The copy leaves the report's own criteria untouched. Dropping Von and Bis loads entries of
      // every date, so unflagged entries are kept regardless of date, and the date range is
      // applied again in the loop only to entries whose BForInvoice flag is set.
      lGeändertFilterkriterien.Entferne(FilterkriteriumArt.Von);
      lGeändertFilterkriterien.Entferne(FilterkriteriumArt.Bis);
      //Lade Leistungsbereiche
      List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(this.mDecorator.Kontext, lGeändertFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE);
      // Converting to ILeistung gives expenses, material, flat rates and fees one common type.
      // They can then be filtered by ProjektID and Datum and passed to the BcLeistungen sum
      // methods.
      List<Daten.Interfaces.ILeistung> lSpeseneinträge = BcSpeseneintrag.Liefere(this.mDecorator.Kontext, lGeändertFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE).ToList<Daten.Interfaces.ILeistung>();
      List<Daten.Interfaces.ILeistung> lMaterialeinträge = BcMaterialeintrag.Liefere(this.mDecorator.Kontext, lGeändertFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE).ToList<Daten.Interfaces.ILeistung>();
      List<Daten.Interfaces.ILeistung> lPauschalen = BcPauschale.Liefere(this.mDecorator.Kontext, lGeändertFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE).ToList<Daten.Interfaces.ILeistung>();
      // The fee list is held as ILeistung so that the planned fees loaded earlier can be appended
      // to it.
      List<Daten.Interfaces.ILeistung> lHonorare = BcHonorar.Liefere(this.mDecorator.Kontext, lGeändertFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE).ToList<ILeistung>();
      //Bei Honoraren aus den Offerten aus den Filterkriterien der Honorarabfrage einfügen
      lHonorare.AddRange(lGeplanteHonorare);
      //Datumsfilter von / bis für die spätere Verwendung
      DateTime? lFilterVon = this.mReport.Decorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Von, null);
      // A missing bound stays null, and the filters below then leave that side of the range open.
      DateTime? lFilterBis = this.mReport.Decorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Bis, null);
      // Truncating Von to midnight makes the lower bound include the whole start day, whatever
      // time the filter value carried.
      if (lFilterVon.HasValue)
        lFilterVon = new DateTime(lFilterVon.Value.Year, lFilterVon.Value.Month, lFilterVon.Value.Day, 0, 0, 0);
      if (lFilterBis.HasValue)
      {
        // Bis becomes midnight of the following day and is compared with "<". If Bis is day D at
        // 15:00, the bound becomes D+1 at 00:00, so an entry at 23:59 on D passes and one at 00:00
        // on D+1 does not.
        lFilterBis = new DateTime(lFilterBis.Value.Year, lFilterBis.Value.Month, lFilterBis.Value.Day, 0, 0, 0).AddDays(1);
      }

      // Distinct uses the customers' equality, so one Kundendaten aggregate is built per distinct
      // customer.
      List<Daten.Interfaces.IKunde> lKunden = lProjekte.Select(lProjekt => lProjekt.Kunde).Distinct().ToList();

      List<Kundendaten> lKundendaten = new List<Kundendaten>();
      List<Projektdaten> lProjektdatenListe = new List<Projektdaten>();

      foreach (Daten.Interfaces.IKunde lKunde in lKunden)
      {
        // Both currency arguments are the system's base currency, as for every aggregate and sum
        // in this method.
        Kundendaten lAktKundendaten = new Kundendaten(this.mDecorator.Kontext,
          this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
        // Projects are matched to the customer with the same equality used for Distinct above, so
        // each project is placed under the customer it was grouped with.
        foreach (TProject lProjekt in lProjekte.FindAll(lProjekt => lProjekt.Kunde.Equals(lKunde)))
        {
          //Verbleibende Daten in Status offen nehmen
          List<TTimeService> lZeiteinträgeProjekt = lZeiteinträge.FindAll(lZeiteintrag => lZeiteintrag.ProjektID == lProjekt.ID);
          // Unflagged time entries are taken with no date restriction, because the copied filter
          // has no Von or Bis.
          List<TTimeService> lZeiteinträgeOffen = lZeiteinträgeProjekt.FindAll(lZeiteintrag => !lZeiteintrag.BForInvoice);
          // Flagged time entries must fall inside [Von, Bis) where those bounds are set. With no
          // bounds, every flagged entry of the project is kept.
          List<TTimeService> lZeiteinträgeAbgerechnet = lZeiteinträgeProjekt.FindAll(
            lZeiteintrag => lZeiteintrag.BForInvoice && (!lFilterVon.HasValue || (lFilterVon.HasValue && lZeiteintrag.Datum >= lFilterVon.Value))
            && (!lFilterBis.HasValue || (lFilterBis.HasValue && lZeiteintrag.Datum < lFilterBis.Value)
            ));
          //Verbleibende Daten in Status offen nehmen
          List<ILeistung> lSpeseneinträgeProjekt = lSpeseneinträge.FindAll(lSpeseneintrag => lSpeseneintrag.ProjektID == lProjekt.ID);
          // The cast requires every item of the expense list to be a TExpenseService, because
          // BForInvoice is read from that type. Any other type throws InvalidCastException.
          List<ILeistung> lSpeseneinträgeOffen = lSpeseneinträgeProjekt.FindAll(lSpeseneintrag => !((TExpenseService)lSpeseneintrag).BForInvoice);
          List<ILeistung> lSpeseneinträgeAbgerechnet = lSpeseneinträgeProjekt.FindAll(
            lSpeseneintrag => ((TExpenseService)lSpeseneintrag).BForInvoice && (!lFilterVon.HasValue || (lFilterVon.HasValue && lSpeseneintrag.Datum >= lFilterVon.Value))
            && (!lFilterBis.HasValue || (lFilterBis.HasValue && lSpeseneintrag.Datum < lFilterBis.Value)));
          //Materialeinträge im Status offen
          List<ILeistung> lMaterialeinträgeOffen;
          List<ILeistung> lMaterialeinträgeProjektAbgerechnet;
          // Material is split by the project's BTimeServicesInvoicible flag, not by a flag on each
          // entry. If it is set, all of the project's material inside the date range counts as
          // flagged and the open list is empty. Otherwise all of its material counts as open, with
          // no date restriction.
          if (lProjekt.BTimeServicesInvoicible)
          {
            lMaterialeinträgeOffen = new List<ILeistung>();
            lMaterialeinträgeProjektAbgerechnet = lMaterialeinträge.FindAll(
              lMaterialeintrag => lMaterialeintrag.ProjektID == lProjekt.ID && (!lFilterVon.HasValue || (lFilterVon.HasValue && lMaterialeintrag.Datum >= lFilterVon.Value))
              && (!lFilterBis.HasValue || (lFilterBis.HasValue && lMaterialeintrag.Datum < lFilterBis.Value)));
          }
          else
          {
            lMaterialeinträgeProjektAbgerechnet = new List<ILeistung>();
            // Projects here are matched through the Projekt navigation property rather than
            // through ProjektID.
            lMaterialeinträgeOffen = lMaterialeinträge.FindAll(lMaterialeintrag => lMaterialeintrag.Projekt.ID == lProjekt.ID);
          }
          //Pauschalen ohne Bearbeitungsstatus, sich aber nach den Einträgen richten
          List<ILeistung> lPauschaleProjekt = lPauschalen.FindAll(lPauschale => lPauschale.ProjektID == lProjekt.ID);
          //Honoraraufträge ohne Bearbeitungsstatus
          List<ILeistung> lHonorarProjekt = lHonorare.FindAll(lHonorar => lHonorar.ProjektID == lProjekt.ID);
          //Eine für jedes Projekt anlegen
          decimal? lSummePauschaleHonorar = null;
          // Flat rates and fees are added into one figure. A project with neither keeps null
          // rather than 0.
          if (lPauschaleProjekt.Count > 0 || lHonorarProjekt.Count > 0)
            lSummePauschaleHonorar = BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, lPauschaleProjekt, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung) + BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, lHonorarProjekt, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
          decimal? lSummeAufwandOffen = null;
          // Each sum below stays null when its list is empty, so no sum method is called for an
          // empty list.
          if (lSpeseneinträgeOffen.Count > 0)
            lSummeAufwandOffen = BcLeistungen.BildeSummeAufwand(this.mDecorator.Kontext, lSpeseneinträgeOffen, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mReport.Decorator.Kontext.SystemEinstellungen.Stammwährung);
          decimal? lSummeMaterialAufwandOffen = null;
          decimal? lSummeMaterialNettoertragOffen = null;
          if (lMaterialeinträgeOffen.Count > 0)
          {
            lSummeMaterialAufwandOffen = BcLeistungen.BildeSummeAufwand(this.mDecorator.Kontext, lMaterialeinträgeOffen, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
            lSummeMaterialNettoertragOffen = BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, lMaterialeinträgeOffen, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
          }
          decimal? lSummeAufwandAbgerechnetSpesen = null;
          decimal? lSummeNettoertragAbgerechnetSpesen = null;
          if (lSpeseneinträgeAbgerechnet.Count > 0)
          {
            lSummeAufwandAbgerechnetSpesen = BcLeistungen.BildeSummeAufwand(this.mDecorator.Kontext, lSpeseneinträgeAbgerechnet, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
            lSummeNettoertragAbgerechnetSpesen = BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, lSpeseneinträgeAbgerechnet, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
          }
          decimal? lSummeMaterialAufwandAbgerechnet = null;
          decimal? lSummeMaterialNettoertragAbgerechnet = null;
          if (lMaterialeinträgeProjektAbgerechnet.Count > 0)
          {
            lSummeMaterialAufwandAbgerechnet = BcLeistungen.BildeSummeAufwand(this.mDecorator.Kontext, lMaterialeinträgeProjektAbgerechnet, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
            lSummeMaterialNettoertragAbgerechnet = BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, lMaterialeinträgeProjektAbgerechnet, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
          }
          // The project aggregate receives its customer, all the sums computed above and the open
          // and date-filtered flagged time entries. Its activity rows are added after it is built.
          Projektdaten lAktProjektdaten = new Projektdaten(this.mDecorator.Kontext,
                                                           lAktKundendaten,
                                                           lProjekt,
                                                           lSummePauschaleHonorar,
                                                           lSummeAufwandOffen,
                                                           lSummeMaterialAufwandOffen,
                                                           lSummeMaterialNettoertragOffen,
                                                           lSummeAufwandAbgerechnetSpesen,
                                                           lSummeNettoertragAbgerechnetSpesen,
                                                           lSummeMaterialAufwandAbgerechnet,
                                                           lSummeMaterialNettoertragAbgerechnet,
                                                           lZeiteinträgeOffen,
                                                           lZeiteinträgeAbgerechnet,
                                                           this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
          // Activities come from all of the project's time entries, including flagged ones outside
          // the date range. Such an activity still gets a row, with an empty flagged list. A
          // project without time entries produces no rows, so its sums do not reach the returned
          // list.
          foreach (TActivity lTätigkeitZuProjekt in lZeiteinträgeProjekt.Select(lZeiteintrag => lZeiteintrag.TActivity).Distinct().ToList())
          {
            Tätigkeitsdaten lTätigkeitsdaten = new Tätigkeitsdaten(this.mDecorator.Kontext,
                                                                   lAktKundendaten,
                                                                   lAktProjektdaten,
                                                                   lTätigkeitZuProjekt,
                                                                   lZeiteinträgeOffen.FindAll(lZeiteintrag => lZeiteintrag.TActivity.Equals(lTätigkeitZuProjekt)),
                                                                   lZeiteinträgeAbgerechnet.FindAll(lZeiteintrag => lZeiteintrag.TActivity.Equals(
                lTätigkeitZuProjekt)),
                                                                   this.mDecorator.Kontext.SystemEinstellungen.Stammwährung, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung);
            // Each row also keeps references to the customer and project aggregates, which the
            // report reads through KundeName, ProjektName and the project totals.
            lAktProjektdaten.Tätigkeiten.Add(lTätigkeitsdaten);
          }
          // The project goes into the flat list used for the final projection and into its
          // customer's list. The returned rows come only from the flat list.
          lProjektdatenListe.Add(lAktProjektdaten);
          lAktKundendaten.Projekte.Add(lAktProjektdaten);
        }
        lKundendaten.Add(lAktKundendaten);
      }
      //Sortiere Tätigkeitsdaten
      return lProjektdatenListe
        .SelectMany(lProjektdaten => lProjektdaten.Tätigkeiten, (lProjektdaten, lTätigkeitsdaten) => new { lProjektdaten, lTätigkeitsdaten })
        .OrderBy(e => e.lTätigkeitsdaten.KundeName)
        .ThenBy(e => e.lTätigkeitsdaten.KundeID)
        .ThenBy(e => e.lTätigkeitsdaten.ProjektName)
        .ThenBy(e => e.lTätigkeitsdaten.ProjektID)
        .ThenByDescending(e => e.lTätigkeitsdaten.Tätigkeit.Struktur().Ebene)
        .ThenBy(e => e.lTätigkeitsdaten.Tätigkeit._LSortIndex)
        .ThenBy(e => e.lTätigkeitsdaten.Tätigkeit.StrDesignation)
        .Select(e => e.lTätigkeitsdaten)
        .ToList();
    }

    /// <summary>
    /// B1002_Projektreporting_Valviren ist für kein Objekt aufrufbar
    /// </summary>
    /// <returns>false</returns>
    /// <param name="pObjektTyp">Type des Objekts, für das man erfragen möchte, ob es diesen Bericht aufrufen darf</param>
    public virtual bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
    {
      // Returns false for every pObjektTyp, including null, without inspecting it.
      return false;
    }
    #region IBericht Member

    /// <summary>
    /// Berichtsvorschau ist verfügbar
    /// </summary>
    public bool IstVorschauVerfügbar { get { return true; } }

    /// <summary>
    /// LayoutImportExport ist möglich
    /// </summary>
    public bool LayoutImportExportMöglich { get { return true; } }

    /// <summary>
    /// Die Klasse (als System.Type) der Primärdatenquelle des Berichts
    /// </summary>
    public Type DatenquelleTyp { get { return typeof(Tätigkeitsdaten); } }

    /// <summary>
    /// Die Klasse (als System.Type) der Basisklasse für die Filter.
    /// </summary>
    public Type DatenquelleTypBasis { get { return typeof(TProject); } }

    /// <summary>
    /// Ist der Bericht der Hauptbericht:
    /// </summary>
    public bool IstHauptbericht { get { return true; } }

    /// <summary>
    /// Zeigt den Bericht mit leeren Filterkriterien im Vorschaufenster an
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // A new, empty Filterkriterien instance is passed each time, so no criteria from an earlier
      // run carry over into this preview.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    #endregion

  }
}
