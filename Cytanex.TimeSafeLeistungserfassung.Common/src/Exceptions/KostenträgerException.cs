/*
 * Defines the exception for cost-object errors, which carries an ExDetail value and passes it with
 * a message and an optional inner exception to ExceptionBasis. The message is supplied by the
 * caller or derived from the detail by the static MeldungAusDetail inside the constructor
 * initializer. Several later enum values share the text of an earlier equivalent, and Titel
 * returns one heading for all of them.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class KostenträgerException : ExceptionBasis<KostenträgerException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Positional numbering puts KeineBezeichnung at 0 and RegelnPrüfen at 7, so the values
            /// listed below start at 8.
            /// </summary>
            KeineBezeichnung, BezeichnungNichtEindeutig, KeineNummer, NummerNichtEindeutig, WirdVerwendet, BerechtigungLöschen, BerechtigungNeu, RegelnPrüfen,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BenutzerHatZugriffFürLöschenNicht,
            BenutzerHatZugriffFürÄndernNicht,
            KostenträgernummerExistiertBereits,
            KostenträgernummerNichtGesetzt,
            LöschenFehlgeschlagen,
            NameNichtGesetzt,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            KeineKostenträgersuffixeMehrFrei,
            /// <summary>
            /// This value is separate from BezeichnungNichtEindeutig: it has no case in
            /// MeldungAusDetail and so receives the technical default text, not
            /// ExKostenträgerBezeichnungNichtEindeutig.
            /// </summary>
            KostenträgerBezeichnungNichtEindeutig,
            KostenträgerDatenNichtGültigFürKriterien,
            KostenträgerDoppeltAberZB_Projekt,
            KriterienEntsprechenNichtNormfall,
        }

        public KostenträgerException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public KostenträgerException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The detail-only overload reaches this one with a null inner exception; its cast to
        /// Exception prevents binding to the string overload.
        /// </summary>
        public KostenträgerException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Each branch calls string.Format without arguments, so a resource text with a placeholder
        /// would throw FormatException.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.NameNichtGesetzt:
                    return string.Format(Strings.ExKostenträgerKeineBezeichnung);
                case ExDetail.BezeichnungNichtEindeutig:
                    return string.Format(Strings.ExKostenträgerBezeichnungNichtEindeutig);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.BenutzerHatZugriffFürLöschenNicht:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungNeu:
                // BenutzerHatZugriffFürÄndernNicht shows the text for BerechtigungNeu; this switch
                // has no separate change-permission case.
                case ExDetail.BenutzerHatZugriffFürÄndernNicht:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.KeineNummer:
                case ExDetail.KostenträgernummerNichtGesetzt:
                    return string.Format(Strings.ExKostenträgerKeineNummer);
                case ExDetail.NummerNichtEindeutig:
                case ExDetail.KostenträgernummerExistiertBereits:
                    return string.Format(Strings.ExKostenträgerNummerNichtEindeutig);
                case ExDetail.WirdVerwendet:
                    return string.Format(Strings.ExKostenträgerWirdVerwendet);
                default:
                    // LöschenFehlgeschlagen and the five values listed after it in the enum have
                    // no case, so they produce texts such as "KostenträgerException
                    // LöschenFehlgeschlagen".
                    return typeof(KostenträgerException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExKostenträgerTitel; }
        }
    }
}
