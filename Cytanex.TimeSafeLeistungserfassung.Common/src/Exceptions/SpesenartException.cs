/*
 * Defines the exception for expense-type errors, which carries an ExDetail value and passes it
 * with a message and optional inner exception to ExceptionBasis. Unless the caller supplies text,
 * the static MeldungAusDetail maps each detail to a resource string, so two different details can
 * produce the same message and only the stored detail tells them apart. Titel returns one heading
 * for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class SpesenartException : ExceptionBasis<SpesenartException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Numbering is positional, from KeineBezeichnung at 0 to StammwährungFehlt at 15.
            /// </summary>
            KeineBezeichnung, UngültigeBeträgeIntern, UngültigeBeträgeExtern, UngültigesErtragskonto, UngültigesAufwandskonto, UngültigerMwStSchlüssel, UngültigeWährung
            , WirdVerwendet, BerechtigungNeu, BerechtigungLöschen, RegelnPrüfen,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet (mit der Meldung des gleichbedeutenden Werts oben):
            BezeichnungFehlt,
            ErtragskontoFehlt,
            KeineBerechtigung,
            SpesenartHatSpeseneinträge,
            StammwährungFehlt,
        }

        public SpesenartException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public SpesenartException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The detail-only overload chains here with null cast to Exception, so every detail-only
        /// exception carries a derived message.
        /// </summary>
        public SpesenartException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Runs in the base initializer, which is why it is static, and because string.Format gets
        /// no arguments, the resource texts must not contain placeholders.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungFehlt:
                    return string.Format(Strings.ExSpesenArtKeineBezeichnung);
                case ExDetail.UngültigeBeträgeIntern:
                    return string.Format(Strings.ExSpesenArtUngültigeBeträge);
                case ExDetail.UngültigeBeträgeExtern:
                    // Internal and external amounts produce the same text, so a handler that must
                    // tell them apart has to check the detail, not the message.
                    return string.Format(Strings.ExSpesenArtUngültigeBeträge);
                case ExDetail.UngültigesErtragskonto:
                case ExDetail.ErtragskontoFehlt:
                    return string.Format(Strings.ExUngültigesErtragskonto);
                case ExDetail.UngültigesAufwandskonto:
                    return string.Format(Strings.ExUngültigesAufwandskonto);
                case ExDetail.UngültigerMwStSchlüssel:
                    return string.Format(Strings.ExUngültigerMwStSchlüssel);
                case ExDetail.UngültigeWährung:
                case ExDetail.StammwährungFehlt:
                    return string.Format(Strings.ExUngültigeWährung);
                case ExDetail.WirdVerwendet:
                case ExDetail.SpesenartHatSpeseneinträge:
                    return string.Format(Strings.ExSpesenArtWirdVerwendet);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.KeineBerechtigung:
                    // KeineBerechtigung is reported with the delete-permission text.
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);

                default:
                    // Each declared value has a case, so this branch is reached only by a value
                    // cast from a number outside the enum, for example "SpesenartException 42".
                    return typeof(SpesenartException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExSpesenArtTitel; }
        }
    }
}
