using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Klasse, welche die Geschäftslogik für AttributAuswahlListeElement darstellt.
  /// </summary>
  public class BcAttributAuswahlListeElement: IBcKomponente
  {
    #region Felder

    /// <summary>
    /// Der Kontext.
    /// </summary>
    private IKontext mKontext;

    #endregion Felder

    #region Konstruktoren

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="BcAttributAuswahlListeElement"/> Klasse.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    public BcAttributAuswahlListeElement(IKontext pKontext)
    {
      mKontext = pKontext;
    }

    #endregion Konstruktoren

    /// <summary>
    /// Löscht ein bestehendes Attribut Auswahl Listen Element.
    /// </summary>
    /// <param name="pKontext">Der Kontext</param>
    /// <param name="pAttributAuswahlListeElement">Das Attribut Auswahl Listen Element</param>
    public static void Lösche(IKontext pKontext, AttributAuswahlListeElement pAttributAuswahlListeElement)
    {
      // The delete rules are skipped when the whole attribute is already marked as deleted,
      // because its elements are going away with it.
      if (!pAttributAuswahlListeElement.Attribut._AlsGelöschtMarkiert)
      {
        BcAttributAuswahlListeElement lBcAttributAuswahlListeElement = new BcAttributAuswahlListeElement(pKontext);
        lBcAttributAuswahlListeElement.PrüfeRegelnLöschen(pAttributAuswahlListeElement);
      }

      // The element leaves the attribute's collection first, so LöscheAlle's loop over that
      // collection shrinks on every call and ends.
      pAttributAuswahlListeElement.Attribut.AttributAuswahlListeElemente.Remove(pAttributAuswahlListeElement);
      // The flag is cleared before the check below, so an element that was only added in this
      // session is discarded without a deletion mark.
      pAttributAuswahlListeElement._AlsGelöschtMarkiert = false;
      // An element added in this session is removed from the store outright; an element already
      // stored only gets the deletion mark, so that saving removes it from the database.
      if (pKontext.Speicher.WurdeHinzugefügt(pAttributAuswahlListeElement))
      {
        pKontext.Speicher.Entferne(pAttributAuswahlListeElement);
      }
      else
      {
        pAttributAuswahlListeElement._AlsGelöschtMarkiert = true;
      }
    }

    /// <summary>
    /// Löscht alle AttributAuswahlListeElemente des übergebenen Attributs.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pAttribut">Das Attribut.</param>
    public static void LöscheAlle(IKontext pKontext, Attribut pAttribut)
    {
      // The collection is refreshed from the store first, so elements that were not yet loaded are
      // also deleted.
      pKontext.Speicher.Aktualisiere(pAttribut.AttributAuswahlListeElemente);

      while (pAttribut.AttributAuswahlListeElemente.Count > 0)
      {
        Lösche(pKontext, pAttribut.AttributAuswahlListeElemente.First());
      }
    }

    /// <summary>
    /// Aktionsmethode, welche bei Aufruf von <c>Speicher.Speichern()</c> ausgeführt wird.
    /// </summary>
    /// <param name="pObjekt">Das zu behandelnde Datenobjekt.</param>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {
    }

    /// <summary>
    /// Prüft die Regeln beim Speichern.
    /// </summary>
    /// <param name="pObjekt">Das Datenobjekt, welches geprüft werden soll.</param>
    /// <exception cref="ZusätzlichesAttributException">
    /// Werden die Regeln nicht eingehalten, so wird eine Exception über die Verletzte Regel geworfen.
    /// </exception>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      //
      // Auf gelöschte Objekte müssen die Regeln nicht geprüft werden, da diese nicht mehr mit in der DB landen.
      //
      AttributAuswahlListeElement lAttributAuswahlListeElement = pObjekt as AttributAuswahlListeElement;
      // A null result means the object is not an AttributAuswahlListeElement; this component
      // leaves such objects alone.
      if (lAttributAuswahlListeElement == null || lAttributAuswahlListeElement._AlsGelöschtMarkiert)
      {
        return;
      }

      // Only the German display value is required; whitespace alone counts as missing.
      if (string.IsNullOrWhiteSpace(lAttributAuswahlListeElement.AnzeigeWert_de))
      {
        throw new ZusätzlichesAttributException(ZusätzlichesAttributException.ExDetail.ExValidAnzeigewertAuswahlListeFehlt, null);
      }
    }

    /// <summary>
    /// Prüft die Regeln beim Löschen.
    /// </summary>
    /// <param name="pObjekt">Das Datenobjekt, welches geprüft werden soll.</param>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
    }

    /// <summary>
    /// Sortiert die übergebene Liste von AttributAuswahlListeElementen nach dem Default-Comparer.
    /// </summary>
    /// <param name="pAttributAuswahlListeElemente">Die zu sortierende Liste von AttributAuswahlListeElementen.</param>
    /// <returns>Die in Default-Reihenfolge sortierte Liste von AttributAuswahlListeElementen.</returns>
    public static List<AttributAuswahlListeElement> Sortiere(List<AttributAuswahlListeElement> pAttributAuswahlListeElemente)
    {
      return Sortiere(pAttributAuswahlListeElemente, new DefaultComparer());
    }

    /// <summary>
    /// Sortiert die übergebene Liste von AttributAuswahlListeElementen nach dem übergebenen Comparer.
    /// </summary>
    /// <param name="pAttributAuswahlListeElemente">Die zu sortierende Liste von AttributAuswahlListeElementen.</param>
    /// <param name="pComparer">Der Comparer.</param>
    /// <returns>Die in der gewünschten Reihenfolge sortierte Liste von AttributAuswahlListeElementen.</returns>
    public static List<AttributAuswahlListeElement> Sortiere(List<AttributAuswahlListeElement> pAttributAuswahlListeElemente, IComparer<AttributAuswahlListeElement> pComparer)
    {
      if (pAttributAuswahlListeElemente == null)
      {
        return null;
      }

      // A null comparer falls back to the default order instead of failing.
      IComparer<AttributAuswahlListeElement> lComparer = pComparer ?? new DefaultComparer();

      // The list is sorted in place and the same instance is returned, so callers holding the list
      // see the new order too.
      pAttributAuswahlListeElemente.Sort(lComparer);
      return pAttributAuswahlListeElemente;
    }

    #region Inner Classes

    /// <summary>
    /// Comparer, welcher AttributAuswahlListeElemente nach dem Sortierindex vergleicht.
    /// </summary>
    public class DefaultComparer : IComparer<AttributAuswahlListeElement>
    {
      /// <summary>
      /// Vergleicht den Sortierindex von den beiden übergebenen AttributAuswahlListeElementen.
      /// </summary>
      /// <param name="x">Das erste zu vergleichende AttributAuswahlListeElement.</param>
      /// <param name="y">Das zweite zu vergleichende AttributAuswahlListeElement.</param>
      /// <returns>
      /// Ein Wert kleiner 0, wenn der Sortierindex von <paramref name="x"/> kleiner ist als bei <paramref name="y"/>, oder ein Wert größer 0, wenn der Sortierindex von <paramref name="x"/> größer ist als bei <paramref name="y"/>.
      /// Sind die Sortierindizes gleich, entscheidet der Vergleich der Anzeigewerte. Ein fehlender Sortierindex gilt als kleinster Wert.
      /// </returns>
      public int Compare(AttributAuswahlListeElement x, AttributAuswahlListeElement y)
      {
        // A missing Sortierindex becomes int.MinValue, so such elements come first. Example:
        // indices null, 1 and 5 sort as null, 1, 5.
        int lTempX = x.Sortierindex ?? int.MinValue;
        int lTempY = y.Sortierindex ?? int.MinValue;
        
        int lResult = lTempX.CompareTo(lTempY);
        if (lResult == 0)
        {
          // On equal indices the display value breaks the tie; a null AnzeigeWert sorts first.
          return string.Compare(x.AnzeigeWert, y.AnzeigeWert);
        }

        return lResult;
      }
    }

    #endregion Inner Classes
  }
}
