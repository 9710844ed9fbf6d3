#nullable enable

using System;
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

/// <summary>
/// Businessklasse für Funktionsstufen.
/// <para/>
/// Enthält auch die Kopplung an das gesetzte Objekt im Feld 'mObjektMitTarifstufen', welches die Stundensätze enthält. Ohne dieses Objekt wird der Stundensatz im Feld mStundensatz zwischengespeichert.
/// </summary>
public class Tarifstufe : IListenObjekt, IDatenObjekt
{
  /// <summary>
  /// Only IDs 1 to 24 map to an hourly rate; other values make Stundensatz throw.
  /// </summary>
  private int mFunktionsstufeID;
  private TScale? mFunktionsstufe;
  private decimal? mStundensatz;
  private ITarifstufe? mObjektMitTarifstufen;
  private bool mAlsGelöschtMarkiert;

  /// <summary>
  /// Konstruktor, welcher aus einer einzelnen Tarifstufe/Funktionstufe/Funktion/Tätigkeit befüllt wird.
  /// <para/>
  /// Das Argument 'pObjektMitTarifstufen' wird als Speicherort für die Stundensätze verwendet.
  /// </summary>
  /// <param name="pFunktionsstufeID">Der Identifikations-Wert der Tarif-/Funktionsstufe</param>
  /// <param name="pObjektMitTarifstufen">Das Objekt, welches die Stundensätze enthält.</param>
  public Tarifstufe(int pFunktionsstufeID, ITarifstufe pObjektMitTarifstufen)
      : this(pFunktionsstufeID, null, pObjektMitTarifstufen)
  {

  }

  /// <summary>
  /// Konstruktor, welcher aus einer einzelnen Tarifstufe/Funktionstufe/Funktion/Tätigkeit befüllt wird.
  /// <para/>
  /// Das Argument 'pObjektMitTarifstufen' wird als Speicherort für die Stundensätze verwendet.
  /// </summary>
  /// <param name="pFunktionsstufe">Die zu verwendende Funktions-/Tarifstufe</param>
  /// <param name="pObjektMitTarifstufen">Das Objekt, welches die Stundensätze enthält.</param>
  public Tarifstufe(TScale pFunktionsstufe, ITarifstufe pObjektMitTarifstufen)
      : this(pFunktionsstufe.ID, pFunktionsstufe, pObjektMitTarifstufen)
  {

  }

  /// <summary>
  /// Konstruktor, welcher aus einer einzelnen Tarifstufe/Funktionstufe/Funktion/Tätigkeit befüllt wird.
  /// <para/>
  /// Das Argument 'pObjektMitTarifstufen' wird als Speicherort für die Stundensätze verwendet.
  /// </summary>
  /// <param name="pFunktionsstufeID">Der Identifikations-Wert der Tarif-/Funktionsstufe</param>
  /// <param name="pFunktionsstufe">Die zu verwendende Funktions-/Tarifstufe</param>
  /// <param name="pObjektMitTarifstufen">Das Objekt, welches die Stundensätze enthält.</param>
  private Tarifstufe(int pFunktionsstufeID, TScale? pFunktionsstufe, ITarifstufe? pObjektMitTarifstufen)
  {
    mFunktionsstufeID = pFunktionsstufeID;
    mFunktionsstufe = pFunktionsstufe;
    mObjektMitTarifstufen = pObjektMitTarifstufen;
  }

  /// <summary>
  /// Initialisierung einer 'Tarifstufe'-Instance.
  /// </summary>
  public void Initialisiere()
  {
  }

  /// <summary>
  /// Liefert alle Tarifstufen, welche in einer Tätigkeit/Projekt hinterlegt sind.
  /// <para/>
  /// Das in Argument 'pObjektMitTarifstufen' übergebene Ojekt wird verwendet, um die Stundensätze dazu aus den Properties der Tarifstufen von TimeSaveErfassung zu laden. Diese werden dann verlinkt.
  /// </summary>
  /// <param name="pObjektMitTarifstufen">Das Objekt, aus welchem die Stundensätze geladen werden.</param>
  /// <returns>Alle <see cref="Tarifstufe"/>ns</returns>
  public static List<Tarifstufe> ErzeugeTarifstufen(ITarifstufe? pObjektMitTarifstufen)
  {
    // IDs run from 1 to AnzahlFunktionsstufen, which must be at most 24, otherwise reading
    // Stundensatz throws for the higher levels.
    List<Tarifstufe>? tarifstufen = new();
    for (int i = 1; i <= TScale.AnzahlFunktionsstufen; i++)
    {
      tarifstufen.Add(new Tarifstufe(i, pObjektMitTarifstufen));
    }
    return tarifstufen;
  }

