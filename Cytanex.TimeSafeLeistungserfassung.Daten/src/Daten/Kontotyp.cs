#nullable enable

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

/// <summary>
/// Datenklasse für Kontotypen
/// </summary>
public class Kontotyp : IListenObjekt
{
  /// <summary>
  /// Mögliche Kontotypen
  /// </summary>
  public enum Konstanten
  {
    /// <summary>Ertrag</summary>
    Ertrag = 1,

    /// <summary>Aufwand</summary>
    Aufwand = 2,

    /// <summary>Aktiv</summary>
    Aktiv = 3,

    /// <summary>Passiv</summary>
    Passiv = 4,
  }

  private int mID;
  private string mBezeichnung = String.Empty;

  /// <summary>
  /// Default-Konstruktor, welcher keine Parameter haben darf.
  /// </summary>
  public Kontotyp()
  {
  }

  /// <summary>
  /// Konstruktor, welcher aus einer Kontotyp-Konstante befüllt wird.
  /// </summary>
  /// <param name="pID">Die Konstante, aus welcher das Objekt vom Typ 'Kontotyp' befüllt wird.</param>
  public Kontotyp(Konstanten pID)
  {
    // The description is left empty; Bezeichnung resolves it from the ID for the four known types.
    mID = (Int32)pID;
  }
  
  /// <summary>
  /// Konstruktor für Value-/Display-Member
  /// </summary>
  public Kontotyp(String pBezeichnung, Int32 pID)
  {
    mBezeichnung = pBezeichnung;
    mID = pID;
  }

  /// <summary>
  /// Liefert alle Kontotypen gemäss <see cref="Konstanten"/>.
  /// </summary>
  public static List<Kontotyp> LiefereAlleEinträge()
  {
    List<Kontotyp> lstKontotypen = new List<Kontotyp>();
    // The list follows the enum order 1 to 4, and each entry gets its localised description
    // through Bezeichnung.
    foreach (Kontotyp.Konstanten eKonstante in Enum.GetValues(typeof(Kontotyp.Konstanten)))
    {
      lstKontotypen.Add(new Kontotyp(eKonstante));
    }

    return lstKontotypen;
  }

  #region IListenObjekt Members

  /// <summary>
  /// Identifikation des Kontotyps.
  /// </summary>
  public Int32 ID
  {
    get
    {
      return mID;
    }
    set
    {
      mID = value;
    }
  }

  /// <summary>
  /// Bezeichnung des Kontotyps
  /// </summary>
  public String Bezeichnung
  {
    get
    {
      String strBezeichnung = String.Empty;
      // Known IDs always return the localised text, so a description set through the setter is
      // only visible for unknown IDs.
      switch ((Konstanten)mID)
      {
        case Konstanten.Ertrag:
          strBezeichnung = Properties.Strings.KontotypErtrag;
          break;
        case Konstanten.Aufwand:
          strBezeichnung = Properties.Strings.KontotypAufwand;
          break;
        case Konstanten.Aktiv:
          strBezeichnung = Properties.Strings.KontotypAktiv;
          break;
        case Konstanten.Passiv:
          strBezeichnung = Properties.Strings.KontotypPassiv;
          break;
        default:
          strBezeichnung = mBezeichnung;
          break;
      }

      return strBezeichnung;
    }
    set
    {
      mBezeichnung = value;
    }
  }

  /// <summary>
  /// Das '<see cref="IListenObjekt.ValueMember"/>' für das <see cref="IListenObjekt"/>.
  /// </summary>
  public Int32 ValueMember
  {
    get
    {
      return mID;
    }
    set
    {
      mID = value;
    }
  }
  /// <summary>
  /// Das '<see cref="IListenObjekt.DisplayMember"/>' für das <see cref="IListenObjekt"/>.
  /// </summary>
  public string DisplayMember
  {
    get
    {
      return this.Bezeichnung;
    }
    set
    {
      // For the four known IDs this write has no visible effect, because the getter ignores
      // mBezeichnung for them.
      this.Bezeichnung = value;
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
  #endregion
}
