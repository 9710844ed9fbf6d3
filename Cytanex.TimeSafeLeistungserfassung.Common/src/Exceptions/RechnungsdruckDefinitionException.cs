using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zusammenhang mit Rechnungsdruckdefinitionen
	/// </summary>
  public class RechnungsdruckDefinitionException : ExceptionBasis<RechnungsdruckDefinitionException.ExDetail>
  {
    #region Class ExDetail
    /// <summary>
    /// Detailinfo zur RechnungsdruckDefinitionException
    /// </summary>
    public enum ExDetail
    {
      /// <summary>
      /// Rechnungsdruckdefinition hat keine Bezeichnung definiert
      /// </summary>
      KeineBezeichnung,
      /// <summary>
      /// Folgende Regeln müssen beachtet werden, um die Rechnungsdruckdefinition zu erfassen/speichern
      /// </summary>
      RegelnPrüfen,
      /// <summary>
      /// Berechtigung zum Löschen von Rechnungsdruckdefinitionen fehlt
      /// </summary>
      BerechtigungLöschen,
      /// <summary>
      /// Berechtigung für Neu und Duplizieren fehlt
      /// </summary>
      BerechtigungNeu,
      /// <summary>
      /// Berechtigung für Speichern fehlt
      /// </summary>
      BerechtigungÄndern,
      /// <summary>
      /// Rechnungsdruckdefinition kann nicht gelöscht werden, da sie noch in anderen Datensätzen verwendet wird
      /// </summary>
      WirdVerwendet,
      /// <summary>
      /// Blatt ohne Berichtsdefinition
      /// </summary>
      BlattOhneBerichtsdefinition,
      /// <summary>
      /// Positionsnummer ist nicht eindeutig
      /// </summary>
      PositionswerteNichtEindeutig,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        BerichtNotFound,
        KeineLöschberechtigung,
        KeineÄnderungsberechtigung,
        LöschenInVerwendung,
        Positionen,
        // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
        BezeichnungIstBereitsVergeben,
        DoppelteZahlVergeben,
        RechnungsdruckDefinitionMussAngegebenWerden,
    }
    #endregion

    #region +RechnungsdruckDefinitionException
    //----------------------------------------------------------------
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pDetail">Detailinfo zur Exception</param>
    /// <param name="pMeldung">Meldung</param>
    /// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
    //----------------------------------------------------------------
    public RechnungsdruckDefinitionException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner)
    { }
    #endregion

    #region +RechnungsdruckDefinitionException
    //----------------------------------------------------------------
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pDetail">Detailinfo zur Exception</param>
    /// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
    //----------------------------------------------------------------
    /// <summary>
    /// Ohne innere Exception; die Meldung folgt aus dem Detail.
    /// </summary>
    public RechnungsdruckDefinitionException(ExDetail pDetail) : this(pDetail, (Exception)null)
    { }

    public RechnungsdruckDefinitionException(ExDetail pDetail, Exception pInner)
      : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
    { }
    #endregion

    #region -MeldungAusDetail
    /// <summary>
    /// Maps the detail to a resource text. The texts go through string.Format with no arguments, so
    /// they must contain no placeholders; pInner is not used.
    /// </summary>
    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
    {
      switch (pDetail)
      {
        case ExDetail.KeineBezeichnung:
          return string.Format(Properties.Strings.ExRechnungsdruckDefinitionKeineBezeichnung);

        case ExDetail.RegelnPrüfen:
          return string.Format(Properties.Strings.ExRegelnPrüfen);

        case ExDetail.BerechtigungLöschen:
        case ExDetail.KeineLöschberechtigung:
          return string.Format(Properties.Strings.ExBerechtigungLöschen);

        case ExDetail.BerechtigungNeu:
          return string.Format(Properties.Strings.ExBerechtigungNeu);

        case ExDetail.BerechtigungÄndern:
        case ExDetail.KeineÄnderungsberechtigung:
          return string.Format(Properties.Strings.ExBerechtigungÄndern);

        case ExDetail.WirdVerwendet:
        case ExDetail.LöschenInVerwendung:
          return string.Format(Properties.Strings.ExRechnungsdruckDefinitionWirdVerwendet);

        // Raised when a sheet of the print definition has no report definition assigned.
        case ExDetail.BlattOhneBerichtsdefinition:
        case ExDetail.BerichtNotFound:
          return string.Format(Properties.Strings.ExRechnungsdruckDefinitionBlattOhneBerichtsdefinition);

        // Raised when position numbers within the print definition repeat.
        case ExDetail.PositionswerteNichtEindeutig:
        case ExDetail.Positionen:
          return string.Format(Properties.Strings.ExRechnungsdruckDefinitionPositionswerteNichtEindeutig);
      }

      return typeof(RechnungsdruckDefinitionException).Name + " " + pDetail;
    }
    #endregion

    #region overrides
    /// <summary>
    /// Titel
    /// </summary>
    public override string Titel
    {
      // Title shared by every detail of this type.
      get { return Properties.Strings.ExRechnungsdruckDefinitionTitel; }
    }
    #endregion
  }
}
