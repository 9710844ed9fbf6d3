/*
 * Defines the exception for document errors with an ExDetail value. Unlike its sibling exceptions
 * it has no detail-only constructor, so callers always pass an inner exception, possibly null, or
 * a message of their own.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions {
  public class DokumentException : ExceptionBasis<DokumentException.ExDetail> {
    public enum ExDetail {
      /// <summary>
      /// Programmierfehler
      /// </summary>
      VerzeichnisHinzufügenNichtUnterstützt,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      DateiInVerwendung,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        DokumentIstEinVerzeichnis,
        ExportiertesDokumentNichtZugreifbar,
    }

    public DokumentException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner) {
    }

    public DokumentException(ExDetail pDetail, Exception pInner)
      : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner) {
    }

    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner) {
      switch (pDetail) {
        case ExDetail.VerzeichnisHinzufügenNichtUnterstützt:
          return string.Format(Properties.Strings.ExDokumentVerzeichnisHinzufügenNichtUnterstützt);

        // Returns a fixed German text rather than a resource. It ends with three line breaks and a
        // lead-in line for the original error message.
        case ExDetail.DateiInVerwendung:
          return "Die Datei wird von einem anderen Prozess benutzt. Die bereits geöffnete Datei wird angezeigt. Schliessen Sie die Datei und versuchen Sie es erneut, um sicherzustellen, dass die aktuellen Daten angezeigt werden!" +
                 Environment.NewLine + Environment.NewLine + Environment.NewLine + "Die Original Fehlermeldung lautet:";

          // DokumentIstEinVerzeichnis and ExportiertesDokumentNichtZugreifbar land here and yield
          // "DokumentException" plus the member name.
          default:
          return typeof(DokumentException).Name + " " + pDetail.ToString();
      }
    }

    public override string Titel => Properties.Strings.ExAktivitätstypTitel;
  }
}