  /// <summary>
  /// Identifikation der 'Funktionsstufe'.
  /// </summary>
  public int ID
  {
    get
    {
      return mFunktionsstufeID;
    }
    set
    {
      mFunktionsstufeID = value;
    }
  }

  /// <summary>
  /// Die 'Funktionsstufe'.
  /// </summary>
  public TScale? Funktionsstufe
  {
    get
    {
      return mFunktionsstufe;
    }
    set
    {
      mFunktionsstufe = value;
    }
  }

  /// <summary>
  /// Die Bezeichnung der 'Funktionsstufe'.
  /// </summary>
  /// <remarks>feld intern für Darstellung in Listen</remarks>
  public string FunktionsstufenBezeichnung
  {
    get
    {
      // Empty when the instance was built from an ID only, because
      // mFunktionsstufe then stays null.
      return mFunktionsstufe?.StrDesignation ?? string.Empty;
    }
  }

  /// <summary>
  /// Der Stundensatz für diese Funktionsstufe gem. der Hinterlegung im dem übergebenen Objekt 'Tarifstufen_impl'
  /// </summary>
  public decimal? Stundensatz
  {
    get
    {
      // Without a linked object the rate lives only in this instance; once linked, reads and
      // writes go to the object's DecHourlyRateN field.
      if (mObjektMitTarifstufen == null) { return mStundensatz; }

      // Changing ID or ValueMember redirects the rate to a different DecHourlyRateN field of the
      // same object.
      switch (mFunktionsstufeID)
      {
        case 1:
          return mObjektMitTarifstufen.DecHourlyRate1;
        case 2:
          return mObjektMitTarifstufen.DecHourlyRate2;
        case 3:
          return mObjektMitTarifstufen.DecHourlyRate3;
        case 4:
          return mObjektMitTarifstufen.DecHourlyRate4;
        case 5:
          return mObjektMitTarifstufen.DecHourlyRate5;
        case 6:
          return mObjektMitTarifstufen.DecHourlyRate6;
        case 7:
          return mObjektMitTarifstufen.DecHourlyRate7;
        case 8:
          return mObjektMitTarifstufen.DecHourlyRate8;
        case 9:
          return mObjektMitTarifstufen.DecHourlyRate9;
        case 10:
          return mObjektMitTarifstufen.DecHourlyRate10;
        case 11:
          return mObjektMitTarifstufen.DecHourlyRate11;
        case 12:
          return mObjektMitTarifstufen.DecHourlyRate12;
        case 13:
          return mObjektMitTarifstufen.DecHourlyRate13;
        case 14:
          return mObjektMitTarifstufen.DecHourlyRate14;
        case 15:
          return mObjektMitTarifstufen.DecHourlyRate15;
        case 16:
          return mObjektMitTarifstufen.DecHourlyRate16;
        case 17:
          return mObjektMitTarifstufen.DecHourlyRate17;
        case 18:
          return mObjektMitTarifstufen.DecHourlyRate18;
        case 19:
          return mObjektMitTarifstufen.DecHourlyRate19;
        case 20:
          return mObjektMitTarifstufen.DecHourlyRate20;
        case 21:
          return mObjektMitTarifstufen.DecHourlyRate21;
        case 22:
          return mObjektMitTarifstufen.DecHourlyRate22;
        case 23:
          return mObjektMitTarifstufen.DecHourlyRate23;
        case 24:
          return mObjektMitTarifstufen.DecHourlyRate24;
        default:
          throw new NotImplementedException();
      }
    }
    set
    {
      // Setting the rate on a linked object changes the shared object, so every Tarifstufe linked
      // to it with the same ID sees the new value.
      if (mObjektMitTarifstufen == null) { mStundensatz = value; return; }

      switch (mFunktionsstufeID)
      {
        case 1:
          mObjektMitTarifstufen.DecHourlyRate1 = value;
          break;
        case 2:
          mObjektMitTarifstufen.DecHourlyRate2 = value;
          break;
        case 3:
          mObjektMitTarifstufen.DecHourlyRate3 = value;
          break;
        case 4:
          mObjektMitTarifstufen.DecHourlyRate4 = value;
          break;
        case 5:
          mObjektMitTarifstufen.DecHourlyRate5 = value;
          break;
        case 6:
          mObjektMitTarifstufen.DecHourlyRate6 = value;
          break;
        case 7:
          mObjektMitTarifstufen.DecHourlyRate7 = value;
          break;
        case 8:
          mObjektMitTarifstufen.DecHourlyRate8 = value;
          break;
        case 9:
          mObjektMitTarifstufen.DecHourlyRate9 = value;
          break;
        case 10:
          mObjektMitTarifstufen.DecHourlyRate10 = value;
          break;
        case 11:
          mObjektMitTarifstufen.DecHourlyRate11 = value;
          break;
        case 12:
          mObjektMitTarifstufen.DecHourlyRate12 = value;
          break;
        case 13:
          mObjektMitTarifstufen.DecHourlyRate13 = value;
          break;
        case 14:
          mObjektMitTarifstufen.DecHourlyRate14 = value;
          break;
        case 15:
          mObjektMitTarifstufen.DecHourlyRate15 = value;
          break;
        case 16:
          mObjektMitTarifstufen.DecHourlyRate16 = value;
          break;
        case 17:
          mObjektMitTarifstufen.DecHourlyRate17 = value;
          break;
        case 18:
          mObjektMitTarifstufen.DecHourlyRate18 = value;
          break;
        case 19:
          mObjektMitTarifstufen.DecHourlyRate19 = value;
          break;
        case 20:
          mObjektMitTarifstufen.DecHourlyRate20 = value;
          break;
        case 21:
          mObjektMitTarifstufen.DecHourlyRate21 = value;
          break;
        case 22:
          mObjektMitTarifstufen.DecHourlyRate22 = value;
          break;
        case 23:
          mObjektMitTarifstufen.DecHourlyRate23 = value;
          break;
        case 24:
          mObjektMitTarifstufen.DecHourlyRate24 = value;
          break;
        default:
          throw new NotImplementedException();
      }
    }
  }

