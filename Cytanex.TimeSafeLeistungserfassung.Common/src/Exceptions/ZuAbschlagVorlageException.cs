/*
 * Defines the exception for ZuAbschlagVorlage errors, with an ExDetail enum listing validation,
 * permission and in-use cases. The two constructors either take the caller's message or build one
 * from the detail through MeldungAusDetail. There is no detail-only constructor, so callers pass
 * an inner exception or null. Most business-logic members reuse the text of an earlier member, so
 * the message shown is identical whichever of the two names a layer throws.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions {
  public class ZuAbschlagVorlageException : ExceptionBasis<ZuAbschlagVorlageException.ExDetail> {
    /// <summary>
    /// Values are positional; because the later groups are appended at the end, the original
    /// members keep their numbers.
    /// </summary>
    public enum ExDetail {
      /// <summary>
      /// Programmierfehler
      /// </summary>
      KeineBezeichnung,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      BezeichnungZuLange,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      KeineLeistungsart,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      ProzentsatzNull,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      KeinErtragskonto,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      KeinExternerText,

      /// <summary>
      /// Eingabe-Validierungsfehler
      /// </summary>
      RegelnPrüfen,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungLöschen,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungNeu,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      BerechtigungÄndern,

      /// <summary>
      /// Interaktionsbenutzerfehler
      /// </summary>
      WirdVerwendet,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        BenutzerRechtLöschenStammdatenErforderlich,
        BenutzerRechtÄnderungStammdatenErforderlich,
        BezeichnungEnthältZuVieleZeichen,
        BezeichnungNichtAngegeben,
        EntitätNichtAngegeben,
        ErtragskontoNichtAngegeben,
        ProzentsatzNichtAngegeben,
        TextExternDeutschNichtAngegeben,
        // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
        BezeichnungExistiertBereits,
        ProzentsatzUngültig,
    }

    /// <summary>
    /// Keeps the caller's message as given; MeldungAusDetail is not consulted.
    /// </summary>
    public ZuAbschlagVorlageException(ExDetail pDetail, string pMeldung, Exception pInner)
      : base(pDetail, pMeldung, pInner) {
    }

    /// <summary>
    /// Derives the message from the detail before the base constructor runs, which works because
    /// MeldungAusDetail is static.
    /// </summary>
    public ZuAbschlagVorlageException(ExDetail pDetail, Exception pInner)
      : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner) {
    }

    /// <summary>
    /// Each case returns a resource text, and eight pairs share one text. For example,
    /// BezeichnungNichtAngegeben gives the same message as KeineBezeichnung, and
    /// BenutzerRechtÄnderungStammdatenErforderlich the same as BerechtigungÄndern.
    /// </summary>
    private static string MeldungAusDetail(ExDetail pDetail, Exception pInner) {
      switch (pDetail) {
        case ExDetail.KeineBezeichnung:
        case ExDetail.BezeichnungNichtAngegeben:
          return string.Format(Properties.Strings.ExZuAbschlagVorlageKeineBezeichnung);

        case ExDetail.BezeichnungZuLange:
        case ExDetail.BezeichnungEnthältZuVieleZeichen:
          // This is the only text here formatted with an argument: 250 is passed as the format's
          // first argument and fills any {0} in the resource. The other resources get no arguments
          // and so must contain no placeholders.
          return string.Format(Properties.Strings.ExZuAbschlagVorlageBezeichnungZuLange, 250);

        case  ExDetail.KeineLeistungsart:
        case ExDetail.EntitätNichtAngegeben:
          return string.Format(Properties.Strings.ExZuAbschlagKeineLeistungsartSelektiert);

        case ExDetail.ProzentsatzNull:
        case ExDetail.ProzentsatzNichtAngegeben:
          return string.Format(Properties.Strings.ExZuAbschlagProzentsatz0);

        case ExDetail.KeinExternerText:
        case ExDetail.TextExternDeutschNichtAngegeben:
          return string.Format(Properties.Strings.ExZuAbschlagKeinExternerText);

        case ExDetail.KeinErtragskonto:
        case ExDetail.ErtragskontoNichtAngegeben:
          return string.Format(Properties.Strings.ExZuAbschlagKeinErtragskonto);

        case ExDetail.RegelnPrüfen:
          return string.Format(Properties.Strings.ExZuAbschlagRegelnPrüfen);

        case ExDetail.WirdVerwendet:
          return string.Format(Properties.Strings.ExZuAbschlagLöschenNichtMöglichInVerwendung);

        case ExDetail.BerechtigungLöschen:
        case ExDetail.BenutzerRechtLöschenStammdatenErforderlich:
          return string.Format(Properties.Strings.ExBerechtigungLöschen);

        // BerechtigungNeu has no business-logic partner. All three permission cases use the shared
        // ExBerechtigung texts rather than template-specific ones.
        case ExDetail.BerechtigungNeu:
          return string.Format(Properties.Strings.ExBerechtigungNeu);

        case ExDetail.BerechtigungÄndern: 
        case ExDetail.BenutzerRechtÄnderungStammdatenErforderlich:
          return string.Format(Properties.Strings.ExBerechtigungÄndern);

        // BezeichnungExistiertBereits and ProzentsatzUngültig have no case and produce, for
        // example, "ZuAbschlagVorlageException ProzentsatzUngültig".
        default:
          return typeof(ZuAbschlagVorlageException).Name + " " + pDetail.ToString();
      }
    }

    public override string Titel => Properties.Strings.ExTextvorlageTitel;
  }
}
