/*
 * Defines the exception for VAT key errors, which carries an ExDetail value and passes it with a
 * message and optional inner exception to ExceptionBasis. The static MeldungAusDetail derives the
 * message from the detail unless the caller supplies one. Up to three enum spellings share one
 * resource text, and Titel returns the same heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class MWSTSchlüsselException : ExceptionBasis<MWSTSchlüsselException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Numbering is positional: KeineBezeichnung is 0, WirdVerwendet 10 and
            /// DOPPELTES_GÜLTIG_VON 11.
            /// </summary>
            KeineBezeichnung, KeineGültigkeit, RegelnPrüfen, BerechtigungLöschen,
            BerechtigungNeu, BerechtigungÄndern, GültigkeitAnDatumBereitsVorhanden, UngültigeProzentangabe,
            KeinKonto, LetzteGültigkeit, WirdVerwendet,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            DOPPELTES_GÜLTIG_VON,
            KANN_NICHT_ALS_GELÖSCHT_MARKIERT_WERDEN_LETZTE,
            KeinLöschrecht,
            KeinÄnderungsrecht,
            RECHT_LÖSCHEN,
            RECHT_ÄNDERN,
            Referenzen,
            WERT_UNTER_NULL,
        }

        public MWSTSchlüsselException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public MWSTSchlüsselException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The detail-only overload chains here with null cast to Exception, so a message is always
        /// derived from the detail.
        /// </summary>
        public MWSTSchlüsselException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// The message is built before the base constructor runs, so this method has to be static.
        /// string.Format receives no arguments, so resource texts must not contain placeholders.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                    return string.Format(Strings.ExMwStSchlüsselKeineBezeichnung);
                case ExDetail.KeineGültigkeit:
                    return string.Format(Strings.ExMwStSchlüsselKeineGültigkeit);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.RECHT_LÖSCHEN:
                // BerechtigungLöschen, RECHT_LÖSCHEN and KeinLöschrecht all produce the
                // delete-permission text.
                case ExDetail.KeinLöschrecht:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungÄndern:
                case ExDetail.RECHT_ÄNDERN:
                case ExDetail.KeinÄnderungsrecht:
                    // Change permission is grouped the same way, with three spellings and one
                    // text.
                    return string.Format(Strings.ExBerechtigungÄndern);
                case ExDetail.GültigkeitAnDatumBereitsVorhanden:
                case ExDetail.DOPPELTES_GÜLTIG_VON:
                    // A duplicate validity start date shares the text for a validity that already
                    // exists on the given date.
                    return string.Format(Strings.ExGültigkeitAnStichtagBereitsVorhanden);
                case ExDetail.LetzteGültigkeit:
                case ExDetail.KANN_NICHT_ALS_GELÖSCHT_MARKIERT_WERDEN_LETZTE:
                    return string.Format(Strings.ExLetzteGültigkeit);
                case ExDetail.WirdVerwendet:
                case ExDetail.Referenzen:
                    // Referenzen is reported with the same text as WirdVerwendet.
                    return string.Format(Strings.ExMWSTWirdVerwendet);
                case ExDetail.KeinKonto:
                    return string.Format(Strings.ExMWSTKeinKonto);
                default:
                    // UngültigeProzentangabe and WERT_UNTER_NULL have no case and fall through to
                    // here, giving for example "MWSTSchlüsselException WERT_UNTER_NULL".
                    return typeof(MWSTSchlüsselException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExMwStSchlüsselTitel; }
        }
    }
}
