/*
 * Defines the exception for connection-type errors: each ExDetail value travels with a message and
 * an optional inner exception to ExceptionBasis. Without an explicit message, the text comes from
 * MeldungAusDetail. There, each member added for the business logic maps to the same resource as
 * one of the original five.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions {
  public class VerbindungstypException : ExceptionBasis<VerbindungstypException.ExDetail> {
    public enum ExDetail {
      /// <summary>
      /// Programmierfehler
      /// </summary>
      KeineBezeichnung,

      /// <summary>
      /// Programmierfehler
      /// </summary>
      WirdVerwendet,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungNeu,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungLöschen,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      RegelnPrüfen,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        KeineBerechtigung,
        KeineBerechtigungLöschen,
        NichtAusgefüllt,
        NochInVerwendung,
    }

    public VerbindungstypException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner) {
    }

    /// <summary>
    /// Passes a null inner exception, so the message is derived from the detail alone.
    /// </summary>
    public VerbindungstypException(ExDetail pDetail) : this(pDetail, (Exception)null) {

    }


    public VerbindungstypException(ExDetail pDetail, Exception pInner)
      : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner) {
    }

    /// <summary>
    /// Pairs map to one text each: NichtAusgefüllt with KeineBezeichnung, NochInVerwendung with
    /// WirdVerwendet, KeineBerechtigung with BerechtigungNeu, and KeineBerechtigungLöschen with
    /// BerechtigungLöschen.
    /// </summary>
    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner) {
      switch (pDetail) {
        case ExDetail.KeineBezeichnung:
        case ExDetail.NichtAusgefüllt:
          return string.Format(Properties.Strings.ExVerbindungstypKeineBezeichnung);

        case ExDetail.WirdVerwendet:
        case ExDetail.NochInVerwendung:
          return string.Format(Properties.Strings.ExVerbindungstypWirdVerwendet);

        case ExDetail.BerechtigungNeu:
        case ExDetail.KeineBerechtigung:
          return string.Format(Properties.Strings.ExBerechtigungNeu);

        case ExDetail.BerechtigungLöschen:
        case ExDetail.KeineBerechtigungLöschen:
          return string.Format(Properties.Strings.ExBerechtigungLöschen);

        case ExDetail.RegelnPrüfen:
          return string.Format(Properties.Strings.ExRegelnPrüfen);

        // All declared members are covered above, so this only formats undefined values, as the
        // type name followed by the numeric value.
        default:
          return typeof(VerbindungstypException).Name + " " + pDetail.ToString();
      }
    }

    public override string Titel => Properties.Strings.ExVerbindungstypTitel;
  }
}
