/*
 * Defines the exception for data-view errors, pairing an ExDetail value with a message and an
 * optional inner exception passed to ExceptionBasis. The detail-only and detail-plus-inner
 * constructors derive the message through MeldungAusDetail. The three-argument constructor takes
 * the caller's text unchanged.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions {
  public class DatensichtException : ExceptionBasis<DatensichtException.ExDetail> {
    public enum ExDetail {
      /// <summary>
      /// Programmierfehler
      /// </summary>
      KeineBezeichnung,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungLöschen,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungNeu,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      RegelnPrüfen,

      /// <summary>
      /// Programmierfehler
      /// </summary>
      StandardAnsichtKannNichtGelöschtWerden,

      /// <summary>
      /// Programmierfehler
      /// </summary>
      StandardAnsichtKannNichtGeändertWerden,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        BezeichnungFehlt,
        LöschenNichtErlaubt,
    }

    public DatensichtException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner) {
    }

    /// <summary>
    /// Uses no inner exception and routes to the overload that derives the message from the detail.
    /// </summary>
    public DatensichtException(ExDetail pDetail) : this(pDetail, (Exception)null) {

    }


    public DatensichtException(ExDetail pDetail, Exception pInner)
      : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner) {
    }

    /// <summary>
    /// Every declared detail has a case here. BezeichnungFehlt reuses the text of KeineBezeichnung,
    /// and LöschenNichtErlaubt reuses that of BerechtigungLöschen. Resource texts are formatted
    /// without arguments, so they must not contain placeholders.
    /// </summary>
    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner) {
      switch (pDetail) {
        case ExDetail.KeineBezeichnung:
        case ExDetail.BezeichnungFehlt:
          return string.Format(Properties.Strings.ExPersönlicheAnsichtKeineBezeichnung);

        case ExDetail.StandardAnsichtKannNichtGeändertWerden:
          return string.Format(Properties.Strings.ExStandardAnsichtKannNichtGeändertWerden);

        case ExDetail.StandardAnsichtKannNichtGelöschtWerden:
          return string.Format(Properties.Strings.ExStandardAnsichtKannNichtGelöschtWerden);

        case ExDetail.BerechtigungLöschen:
        case ExDetail.LöschenNichtErlaubt:
          return string.Format(Properties.Strings.ExBerechtigungLöschen);

        case ExDetail.BerechtigungNeu:
          return string.Format(Properties.Strings.ExBerechtigungNeu);

        case ExDetail.RegelnPrüfen:
          return string.Format(Properties.Strings.ExRegelnPrüfen);

        // Reached only by a value outside the declared members, for example a cast integer, which
        // gives "DatensichtException " followed by its number.
        default:
          return typeof(DatensichtException).Name + " " + pDetail.ToString();
      }
    }

    public override string Titel => Properties.Strings.ExDatensichtTitel;
  }
}
