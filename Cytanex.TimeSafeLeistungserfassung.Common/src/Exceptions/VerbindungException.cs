/*
 * Builds the exception for connections between addresses. A caller gives a detail and either its
 * own message or lets MeldungAusDetail choose a resource text; several business-layer values share
 * texts with older ones. Some declared values, such as RegelnPrüfen, have no case and get the
 * generic class-and-name message. Titel returns the fixed heading.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Exception für die Verbindung.
    /// </summary>
    public class VerbindungException : ExceptionBasis<VerbindungException.ExDetail>
    {
        /// <summary>
        /// The caller's text is used as given; pass one for details the switch leaves unmapped.
        /// </summary>
        public VerbindungException(VerbindungException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        public VerbindungException(VerbindungException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // RegelnPrüfen is declared but has no case here, so it gets the default message.
            switch (pDetail)
            {
                case ExDetail.KeinZugriff:
                    return string.Format(Strings.ExKeinZugriff);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                // KeinLöschenRecht is paired with BerechtigungLöschen and gets the same delete
                // permission text.
                case ExDetail.BerechtigungLöschen:
                case ExDetail.KeinLöschenRecht:
                    return string.Format(Strings.ExBerechtigungLöschen);
                // BerechtigungÄndern and KeineÄnderungRecht share the change permission text.
                case ExDetail.BerechtigungÄndern:
                case ExDetail.KeineÄnderungRecht:
                    return string.Format(Strings.ExBerechtigungÄndern);
                // AdressenFehlen gets the text that both the from and the to side must be defined.
                case ExDetail.VonUndNachMüssenDefiniertSein:
                case ExDetail.AdressenFehlen:
                    return string.Format(Strings.ExVonUndNachMüssenDefiniertSein);
                case ExDetail.VonUndNachIstOrganisation:
                    return string.Format(Strings.ExVonUndNachIstOrganisation);
                case ExDetail.VonUndNachIstKontakt:
                    return string.Format(Strings.ExVonUndNachIstOrganisation);
                // VerbindungstypFehlt shares the undefined-type text.
                case ExDetail.VerbindungstypUndefiniert:
                case ExDetail.VerbindungstypFehlt:
                    return string.Format(Strings.ExVerbindungstypUndefiniert);
                default:
                    // Unmapped values give, for example, "VerbindungException RegelnPrüfen".
                    return nameof(VerbindungException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                return Strings.ExVerbindungTitel;
            }
        }

        /// <summary>
        /// Detail zur VerbindungException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// As the first member, RegelnPrüfen has the number 0, so an unassigned ExDetail reads
            /// as RegelnPrüfen.
            /// </summary>
            RegelnPrüfen,
            KeinZugriff,
            BerechtigungNeu,
            BerechtigungÄndern,
            BerechtigungLöschen,
            VonUndNachMüssenDefiniertSein,
            VonUndNachIstOrganisation,
            VonUndNachIstKontakt,
            VerbindungstypUndefiniert,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            AdressenFehlen,
            KeinLöschenRecht,
            KeineÄnderungRecht,
            VerbindungstypFehlt,
        }
    }
}
