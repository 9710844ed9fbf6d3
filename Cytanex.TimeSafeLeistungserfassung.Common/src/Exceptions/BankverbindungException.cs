/*
 * Builds the exceptions raised for bank connection records. Each exception carries an ExDetail
 * value. When a caller gives no message, the two-argument constructor derives the user text from
 * that value through MeldungAusDetail, then hands detail, text and inner exception to
 * ExceptionBasis. Several detail values share one text, so callers in different layers can use
 * their own names for the same case. Titel supplies one heading from the Strings resources for
 * every instance.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class BankverbindungException : ExceptionBasis<BankverbindungException.ExDetail>
    {
        /// <summary>
        /// The caller's message is used as given, so any detail value can carry a specific text,
        /// including one the switch does not map.
        /// </summary>
        public BankverbindungException(BankverbindungException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// MeldungAusDetail has to be static because a constructor initializer runs before the
        /// instance exists and cannot reach instance members.
        /// </summary>
        public BankverbindungException(BankverbindungException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // string.Format with no arguments still parses the resource text as a format string,
            // so doubled braces collapse to one and a lone brace or placeholder would throw a
            // FormatException.
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungNichtAngegeben:
                    return string.Format(Strings.ExBankverbindungBezeichnung);
                case ExDetail.WirdVerwendet:
                case ExDetail.VerwendungInObjekten:
                    return string.Format(Strings.ExBankverbindungWirdVerwendet);
                case ExDetail.LetzteBankverbindungDarfNichtGelöschtWerden:
                case ExDetail.MindestensEine:
                    return string.Format(Strings.ExBankverbindungLetzteNichtLöschen);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.BenutzerhatKeineLöschrechte:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.ESRKundenidentifikationBankkontoNrUngültig:
                    return string.Format(Strings.ExERechnungKonfigurationMailVorlageESRReferenzUngültigeBankidentifikation);
                default:
                    // Values without a case, here only EintragExistiert_Bankverbindung, give the
                    // class name plus the enum name, e.g. "BankverbindungException
                    // EintragExistiert_Bankverbindung"; a number cast to ExDetail outside the enum
                    // gives its digits instead.
                    return nameof(BankverbindungException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                return Strings.ExBankverbindungTitel;
            }
        }

        /// <summary>
        /// Detail zur BankverbindungException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// Members are numbered in declaration order from 0, so KeineBezeichnung is 0 and the
            /// default of an unassigned ExDetail; inserting a value shifts every later number.
            /// </summary>
            KeineBezeichnung,
            WirdVerwendet,
            BerechtigungNeu,
            BerechtigungLöschen,
            RegelnPrüfen,
            LetzteBankverbindungDarfNichtGelöschtWerden,
            ESRKundenidentifikationBankkontoNrUngültig,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BenutzerhatKeineLöschrechte,
            BezeichnungNichtAngegeben,
            MindestensEine,
            VerwendungInObjekten,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            EintragExistiert_Bankverbindung,
        }
    }
}
