/*
 * Wraps a validation result from the SwissQRBill library and makes it readable for users. The
 * flags pass straight through to the library. Errors and warnings are each turned into localized
 * text, either as one multi-line string with a header line or as a list with one entry per
 * message. Field names and message keys go through the same lookup in Übersetze, and anything it
 * does not know is shown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Codecrete.SwissQRBill.Generator;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
    {
    public class SwissQRBillValidierungsResultat
        {
        /// <summary>
        /// Set once in the constructor and read by every property, so the value passed in must not
        /// be null.
        /// </summary>
        private ValidationResult mValidationResult = null;

        public SwissQRBillValidierungsResultat( ValidationResult pValidationResult )
            {
            mValidationResult = pValidationResult;
            }

        public bool IstGültig
            {
            get
                {
                return mValidationResult.IsValid;
                }
            }

        public bool HatFehler
            {
            get {
                return mValidationResult.HasErrors;
                }
            }

        public bool HatWarnungen
            {
            get {
                return mValidationResult.HasWarnings;
                }
            }

        public string FehlermeldungenFormatiert
            {
            get
                {
                // Becomes true after the first debtor postal-code, town or address-line error has
                // been written, so later errors on those fields add no line.
                bool vTrotzdemGleicheMeldung = false;
                string vResult = Strings.QRRechnungValidierungFehlerAufgetreten + ":";
                foreach(ValidationMessage vMeldung in mValidationResult.ValidationMessages.Where( x => x.Type == ValidationMessage.MessageType.Error ))
                    {
                    if (IstFeldZahlbarDurchAdresse( vMeldung.Field ))
                        {
                        if (!vTrotzdemGleicheMeldung)
                            {
                            vResult += Environment.NewLine + " - " + Strings.QRRechnungValidierungFeld +  ": " + Strings.QRRechnungValidierungFehlerZahlbarDurchPLZOrt;
                            vTrotzdemGleicheMeldung = true;
                            }
                        }
                    else
                        {
                        string vFeld = Übersetze( vMeldung.Field );
                        string vMeldungTxt = Übersetze( vMeldung.MessageKey );
                        vResult += Environment.NewLine + " - " + Strings.QRRechnungValidierungFeld + ": " + vFeld + ", " + Strings.QRRechnungValidierungMeldung + ": " + vMeldungTxt;
                        }
                    }
                return vResult;
                }
            }

        /// <summary>
        /// The three debtor fields that are reported together as one error line.
        /// </summary>
        private bool IstFeldZahlbarDurchAdresse( string pValidationMessageField )
            {
            if (pValidationMessageField == "debtor.postalCode") return true;
            if (pValidationMessageField == "debtor.town") return true;
            if (pValidationMessageField == "debtor.addressLine2") return true;
            return false;
            }

        /// <summary>
        /// Used for both field names and message keys. Keys it does not recognise are returned as
        /// they stand, so a user may see a raw key such as "debtor.street".
        /// </summary>
        private string Übersetze( string pValidationMessageField )
            {
            switch (pValidationMessageField)
                {
                case "debtor.name":
                    return Strings.QRRechnungValidierungFehlerZahlbarDurchName;
                case "debtor.countryCode":
                    return Strings.QRRechnungValidierungFehlerZahlbarDurchLand;
                case "account":
                    return Strings.QRRechnungValidierungFehlerKontoZahlbarAnQRIBANIBAN;
                case "creditor.name":
                    return Strings.QRRechnungValidierungFehlerKontoZahlbarAnName;
                case "creditor.postalCode":
                    return Strings.QRRechnungValidierungFehlerKontoZahlbarAnPLZ;
                case "creditor.town":
                    return Strings.QRRechnungValidierungFehlerKontoZahlbarAnOrt;
                case "creditor.countryCode":
                    return Strings.QRRechnungValidierungFehlerKontoZahlbarAnLand;
                case "amount":
                    return Strings.QRRechnungValidierungFehlerBetrag;
                case "field_value_missing":
                    return Strings.QRRechnungValidierungFeldIstZwingend;
                case "amount_outside_valid_range":
                    return Strings.QRRechnungValidierungFeldWertNichtInGültigemBereich;
                case "account_iban_invalid":
                    return Strings.QRRechnungValidierungFehlerKontoZahlbarAnQRIBANIBANUngültig;
                // These two messages are fixed German text with localized bullet labels, so they
                // stay German whatever language the resources use.
                case "qr_ref_invalid_use_for_non_qr_iban":
                    return "Die QR-Referenz ist ungültig! Prüfen Sie bitte die Bankverbindung und stellen Sie sicher, dass die Ausprägung mit der erfassten QR-IBAN bzw. IBAN übereinstimmt.\r\n" +
                        $"    - {Strings.QRRechnungmitQRIBANundQRReferenzQRR}: Erfassen Sie bitte eine QR-IBAN!\r\n"+
                        $"    - {Strings.QRRechnungmitIBANundCreditorReferenceSCOR}: Erfassen Sie bitte eine IBAN\r\n"+
                        $"    - {Strings.QRRechnungmitIBANohneReferenz}: Erfassen Sie bitte eine IBAN\r\n";
                case "cred_ref_invalid_use_for_qr_iban":
                    return "Die Creditor Reference (ISO 11649) ist ungültig! Prüfen Sie bitte die Bankverbindung und stellen Sie sicher, dass die Ausprägung mit der erfassten QR-IBAN bzw. IBAN übereinstimmt.\r\n" +
                        $"    - {Strings.QRRechnungmitQRIBANundQRReferenzQRR}: Erfassen Sie bitte eine QR-IBAN!\r\n" +
                        $"    - {Strings.QRRechnungmitIBANundCreditorReferenceSCOR}: Erfassen Sie bitte eine IBAN\r\n" +
                        $"    - {Strings.QRRechnungmitIBANohneReferenz}: Erfassen Sie bitte eine IBAN\r\n";
                default:
                    return pValidationMessageField;
                }
            }

        /// <summary>
        /// Unlike the formatted text, this list does not merge the debtor address errors: each
        /// error gives its own entry, and the list is empty when there are no errors.
        /// </summary>
        public List<string> Fehlermeldungen
            {
            get
                {
                List<string> vResult = new List<string>();
                foreach (ValidationMessage vMeldung in mValidationResult.ValidationMessages.Where( x => x.Type == ValidationMessage.MessageType.Error ))
                    {
                    string vFeld = Übersetze( vMeldung.Field );
                    string vMeldungTxt = Übersetze( vMeldung.MessageKey );
                    vResult.Add( Strings.QRRechnungValidierungFeld + ": " + vFeld + ", " + Strings.QRRechnungValidierungMeldung + ": " + vMeldungTxt );
                    }
                return vResult;
                }
            }

        /// <summary>
        /// The header line is always present, so with no warnings the result is the header alone.
        /// </summary>
        public string WarnmeldungenFormatiert
            {
            get
                {
                string vResult = Strings.QRRechnungValidierungWarnungenAufgetreten + ":";
                foreach (ValidationMessage vMeldung in mValidationResult.ValidationMessages.Where( x => x.Type == ValidationMessage.MessageType.Warning ))
                    {
                    string vFeld = Übersetze( vMeldung.Field );
                    string vMeldungTxt = Übersetze( vMeldung.MessageKey );
                    vResult += Environment.NewLine + " - " + Strings.QRRechnungValidierungFeld + ": " + vFeld + ", " + Strings.QRRechnungValidierungMeldung + ": " + vMeldungTxt;
                    }
                return vResult;
                }
            }

        /// <summary>
        /// One entry per warning, worded the same way as the lines of the formatted text; the list
        /// is empty when there are no warnings.
        /// </summary>
        public List<string> Warnmeldungen
            {
            get
                {
                List<string> vResult = new List<string>();
                foreach (ValidationMessage vMeldung in mValidationResult.ValidationMessages.Where( x => x.Type == ValidationMessage.MessageType.Warning ))
                    {
                    string vFeld = Übersetze( vMeldung.Field );
                    string vMeldungTxt = Übersetze( vMeldung.MessageKey );
                    vResult.Add( Strings.QRRechnungValidierungFeld + ": " + vFeld + ", " + Strings.QRRechnungValidierungMeldung + ": " + vMeldungTxt );
                    }
                return vResult;
                }
            }

        }
    }
