/*
 * Defines the exception for organisational-unit errors, which carries an ExDetail value and passes
 * it with a message and optional inner exception to ExceptionBasis. The message is given by the
 * caller or derived from the detail by the static MeldungAusDetail inside the constructor
 * initializer, with later enum spellings sharing the text of their earlier equivalents. Titel
 * returns one heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class OrganisationseinheitException : ExceptionBasis<OrganisationseinheitException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Positional numbering puts BezeichnungNichtEindeutig at 0 and NichtGefunden at 9.
            /// </summary>
            BezeichnungNichtEindeutig, KeineBezeichnung, RegelnPrüfen
            , BerechtigungLöschen, BerechtigungNeu, BerechtigungÄndern,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BezeichnungDoppelt,
            BezeichnungFehlt,
            KeineLöschberechtigung,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            NichtGefunden,
        }

        public OrganisationseinheitException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public OrganisationseinheitException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The detail-only overload reaches this one with null cast to Exception, which selects
        /// this overload over the string one.
        /// </summary>
        public OrganisationseinheitException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// The method must be static because it runs in the base initializer, and because
        /// string.Format receives no arguments, the resource texts must not contain placeholders.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.BezeichnungNichtEindeutig:
                case ExDetail.BezeichnungDoppelt:
                    return string.Format(Strings.ExOrganisationseinheitBezeichnungNichtEindeutig);
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungFehlt:
                    return string.Format(Strings.ExOrganisationseinheitKeineBezeichnung);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.KeineLöschberechtigung:
                    // KeineLöschberechtigung shares the delete-permission text.
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungÄndern:
                    return string.Format(Strings.ExBerechtigungÄndern);
                default:
                    // NichtGefunden has no case and arrives here as "OrganisationseinheitException
                    // NichtGefunden".
                    return typeof(OrganisationseinheitException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExOrganisationseinheitTitel; }
        }
    }
}
