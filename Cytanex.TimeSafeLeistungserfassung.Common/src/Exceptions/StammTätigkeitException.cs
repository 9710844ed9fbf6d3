/*
 * Defines the exception for master-activity errors, which carries an ExDetail value and passes it
 * with a message and optional inner exception to ExceptionBasis. The static MeldungAusDetail runs
 * inside the constructor initializer and picks a resource text for the detail, so most later
 * spellings share the text of an earlier value. Titel returns the same heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class StammTätigkeitException : ExceptionBasis<StammTätigkeitException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Numbering is positional: BezeichnungNichtEindeutig is 0, KeineWährung 10 and
            /// BezeichnungFehlt 11, so inserting a value earlier in the list renumbers every later
            /// one.
            /// </summary>
            BezeichnungNichtEindeutig, KeineBezeichnung, Regelnprüfen, SortierungsIndex, WirdVerwendet,
            UngültigerStundensatz, BerechtigungLöschen, BerechtigungNeu, BerechtigungÄndern, KeinErtragskonto, KeineWährung,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet (mit der Meldung des gleichbedeutenden Werts oben):
            BezeichnungFehlt,
            ErfolgskontoFehlt,
            KeineRechteGelöscht,
            KeineRechteGeändert,
            SortierindexWerteBereich,
            VerweiseExistieren,
            WährungFehlt,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            ActivityNameAlreadyExists,
        }

        public StammTätigkeitException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public StammTätigkeitException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The detail-only overload reaches this one with null cast to Exception, which avoids
        /// binding to the string overload.
        /// </summary>
        public StammTätigkeitException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Static because it is called before the instance exists. string.Format receives no
        /// arguments, so a placeholder in a resource text would throw FormatException.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.BezeichnungNichtEindeutig:
                    // Only BezeichnungNichtEindeutig reaches this text; ActivityNameAlreadyExists
                    // does not.
                    return string.Format(Strings.ExStammTätigkeitExceptionBezeichnungNichtEindeutig);
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungFehlt:
                    return string.Format(Strings.ExStammTätigkeitExceptionKeineBezeichnung);
                case ExDetail.KeinErtragskonto:
                case ExDetail.ErfolgskontoFehlt:
                    // ErfolgskontoFehlt is reported with the missing income-account text.
                    return string.Format(Strings.ExStammTätigkeitKeinErtragskonto);
                case ExDetail.KeineWährung:
                case ExDetail.WährungFehlt:
                    return string.Format(Strings.ExStammTätigkeitKeineWährung);
                case ExDetail.SortierungsIndex:
                case ExDetail.SortierindexWerteBereich:
                    // SortierindexWerteBereich shares the sort-index text with SortierungsIndex.
                    return string.Format(Strings.ExStammTätigkeitExceptionSortierungsIndex);
                case ExDetail.UngültigerStundensatz:
                    return string.Format(Strings.ExStammTätigkeitExceptionUngültigerStundensatz);
                case ExDetail.WirdVerwendet:
                case ExDetail.VerweiseExistieren:
                    // VerweiseExistieren produces the same in-use text as WirdVerwendet.
                    return string.Format(Strings.ExStammTätigkeitExceptionWirdVerwendet);
                case ExDetail.Regelnprüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.KeineRechteGelöscht:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungÄndern:
                case ExDetail.KeineRechteGeändert:
                    return string.Format(Strings.ExBerechtigungÄndern);
                default:
                    // ActivityNameAlreadyExists is the only declared value without a case, so it
                    // yields "StammTätigkeitException ActivityNameAlreadyExists"; a value cast
                    // from a number outside the enum prints as that number.
                    return typeof(StammTätigkeitException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExStammTätigkeitTitel; }
        }
    }
}
