/*
 * Defines the exception for errors about permission groups, which pairs an ExDetail value naming
 * the failed rule with a message and an optional inner exception, all handed to the generic base
 * ExceptionBasis. A caller either supplies its own text or lets the static MeldungAusDetail pick a
 * resource text from the detail, and Titel gives one fixed heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class BerechtigungsgruppeException : ExceptionBasis<BerechtigungsgruppeException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Members take their numbers from their position, so BezeichnungNichtEindeutig is 0
            /// and Dateneingabefehler is 9; inserting a value earlier in the list shifts the number
            /// of every later one.
            /// </summary>
            BezeichnungNichtEindeutig, KeineBezeichnung, Regelnprüfen
            , BerechtigungLöschen, BerechtigungNeu, BerechtigungÄndern,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            DoppelteBezeichnung,
            GruppenrechtekennzeichnerNichtDefiniert,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            BearbeitungAbgeschlossen,
            Dateneingabefehler,
        }

        /// <summary>
        /// pMeldung is used exactly as passed, so no resource lookup happens and the detail is only
        /// stored beside the text.
        /// </summary>
        public BerechtigungsgruppeException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public BerechtigungsgruppeException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message is built inside the base initializer, before an instance exists, which is
        /// why MeldungAusDetail must be static. The detail-only overload reaches this one by
        /// casting null to Exception, which selects this overload instead of the string one.
        /// </summary>
        public BerechtigungsgruppeException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Every branch calls string.Format without arguments, so a resource text containing a
        /// placeholder such as {0} would throw FormatException, and doubled braces come out as
        /// single ones.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.BezeichnungNichtEindeutig:
                case ExDetail.DoppelteBezeichnung:
                    return string.Format(Strings.ExBerechtigungsgruppeBezeichnungNichtEindeutig);
                case ExDetail.KeineBezeichnung:
                    return string.Format(Strings.ExBerechtigungsgruppeKeineBezeichnung);
                case ExDetail.Regelnprüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.BerechtigungLöschen:
                // GruppenrechtekennzeichnerNichtDefiniert receives the delete-permission text.
                case ExDetail.GruppenrechtekennzeichnerNichtDefiniert:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungÄndern:
                    return string.Format(Strings.ExBerechtigungÄndern);
                default:
                    // Details without a case, here BearbeitungAbgeschlossen and
                    // Dateneingabefehler, get a technical text such as
                    // "BerechtigungsgruppeException Dateneingabefehler"; a value cast from a
                    // number outside the enum prints as that number.
                    return typeof(BerechtigungsgruppeException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExBerechtigungsgruppeTitel; }
        }
    }
}
