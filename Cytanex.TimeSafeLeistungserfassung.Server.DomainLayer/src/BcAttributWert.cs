using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Klasse, welche die Geschäftslogik für AttributWert darstellt.
  /// </summary>
  public class BcAttributWert: IBcKomponente
  {
    #region Felder

    /// <summary>
    /// Der Kontext.
    /// </summary>
    private IKontext mKontext;

    #endregion Felder

    #region Konstruktoren

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="BcAttributWert"/> Klasse.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    public BcAttributWert(IKontext pKontext)
    {
      mKontext = pKontext;
    }

    #endregion Konstruktoren

    /// <summary>
    /// Erzeugt einen neuen AttributWert.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pZuAttribut">Die Zugehörigkeit des Attributswerts = der Typ des Zusatzfeldes.</param>
    /// <param name="pZuEntität">Das Objekt zu dem der AttributWert gehört.</param>
    /// <returns>Der neue AttributWert.</returns>
    /// <exception cref="DatenbankException">
    /// Beim Anlegen des Wertes ist eine unerwartete Exception aufgetreten.
    /// </exception>
    public static AttributWert Erzeuge(IKontext pKontext, Attribut pZuAttribut, IZusätzlicheAttributDefinition pZuEntität)
    {
      try
      {
        // Errors from the store other than DatenbankException are wrapped as ExWertNichtAngelegt;
        // DatenbankException passes through unchanged.
        AttributWert lAttributWert = pKontext.Speicher.FügeHinzu<AttributWert>();
        //
        // AttributWert: Die ID ist unter SQL-Server nicht automatisch inkrementierend. Grund: Das FK-Attribut muss gezogen werden können, auch wenn noch kein Objekt existiert. -> ID muss in der Geschäftslogik gesetzt werden.
        //
        lAttributWert.AttributWertID = Guid.NewGuid();
        lAttributWert.Attribut = pZuAttribut;
        lAttributWert.Entität = pZuEntität;
        return lAttributWert;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new DatenbankException(DatenbankException.ExDetail.ExWertNichtAngelegt, lException);
      }
    }

    /// <summary>
    /// Löscht eine AttributWert.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pAttributWert">Der AttributWert, der gelöscht werden soll.</param>
    /// <exception cref="DatenbankException">
    /// Das Speichern ist fehlgeschlagen.
    /// </exception>
    public static void Lösche(IKontext pKontext, AttributWert pAttributWert)
    {
      try
      {
        if (!pAttributWert.Attribut._AlsGelöschtMarkiert)
        {
          BcAttributWert lBcAttributWert = new BcAttributWert(pKontext);
          lBcAttributWert.PrüfeRegelnLöschen(pAttributWert);
        }

        // The value is detached from both sides, the attribute and the entity, so neither
        // collection still refers to it after the deletion.
        pAttributWert.Attribut.AttributWerte.Remove(pAttributWert);
        pAttributWert.Entität.AttributWerte.Remove(pAttributWert);
        //
        // Der zugehörige Type muss mit gespeichert werden.
        //
        pAttributWert.Attribut._ÄnderungDurchAnderesObjektVerursacht = true;
        pKontext.Speicher.Entferne(pAttributWert);
      }
      catch (FreiesFeldException)
      {
        //
        // Kein Rollback clientseitig da keine individuelle Speicherung
        //
        throw;
      }
      catch (DatenbankException)
      {
        //
        // Kein Rollback clientseitig da keine individuelle Speicherung
        //
        throw;
      }
      catch (Exception lException)
      {
        //
        // Kein Rollback clientseitig da keine individuelle Speicherung
        //
        throw new DatenbankException(DatenbankException.ExDetail.ExWertFehlerhaft, lException);
      }
    }

    /// <summary>
    /// Löscht alle AttributWerte des übergebenen Attributs.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pAttribut">Das Attribut.</param>
    public static void LöscheAlle(IKontext pKontext, Attribut pAttribut)
    {
      // The collection is refreshed first, so values not yet loaded are deleted as well; every
      // Lösche call removes the first entry, so the loop ends.
      pKontext.Speicher.Aktualisiere(pAttribut.AttributWerte);

      while (pAttribut.AttributWerte.Count > 0)
      {
        Lösche(pKontext, pAttribut.AttributWerte.First());
      }
    }

    /// <summary>
    /// Löscht alle AttributWerte des übergebenen Objekts.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pEntität">Das Objekt, dessen AttributWerte gelöscht werden sollen.</param>
    public static void LöscheAlle(IKontext pKontext, IZusätzlicheAttributDefinition pEntität)
    {
      // The entity is refreshed through the store before the loop, so its value collection is
      // complete when deletion starts.
      pEntität.Aktualisiere(pKontext.Speicher);

      while (pEntität.AttributWerte.Count > 0)
      {
        Lösche(pKontext, pEntität.AttributWerte.First());
      }
    }

    /// <summary>
    /// Aktionsmethode, welche bei Aufruf von <c>Speicher.Speichern()</c> ausgeführt wird.
    /// </summary>
    /// <param name="pObjekt">Das zu behandelnde Datenobjekt.</param>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {
      AttributWert lAttributWert = pObjekt as AttributWert;
      
      //
      // Gelöschte Objekte können ignoriert werden, da mit diesen eh nicht weitergearbeitet wird.
      //
      if (lAttributWert == null || ((IDatenObjekt)lAttributWert.Entität)._AlsGelöschtMarkiert || lAttributWert.Attribut._AlsGelöschtMarkiert)
      {
        return;
      }
      
      // A value marked as deleted is only detached and removed now, at save time, through Lösche.
      if (lAttributWert._AlsGelöschtMarkiert)
      {
        Lösche(mKontext, lAttributWert);
      }
    }

    /// <summary>
    /// Liefert alle AttributWerte am Objekt.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pEntität">Das Objekt.</param>
    /// <returns>Alle AttributWerte.</returns>
    public static IList<AttributWert> Liefere(IKontext pKontext, IZusätzlicheAttributDefinition pEntität)
    {
      // This cast assumes the store is a SpeicherEF6x; with any other store the result is null and
      // the call throws.
      return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheAttributWerte(pEntität);
    }

    /// <summary>
    /// Erzeugt den Cache für die Zusatzfelder zum übergebenen Original-Datentyp der Entität.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pDatentyp">
    /// Original-Datentyp der Entität, deren Zusatzfelder samt AttributWerten in den Cache geladen werden sollen.
    /// </param>
    /// <param name="pVerwendungInListe">
    /// Nur Zusatzfelder laden, die für eine Spalte freigegeben sind?
    /// <c>true</c>: Nur Zusatzfelder laden, die für eine Spalte (Attribut \zusatzfelder\verwendung_in_liste) freigegeben sind.
    /// <c>false</c>: Alle Zusatzfelder unabhängig von ihrer Verwendung in Spalten.
    /// </param>
    /// <returns>Der Cache mit den definierten Zusatzfeldern sowie den zugehörigen AttributWerten.
    /// Leer, falls für den Original-Datentyp der Entität keine Zusatzfelder existieren oder der angemeldete Benutzer diese nicht lesen darf.</returns>
    public static AttributWerteCache ErzeugeCache(IKontext pKontext, Type pDatentyp, bool pVerwendungInListe)
    {
      AttributWerteCache lAttributWerteCache = new AttributWerteCache();

      AttributKlasse.Entität lEntität = AttributKlasse.LiefereEntität(pDatentyp);

      // Without read rights on the entity's additional fields the cache stays empty, rather than
      // returning null.
      if (!pKontext.AngemeldeterBenutzer.LiefereZugriffsController(lEntität).LesenZusätze)
      {
        //
        // Angemeldeter Benutzer hat kein Recht die Zusatzfelder zu lesen, also gibt es für ihn keine.
        //
        return lAttributWerteCache;
      }

      // A type missing from the map and a type mapped to an empty list both lead to an empty
      // cache.
      if (!AttributKlasse.EntitätenMitZusätzlichenAttributen.TryGetValue(pDatentyp, out List<AttributKlasse.Entität> lEntitäten) || lEntitäten.Count == 0)
      {
        //
        // Entität (Datentyp) hat keine Zusatzfelder, also gibt es auch keine Attributwerte dafür.
        //
        return lAttributWerteCache;
      }

      SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
      // With no criteria added, every additional field of the listed entities is loaded.
      Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
      if (pVerwendungInListe)
      {
        //
        // Nur Zusatzfelder laden, die in einer Spalte verwendet werden.
        //
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.FelderSpalte_Istgleich, true);
      }

      lAttributWerteCache.Attribute = lSpeicher.Suchabfragen.LiefereAttribute(lFilterkriterien, lEntitäten);
      //
      // Zugriff auf die Attribute (Zusatzfelder) prüfen.
      //
      lAttributWerteCache.Attribute.RemoveAll(x => !pKontext.AngemeldeterBenutzer.LiefereZugriffsController(x.KlasseAdapter.Wert).LesenZusätze);

      //
      // Alle AttributWerte aller Attribute.
      //
      List<AttributWert> lAttributWerte = lAttributWerteCache.Attribute.SelectMany(lAttribut => lAttribut.AttributWerte, (lAttribut, lAttributWert) => lAttributWert).ToList();
      //
      // AttributWerte nach ihrem Attribut gruppieren.
      //
      lAttributWerteCache.AttributWerteProAttribut = lAttributWerte.ToLookup(p => p.Attributid);
      return lAttributWerteCache;
    }

    /// <summary>
    /// Durchsucht die im Cache befindlichen AttributWerte, ob sich dort der zum Objekt gehörenden AttributWert zum Attribut befindet.
    /// </summary>
    /// <param name="pCache">Der AttributWerteCache, der mit den AttributWerten des Objekts gefüllt wurde.</param>
    /// <param name="pObjekt">Das Objekt, zu dem der AttributWert gehört, wenn es diesen gibt.</param>
    /// <param name="pAttributID">Die AttributID des AttributWerts, nach der gesucht werden soll.</param>
    /// <returns>
    /// Falls vorhanden der gewünschte AttributWert, ansonsten ein KeinAttributWert, 
    /// falls kein AttributWert im Cache gefunden wird oder das Attribut nicht im Cache enthalten ist.
    /// </returns>
    public static AttributWert LiefereAttributWert(AttributWerteCache pCache, IZusätzlicheAttributDefinition pObjekt, Guid pAttributID)
    {
      //
      // Ermittlung des Attributs.
      //
      Attribut lAttributIn = pCache.Attribute.FirstOrDefault(x => x.AttributID == pAttributID);
      // An ID that is not in the cache gives a null attribute, which the overload below turns into
      // KeinAttributWert.
      return LiefereAttributWert(pCache, pObjekt, lAttributIn);
    }

    /// <summary>
    /// Ermittelt von den im Cache gespeicherten AttributWerten den zum Attribut gehörenden AttributWert.
    /// Die Kindentitäten der Objekte können auch Attribute aufweisen, die dem Vater zugeordnet sind.
    /// </summary>
    /// <param name="pCache">Der AttributWerteCache, der mit den AttributWerten des Objekts gefüllt wurde.</param>
    /// <param name="pObjekt">Das Objekt, zu dem der AttributWert gehört, wenn es diesen gibt.</param>
    /// <param name="pAttribut">Das zugehörige Attribut.</param>
    /// <returns>
    /// Falls vorhanden der gesuchte AttributWert, ansonsten <see cref="KeinAttributWert"/>,
    /// falls kein AttributWert im Cache gefunden wird.
    /// </returns>
    public static AttributWert LiefereAttributWert(AttributWerteCache pCache, IZusätzlicheAttributDefinition pObjekt, Attribut pAttribut)
    {
      if (pObjekt == null)
      {
        return new KeinAttributWert();
      }
      //
      // Fall pAttribut == null kann auftreten, wenn das Attribut nicht im Cache enthalten ist.
      //
      if (pAttribut == null)
      {
        return new KeinAttributWert();
      }

      return LiefereAttributWert(pCache, pObjekt, pAttribut.KlasseAdapter.Wert, pAttribut.AttributID);
    }

    /// <summary>
    /// Durchsucht die 'in-den-Cache-geladenen' AttributWerte, ob sich dort der zum Objekt gehörenden AttributWert zum Attribut befindet.
    /// </summary>
    /// <param name="pCache">Der Cache mit den AttributWerten.</param>
    /// <param name="pObjekt">Das Objekt, zu dem der AttributWert gehört, falls es diesen gibt.</param>
    /// <param name="pEntität">Die Entität, welcher dem Attribut zugeordnet ist.</param>
    /// <param name="pAttributID">Die AttributID des AttributWerts, nach der gesucht werden soll.</param>
    /// <returns>
    /// Falls vorhanden der gewünschte AttributWert, ansonsten ein KeinAttributWert, 
    /// falls kein AttributWert im Cache gefunden wird oder zum Objekt keine passende Entität existiert.
    /// </returns>
    public static AttributWert LiefereAttributWert(AttributWerteCache pCache, IZusätzlicheAttributDefinition pObjekt, AttributKlasse.Entität pEntität, Guid pAttributID)
    {
      // An ILookup returns an empty sequence for an unknown key and never null, so this null check
      // catches nothing; empty results fall through to the search below.
      IEnumerable<AttributWert> lAttributWerte = pCache.AttributWerteProAttribut[pAttributID];
      if (lAttributWerte == null)
      {
        // Für die Fehleranalyse ist es interessant, dass ein leerer Fall zurückgegeben wird und nicht Null. Null könnte auch aus einer anderen Situation heraus entstehen. 
        // Als KeinAttributWert kann somit ermittelt werden, dass sich das einfach bei diesem Typ aus welchen Grund nicht im Cache befindet. 
        return new KeinAttributWert();
      }

      // The value may belong to a parent of pObjekt, so the matching object is looked up along its
      // parents.
      IZusätzlicheAttributDefinition lObjektZuEntität = LiefereObjektZuEntität(pObjekt, pEntität);
      //
      // Zum Objekt gibt es keine passende Entität.
      //
      if (lObjektZuEntität == null)
      {
        return new KeinAttributWert();
      }

      // A null from the search is replaced, so callers always receive an object and can tell the
      // missing case apart as KeinAttributWert.
      return LiefereAttributWert(lAttributWerte, (IDatenObjekt)lObjektZuEntität, pEntität) ?? new KeinAttributWert();
    }

    /// <summary>
    /// Ermittelt mit Hilfe der Entität aus einer IEnumerable-Collection von <see cref="AttributWert"/> denjenigen
    /// heraus, welcher auf dem Datenobjekt beruht.
    /// </summary>
    /// <param name="pAttributWerte">Die Liste der zur Verfügung stehenden <see cref="AttributWert"/>.</param>
    /// <param name="pObjektZuEntität">
    /// Das Datenobjekt, auf dessen Primärschlüssel hin die AttributWerte geprüft werden.
    /// Die konkrete Instanz der <see cref="IDatenObjekt"/> muss vor Aufruf dieser Methode bestimmt/
    /// gefunden worden sein.
    /// </param>
    /// <param name="pEntität">Hier wird die <see cref="AttributKlasse.Entität"/> erwartet.</param>
    /// <returns>Der konkrete <see cref="AttributWert"/> oder auch NULL.</returns>
    private static AttributWert LiefereAttributWert(IEnumerable<AttributWert> pAttributWerte, IDatenObjekt pObjektZuEntität, AttributKlasse.Entität pEntität)
    {
      switch (pEntität)
      {
        case AttributKlasse.Entität.Contact:
          return pAttributWerte.FirstOrDefault(x => x.LContactID == pObjektZuEntität.ID);
        case AttributKlasse.Entität.Mitarbeiter:
          return pAttributWerte.FirstOrDefault(x => x.LEmployeeID == pObjektZuEntität.ID);
        case AttributKlasse.Entität.Organisation:
          return pAttributWerte.FirstOrDefault(x => x.LOrganizationID == pObjektZuEntität.ID);
        case AttributKlasse.Entität.Projekt:
          return pAttributWerte.FirstOrDefault(x => x.LProjectID == pObjektZuEntität.ID);
        case AttributKlasse.Entität.Task:
          return pAttributWerte.FirstOrDefault(x => x.LTaskID == pObjektZuEntität.ID);
        case AttributKlasse.Entität.Verbindung:
          // Connections are matched through a Guid key, not through the ID used by the other
          // entity types, so the object must provide GuidID.
          if (!(pObjektZuEntität is IDatenObjektMitGuidID lObjektMitGuid))
          {
            throw new NotSupportedException("Bei dem Objekt handelt es sich nicht um eine Verbindung!");
          }

          // Values without a VerbindungID are skipped, so they never match a connection.
          return pAttributWerte.FirstOrDefault(x => x.VerbindungID.HasValue && x.VerbindungID.Value == lObjektMitGuid.GuidID);
        case AttributKlasse.Entität.Adressen:
          // Adressen is a known entity type that is rejected on purpose here, apart from unknown
          // values in the default branch.
          throw new NotSupportedException("Der Entitätstyp 'Adressen' wird in diesem Zusammenhang nicht unterstützt!");

        default:
          throw new ArgumentOutOfRangeException($"Der Entitätstyp '{pEntität}' ist ausserhalb des gültigen Bereichs!");
      }
    }

    /// <summary>
    /// Liefert das Objekt, an dem der AttributWert zum übergebenen Attribut hängt bzw. hängen würde.
    /// </summary>
    /// <param name="pAttributWert">Das Objekt vom Typ <see cref="AttributWert"/>.</param>
    /// <param name="pAttribut">Zusatzfeld/Attribut, nach dessen Entität der Rückgabetyp gesteuert wird</param>
    /// <param name="pEntitätOderKindEntität">
    /// Die Entität bzw. Kindentität, deren Vaterobjekte ebenfalls durchsucht werden, falls
    /// sich im <see cref="AttributWert"/> kein gültiges <see cref="IZusätzlicheAttributDefinition"/> befindet.
    /// </param>
    /// <returns>Das passende <see cref="IZusätzlicheAttributDefinition"/> oder NULL.</returns>
    public static IZusätzlicheAttributDefinition LiefereEntität(AttributWert pAttributWert, Attribut pAttribut, IZusätzlicheAttributDefinition pEntitätOderKindEntität)
    {
      //
      // Wenn AttributWert ein gültiges Objekt ist, dann dieses sofort zurückgeben.
      //
      if (!Daten.KeinAttributWert.IstIdentisch(pAttributWert))
      {
        // A real value carries its own entity, so the search through parents is not needed.
        return pAttributWert.Entität;
      }
      //
      // Wenn die übergebene Entität zur Entität des Attributs passt, dann diese zurückgeben.
      //
      if (pEntitätOderKindEntität.AttributKlasseEntität == pAttribut.KlasseAdapter.Wert)
      {
        return pEntitätOderKindEntität;
      }

      //
      // Ansonsten unter den Vaterobjekten nach der passenden Entität suchen.
      //
      foreach (IZusätzlicheAttributDefinition lZusätzlicheAttributDefinition in pEntitätOderKindEntität.LiefereVaterObjekteMitZusätzlichenAttributen())
      {
        //
        // Wenn einer der Entitäts-Vergleiche erfolgreich ist, dann die Entität zurückgeben.
        //
        if (lZusätzlicheAttributDefinition.AttributKlasseEntität == pAttribut.KlasseAdapter.Wert)
        {
          return lZusätzlicheAttributDefinition;
        }
      }

      //
      // Keine passende Entität gefunden.
      //
      return null;
    }

    /// <summary>
    /// Versucht die zur Entität gehörende Instanz des Objekts zu finden.
    /// </summary>
    /// <param name="pObjekt">Das am Aufruf übergebene Objekt.</param>
    /// <param name="pEntität">Das Enum welchen Typ das Objekt als Ziel haben soll.</param>
    /// <returns>Das konkrete Objekt oder NULL.</returns>
    private static IZusätzlicheAttributDefinition LiefereObjektZuEntität(IZusätzlicheAttributDefinition pObjekt, AttributKlasse.Entität pEntität)
    {
      if (pObjekt == null)
      {
        return null;
      }

      if (pObjekt.AttributKlasseEntität == pEntität)
      {
        return pObjekt;
      }

      // Returns null when no parent has the requested entity type; the caller answers that with
      // KeinAttributWert.
      return pObjekt.LiefereVaterObjekteMitZusätzlichenAttributen().FirstOrDefault(x => x.AttributKlasseEntität == pEntität);
    }

    /// <summary>
    /// Sortiert die übergebene Liste von AttributWerten nach dem Default-Comparer.
    /// </summary>
    /// <param name="pAttributWerte">Die zu sortierende Liste von AttributWerten.</param>
    /// <returns>Die in Default-Reihenfolge sortierte Liste von AttributWerten.</returns>
    public static List<AttributWert> Sortiere(List<AttributWert> pAttributWerte)
    {
      // A new list is returned and the input stays unchanged; every value needs a loaded Attribut,
      // or the sort throws.
      return pAttributWerte.OrderBy(lAttributWert => lAttributWert.Attribut.KlasseID)
        .ThenBy(lAttributWert => lAttributWert.Attribut.Gruppe)
        .ThenBy(lAttributWert => lAttributWert.Attribut.Position)
        .ThenBy(lAttributWert => lAttributWert.Attribut.Datentyp)
        .ToList();
    }

    /// <summary>
    /// Prüft die Regeln beim Speichern.
    /// </summary>
    /// <param name="pObjekt">Das Datenobjekt, welches geprüft werden soll.</param>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
    }

    /// <summary>
    /// Prüft die Regeln beim Löschen.
    /// </summary>
    /// <param name="pObjekt">Das Datenobjekt, welches geprüft werden soll.</param>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
    }
  }
}
