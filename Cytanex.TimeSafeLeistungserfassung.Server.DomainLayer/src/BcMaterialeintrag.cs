using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Business-Logik zur Materialeintrag-Komponente.
  /// </summary>
  public class BcMaterialeintrag : IBcKomponente, IZugriffsControllerLeistungen, IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerInterneDaten
  {
    /// <summary>
    /// Null when the instance is built without an entry. The entry-related permission properties
    /// then return false or defer to mZugriffsControllerLeistungen.
    /// </summary>
    private TMaterialService mMaterialeintrag;
    private IKontext mKontext;
    private IZugriffsControllerLeistungen mZugriffsControllerLeistungen;

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    public BcMaterialeintrag(IKontext pKontext)
      : this(pKontext, null)
    {
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeintrag">Materialeintrag.</param>
    public BcMaterialeintrag(IKontext pKontext, TMaterialService pMaterialeintrag)
    {
      mKontext = pKontext;
      mMaterialeintrag = pMaterialeintrag;
      // The project-level controller gets the entry's project, or null without an entry.
      mZugriffsControllerLeistungen = new BcLeistungen(pKontext, pMaterialeintrag?.TProject);
    }
    #region Berechnungen
    /// <summary>
    /// Bildet die Summe der internen Kosten anhand der gegebenen <see cref="TMaterialService"/>-Objekten.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeinträge">Zu verwendende Materialeinträge.</param>
    /// <param name="pZielwährung">Zielwährung.</param>
    /// <returns>Summe der internen Kosten - Wenn <paramref name="pMaterialeinträge"/> leer ist, wird 0 zurückgegeben.</returns>
    public static decimal BildeSummeInterneKosten(IKontext pKontext, List<TMaterialService> pMaterialeinträge, TMasterCurrency pZielwährung)
    {
      decimal lSumme;
      decimal lInterneKosten;
      BcWährungsrechner lWährungsrechner;

      lSumme = 0m;
      lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
      foreach (TMaterialService lMaterialeintrag in pMaterialeinträge)
      {
        if (lMaterialeintrag.DecInternallyCosts != null)
        {
          // Internal costs are converted with the intermediate rounding and are not rounded again
          // after multiplying by the quantity, unlike external costs. Entries with a null internal
          // cost add nothing.
          lInterneKosten = lWährungsrechner.Umrechnen(lMaterialeintrag.DecInternallyCosts.Value, lMaterialeintrag.TMasterCurrency, lMaterialeintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01]);
          lSumme += lMaterialeintrag.DecQuantity * lInterneKosten;
        }
      }
      return lSumme;
    }

    /// <summary>
    /// Bildet die Summe der externen Kosten anhand der gegebenen <see cref="TMaterialService"/>-Objekten.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeinträge">Zu verwendende Materialeinträge.</param>
    /// <param name="pZielwährung">Zielwährung.</param>
    /// <returns>Summe der externen Kosten - Wenn <paramref name="pMaterialeinträge"/> leer ist, wird 0 zurückgegeben.</returns>
    public static decimal BildeSummeExterneKosten(IKontext pKontext, List<TMaterialService> pMaterialeinträge, TMasterCurrency pZielwährung)
    {
      decimal lSumme;
      decimal lExterneKosten;
      BcWährungsrechner lWährungsrechner;
      Rundungsart lRundungsart;

      lSumme = 0m;
      lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
      foreach (TMaterialService lMaterialeintrag in pMaterialeinträge)
      {
        if (lMaterialeintrag.DecExternallyCosts != null)
        {
          // Each line is rounded twice with the entry's own rounding: once as a unit price after
          // conversion and again after multiplying by the quantity. The sum therefore equals the
          // sum of the rounded line amounts.
          lRundungsart = Rundungsart.Liefere(lMaterialeintrag);
          lExterneKosten = lWährungsrechner.Umrechnen(lMaterialeintrag.DecExternallyCosts.Value, lMaterialeintrag.TMasterCurrency, lMaterialeintrag.TInvoice, lRundungsart);
          lExterneKosten = lMaterialeintrag.DecQuantity * lExterneKosten;
          lExterneKosten = lRundungsart.Runde(lExterneKosten);
          lSumme += lExterneKosten;
        }
      }
      return lSumme;
    }

    /// <summary>
    /// Bildet die Summe der anhand der gegebenen <see cref="TMaterialService"/>-Objekten zu verrechnenden Beträge.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeinträge">Zu verwendende Materialeinträge.</param>
    /// <param name="pZielwährung">Zielwährung.</param>
    /// <returns>Summe der zu verrechnenden Beträge - Wenn <paramref name="pMaterialeinträge"/> leer ist, wird 0 zurückgegeben.</returns>
    public static decimal BildeSummeBetragVerrechenbar(IKontext pKontext, List<TMaterialService> pMaterialeinträge, TMasterCurrency pZielwährung)
    {
      decimal lSumme;
      decimal lBetragVerrechenbar;
      BcWährungsrechner lWährungsrechner;
      Rundungsart lRundungsart;

      lSumme = 0m;
      lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
      foreach (TMaterialService lMaterialeintrag in pMaterialeinträge)
      {
        lRundungsart = Rundungsart.Liefere(lMaterialeintrag);
        // DecAmountInvoiced is a line total and is taken as is, while DecExternallyCosts is a unit
        // price and is multiplied by the quantity. Example: quantity 4 at 2.50 with no billable
        // amount adds 10.00. The same entry with a billable amount of 9.00 adds 9.00. Entries with
        // neither value add nothing.
        if (lMaterialeintrag.DecAmountInvoiced != null)
        {
          lBetragVerrechenbar = lWährungsrechner.Umrechnen(lMaterialeintrag.DecAmountInvoiced.Value, lMaterialeintrag.TMasterCurrency, lMaterialeintrag.TInvoice, lRundungsart);
          lSumme += lBetragVerrechenbar;
        }
        else if (lMaterialeintrag.DecExternallyCosts != null)
        {
          lBetragVerrechenbar = lWährungsrechner.Umrechnen(lMaterialeintrag.DecExternallyCosts.Value, lMaterialeintrag.TMasterCurrency, lMaterialeintrag.TInvoice, lRundungsart);
          lBetragVerrechenbar = lMaterialeintrag.DecQuantity * lBetragVerrechenbar;
          lBetragVerrechenbar = lRundungsart.Runde(lBetragVerrechenbar);
          lSumme += lBetragVerrechenbar;
        }
      }
      return lSumme;
    }
    #endregion Berechnungen
    #region Interface
    #region Hilfsmethoden
    /// <summary>
    /// Ermittelt, ob das gegebene <see cref="IDatenObjekt"/> als Vaterobjekt für einen <see cref="TMaterialService"/> zulässig ist.
    /// </summary>
    /// <param name="pObjekt">Zu prüfendes Objekt.</param>
    /// <returns>true - Das gegebene <see cref="IDatenObjekt"/> ist als Vaterobjekt für einen <see cref="TMaterialService"/> zulässig.
    /// <para>false - Das gegebene <see cref="IDatenObjekt"/> ist als Vaterobjekt für einen <see cref="TMaterialService"/> nicht zulässig.</para>
    /// </returns>
    public static bool IstMöglichesVaterObjekt(IDatenObjekt pObjekt)
    {
      // Projects and any structure entry other than an activity are accepted. Null and every other
      // type give false.
      if (pObjekt is TProject)
      {
        return true;
      }
      else
      {
        TStructure lStruktureintrag;

        lStruktureintrag = pObjekt as TStructure;
        if (lStruktureintrag != null)
        {
          if (!lStruktureintrag.IstTätigkeit)
          {
            return true;
          }
        }
      }
      return false;
    }
    #endregion Hilfsmethoden
    #region Lesen
    /// <summary>
    /// Liefert ein <see cref="List{TMaterialService}"/> mit <see cref="TMaterialService"/>-Einträgen, welche die gegebenen Suchkriterien erfüllen.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pFilterkriterien">Filterkriterien.</param>
    /// <param name="pInclude">Include-Dafinition für die Suche.</param>
    /// <returns>Gefundene Materialeinträge.</returns>
    public static List<TMaterialService> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
    {
      try
      {
        List<TMaterialService> lMaterialeinträge;
        Verrechnungsstatus.Konstanten lVerrechnungsstatus;
        TStructure lProjektgruppe;
        SpeicherEF6x lSpeicher;

        // Without an explicit project criterion, a group criterion adds its project ID so the
        // query is narrowed to that project. The group itself is only applied in memory below. The
        // Projekt criterion is added to the caller's filter object and stays on it after the call.
        lProjektgruppe = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektelement, (TStructure)null);
        if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) && lProjektgruppe != null)
        {
          if (lProjektgruppe.IstGruppe)
          {
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lProjektgruppe.Projektid);
          }
        }

        lSpeicher = pKontext.Speicher as SpeicherEF6x;
        lMaterialeinträge = lSpeicher.Suchabfragen.SucheMaterialeinträge(pFilterkriterien, pInclude);
        // Structures are loaded for the distinct project IDs of the result only when the caller
        // asked for the project structure include and something was found.
        if (lMaterialeinträge.Any()
            && (pInclude & IncludeTabelle.Struktur) == IncludeTabelle.Struktur)
        {
          List<int> lProjektIDs;

          lProjektIDs = lMaterialeinträge.Select(x => x.ProjektID).Distinct().ToList();
          lSpeicher.Suchabfragen.SucheStrukturen(pFilterkriterien, lProjektIDs);
        }

        if (lProjektgruppe != null)
        {
          if (lProjektgruppe.IstGruppe)
          {
            List<TMaterialService> lMaterialeinträgeMitProjektgruppe;

            lMaterialeinträgeMitProjektgruppe = new List<TMaterialService>();
            foreach (TMaterialService lMaterialeintrag in lMaterialeinträge)
            {
              // Keeps only entries whose structure lies below the given group.
              if (BcProjekt.PrüfeIstLeistungUnterhalbGruppe(pKontext, lMaterialeintrag.TStructure, lProjektgruppe))
              {
                lMaterialeinträgeMitProjektgruppe.Add(lMaterialeintrag);
              }
            }
            // Clear and AddRange keep the same list instance that is finally returned.
            lMaterialeinträge.Clear();
            lMaterialeinträge.AddRange(lMaterialeinträgeMitProjektgruppe);
          }
        }

        // Without this criterion the status is Egal and no billing filter is applied. The query filters
        // NichtVerrechnet and the billed stati; the two listed values filter in memory after the query.
        lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Egal);
        if (lVerrechnungsstatus == Verrechnungsstatus.Konstanten.VerrechenbareEinträge
            || lVerrechnungsstatus == Verrechnungsstatus.Konstanten.NichtVerrechenbareEinträge)
        {
          List<TMaterialService> lMaterialeinträgeResultat;

          lMaterialeinträgeResultat = new List<TMaterialService>();
          foreach (TMaterialService lMaterialeintrag in lMaterialeinträge)
          {
            if (BcLeistungen.LeistungErfülltKriterien(pKontext, lMaterialeintrag, lVerrechnungsstatus))
            {
              lMaterialeinträgeResultat.Add(lMaterialeintrag);
            }
          }

          lMaterialeinträge.Clear();
          lMaterialeinträge.AddRange(lMaterialeinträgeResultat);
        }

        return lMaterialeinträge;
      }
      catch (DatenbankException)
      {
        // Rethrown unchanged so it is not wrapped again by the general handler below.
        throw;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.AllgemeinesLesen, ex);
      }
    }

    /// <summary>
    /// Liefert die Anzahl <see cref="TMaterialService"/>-Einträge, welche die gegebenen Suchkriterien erfüllen.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pFilterkriterien">Filterkriterien.</param>
    /// <returns>Gefundene Materialeinträge.</returns>
    public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
    {
      return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlMaterialeinträge(pFilterkriterien);
    }

    /// <summary>
    /// Liefert die Anzahl <see cref="TMaterialService"/>-Einträge auf der gegebenen Struktur.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pStruktureintrag">Struktureintrag, in welchem nach <see cref="TMaterialService"/>-Einträgen gesucht werden soll.</param>
    /// <param name="pMitarbeiter">Mitarbeiter, welcher auf den gesuchten Materialeinträgen als Mitarbeiter erfasst sein soll. - Null bedeutet, für alle Mitarbeiter.</param>
    /// <param name="pVerrechnungsstatus">Verrechnungsstatuswerte, welche die gesuchten Materialeinträge erfüllen müssen. - 0 bedeutet, für alle Verrechnungsstatuswerte.</param>
    /// <returns>Gefundene Materialeinträge.</returns>
    public static int LiefereAnzahl(IKontext pKontext, IStructure pStruktureintrag, TEmployee pMitarbeiter = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Egal)
    {
      Filterkriterien lFilterkriterien;

      lFilterkriterien = Filterkriterien.LeereListe;
      if (pMitarbeiter != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
      }
      lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);

      // A null structure counts across all projects, using only the employee and billing status
      // criteria.
      if (pStruktureintrag == null)
      {
        return LiefereAnzahl(pKontext, lFilterkriterien);
      }

      // Activities cannot hold material entries, so asking for them throws.
      switch (BcProjekt.ErmittleStrukturArt(pStruktureintrag))
      {
        case TStructure.ArtDerStrukturWert.Tätigkeit:
          throw new InvalidOperationException("Materialeinträge können nicht in Tätigkeiten gesucht werden!");
        case TStructure.ArtDerStrukturWert.Gruppe:
          // Category counts go through Liefere and count the loaded list, so the group filtering
          // done there in memory applies.
          lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pStruktureintrag.Struktur());
          if (pMitarbeiter != null)
          {
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
          }
          return Liefere(pKontext, lFilterkriterien).Count;
        case TStructure.ArtDerStrukturWert.Projekt:
          // A project for which IstProjektOhneStruktureintrag holds counts as 0 without a query.
          if (BcProjekt.IstProjektOhneStruktureintrag((TProject)pStruktureintrag))
          {
            return 0;
          }
          lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pStruktureintrag.Struktur().TProject.ID);
          break;
        default:
          throw new NotImplementedException(string.Format("Die Strukturart '{0}' wurde nicht behandelt!", pStruktureintrag.Struktur().TProject));
      }
      return LiefereAnzahl(pKontext, lFilterkriterien);
    }

    /// <summary>
    /// Liefert den <see cref="TMaterialService"/> mit der gegebenen <see cref="TMaterialService.ID"/>.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pID">Eindeutiger Schlüssel des <see cref="TMaterialService"/>.</param>
    /// <returns>Materialeintrag - null: Der Materialeintrag existiert nicht.</returns>
    public static TMaterialService Liefere(IKontext pKontext, int pID)
    {
      return pKontext.Speicher.Liefere<TMaterialService>(pID);
    }
    #endregion Lesen
    #region Erzeugen
    /// <summary>
    /// Erzeugt einen neuen <see cref="TMaterialService"/>, welcher üblicherweise hinzugefügt wird.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <returns>Neu erzeugter Materialeintrag.</returns>
    public static TMaterialService Erzeuge(IKontext pKontext)
    {
      return Erzeuge(pKontext, null, false);
    }

    /// <summary>
    /// Erstellt einen neuen Materialeintrag <paramref name="pMaterialeintrag"/> basierend auf den Einstellungen im Programmkontext <paramref name="pKontext"/>.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeintrag">Zu kopierender Materialeintrag.</param>
    /// <param name="pKopie">Kopie erstellen.</param>
    /// <returns>Erzeugter Materialeintrag.</returns>
    public static TMaterialService Erzeuge(IKontext pKontext, TMaterialService pMaterialeintrag, bool pKopie)
    {
      TProject lProjekt;
      TStructure lProjektgruppe;

      lProjekt = null;
      lProjektgruppe = null;
      if (pMaterialeintrag != null)
      {
        lProjekt = pMaterialeintrag.TProject;
        if (lProjekt != null)
        {
          lProjektgruppe = lProjekt.Struktur();
        }
      }
      return Erzeuge(pKontext, pMaterialeintrag, lProjekt, lProjektgruppe, pKopie);
    }

    /// <summary>
    /// Erzeugt einen neuen Materialeintrag im gegebenen Projekt.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pProjekt">Projektstammdaten.</param>
    /// <returns>Neu erzeugter Materialeintrag.</returns>
    public static TMaterialService Erzeuge(IKontext pKontext, TProject pProjekt)
    {
      return Erzeuge(pKontext, null, pProjekt, pProjekt.Struktur(), false);
    }

    /// <summary>
    /// Erzeugt einen neuen Materialeintrag im gegebenen Projektstruktureintrag.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>   
    /// <param name="pProjektgruppe">Projektstruktureintrag.</param>
    /// <returns>Neu erzeugter Materialeintrag.</returns>
    public static TMaterialService Erzeuge(IKontext pKontext, TStructure pProjektgruppe)
    {
      if (pProjektgruppe != null)
      {
        // Activities cannot hold material entries.
        if (pProjektgruppe.IstTätigkeit)
        {
          throw new Exception("Es ist nicht möglich, einen Materialeintrag auf eine Tätigkeit zu erstellen!");
        }
      }

      return Erzeuge(pKontext, null, pProjektgruppe.TProject, pProjektgruppe, false);
    }

    private static TMaterialService Erzeuge(IKontext pKontext, TMaterialService pMaterialeintrag, TProject pProjekt, TStructure pStruktureintrag, bool pKopie)
    {
      try
      {
        TMaterialService lNeuerMaterialeintrag;

        // The entry is created through the store before any default is set.
        lNeuerMaterialeintrag = pKontext.Speicher.FügeHinzu<TMaterialService>();

        #region Defaults
        // DtCreated holds the date only, without time of day.
        lNeuerMaterialeintrag.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;
        lNeuerMaterialeintrag.DtCreated = DateTime.Today;
        lNeuerMaterialeintrag.IstMarkiertFürUmbuchung = false;

        // Without a template the entry gets today's date and the signed-in user. It takes the
        // project's revenue account and tax key only when both project and structure are given.
        // Quantity and prices stay unset.
        if (pMaterialeintrag == null)
        {
          lNeuerMaterialeintrag.DtDate = DateTime.Today;
          lNeuerMaterialeintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;

          if (pProjekt != null
              && pStruktureintrag != null)
          {
            lNeuerMaterialeintrag.TStructure = pStruktureintrag;
            ÜbernehmeErtragskontoEinstellung(ref lNeuerMaterialeintrag, pProjekt);
            ÜbernehmeMWSTEinstellung(ref lNeuerMaterialeintrag, pProjekt);
          }

          return lNeuerMaterialeintrag;
        }

        // The template's date is reused only when neither the journal nor the employee sign-off
        // locks it. Otherwise the new entry gets today's date so it does not land in a locked
        // period.
        if (BcJournalisierung.IstGesperrt(pKontext, pMaterialeintrag, false, true))
        {
          lNeuerMaterialeintrag.DtDate = DateTime.Today;
        }
        else if (BcMitarbeiterVisierung.IstGesperrt(pKontext, pMaterialeintrag, true))
        {
          lNeuerMaterialeintrag.DtDate = DateTime.Today;
        }
        else
        {
          lNeuerMaterialeintrag.DtDate = pMaterialeintrag.DtDate;
        }

        // A copy always belongs to the signed-in user. A new entry built from a template keeps the
        // template's employee only if the user may record data for others.
        if (pKopie)
        {
          lNeuerMaterialeintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
        }
        else
        {
          if (pKontext.AngemeldeterBenutzer.ZugriffLeistungen.ErfassenFremdeDaten)
          {
            lNeuerMaterialeintrag.TEmployee = pMaterialeintrag.TEmployee;
          }
          else
          {
            lNeuerMaterialeintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
          }
        }
        lNeuerMaterialeintrag.TStructure = pMaterialeintrag.TStructure;
        lNeuerMaterialeintrag.TMasterMaterial = pMaterialeintrag.TMasterMaterial;
        lNeuerMaterialeintrag.TMasterCurrency = pMaterialeintrag.TMasterCurrency;
        // A copy takes quantity, all amounts and both remarks. Otherwise the prices come from the
        // material master data and the quantity is left unset. The billable amount then stays
        // null, so ObjektWirdGespeichert derives it on save.
        if (pKopie)
        {
          lNeuerMaterialeintrag.DecQuantity = pMaterialeintrag.DecQuantity;
          lNeuerMaterialeintrag.DecInternallyCosts = pMaterialeintrag.DecInternallyCosts;
          lNeuerMaterialeintrag.DecExternallyCosts = pMaterialeintrag.DecExternallyCosts;
          lNeuerMaterialeintrag.DecAmountInvoiced = pMaterialeintrag.DecAmountInvoiced;
          lNeuerMaterialeintrag.StrRemarks = pMaterialeintrag.StrRemarks;
          lNeuerMaterialeintrag.StrIntRemarks = pMaterialeintrag.StrIntRemarks;
        }
        else // NEUER EINTRAG - BASIEREND AUF MATERIAL ?
        {
          if (lNeuerMaterialeintrag.TMasterMaterial != null)
          {
            lNeuerMaterialeintrag.DecInternallyCosts = lNeuerMaterialeintrag.TMasterMaterial.DecInternallyCosts;
            lNeuerMaterialeintrag.DecExternallyCosts = lNeuerMaterialeintrag.TMasterMaterial.DecExternallyCosts;
          }
        }
        #endregion Defaults
        return lNeuerMaterialeintrag;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.AllgemeinesErzeugen, ex);
      }
    }
    #endregion Erzeugen

    /// <summary>
    /// Ändert den MWSt.-Schlüssel des <see cref="TMaterialService"/> auf den gegebenen <see cref="TMasterTaxKey"/>.
    /// <para>ACHTUNG: Es findet KEINE Prüfung auf das Berechtigungskonzept statt!</para>
    /// </summary>
    /// <param name="pMaterialeintrag">Zu ändernder Materialeintrag.</param>
    /// <param name="pMWStSchlüssel">Neuer MWSt.-Schlüssel des Materialeintrages.</param>
    public static void ÄndereMWStSchlüssel(TMaterialService pMaterialeintrag, TMasterTaxKey pMWStSchlüssel)
    {
      // Entries already on an invoice keep their tax key, and the call does nothing.
      if (pMaterialeintrag.TInvoice != null)
      {
        return;
      }
      pMaterialeintrag.TMasterTaxKey = pMWStSchlüssel;
      // These flags make PrüfeRegelnSpeichern skip its checks for this change.
      pMaterialeintrag._ÄnderungDurchSystemVerursacht = true;
      pMaterialeintrag._ÄnderungDurchAnderesObjektVerursacht = true;
    }

    /// <summary>
    /// Löscht den <see cref="TMaterialService"/>.
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeintrag">Zu löschender Materialeintrag.</param>
    public static void Lösche(IKontext pKontext, TMaterialService pMaterialeintrag)
    {
      try
      {
        BcMaterialeintrag lBcMaterialeintrag;

        lBcMaterialeintrag = new BcMaterialeintrag(pKontext);
        // The delete rules run before removal. If a rule fails, the entry is not removed from the
        // store.
        lBcMaterialeintrag.PrüfeRegelnLöschen(pMaterialeintrag);
        pKontext.Speicher.Entferne(pMaterialeintrag);
      }
      catch (MaterialeintragException)
      {
        throw;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.AllgemeinesLöschen, ex);
      }
    }

    #region Umbuchen
    /// <summary>
    /// Bucht den <see cref="TMaterialService"/> um.
    /// <para>Die Änderung ist Persistierend.</para>
    /// </summary>
    /// <param name="pKontext">Programmkontext.</param>
    /// <param name="pMaterialeintrag">Umzubuchender Materialeintrag.</param>
    /// <param name="pZielDatenObjekt">Zielobjekt an welches der Materialeintrag gebucht werden soll - Entweder ein <see cref="TStructure"/> oder <see cref="TProject"/>.</param>
    public static void Umbuchen(IKontext pKontext, TMaterialService pMaterialeintrag, IDatenObjekt pZielDatenObjekt)
    {
      // A project as target is rebooked onto the structure returned by its Struktur(). Any other
      // type throws.
      if (pZielDatenObjekt is TStructure)
      {
        Umbuchen(pKontext, pMaterialeintrag, (TStructure)pZielDatenObjekt);
        return;
      }
      if (pZielDatenObjekt is TProject)
      {
        Umbuchen(pKontext, pMaterialeintrag, ((TProject)pZielDatenObjekt).Struktur());
        return;
      }
      throw new Exception(string.Format("Der Typ {0} kann nicht als Ziel für das Umbuchen eines Materialeintrages definiert werden!", pZielDatenObjekt.GetType()));
    }

    private static void Umbuchen(IKontext pKontext, TMaterialService pMaterialeintrag, TStructure pNeuerStruktureintrag)
    {
      try
      {
        bool lBetragVerrechenbarGrösser0;

        // Rebooking rules are checked before anything is changed, so a failed check leaves the
        // entry as it was.
        BcLeistungen.PrüfeRegelnUmbuchen(pKontext, pMaterialeintrag, pNeuerStruktureintrag);

        // Read before TStructure is replaced, so the value reflects the entry as it stood before
        // the rebooking.
        lBetragVerrechenbarGrösser0 = pMaterialeintrag.DarfBetragVerrechenbarGrösser0Sein;
        pMaterialeintrag.TStructure = pNeuerStruktureintrag;
        // A billable target project recomputes the billable amount only when the entry could not
        // carry one above zero before, for example 3 × 12.50 = 37.50. With no external cost the
        // amount is set to null, so ObjektWirdGespeichert computes it on save. Otherwise the
        // existing billable amount is kept. A target project whose material entries are not
        // billable forces the amount to 0.
        if (pNeuerStruktureintrag.TProject.MaterialeinträgeVerrechenbar)
        {
          if (!lBetragVerrechenbarGrösser0)
          {
            if (pMaterialeintrag.DecExternallyCosts != null)
            {
              pMaterialeintrag.DecAmountInvoiced = pMaterialeintrag.DecQuantity * pMaterialeintrag.DecExternallyCosts.Value;
            }
            else
            {
              pMaterialeintrag.DecAmountInvoiced = null;
            }
          }
        }
        else
        {
          pMaterialeintrag.DecAmountInvoiced = 0m;
        }
        // These read the entry's TProject after the new structure is set, so the tax key and
        // revenue account follow the target.
        ÜbernehmeMWSTEinstellung(ref pMaterialeintrag, pMaterialeintrag.TProject);
        ÜbernehmeErtragskontoEinstellung(ref pMaterialeintrag, pMaterialeintrag.TProject);
        // Marks the entry as rebooked. PrüfeRegelnSpeichern and Ändern then test it against the
        // rebooking journal date instead of the normal one.
        pMaterialeintrag.IstMarkiertFürUmbuchung = true;
      }
      catch (UmbuchenException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new UmbuchenException(UmbuchenException.ExDetail.Allgemein, null, ex);
      }
    }
    #endregion Umbuchen

    /// <summary>
    /// Diese Methode rundet den in <see cref="TMaterialService.DecAmountInvoiced"/> gespeicherten verrechenbaren Betrag.
    /// <para>Die Rundung hat Einfluss auf die später erstellte Rechnung.</para>
    /// <para>ACHTUNG: Es wird bewusst KEINE Prüfung auf ein allenfalls geschlossenes Journal gemacht, da es ja durchaus nötig sein kann, dass man nachträglich noch runden muss.</para>
    /// </summary>
    /// <param name="pMaterialeintrag"><see cref="TMaterialService"/>, in welchem der Betrag zu runden ist, falls er bereits einer Rechnung zugeordnet ist.</param>
    /// <param name="pRundungsart">Rundungsart.</param>
    public static void Runde(TMaterialService pMaterialeintrag, Rundungsart pRundungsart)
    {
      decimal? lAmountInvoiced;

      // Only entries assigned to an invoice are rounded. Others are returned unchanged.
      if (pMaterialeintrag.TInvoice == null)
      {
        return;
      }
      lAmountInvoiced = pMaterialeintrag.DecAmountInvoiced;
      if (pMaterialeintrag._AnderenBetragVerrechnen)
      {
        pMaterialeintrag.DecAmountInvoiced = pRundungsart.Runde(lAmountInvoiced);
      }
      else
      {
        pMaterialeintrag.DecAmountInvoiced = pRundungsart.Runde(pMaterialeintrag.DecAmountInvoiced);
      }
      pMaterialeintrag._ÄnderungDurchSystemVerursacht = true;
      pMaterialeintrag._ÄnderungDurchAnderesObjektVerursacht = true;
    }

    /// <summary>
    /// <para>Folgende Änderungen werden durchgeführt:</para>
    /// <para><list type="number">
    /// <item>Bei Neue: Das Projekt des Materialeintrags wird aktualisiert.</item>
    /// <item>Bei Neue ohne Ertragskonto: Der Mehrwertsteuer-Schlüssel des Projekts wird übernommen.</item>
    /// <item>Bei Neue ohne Ertragskonto: Das Ertragskonto des Projekts wird übernommen.</item>
    /// <item>Falls bis jetzt noch kein verrechenbarer Betrag erfasst wurde, wird der Betrag <see cref="TMaterialService.DecAmountInvoiced"/> anhand der erfassten Menge und den externen Kosten ermittelt.</item>
    /// <item>Das Datum wird auf den Tag gekürzt.</item>
    /// </list></para>
    /// </summary>
    /// <param name="pObjekt">Zu speicherndes Objekt.</param>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {
      TMaterialService lMaterialeintrag;

      lMaterialeintrag = pObjekt as TMaterialService;
      if (lMaterialeintrag == null)
      {
        return;
      }

      // Only new entries take the project's tax key and revenue account, and only when no revenue
      // account is set yet, so an account already chosen is kept.
      if (mKontext.Speicher.IstNeu(pObjekt))
      {
        BcProjekt.Aktualisiere(mKontext, lMaterialeintrag.TProject);

        if (lMaterialeintrag.TMasterAccount == null)
        {
          ÜbernehmeMWSTEinstellung(ref lMaterialeintrag, lMaterialeintrag.TProject);
          ÜbernehmeErtragskontoEinstellung(ref lMaterialeintrag, lMaterialeintrag.TProject);
        }
      }

      // Fills the billable amount only when none is set, so an amount already entered is never
      // overwritten. Lifted decimal arithmetic leaves it null when the external cost is null.
      // Example: 3 × 12.50 = 37.50.
      if (lMaterialeintrag.DecAmountInvoiced == null)
      {
        lMaterialeintrag.DecAmountInvoiced = lMaterialeintrag.DecQuantity * lMaterialeintrag.DecExternallyCosts;
      }

      // Drops the time of day, so 14:35 on a given day becomes 00:00 of the same day. The Kind of
      // the new value is Unspecified.
      lMaterialeintrag.DtDate = new DateTime(lMaterialeintrag.DtDate.Year, lMaterialeintrag.DtDate.Month, lMaterialeintrag.DtDate.Day);
    }

    private static void ÜbernehmeMWSTEinstellung(ref TMaterialService pMaterialeintrag, TProject pProjekt)
    {
      // BNoTax clears the tax key even if the project or the material defines one.
      if (pProjekt.BNoTax)
      {
        pMaterialeintrag.TMasterTaxKey = null;
        return;
      }
      // The project's tax key overrides the material's. Without either, the entry ends up with no
      // tax key.
      if (pProjekt.TMasterTaxKey == null)
      {
        // wenn keine Auswahl getroffen wird, dann ist auch noch der MWSt-Schlüssel im Material definiert...
        pMaterialeintrag.TMasterTaxKey = pMaterialeintrag.TMasterMaterial?.TMasterTaxKey;
      }
      else
      {
        pMaterialeintrag.TMasterTaxKey = pProjekt.TMasterTaxKey;
      }
    }

    private static void ÜbernehmeErtragskontoEinstellung(ref TMaterialService pMaterialeintrag, TProject pProjekt)
    {
      // ErtragskontoMaterialAusStammdaten makes the material's revenue account win even when the
      // project has one. With no material the account becomes null.
      if (pProjekt.TMasterAccount == null
          || pProjekt.ErtragskontoMaterialAusStammdaten)
      {
        // wenn keine Auswahl getroffen wird, dann ist auch noch der Ertragskonto im Material definiert...
        pMaterialeintrag.TMasterAccount = pMaterialeintrag.TMasterMaterial?.TMasterAccount;
      }
      else
      {
        pMaterialeintrag.TMasterAccount = pProjekt.TMasterAccount;
      }
    }

    private static decimal? ÜbernehmeWert(decimal? pEintragAktuellerWert, decimal? pStammdatenNeuerWert, bool pStammdatenAlterWertIstDefiniert)
    {
      // Decides a price when the material changes. A value on the new material always wins. If
      // only the old material had one, the entry's value came from it and is cleared to null. If
      // neither had one, the entry keeps what was typed. Example: old material 5.00, new material
      // none, entry 5.00 gives null. Old none, new none, entry 7.00 gives 7.00. New 9.00 gives
      // 9.00 whatever the entry held.
      if (pStammdatenNeuerWert != null)
      {
        // neue Stammdaten sind definiert...
        return pStammdatenNeuerWert;
      }
      if (pStammdatenAlterWertIstDefiniert)
      {
        // keine neuen Stammdaten sind definiert, der alte Wert ist aber definiert...
        return null;
      }
      // Stammdaten sind nicht definiert
      return pEintragAktuellerWert;
    }

    /// <summary>
    /// Übernimmt den neuen Einkaufspreis gemäss dem neuen gegebenen <see cref="TMasterMaterial"/>.
    /// </summary>
    /// <param name="pMaterialeintrag">Materialeintrag, in welchem der alte Einkaufspreis gegebenenfalls durch den neuen Wert <paramref name="pNeueMaterialart"/> ersetzt werden soll.</param>
    /// <param name="pNeueMaterialart">Neue Materialart.</param>
    /// <param name="pAlteMaterialart">Alte Materialart.</param>
    /// <returns>Zu übernehmender Einkaufspreis.</returns>
    public static decimal? ÜbernehmeEinkaufspreis(TMaterialService pMaterialeintrag, TMasterMaterial pNeueMaterialart, TMasterMaterial pAlteMaterialart)
    {
      return ÜbernehmeWert(pMaterialeintrag?.DecInternallyCosts, pNeueMaterialart?.DecInternallyCosts, pAlteMaterialart?.DecInternallyCosts != null);
    }

    /// <summary>
    /// Übernimmt den neuen Verkaufspreis gemäss dem neuen gegebenen <see cref="TMasterMaterial"/>.
    /// </summary>
    /// <param name="pMaterialeintrag">Materialeintrag, in welchem der alte Verkaufspreis gegebenenfalls durch den neuen Wert <paramref name="pNeueMaterialart"/> ersetzt werden soll.</param>
    /// <param name="pNeueMaterialart">Neue Materialart.</param>
    /// <param name="pAlteMaterialart">Alte Materialart.</param>
    /// <returns>Zu übernehmender Verkaufspreis.</returns>
    public static decimal? ÜbernehmeVerkaufspreis(TMaterialService pMaterialeintrag, TMasterMaterial pNeueMaterialart, TMasterMaterial pAlteMaterialart)
    {
      return ÜbernehmeWert(pMaterialeintrag?.DecExternallyCosts, pNeueMaterialart?.DecExternallyCosts, pAlteMaterialart?.DecExternallyCosts != null);
    }

    #region Regelprüfungen
    /// <summary>
    /// <para>
    /// Es wird geprüft, ob Datum, Projekt, Materialart, Menge und Mitarbeiter definiert sind.
    /// </para>
    /// <para>
    /// Zudem wird geprüft, ob der Materialeintrag in einem abgeschlossenen Journal liegt oder ob ein Datum nicht eingehalten wird.
    /// </para>
    /// <para>Die folgenden Datums-Einschränkungen müssen eingehalten werden:
    /// <list type="numbered">
    /// <item><see cref="TMaterialService.TEmployee"/> -> Die Leistung muss innerhalb seinem Ein- und Austrittsdatum liegen.</item>
    /// <item><see cref="Systemeinstellungen.Systemstart"/></item>
    /// </list></para>
    /// </summary>
    /// <param name="pObjekt">Zu speicherndes Objekt.</param>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      TMaterialService lMaterialeintrag;
      Exception lException;
      BcLeistungen.ResultatDatumValidierung lResultatDatumValidierung;

      lMaterialeintrag = pObjekt as TMaterialService;
      if (lMaterialeintrag == null)
      {
        return;
      }
      // Changes flagged as system-caused (ÄndereMWStSchlüssel, Runde) skip every save rule below,
      // including the journal lock and the maximum amount.
      if (lMaterialeintrag._ÄnderungDurchSystemVerursacht)
      {
        return;
      }

      lException = null;
      // Erzeuge always sets this flag to false, so a null here only arises on entries that were
      // not created through it.
      if (lMaterialeintrag.IstMarkiertFürUmbuchung == null)
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinProjekt, null);
      }
      // The rebooking flag selects which journal date the lock is tested against, and the message
      // names the matching date.
      if (BcJournalisierung.IstGesperrt(mKontext, lMaterialeintrag, lMaterialeintrag.IstMarkiertFürUmbuchung.Value, true))
      {
        if (lMaterialeintrag.IstMarkiertFürUmbuchung.Value)
        {
          lException = new Exception(string.Format(Strings.ExMaterialeintragJournalisierungsdatumUmbuchen, mKontext.SystemEinstellungen.JournalisierungsDatumUmbuchen.Value.ToShortDateString()));
          throw new MaterialeintragException(MaterialeintragException.ExDetail.SpeichernDatumUmbuchen, lException);
        }
        lException = new Exception(string.Format(Strings.ExMaterialeintragJournalisierungsdatum, mKontext.SystemEinstellungen.JournalisierungsDatum.Value.ToShortDateString()));
        throw new MaterialeintragException(MaterialeintragException.ExDetail.BerechtigungÄndern, lException);
      }

      if (BcMitarbeiterVisierung.IstGesperrt(mKontext, lMaterialeintrag, true))
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.SpeichernDatumVisierung, null);
      }

      if (lMaterialeintrag.TEmployee == null)
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinMitarbeiter, null);
      }
      if (lMaterialeintrag.TProject == null)
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinProjekt, null);
      }
      if (lMaterialeintrag.TMasterMaterial == null)
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.KeineMaterialart, null);
      }
      if (lMaterialeintrag._Menge == null)
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.Anzahl, null);
      }
      // The limit applies to quantity times external unit cost and is exclusive: a product equal
      // to Konstanten.MaximalbetragSpesenMaterial passes. Entries without an external cost are not
      // limited.
      if (lMaterialeintrag.DecExternallyCosts != null)
      {
        if (lMaterialeintrag._Menge.Value * lMaterialeintrag.DecExternallyCosts.Value > Konstanten.MaximalbetragSpesenMaterial)
        {
          lException = new Exception(string.Format(Strings.ExBetragGrösserMaximalwert, Konstanten.MaximalbetragSpesenMaterial.ToString()));
          throw new MaterialeintragException(MaterialeintragException.ExDetail.AusserhalbMinMaxArbeitszeitSpesen, lException);
        }
      }

      #region Datumsprüfung
      lResultatDatumValidierung = BcLeistungen.PrüfeDatum(mKontext, lMaterialeintrag);
      // Any result other than the four handled values throws, so a new value of
      // ResultatDatumValidierung needs its own case here.
      switch (lResultatDatumValidierung)
      {
        case BcLeistungen.ResultatDatumValidierung.NichtErlaubtEintrittsdatum:
          throw new MaterialeintragException(MaterialeintragException.ExDetail.SpeichernDatumEintritt, null);
        case BcLeistungen.ResultatDatumValidierung.NichtErlaubtSystemstartdatum:
          lException = new Exception(string.Format(Strings.ExLeistungVorSystemstartdatum, mKontext.SystemEinstellungen.Systemstart.ToShortDateString()));
          throw new MaterialeintragException(MaterialeintragException.ExDetail.SpeichernDatumSystemstart, lException);
        case BcLeistungen.ResultatDatumValidierung.NichtElaubtAustrittsdatum:
          throw new MaterialeintragException(MaterialeintragException.ExDetail.SpeichernDatumAustritt, null);
        default:
          throw new Exception(string.Format("Das Resultat der Datumsvalidierung '{0}' wurde nicht behandelt!", lResultatDatumValidierung));
        case BcLeistungen.ResultatDatumValidierung.OK:
          break;
      }
      #endregion

      #region Projekt archiviert?
      // Prüfen, ob das Erfassen auf dem ausgewählten Objekt noch erlaubt ist (z.B. Projekt archiviert...)?
      if (BcProjekt.IstInStatus(lMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.ProjektArchiviert, Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt, null);
      }

      // überprüfen, ob Projekt für die Erfassung sichtbar ist
      if (mKontext.Speicher.IstNeu(lMaterialeintrag))
      {
        BcProjekt.Aktualisiere(mKontext, lMaterialeintrag.Projekt, false, false, false, true);
        if (!BcProjekt.IstFürLeistungserfassungSichtbar(mKontext, lMaterialeintrag.Projekt, mKontext.AngemeldeterBenutzer.MitarbeiterDaten))
        {
          throw new MaterialeintragException(MaterialeintragException.ExDetail.ProjektArchiviert, Strings.ExProjektNichtSichtbarFürErfassung, null);
        }
      }
      #endregion
    }
    #endregion Regelprüfungen

    /// <summary>
    /// Prüft die Regeln für das Löschen des übergebenen <paramref name="pObjekt"/>.
    /// </summary>
    /// <param name="pObjekt">Zu löschendes Objekt.</param>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      TMaterialService lMaterialeintrag;

      // The object is refreshed through the store before the type test, so the checks below read
      // the stored invoice and date.
      mKontext.Speicher.Aktualisiere(pObjekt);

      lMaterialeintrag = pObjekt as TMaterialService;
      if (lMaterialeintrag == null)
      {
        return;
      }

      // An invoiced entry cannot be deleted, whatever the user's rights.
      if (lMaterialeintrag.TInvoice != null)
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.Gefatuart, null);
      }
      if (BcJournalisierung.IstGesperrt(mKontext, lMaterialeintrag, false, true))
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.BerechtigungÄndern, null);
      }

      if (BcMitarbeiterVisierung.IstGesperrt(mKontext, lMaterialeintrag, true))
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.SpeichernDatumVisierung, null);
      }

      if (!mKontext.AngemeldeterBenutzer.DarfLöschen(lMaterialeintrag))
      {
        throw new MaterialeintragException(MaterialeintragException.ExDetail.DarfLöschenNicht, null);
      }
    }

    /// <summary>
    /// Neuer Materialeintrag.
    /// </summary>    
    public bool Neu
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Ersteller von neuem Leistungsbestandteil.
    /// </summary>
    public bool KopierenUndNeu
    {
      get
      {
        if (mMaterialeintrag == null)
        {
          return false;
        }
        if (!Neu)
        {
          return false;
        }
        if (mMaterialeintrag.TProject.TinState == 2)
        {
          return false;
        }
        // Entries on archived projects cannot be copied.
        if (mMaterialeintrag.TProject.TinState == (int)ProjektStatus.Konstanten.Archiviert)
        {
          return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Ermittelt, ob der <see cref="TMaterialService"/> geändert werden darf.
    /// </summary>
    public bool Ändern
    {
      get
      {
        if (mMaterialeintrag == null)
        {
          return false;
        }
        // New entries are always changeable. The invoice, lock and rights checks apply only to
        // stored ones.
        if (mKontext.Speicher.IstNeu(mMaterialeintrag))
        {
          return true;
        }
        if (mMaterialeintrag.TInvoice != null)
        {
          return false;
        }
        bool lAngemeldeterBenutzerIstEigentümerVonTExpenses;

        lAngemeldeterBenutzerIstEigentümerVonTExpenses = false;
        // A null rebooking flag counts as false, so the normal journal date applies.
        if (mMaterialeintrag.IstMarkiertFürUmbuchung != null)
        {
          lAngemeldeterBenutzerIstEigentümerVonTExpenses = mMaterialeintrag.IstMarkiertFürUmbuchung.Value;
        }
        if (BcJournalisierung.IstGesperrt(mKontext, mMaterialeintrag, lAngemeldeterBenutzerIstEigentümerVonTExpenses, false))
        {
          // Journalisierung...
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mMaterialeintrag, false))
        {
          return false;
        }
        if (BcProjekt.IstInStatus(mMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
        {
          return false;
        }
        return mKontext.AngemeldeterBenutzer.DarfÄndern(mMaterialeintrag);
      }
    }

    /// <summary>
    /// Ermittelt, ob der <see cref="TMaterialService"/> in ein anderes Projekt umgebucht werden darf.
    /// </summary>
    public bool Umbuchbar
    {
      get
      {
        if (mMaterialeintrag == null)
        {
          return false;
        }
        // An entry that is not yet stored cannot be rebooked.
        if (mKontext.Speicher.IstNeu(mMaterialeintrag))
        {
          return false;
        }
        if (mMaterialeintrag.TInvoice != null)
        {
          return false;
        }
        // Rebookability is always tested against the rebooking journal date.
        if (BcJournalisierung.IstGesperrt(mKontext, mMaterialeintrag, true, false))
        {
          // Journalisierung...
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mMaterialeintrag, false))
        {
          return false;
        }
        if (BcProjekt.IstInStatus(mMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
        {
          return false;
        }
        return mKontext.AngemeldeterBenutzer.DarfÄndern(mMaterialeintrag);
      }
    }

    /// <summary>
    /// Ermittelt, ob der <see cref="TMaterialService"/> gespeichert werden darf.
    /// </summary>
    public bool Speichern
    {
      get
      {
        // Saving is allowed when any one of the three change rights holds. ÄndernInterneDaten does
        // not check the invoice, so internal data of invoiced entries can still be saved.
        return Ändern || ÄndernVerrechenbareDaten || ÄndernInterneDaten;
      }
    }
    #region IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der <see cref="TMaterialService"/> in anderen Spalten als dem eigenen erfasst werden darf.
    /// </summary>
    public bool ErfassenFremdeDaten
    {
      get { return mZugriffsControllerLeistungen.ErfassenFremdeDaten; }
    }

    /// <summary>
    /// Ermittelt, ob der <see cref="TMaterialService"/> in anderen Spalten der gleichen OE wie der eigenen als dem eigenen erfasst werden darf.
    /// </summary>
    public bool ErfassenFremdeDatenEigeneOE
    {
      get { return mZugriffsControllerLeistungen.ErfassenFremdeDatenEigeneOE; }
    }
    #endregion IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt ob ein <see cref="TMaterialService"/> gelöscht werden darf.
    /// </summary>
    public bool Löschen
    {
      get
      {
        // An entry that is not yet stored cannot be deleted. Otherwise deleting follows Ändern.
        if (mKontext.Speicher.IstNeu(mMaterialeintrag))
        {
          return false;
        }
        return Ändern;
      }
    }
    #region IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer den <see cref="TMaterialService"/> lesen darf.
    /// </summary>
    public bool Lesen
    {
      get { return mKontext.AngemeldeterBenutzer.DarfLesen(mMaterialeintrag); }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer auch nicht selber erfasste <see cref="TMaterialService"/> lesen darf.
    /// </summary>
    public bool LesenFremdeDaten
    {
      get { return mZugriffsControllerLeistungen.LesenFremdeDaten; }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer auch nicht selber erfasste <see cref="TMaterialService"/> lesen der gleichen OE wie der Benutzer darf.
    /// </summary>
    public bool LesenFremdeDatenEigeneOE
    {
      get { return mZugriffsControllerLeistungen.LesenFremdeDatenEigeneOE; }
    }
    #endregion IZugriffsControllerLeistungen
    #region IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer alle verrechenbaren Felder von <see cref="TMaterialService"/> lesen darf.
    /// </summary>
    public bool LesenLeistungenÜbersteuern
    {
      get { return LesenVerrechenbareDaten; }
    }
    #endregion IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer die verrechenbaren Felder des <see cref="TMaterialService"/> lesen darf.
    /// </summary>
    public bool LesenVerrechenbareDaten
    {
      get
      {
        BcRechnungswesen lBcRechnungswesen;

        // Without an entry the answer comes from the project-level controller.
        if (mMaterialeintrag == null)
        {
          return mZugriffsControllerLeistungen.LesenLeistungenÜbersteuern;
        }

        if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
        {
          return true;
        }

        // Any accounting right other than none grants reading. Otherwise the per-project
        // accounting right decides.
        if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Rechnungswesen].Recht != Zugriffsrecht.Keiner)
        {
          return true;
        }

        lBcRechnungswesen = new BcRechnungswesen(mKontext, mMaterialeintrag.TProject);
        return lBcRechnungswesen.Lesen;
      }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer auf Materialeinträgen auf allen Projekten lesen darf
    /// </summary>
    public bool LesenVerrechenbareDatenAlleProjekte
    {
      get
      {
        BcRechnungswesen lBcRechnungswesen;

        if (mMaterialeintrag == null)
        {
          return mZugriffsControllerLeistungen.LesenVerrechenbareDatenAlleProjekte;
        }

        // Unlike LesenVerrechenbareDaten, a global accounting right alone does not grant this.
        if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
        {
          return true;
        }

        lBcRechnungswesen = new BcRechnungswesen(mKontext, mMaterialeintrag.TProject);
        return lBcRechnungswesen.Lesen;
      }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer die erweiterten Datenfelder des Materialeintrages lesen darf.
    /// </summary>
    public bool LesenErweiterteDaten
    {
      get { return mKontext.AngemeldeterBenutzer.IstAdministrator; }
    }
    #region IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer das Feld Stundensatz resp. Betrag von <see cref="TMaterialService"/> lesen darf.
    /// </summary>
    public bool LesenStundensatzBetrag
    {
      get { return false; }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer das Feld Stundensatz von <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernStundensatz
    {
      get { return false; }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer das Feld Betrag von <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernBetrag
    {
      get { return false; }
    }
    #endregion IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer den <see cref="TMasterTaxKey"/> des <see cref="TMaterialService"/> lesen darf.
    /// </summary>
    public bool LesenMWSTSchlüsselErtragskonto
    {
      get
      {
        BcRechnungswesen lBcRechnungswesen;

        if (mMaterialeintrag == null)
        {
          return false;
        }

        if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
        {
          return true;
        }

        lBcRechnungswesen = new BcRechnungswesen(mKontext, mMaterialeintrag.TProject);
        return lBcRechnungswesen.Lesen;
      }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer den <see cref="TMasterTaxKey"/> des <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernMWSTSchlüssel
    {
      get
      {
        BcRechnungswesen lBcRechnungswesen;

        if (mMaterialeintrag == null)
        {
          return false;
        }
        if (mMaterialeintrag.TInvoice != null)
        {
          return false;
        }
        if (BcJournalisierung.IstGesperrt(mKontext, mMaterialeintrag, false, false))
        {
          // Journalisierung...
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mMaterialeintrag, false))
        {
          return false;
        }
        if (BcProjekt.IstInStatus(mMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
        {
          return false;
        }

        lBcRechnungswesen = new BcRechnungswesen(mKontext, mMaterialeintrag.TProject);
        return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
      }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer das Ertragskonto des <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernErtragskonto
    {
      get
      {
        BcRechnungswesen lBcRechnungswesen;

        if (mMaterialeintrag == null)
        {
          return false;
        }
        // Unlike the tax key, the revenue account stays editable on an invoice as long as the
        // invoice has no document number.
        if (mMaterialeintrag.TInvoice != null)
        {
          if (mMaterialeintrag.TInvoice.LDocumentNo != null)
          {
            // In definitive Rechnung übergeleitet...
            return false;
          }
        }
        if (BcJournalisierung.IstGesperrt(mKontext, mMaterialeintrag, false, false))
        {
          // Journalisierung...
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mMaterialeintrag, false))
        {
          return false;
        }
        if (BcProjekt.IstInStatus(mMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
        {
          return false;
        }

        lBcRechnungswesen = new BcRechnungswesen(mKontext, mMaterialeintrag.TProject);
        return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
      }
    }
    #region IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer alle verrechenbaren Feldern von <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernLeistungenÜbersteuern
    {
      get
      {
        return ÄndernVerrechenbareDaten;
      }
    }
    #endregion IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer die verrechenbaren Felder des <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernVerrechenbareDaten
    {
      get
      {
        if (mMaterialeintrag == null)
        {
          return false;
        }
        if (mMaterialeintrag.TInvoice != null)
        {
          return false;
        }
        if (BcJournalisierung.IstGesperrt(mKontext, mMaterialeintrag, false, false))
        {
          // Journalisierung...
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mMaterialeintrag, false))
        {
          return false;
        }
        if (BcProjekt.IstInStatus(mMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
        {
          return false;
        }

        // A global write right in accounting is enough. Otherwise the per-project invoice right
        // decides.
        if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Rechnungswesen].Recht == Zugriffsrecht.Schreiben)
        {
          return true;
        }

        return new BcRechnungswesen(mKontext, mMaterialeintrag.TProject).DarfRechnungZuProjektErzeugenOderÄndern;
      }
    }

    /// <summary>
    /// Ermittelt, ob der Benutzer die internen Felder des <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernInterneDaten
    {
      get
      {
        if (mMaterialeintrag == null)
        {
          return false;
        }
        // New entries are always changeable. Unlike ÄndernVerrechenbareDaten, there is no invoice
        // check here.
        if (mKontext.Speicher.IstNeu(mMaterialeintrag))
        {
          return true;
        }
        if (BcJournalisierung.IstGesperrt(mKontext, mMaterialeintrag, false, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mMaterialeintrag, false))
        {
          return false;
        }
        if (BcProjekt.IstInStatus(mMaterialeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
        {
          return false;
        }

        return mKontext.AngemeldeterBenutzer.DarfÄndern(mMaterialeintrag);
      }
    }

    #region IZugriffsControllerLeistungen
    /// <summary>
    /// Ermittelt, ob der Benutzer die interen Daten von <see cref="TMaterialService"/> ändern darf.
    /// </summary>
    public bool ÄndernInterneKosten
    {
      get
      {
        return ÄndernInterneDaten;
      }
    }
    #endregion IZugriffsControllerLeistungen
    #endregion Interface
  }
}
