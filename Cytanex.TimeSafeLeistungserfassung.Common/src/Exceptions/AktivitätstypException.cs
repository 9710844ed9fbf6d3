/*
 * Defines the exception for activity-type errors: an enum names each failure case, and the
 * constructors pass that detail, a message and an inner exception on to ExceptionBasis. Callers
 * either supply their own message or let MeldungAusDetail derive one from the detail. Several
 * members added later share a resource text with an earlier member. Titel supplies a fixed heading
 * resource.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions {
  public class AktivitätstypException : ExceptionBasis<AktivitätstypException.ExDetail> {
    /// <summary>
    /// Members carry no explicit numbers, so each value is its position; inserting a member above
    /// another shifts the numeric value of every later one.
    /// </summary>
    public enum ExDetail {
      /// <summary>
      /// Programmierfehler
      /// </summary>
      KeineBezeichnung,

      /// <summary>
      /// Interaktionsbenutzerfehler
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

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      KeineKlassifizierung,

      /// <summary>
      /// Programmierfehler
      /// </summary>
      NotizKannNichtMitOutlookAbgeglichenWerden,

      /// <summary>
      /// Programmierfehler
      /// </summary>
      NotizMailbenachrichtigungNichtMöglich,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        BezeichnungUngültig,
        KeinMailBeiTagesabschluss,
        KeinOutlookAbgleichBeiTagesabschluss,
        NichtErlaubtGelöscht,
        NichtErlaubtGeändert,
        Referenzen,
        // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
        BezeichnungPflicht,
        MailbenachrichtigungPflicht,
        OutlookAbgleichPflicht,
    }

    public AktivitätstypException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner) {
    }

    /// <summary>
    /// Chains to the two-argument constructor with no inner exception, so the message is always
    /// derived from the detail.
    /// </summary>
    public AktivitätstypException(ExDetail pDetail) : this(pDetail, (Exception)null) {

    }


    public AktivitätstypException(ExDetail pDetail, Exception pInner)
      : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner) {
    }

    /// <summary>
    /// Maps each detail to a resource text, and pairs such as KeineBezeichnung and
    /// BezeichnungUngültig give the same text. string.Format is called with no arguments, so a
    /// resource containing a brace placeholder would throw FormatException here.
    /// </summary>
    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner) {
      switch (pDetail) {
        case ExDetail.KeineBezeichnung:
        case ExDetail.BezeichnungUngültig:
          return string.Format(Properties.Strings.ExAktivitätstypKeineBezeichnung);

        case ExDetail.KeineKlassifizierung:
          return string.Format(Properties.Strings.ExAktivitätstypKeineKlassifizierung);

        case ExDetail.NotizKannNichtMitOutlookAbgeglichenWerden:
          return string.Format(Properties.Strings.ExAktivitätstypNotizOutlookSynchronisationNichtMöglich);

        case ExDetail.NotizMailbenachrichtigungNichtMöglich:
          return string.Format(Properties.Strings.ExAktivitätstypNotizMailbenachrichtigungNichtMöglich);

        case ExDetail.WirdVerwendet:
        case ExDetail.Referenzen:
          return string.Format(Properties.Strings.ExAktivitätstypWirdVerwendet);

        case ExDetail.BerechtigungNeu:
        case ExDetail.NichtErlaubtGeändert:
          return string.Format(Properties.Strings.ExBerechtigungNeu);

        case ExDetail.BerechtigungLöschen:
        case ExDetail.NichtErlaubtGelöscht:
          return string.Format(Properties.Strings.ExBerechtigungLöschen);

        case ExDetail.RegelnPrüfen:
          return string.Format(Properties.Strings.ExRegelnPrüfen);

        // Details without a case, such as KeinMailBeiTagesabschluss or OutlookAbgleichPflicht,
        // fall back to the type name plus the member name, e.g. "AktivitätstypException
        // BezeichnungPflicht".
        default:
          return typeof(AktivitätstypException).Name + " " + pDetail.ToString();
      }
    }

    public override string Titel => Properties.Strings.ExAktivitätstypTitel;
  }
}
