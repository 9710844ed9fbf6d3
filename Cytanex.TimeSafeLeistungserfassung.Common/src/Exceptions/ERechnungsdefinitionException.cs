/*
 * Builds the exception for e-invoice definitions. Each instance holds an ExDetail and, when no
 * message is given, gets a resource text for it from MeldungAusDetail. Each value added for the
 * business logic is paired with an older value and shares its text, so both names produce the same
 * message. Titel returns the fixed heading from Strings.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class ERechnungsdefinitionException : ExceptionBasis<ERechnungsdefinitionException.ExDetail>
    {
        public ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Only the detail decides the text here; pInner is passed on unchanged as the inner
        /// exception.
        /// </summary>
        public ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // Every declared value has a case, so the default branch is reached only for a number
            // cast to ExDetail outside the enum. For example, (ExDetail)42 gives
            // "ERechnungsdefinitionException 42".
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungNichtAngegeben:
                    return string.Format(Strings.ExERechnungsdefinitionBezeichnung);

                case ExDetail.WirdVerwendet:
                case ExDetail.VerwendungInObjekten:
                    return string.Format(Strings.ExERechnungsdefinitionWirdVerwendet);
                // BerechtigungNeu has no business-layer partner, unlike the delete permission
                // values below.
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);

                case ExDetail.BerechtigungLöschen:
                case ExDetail.BenutzerhatKeineLöschrechte:
                    return string.Format(Strings.ExBerechtigungLöschen);

                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);

                // Reuses the e-invoice text about an invalid bank identification, the same text
                // BankverbindungException gives for ESRKundenidentifikationBankkontoNrUngültig.
                case ExDetail.ZahlungKundenidentifikationBankkontoNrUngültig:
                    return string.Format(Strings.ExERechnungKonfigurationMailVorlageESRReferenzUngültigeBankidentifikation);
                default:
                    return nameof(ERechnungsdefinitionException) + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get
            {
                return Strings.ExERechnungsdefinitionTitel;
            }
        }

        public enum ExDetail
        {
            /// <summary>
            /// Numbering starts at 0 in declaration order, so KeineBezeichnung is also the default
            /// of an unassigned ExDetail.
            /// </summary>
            KeineBezeichnung,
            WirdVerwendet,
            BerechtigungNeu,
            BerechtigungLöschen,
            RegelnPrüfen,

            ZahlungKundenidentifikationBankkontoNrUngültig,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BenutzerhatKeineLöschrechte,
            BezeichnungNichtAngegeben,
            VerwendungInObjekten,
        }
    }
}
