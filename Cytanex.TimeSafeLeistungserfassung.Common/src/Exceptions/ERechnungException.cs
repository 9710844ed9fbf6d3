/*
 * Defines the exception for the e-invoice connections. Its detail values cover access and rule
 * checks, missing settings for the PF, Six and mail channels, ESR reference checks, mail sending
 * and OAuth2 settings. A caller either passes its own message or lets the constructor pick a
 * resource text for the detail through MeldungAusDetail; the one-argument constructor forwards
 * with a null inner exception. Unlike most sibling exception classes, the texts are returned
 * directly rather than run through string.Format, so braces in them reach the message unchanged.
 * Titel gives the same heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Exception für die einzelnen eRechnung-Anbindungen.
    /// </summary>
    public class ERechnungException : ExceptionBasis<ERechnungException.ExDetail>
    {
        /// <summary>
        /// The message is taken as given and MeldungAusDetail is bypassed. This is the way to give
        /// readable text to the detail values that the switch leaves on its default branch.
        /// </summary>
        public ERechnungException(ERechnungException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public ERechnungException(ERechnungException.ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message comes from the detail. The helper is evaluated in the constructor
        /// initializer before the base constructor runs, which is why it is static and gets only
        /// its parameters.
        /// </summary>
        public ERechnungException(ERechnungException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // The mapping is one to one: each handled detail has its own resource text and no two
            // cases share one, unlike the grouped cases in the sibling exception classes.
            switch (pDetail)
            {
                case ExDetail.KeinZugriff:
                    return Strings.ExKeinZugriff;
                case ExDetail.RegelnPrüfen:
                    return Strings.ExRegelnPrüfen;
                // Each of the three Six cases and the three PF cases below names one missing
                // setting, so the message identifies the exact field to fill in.
                case ExDetail.KonfigurationSixPIDNichtDefiniert:
                    return Strings.ExERechnungKonfigurationSixPIDIDNichtDefiniert;
                case ExDetail.KonfigurationSixDocumentWebserviceNichtDefiniert:
                    return Strings.ExERechnungKonfigurationSixWebserviceNichtDefiniert;
                case ExDetail.KonfigurationSixBenutzernameNichtDefiniert:
                    return Strings.ExERechnungKonfigurationSixBenutzernameNichtDefiniert;
                case ExDetail.KonfigurationPFBillerIDNichtDefiniert:
                    return Strings.ExERechnungKonfigurationPFBillerIDNichtDefiniert;
                case ExDetail.KonfigurationPFUploadWebserviceNichtDefiniert:
                    return Strings.ExERechnungKonfigurationPFUploadWebserviceNichtDefiniert;
                case ExDetail.KonfigurationPFBenutzernameNichtDefiniert:
                    return Strings.ExERechnungKonfigurationPFBenutzernameNichtDefiniert;
                // The mail cases each report one missing mail setting, from the SMTP server to the
                // subject template.
                case ExDetail.KonfigurationMailSMTPServerNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailSMTPServerNichtDefiniert;
                case ExDetail.KonfigurationMailAbsenderEMailAdresseNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailAbsenderEMailAdresseNichtDefiniert;
                case ExDetail.KonfigurationMailEMailAngemeldeterBenutzerNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailEMailAngemeldeterBenutzerNichtDefiniert;
                case ExDetail.KonfigurationMailAbsenderNameNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailAbsenderNameNichtDefiniert;
                case ExDetail.KonfigurationMailVorlageBetreffNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailVorlageBetreffNichtDefiniert;
                // The two ESR reference cases separate a missing bank identification from an
                // invalid one. The invalid-identification text is also the one
                // BankverbindungException and ERechnungsdefinitionException use for their invalid
                // bank account values.
                case ExDetail.KonfigurationMailVorlageESRReferenzOhneBankidentifikation:
                    return Strings.ExERechnungKonfigurationMailVorlageESRReferenzOhneBankidentifikation;
                case ExDetail.KonfigurationMailVorlageESRReferenzUngültigeBankidentifikation:
                    return Strings.ExERechnungKonfigurationMailVorlageESRReferenzUngültigeBankidentifikation;
                // FehlerMailversand covers a failed send rather than a missing setting; the cause
                // can travel as the inner exception.
                case ExDetail.FehlerMailversand:
                    return Strings.ExERechnungKonfigurationMailFehlerMailversand;
                case ExDetail.KonfigurationMailViaOAuth2VerzeichnisIDNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailViaOAuth2VerzeichnisIDNichtDefiniert;
                case ExDetail.KonfigurationMailViaOAuth2AnwendungsIDNichtDefiniert:
                    return Strings.ExERechnungKonfigurationMailViaOAuth2AnwendungsIDNichtDefiniert;
                // Every value from AllgemeinerFehler onward has no case and lands here. For
                // example, KonfigurationBillerIDFehlt gives "ERechnungException
                // KonfigurationBillerIDFehlt", not the resource text of the similarly named
                // KonfigurationPFBillerIDNichtDefiniert.
                default:
                    return nameof(ERechnungException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                // Titel never varies with the detail; only the message distinguishes the cases.
                return Strings.ExERechnungTitel;
            }
        }

        /// <summary>
        /// Detail zur ERechnungException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// The first eighteen values, through
            /// KonfigurationMailViaOAuth2AnwendungsIDNichtDefiniert, each have their own text in
            /// MeldungAusDetail. Numbering follows declaration order from 0, so KeinZugriff is 0
            /// and inserting a value shifts every later one.
            /// </summary>
            KeinZugriff,
            RegelnPrüfen,
            KonfigurationPFBillerIDNichtDefiniert,
            KonfigurationPFUploadWebserviceNichtDefiniert,
            KonfigurationPFBenutzernameNichtDefiniert,

            /// <summary>
            /// The blank lines group the values by channel; the grouping has no effect on their
            /// numbers, which keep counting on.
            /// </summary>
            KonfigurationSixPIDNichtDefiniert,
            KonfigurationSixDocumentWebserviceNichtDefiniert,
            KonfigurationSixBenutzernameNichtDefiniert,

            FehlerMailversand,
            KonfigurationMailSMTPServerNichtDefiniert,
            KonfigurationMailAbsenderEMailAdresseNichtDefiniert,
            KonfigurationMailAbsenderNameNichtDefiniert,
            KonfigurationMailVorlageBetreffNichtDefiniert,
            KonfigurationMailEMailAngemeldeterBenutzerNichtDefiniert,

            KonfigurationMailVorlageESRReferenzOhneBankidentifikation,
            KonfigurationMailVorlageESRReferenzUngültigeBankidentifikation,

            /// <summary>
            /// The two OAuth2 values have texts. The similarly named EMailMSGraph values further
            /// down have none and fall to the default message.
            /// </summary>
            KonfigurationMailViaOAuth2VerzeichnisIDNichtDefiniert,
            KonfigurationMailViaOAuth2AnwendungsIDNichtDefiniert,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            AllgemeinerFehler,
            /// <summary>
            /// This value and the rest of the list, like AllgemeinerFehler above, show up under
            /// their enum names unless the caller supplies pMeldung.
            /// </summary>
            BriraliaZugangsdatenEmailKonto,
            EMailBetreffFehlt,
            EMailKundenidentifikationESRRefNRMussModulo10Gesichert,
            EMailMSGraphOAuthAnwendungsIDKeineID,
            EMailMSGraphOAuthVerzeichnisIDKeineID,
            EMailPlatzhalterKundenidentifikationESRRefNRVerwendetAberNichtDefiniert,
            ERechnungKonfigurationNichtKomplett_Absenderadresse,
            ERechnungKonfigurationNichtKomplett_Betreff,
            ERechnungKonfigurationNichtKomplett_EMailAdresseABenutzerExistiertNicht,
            ERechnungKonfigurationNichtKomplett_KundenidentifikationBankKtoNr,
            ERechnungKonfigurationNichtKomplett_KundenidentifikationBankKtoNrUngültig,
            ERechnungKonfigurationNichtKomplett_Mailserver,
            ERechnung_Erzeugen_E_Mail_Versendung_Fehler,
            FehlendeTeilnehmernummerSIX,
            FehlenduploadURLSorvisoSFTP,
            KonfigurationBenutzernameFehlt,
            KonfigurationBillerIDFehlt,
            KonfigurationBillerWebserviceFehlt,
        }
    }
}
