using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
  /// <summary>
  /// Exception für Fehler im Rechnungssprozess
  /// </summary>
  public class RechnungException : ExceptionBasis<RechnungException.ExDetail>
  {
    #region Class ExDetail
    /// <summary>
    /// Detailinfo zur RechnungException
    /// </summary>
    public enum ExDetail
    {
      /// <summary>
      /// diese Rechnungsnummer besteht bereits
      /// Rechnung kann nicht gespeichert werden, Rechnungsnummer muss unique sein
      /// </summary>
      NummerNichtEindeutig,
      /// <summary>
      /// Folgende Regeln müssen beachtet werden, um die Rechnung zu erfassen/speichern
      /// </summary>
      RegelnPrüfen,
      /// <summary>
      /// Berechtigung zum Löschen von Rechnungen fehlt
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
      /// Rechnungen mit Zahlungen können nicht gelöscht werden
      /// </summary>
      LöschenNichtMöglichZahlungenVorhanden,
      /// <summary>
      /// Rechnungen auf die Akonto verbucht sind können nicht gelöscht werden
      /// </summary>
      LöschenNichtMöglichAkontoGutschriftAndereRechnung,
      /// <summary>
      /// Die Rechnung kann nicht gelöscht werden, die Buchungssätze der Rechnung wurden bereits verbucht
      /// </summary>
      LöschenNichtMöglichVerbuchtInFIBU,
      /// <summary>
      /// Die Rechnung kann nicht gelöscht werden, die Rechnung war bereits als E-Rechnung eingereicht
      /// </summary>
      LöschenNichtMöglichAlsERechnungEingereicht,
      /// <summary>
      /// Die Rechnungswährung ist nicht definiert
      /// </summary>
      WährungIstNichtDefiniert,
      /// <summary>
      /// Die Sprache ist nicht definiert
      /// </summary>
      SpracheIstNichtDefiniert,
      /// <summary>
      /// Der Ersteller ist nicht definiert
      /// </summary>
      ErstellerIstNichtDefiniert,
      /// <summary>
      /// Das Projekt ist nicht definiert
      /// </summary>
      ProjektIstNichtDefiniert,
      /// <summary>
      /// Die Rechnungsdruckdefinition ist nicht definiert
      /// </summary>
      RechnungsdruckDefinitionIstNichtDefiniert,
      /// <summary>
      /// Die Rechnungsdefinition ist für die zugrundeliegende Rechnung nicht geeignet
      /// </summary>
      RechnungsdruckDefinitionIstInkompatibel,
      /// <summary>
      /// Das Archivdatei kann zur Rechnung nicht erzeugt werden
      /// </summary>
      ArchivdateiErzeugen,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        ERechnungWurdeBereitsEingereicht,
        KeinBerichtAusgewählt,
        KeinProjektDefiniert,
        KeinVerantwortlicherDefiniert,
        KeineSpracheDefiniert,
        KeineWährungDefiniert,
        RechnungEnthältZahlungen,
        RechnungInFibuVerbucht,
        RechnungPdfArchivFehlerExport,
        RechnungZuAbschlagsRechnungGutschrifteVorhanden,
        RechnungsnummerBereitsVorhanden,
        ZugriffsverletzungFürLöschen,
        // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
        RechnungArchivFehler,
    }
    #endregion

    #region +RechnungException(Titel, pDetail, pMeldung)
    //----------------------------------------------------------------
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pDetail">Detailinfo zur Exception</param>
    /// <param name="pMeldung">Meldung</param>
    /// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
    //----------------------------------------------------------------
    /// <summary>
    /// Mit eigener Meldung, ohne innere Exception.
    /// </summary>
    public RechnungException(ExDetail pDetail, string pMeldung) : this(pDetail, pMeldung, null)
    { }

    public RechnungException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner)
    { }
    #endregion

    #region +RechnungException(Titel, pDetail, pInner, pMeldungsArgumente)
    //----------------------------------------------------------------
    /// <summary>
    /// Ohne innere Exception; die Meldung folgt aus dem Detail.
    /// </summary>
    public RechnungException(ExDetail pDetail) : this(pDetail, (Exception)null)
    { }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pDetail">Detailinfo zur Exception</param>
    /// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
    /// <param name="pMeldungsArgumente">Meldungsargument(e): die eingefügt werden im den Text der Ressource für die Exceptionmeldung (RechnungException.ExDetail.NummerNichtEindeutig) {0}</param>
    //----------------------------------------------------------------
    public RechnungException(ExDetail pDetail, Exception pInner, params object[] pMeldungsArgumente)
      : base(pDetail, MeldungAusDetail(pDetail, pInner, pMeldungsArgumente), pInner)
    { }
    #endregion

    #region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
    /// <summary>
    /// Every detail is formatted with the caller's arguments. Each resource's placeholders must
    /// match the number of arguments passed: too few raises a FormatException, and extra arguments
    /// are ignored. An explicit null array makes string.Format throw ArgumentNullException.
    /// </summary>
    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner, params object[] pMeldungsArgumente)
    {
      switch (pDetail)
      {
        // The resource expects the conflicting invoice number as argument {0}. The invoice number
        // must be unique, so saving is refused.
        case ExDetail.NummerNichtEindeutig:
          return string.Format(Properties.Strings.ExRechnungNummerNichtEindeutig, pMeldungsArgumente);
        // This one uses a non-"Ex" resource, so the same text is also used outside exceptions;
        // changing its placeholders affects both uses.
        case ExDetail.RechnungsdruckDefinitionIstInkompatibel:
          return string.Format(Properties.Strings.RechnungsvorschlagInkompatibleRechnungsdruckDefinition, pMeldungsArgumente);
        case ExDetail.RegelnPrüfen:
          return string.Format(Properties.Strings.ExRegelnPrüfen, pMeldungsArgumente);
        case ExDetail.BerechtigungLöschen:
          // Deleting uses an invoice-specific text, while new and change permissions use the
          // shared texts.
          return string.Format(Properties.Strings.ExRechnungLöschenBerechtigung, pMeldungsArgumente);
        // These delete refusals are passed the same arguments, so their texts can name the
        // blocking invoice or payment when the caller supplies it.
        case ExDetail.LöschenNichtMöglichZahlungenVorhanden:
          return string.Format(Properties.Strings.ExLöschenNichtMöglichZahlungenVorhanden, pMeldungsArgumente);
        case ExDetail.LöschenNichtMöglichVerbuchtInFIBU:
          return string.Format(Properties.Strings.ExLöschenNichtMöglichVerbuchtInFIBU, pMeldungsArgumente);
        case ExDetail.LöschenNichtMöglichAlsERechnungEingereicht:
          return string.Format(Properties.Strings.ExLöschenNichtMöglichAlsERechnungEingereicht, pMeldungsArgumente);
        case ExDetail.LöschenNichtMöglichAkontoGutschriftAndereRechnung:
          return string.Format(Properties.Strings.ExLöschenNichtMöglichAkontoGutschriftAndereRechnung, pMeldungsArgumente);

        case ExDetail.BerechtigungNeu:
          return string.Format(Properties.Strings.ExBerechtigungNeu, pMeldungsArgumente);

        case ExDetail.BerechtigungÄndern:
          return string.Format(Properties.Strings.ExBerechtigungÄndern, pMeldungsArgumente);
      }

      // Details without a case, e.g. WährungIstNichtDefiniert or ArchivdateiErzeugen, get the type
      // name plus the enum name. Their arguments are ignored.
      return typeof(RechnungException).Name + " " + pDetail;
    }
    #endregion

    #region overrides
    /// <summary>
    /// Titel
    /// </summary>
    public override string Titel
    {
      // One title for all invoice process errors.
      get { return Properties.Strings.ExRechnungsprozessTitel; }
    }
    #endregion
  }
}
