/*
 * Builds the exception for holiday calendars. A detail value is either paired with a caller's
 * message or turned into a resource text by MeldungAusDetail; the one-argument constructor
 * forwards with a null inner exception. Business-layer values share texts with older ones, for
 * example KeineRechte with BerechtigungLöschen. Titel supplies one heading for all instances.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class FeiertagskalenderException : ExceptionBasis<FeiertagskalenderException.ExDetail>
    {
        /// <summary>
        /// Takes the caller's text unchanged; MeldungAusDetail is not consulted.
        /// </summary>
        public FeiertagskalenderException(FeiertagskalenderException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public FeiertagskalenderException(FeiertagskalenderException.ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message is picked by detail value.
        /// </summary>
        public FeiertagskalenderException(FeiertagskalenderException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // The switch is the only place a detail becomes text. An enum value added without a
            // case here ends up with the default message.
            switch (pDetail)
            {
                // EineEigenschaftIstNull is reported with the same missing-description text as
                // KeineBezeichnung.
                case ExDetail.KeineBezeichnung:
                case ExDetail.EineEigenschaftIstNull:
                    return string.Format(Strings.ExFeiertagskalenderKeineBezeichnung);
                case ExDetail.WirdVerwendet:
                case ExDetail.FeiertagskalenderWirdVerwendetUndKannNichtGelöschtWerden:
                    return string.Format(Strings.ExFeiertagskalenderWirdVerwendet);
                // LetzterKalenderDarfNichtGelöschtWerden is the one value with its own text and no
                // partner from another layer.
                case ExDetail.LetzterKalenderDarfNichtGelöschtWerden:
                    return string.Format(Strings.ExFeiertagskalenderLetzterKalenderDarfNichtGelöschtWerden);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                // KeineRechte, used by the business logic, reuses the general delete permission
                // text.
                case ExDetail.BerechtigungLöschen:
                case ExDetail.KeineRechte:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                // BezeichnungFehlt, the value the interface layer uses, ends here as
                // "FeiertagskalenderException BezeichnungFehlt" rather than with the
                // KeineBezeichnung text.
                default:
                    return nameof(FeiertagskalenderException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                return Strings.ExFeiertagskalenderTitel;
            }
        }

        /// <summary>
        /// Detail zur FeiertagskalenderException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// Declaration order sets the numbers from 0, so KeineBezeichnung is the default of an
            /// unassigned ExDetail.
            /// </summary>
            KeineBezeichnung,
            WirdVerwendet,
            BerechtigungNeu,
            BerechtigungLöschen,
            RegelnPrüfen,
            LetzterKalenderDarfNichtGelöschtWerden,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            EineEigenschaftIstNull,
            FeiertagskalenderWirdVerwendetUndKannNichtGelöschtWerden,
            KeineRechte,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            BezeichnungFehlt,
        }
    }
}