  /// <summary>
  /// Die Tätigkeit, in welcher die Tarifstufen einzeln und gemeinsam hinterlegt werden können.
  /// </summary>
  public ITarifstufe? Tätigkeit
  {
    get
    {
      return mObjektMitTarifstufen;
    }
    set
    {
      mObjektMitTarifstufen = value;
    }
  }


  /// <summary>
  /// Das '<see cref="IListenObjekt.ValueMember"/>' für das <see cref="IListenObjekt"/>.
  /// </summary>
  public int ValueMember
  {
    get
    {
      return mFunktionsstufeID;
    }
    set
    {
      mFunktionsstufeID = value;
    }
  }
  /// <summary>
  /// Das '<see cref="IListenObjekt.DisplayMember"/>' für das <see cref="IListenObjekt"/>.
  /// </summary>
  public string DisplayMember
  {
    get
    {
      // Uses Stundensatz, so with a linked object the rate comes from that object;
      // without mFunktionsstufe the name part is empty.
      return mFunktionsstufe?.StrDesignation + "-" + Stundensatz.ToString();
    }
    set
    {
    }
  }
  /// <summary>
  /// Das '<see cref="IListenObjekt.Instanz"/>' für das <see cref="IListenObjekt"/>.
  /// </summary>
  public IListenObjekt Instanz
  {
    get
    {
      return this;
    }
  }

  /// <summary>
  /// Markierung, ob die Instanz bereits als gelöscht zu behandeln ist (gemäss Programmlogik).
  /// <para/>
  /// Diese Properties müssen im normalen Entwicklerleben nicht behandelt werden, sie sind für die automatisiert erzeugten Klassen zwin vertorderlich.
  /// </summary>
  public bool _AlsGelöschtMarkiert
  {
    get { return mAlsGelöschtMarkiert; }
    set { mAlsGelöschtMarkiert = value; }
  }
  /// <summary>
  /// Markierung, ob es sich bei dieser Instanz um eine neue Datenbank-Zeile (also keine gelesene) handelt.
  /// </summary>
  /// <remarks>
  /// Diese Properties müssen im normalen Entwicklerleben nicht behandelt werden, sie sind für die automatisiert erzeugten Klassen zwingend vertorderlich.
  /// </remarks>
  public bool _IstNeu
  {
    get
    {
      // Always false, so instances are never treated as new rows.
      return false;
    }
    set
    {
    }
  }

  /// <summary>
  /// Inhalt des Letzte-Änderung-Datumfeldes.
  /// </summary>
  public DateTime? LetzteÄnderung
  {
    get
    {
      throw new NotImplementedException();
    }
    set
    {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Inhalt des Letzter-Änderer-Feldes.
  /// </summary>
  public String LetzterÄnderer
  {
    get
    {
      return null;
    }
    set
    {
    }
  }
}
