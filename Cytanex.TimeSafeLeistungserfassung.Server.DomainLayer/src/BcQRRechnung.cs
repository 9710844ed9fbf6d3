/*
 * Builds Swiss QR-bill payment data from an invoice view model, formats IBANs and payment
 * references for display, validates the resulting data, and proposes and checks the "payable by"
 * (debtor) address. ErzeugeSwissQRCodeDaten fills a Datensatz with the amount, currency, creditor
 * account and address, the debtor, the reference and optional extras. Validiere passes that record
 * to SwissQRBillGenerator. The debtor proposal works down a priority chain: the payer on the
 * project's last invoice, then a manually typed billing address parsed line by line, then a linked
 * other address, then the customer. BestimmeZahlbarDurchWarnung compares the invoice's debtor
 * fields with its printed address text and with the proposal's origin, and returns a single
 * warning value.
 */
using Codecrete.SwissQRBill.Generator;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Stateless helper: every member is static and works only on the arguments passed in.
    /// </summary>
    public static class BcQRRechnung
    {
        /// <summary>
        /// Returns null when the record, the payee information, the IBAN entry or its value is
        /// missing. Otherwise it trims the stored value and lets the SwissQRBill library add its
        /// display grouping.
        /// </summary>
        public static string LiefereIBANFormatiert(global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz pSwissQRCodeDaten)
        {
            if (pSwissQRCodeDaten?.ZahlungsempfängerInformation?.IBAN?.Wert == null)
            {
                return null;
            }
            else
            {
                String iban = pSwissQRCodeDaten.ZahlungsempfängerInformation.IBAN.Wert.ToString().Trim();
                return global::Codecrete.SwissQRBill.Generator.Payments.FormatIban(iban);
            }
        }
        /// <summary>
        /// A value starting with "RF" is treated as an ISO 11649 creditor reference and grouped
        /// with the library's IBAN formatter. Any other non-blank value goes through the
        /// QR-reference formatter. Missing or whitespace-only references give null. The prefix
        /// check is case-sensitive, so a value starting with "rf" takes the QR-reference path.
        /// </summary>
        public static string LiefereZahlungsreferenzFormatiert(global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz pSwissQRCodeDaten)
        {
            if (pSwissQRCodeDaten?.Zahlungsreferenz?.Referenz?.Wert == null)
            {
                return null;
            }
            else
            {
                String zahlungsreferenz = pSwissQRCodeDaten.Zahlungsreferenz.Referenz.Wert.ToString().Trim();
                if (zahlungsreferenz.Length == 0)
                {
                    return null;
                }
                else
                {
                    if (zahlungsreferenz.StartsWith("RF"))
                    {
                        String iban = zahlungsreferenz.Trim();
                        return global::Codecrete.SwissQRBill.Generator.Payments.FormatIban(iban);
                    }
                    else
                    {
                        return global::Codecrete.SwissQRBill.Generator.Payments.FormatQrReferenceNumber(zahlungsreferenz);
                    }
                }
            }
        }
        /// <summary>
        /// Overload that reads the type and the reference text from a Zahlungsreferenz object and
        /// delegates. No unstructured message, Swico data or eBill entry is added.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz ErzeugeSwissQRCodeDaten(RechnungViewModel pRechnungViewModel, global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Zahlungsreferenz pZahlungsreferenz)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Zahlungsreferenz.Typ referenzTyp = pZahlungsreferenz.LiefereTyp();
            global::System.String referenz = pZahlungsreferenz.Referenz.ToString();
            return BcQRRechnung.ErzeugeSwissQRCodeDaten(pRechnungViewModel, referenzTyp, referenz);
        }
        /// <summary>
        /// Delegates with no unstructured message and with both Swico invoice information and the
        /// eBill alternative procedure switched off. pReferenz may stay null.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz ErzeugeSwissQRCodeDaten(RechnungViewModel pRechnungViewModel, global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Zahlungsreferenz.Typ pReferenztyp, global::System.String pReferenz = null)
        {
            return BcQRRechnung.ErzeugeSwissQRCodeDaten(pRechnungViewModel, pReferenztyp, pReferenz, null, false, false);
        }
        /// <summary>
        /// Main builder. It fills a freshly reset record in a fixed sequence: amount and currency,
        /// creditor IBAN and structured address, debtor from the invoice, and reference. It then
        /// adds the three optional extras, each only when its argument asks for it.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz ErzeugeSwissQRCodeDaten(RechnungViewModel pRechnungViewModel, global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Zahlungsreferenz.Typ pZahlungsreferenztyp, global::System.String pZahlungsreferenz, global::System.String pZusätzlicheInformationen, bool pErzeugeRechnnungsinformationenSwico, bool pErzeugeAlternativeVerfahren_eBill)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz ergebnis = new global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz();
            // The record is reset and its additional-information block initialised before any
            // field is added, so later Hinzufügen calls write into a prepared structure.
            ergebnis.Zurücksetzen();

            ergebnis.ZusätzlicheInformationen.Initialisiere();

            TInvoice rechnung = pRechnungViewModel.Rechnung;

            // The amount is rendered with two decimals and a dot regardless of the server culture;
            // for example, 1234.5 becomes "1234.50". In dunning mode the open balance is used
            // instead of the invoice total (see ErmittleBetrag).
            global::System.String betragAlsText = ErmittleBetrag(pRechnungViewModel).ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            ergebnis.Zahlbetragsinformation.Hinzufügen("Betrag", betragAlsText, true);
            ergebnis.Zahlbetragsinformation.Hinzufügen("Währung", rechnung.Währungssymbol, true);

            global::Cytanex.TimeSafeLeistungserfassung.Daten.Bankverbindung bankverbindung = rechnung.Bankverbindung;
            // The account from the bank connection is normalised through the IBAN helper and
            // stored without spaces. Display grouping is added back only by LiefereIBANFormatiert.
            global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.IBAN ibanAufbereitet = new global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.IBAN(bankverbindung.QR_QRIBAN_IBAN);
            ergebnis.ZahlungsempfängerInformation.Hinzufügen("IBAN", ibanAufbereitet.FormatiertOhneLeerzeichen, true);

            // The creditor address comes entirely from the QR fields of the invoice's bank
            // connection, including a separate house number.
            ergebnis.Zahlungsempfänger.BefülleStrukturiert(bankverbindung.QR_ZahlungsempfängerName, bankverbindung.QR_ZahlungsempfängerStrassePostfach, bankverbindung.QR_ZahlungsempfängerHausnummer, bankverbindung.QR_ZahlungsempfängerPLZ, bankverbindung.QR_ZahlungsempfängerOrt, bankverbindung.QR_ZahlungsempfängerISO_Ländercode);
            // The debtor is taken from the payer fields already stored on the invoice, not from a
            // fresh proposal.
            ergebnis.EndgültigerZahlungspflichtiger = BcQRRechnung.ErzeugeZahlbarDurch(rechnung);

            ergebnis.Zahlungsreferenz.SetzeReferenztyp(pZahlungsreferenztyp);
            // The reference type and text are passed through unchanged. A null text is allowed
            // when it comes from the simpler overloads.
            ergebnis.Zahlungsreferenz.SetzeReferenz(pZahlungsreferenz);

            // A null or empty message adds nothing, but whitespace-only text would still be added.
            if (!string.IsNullOrEmpty(pZusätzlicheInformationen))
            {
                ergebnis.ZusätzlicheInformationen.Hinzufügen("UnstrukturierteMitteilung", pZusätzlicheInformationen, true);
            }

            if (pErzeugeRechnnungsinformationenSwico)
            {
                // Swico invoice information is generated from the view model and the project's
                // MandantEinstellung.MWStNrUID value. The third argument is passed as null.
                global::System.String r = BcQRRechnungsinformationenSwico.Erzeuge(pRechnungViewModel, rechnung.TProject.MandantEinstellung.MWStNrUID, null);
                ergebnis.ZusätzlicheInformationen.Hinzufügen("Rechnungsinformationen", r, true);
            }

            if (pErzeugeAlternativeVerfahren_eBill)
            {
                // The eBill entry is written only when a non-blank identification for the invoice
                // recipient can be proposed. Otherwise the flag has no effect.
                global::System.String eBillIdentifikationCode = eBill.LiefereVorschlagIdentifikationRechnungsempfänger(rechnung);

                if (!string.IsNullOrWhiteSpace(eBillIdentifikationCode))
                {

                    // Arguments for the alternative procedure are the business-case code for an
                    // invoice, the recipient identification, null and "eBill". The result is
                    // stored under the name "eBill".
                    global::System.String eBillAlternativesVerfahren = eBill.ErzeugeAlternativesVerfahrenParameter
                    (
                        eBill.LiefereGeschäftsfallTypCode(eBill.GeschäftsfallTyp.Rechnung),
                        eBillIdentifikationCode,
                        null,
                        "eBill"
                    );

                    ergebnis.AlternativeVerfahren.Hinzufügen("AlternativesVerfahrenParameter", "eBill", "eBill", eBillAlternativesVerfahren, true);
                }
            }

            return ergebnis;
        }

        /// <summary>
        /// Dunning documents bill the invoice's remaining open amount (_Offen). Normal invoices
        /// bill the gross total including Akonto.
        /// </summary>
        public static decimal ErmittleBetrag(RechnungViewModel pRechnungViewModel)
        {
            if (pRechnungViewModel.FürMahnung)
            {
                return pRechnungViewModel.Rechnung._Offen;
            }
            else
            {
                return pRechnungViewModel.TotalErtragBruttoMitAkonto;
            }
        }

        /// <summary>
        /// Builds the reference for the invoice, then the data through the two-argument overload.
        /// The validated record therefore never contains an unstructured message, Swico data or an
        /// eBill entry. Messages come back in the invoice's language.
        /// </summary>
        public static SwissQRBillValidierungsResultat Validiere(RechnungViewModel pRechnungViewModel)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Zahlungsreferenz zahlungsreferenz = BcQRRechnungZahlung.ErzeugeZahlunsgreferenz(pRechnungViewModel.Rechnung);
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Datensatz swissQRCodeDaten = BcQRRechnung.ErzeugeSwissQRCodeDaten(pRechnungViewModel, zahlungsreferenz);
            return SwissQRBillGenerator.Validiere(swissQRCodeDaten, pRechnungViewModel.Rechnung.TLanguage.Sprache);
        }

        /// <summary>
        /// Result of the debtor check, where Keine means no warning. The ...ZuLange values mirror
        /// address length failures; the other two flag content mismatches.
        /// </summary>
        public enum ZahlbarDurchWarnung
        {
            Keine,
            DatenNichtInRechnungsadresse,
            VorschlagAusManuellerAdresse,
            ZahlungspflichtigerNameZuLange,
            ZahlungspflichtigerAdresseZuLange,
            ZahlungspflichtigerPLZZuLange,
            ZahlungspflichtigerOrtZuLange,
            ZahlungspflichtigerPLZOrtZuLange,
            ZahlungspflichtigerLandZuLange
        }

        /// <summary>
        /// Checks run in a fixed order, and the first hit wins. First come the length limits of the
        /// debtor address. Next, the name, first address line, postal code and town must each
        /// appear in the invoice's free-text address. Last, for projects with a manual billing
        /// address, the proposal must come from a last invoice. A validation result not listed in
        /// the switch falls through to the content checks.
        /// </summary>
        public static ZahlbarDurchWarnung BestimmeZahlbarDurchWarnung(IKontext pKontext, TInvoice pRechnung, EndgültigerZahlungspflichtiger pZahlungspflichtiger)
        {
            Adresse.ValidierungsResultat valideriungsResultat = pZahlungspflichtiger.Validiere();
            switch (valideriungsResultat)
            {
                case Adresse.ValidierungsResultat.NameZuLange:
                    return ZahlbarDurchWarnung.ZahlungspflichtigerNameZuLange;
                case Adresse.ValidierungsResultat.StrasseZuLange:
                    return ZahlbarDurchWarnung.ZahlungspflichtigerAdresseZuLange;
                case Adresse.ValidierungsResultat.PLZOrtZuLang:
                    return ZahlbarDurchWarnung.ZahlungspflichtigerPLZOrtZuLange;
                case Adresse.ValidierungsResultat.LändercodeZuLang:
                    return ZahlbarDurchWarnung.ZahlungspflichtigerLandZuLange;
                case Adresse.ValidierungsResultat.PLZZuLang:
                    return ZahlbarDurchWarnung.ZahlungspflichtigerPLZZuLange;
                case Adresse.ValidierungsResultat.OrtZuLang:
                    return ZahlbarDurchWarnung.ZahlungspflichtigerOrtZuLange;
            }

            // Blank debtor fields always pass, because EnthältText returns true for them. Only
            // filled fields can raise DatenNichtInRechnungsadresse.
            if (!BcQRRechnung.EnthältText(pRechnung.StrAddress, pRechnung.ZahlungspflichtigerName))
            {
                return ZahlbarDurchWarnung.DatenNichtInRechnungsadresse;
            }

            if (!BcQRRechnung.EnthältText(pRechnung.StrAddress, pRechnung.ZahlungspflichtigerAdresse1))
            {
                return ZahlbarDurchWarnung.DatenNichtInRechnungsadresse;
            }

            if (!BcQRRechnung.EnthältText(pRechnung.StrAddress, pRechnung.ZahlungspflichtigerPLZ))
            {
                return ZahlbarDurchWarnung.DatenNichtInRechnungsadresse;
            }

            if (!BcQRRechnung.EnthältText(pRechnung.StrAddress, pRechnung.ZahlungspflichtigerOrt))
            {
                return ZahlbarDurchWarnung.DatenNichtInRechnungsadresse;
            }

            if (pRechnung.TProject._ManuelleRechnungsadresse)
            {
                // The proposal is recomputed here. Because the project has a manual address,
                // StammtVorschlagZahlbarDurchAusVerweisZuEntität returns false. The origin is
                // therefore LetzteRechnung when an earlier invoice with a payer exists, and
                // RechnungsadresseManuell otherwise.
                EndgültigerZahlungspflichtiger vorschlag = BcQRRechnung.LiefereVorschlagZahlbarDurch(pKontext, pRechnung.TProject);

                if (vorschlag.HerkunftVorschlagAdresse != EndgültigerZahlungspflichtiger.VorschlagHerkunft.LetzteRechnung)
                {
                    return ZahlbarDurchWarnung.VorschlagAusManuellerAdresse;
                }
            }

            return ZahlbarDurchWarnung.Keine;
        }

        /// <summary>
        /// Maps a warning to its localised text. The numbers are the character limits inserted into
        /// the message: 70 for the name, street and postal-code-with-town checks, 16 for the postal
        /// code, 35 for the town and 2 for the country. Keine and any unlisted value give null.
        /// </summary>
        public static string LiefereZahlbarDurchWarnungAlsText(ZahlbarDurchWarnung pZahlbarDurchWarnung)
        {
            switch (pZahlbarDurchWarnung)
            {
                case ZahlbarDurchWarnung.DatenNichtInRechnungsadresse:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungDatenNichtInRechnungsadresse;
                case ZahlbarDurchWarnung.VorschlagAusManuellerAdresse:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungVorschlagAusManuellerAdresse;
                case ZahlbarDurchWarnung.ZahlungspflichtigerNameZuLange:
                    return String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungZahlungspflichtigerNameZuLange, 70);
                case ZahlbarDurchWarnung.ZahlungspflichtigerAdresseZuLange:
                    return String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungZahlungspflichtigerAdresseZuLange, 70);
                case ZahlbarDurchWarnung.ZahlungspflichtigerPLZOrtZuLange:
                    return String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungZahlungspflichtigerPLZOrtZuLange, 70);
                case ZahlbarDurchWarnung.ZahlungspflichtigerLandZuLange:
                    return String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungZahlungspflichtigerLandZuLange, 2);
                case ZahlbarDurchWarnung.ZahlungspflichtigerPLZZuLange:
                    return String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungZahlungspflichtigerPLZZuLange, 16);
                case ZahlbarDurchWarnung.ZahlungspflichtigerOrtZuLange:
                    return String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ZahlbarDurchWarnungZahlungspflichtigerOrtZuLange, 35);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Case-insensitive, tolerant containment test. Blank search text counts as found, and
        /// blank text as not found. Otherwise the whole search text is tried first; failing that,
        /// each space-separated word, stripped of commas, semicolons and colons, must occur
        /// somewhere. Example: with text "Hans Muster, Bahnhofstrasse 5" and search "Muster; Hans",
        /// the search is not a substring, but "Muster" and "Hans" are both found, so the result is
        /// true. Word order and position are not checked.
        /// </summary>
        private static bool EnthältText(string pText, string pSuchtext)
        {
            if (string.IsNullOrWhiteSpace(pSuchtext))
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(pText))
            {
                return false;
            }

            if (pText.ToLower().Contains(pSuchtext.ToLower()))
            {
                return true;
            }

            // Splitting on single spaces yields empty words where spaces are doubled. These stay
            // empty after cleaning and always match.
            string[] suchtextauftrennen = pSuchtext.Split(' ');
            foreach (string suchtext in suchtextauftrennen)
            {
                string s = EntferneZeichenAusSuchtext(suchtext);
                if (!pText.ToLower().Contains(s.ToLower()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Removes spaces, commas, semicolons and colons, and returns blank input unchanged. For
        /// example, " 8000, " becomes "8000".
        /// </summary>
        private static string EntferneZeichenAusSuchtext(string pSuchtext)
        {
            if (string.IsNullOrWhiteSpace(pSuchtext))
            {
                return pSuchtext;
            }

            return pSuchtext.Trim().Replace(" ", String.Empty).Replace(",", String.Empty).Replace(";", String.Empty).Replace(":", String.Empty);
        }

        /// <summary>
        /// Builds the debtor directly from the invoice's payer fields. The house number is passed
        /// as an empty string, so any number must already be part of ZahlungspflichtigerAdresse1.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger ErzeugeZahlbarDurch(TInvoice pRechnung)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger ergebnis = new global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger();

            ergebnis.BefülleStrukturiert(pRechnung.ZahlungspflichtigerName, pRechnung.ZahlungspflichtigerAdresse1,
                String.Empty, pRechnung.ZahlungspflichtigerPLZ, pRechnung.ZahlungspflichtigerOrt, pRechnung.ZahlungspflichtigerISO_Ländercode);

            return ergebnis;
        }

        /// <summary>
        /// Public entry point that always consults the project's last invoice first.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger LiefereVorschlagZahlbarDurch(global::Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, global::Cytanex.TimeSafeLeistungserfassung.Daten.TProject pProjekt)
        {
            return BcQRRechnung.LiefereVorschlagZahlbarDurch(pKontext, pProjekt, true);
        }

        /// <summary>
        /// Proposal priority: the last invoice with a payer (only when pPrüfeLetzteRechnung is
        /// set), then the manual billing address, then the linked other address, then the customer.
        /// If none applies, an empty result with origin Nichts is returned. The recursive call
        /// below passes false, so it cannot recurse again.
        /// </summary>
        private static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger LiefereVorschlagZahlbarDurch(global::Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, global::Cytanex.TimeSafeLeistungserfassung.Daten.TProject pProjekt, bool pPrüfeLetzteRechnung)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger ergebnis = new global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger();
            ergebnis.HerkunftVorschlagAdresse = global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger.VorschlagHerkunft.Nichts;

            //Prüfen, ob eine letzte Rechnung existiert
            if (pPrüfeLetzteRechnung)
            {
                TInvoice letzteRechnung = BcRechnung.LiefereLetzteRechnungZuProjektMitZahlungspflichtigem(pProjekt);

                if (letzteRechnung != null)
                {
                    //Zahlungspflichtiger der letzten Rechnung
                    ergebnis.HerkunftVorschlagAdresse = EndgültigerZahlungspflichtiger.VorschlagHerkunft.LetzteRechnung;

                    // When the billing address comes from a linked entity, the result is first
                    // rebuilt from that entity, and the invoice fields are then added on top. In
                    // that case the returned origin is the one set by the inner call, not
                    // LetzteRechnung.
                    if (BcQRRechnung.StammtVorschlagZahlbarDurchAusVerweisZuEntität(pProjekt))
                    {
                        ergebnis = LiefereVorschlagZahlbarDurch(pKontext, pProjekt, false);
                    }

                    //Rechnung ist massgebend
                    bool trimZeichen = false;
                    // Values from the last invoice are added untrimmed, exactly as stored there.
                    ergebnis.Hinzufügen("Name", letzteRechnung.ZahlungspflichtigerName, trimZeichen);
                    ergebnis.Hinzufügen("StrasseOderAdressezeile1", letzteRechnung.ZahlungspflichtigerAdresse1, trimZeichen);
                    ergebnis.Hinzufügen("Postleitzahl", letzteRechnung.ZahlungspflichtigerPLZ, trimZeichen);
                    ergebnis.Hinzufügen("Ort", letzteRechnung.ZahlungspflichtigerOrt, trimZeichen);
                    ergebnis.Hinzufügen("Land", letzteRechnung.ZahlungspflichtigerISO_Ländercode, trimZeichen);

                    return ergebnis;
                }
            }

            // A manually typed billing address is parsed as free text using the known salutations.
            // Any PO box inside a chained street line is then removed.
            if (pProjekt._ManuelleRechnungsadresse)
            {
                global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Anreden anreden = BcAdressen.LiefereAnreden(pKontext);

                ergebnis = BcQRRechnung.LiefereVorschlagZahlbarDurch(pProjekt.StrInvoiceAddress, anreden);
                BcQRRechnung.BereinigePostfachInStrasseOderAdressezeile1(ergebnis);
                ergebnis.HerkunftVorschlagAdresse = EndgültigerZahlungspflichtiger.VorschlagHerkunft.RechnungsadresseManuell;
                return ergebnis;
            }

            // A linked other address is read through its customer instance.
            if (pProjekt.RechnungsadresseAndereAdresse != null)
            {
                ergebnis = LiefereVorschlagZahlbarDurch(pProjekt.RechnungsadresseAndereAdresse.KundenInstanz);
                BcQRRechnung.BereinigePostfachInStrasseOderAdressezeile1(ergebnis);
                ergebnis.HerkunftVorschlagAdresse = EndgültigerZahlungspflichtiger.VorschlagHerkunft.RechnungsadresseAusAdresse;
                return ergebnis;
            }

            // Last fallback is the project's customer record.
            if (pProjekt.Kunde != null)
            {
                ergebnis = BcQRRechnung.LiefereVorschlagZahlbarDurch(pProjekt.Kunde);
                BcQRRechnung.BereinigePostfachInStrasseOderAdressezeile1(ergebnis);
                ergebnis.HerkunftVorschlagAdresse = EndgültigerZahlungspflichtiger.VorschlagHerkunft.RechnungsadresseAusKunde;
                return ergebnis;
            }

            return ergebnis;
        }

        /// <summary>
        /// Tells whether the project's billing address is derived from a linked record. A manual
        /// address always gives false, even when links exist. Otherwise, any of other address,
        /// contact or organisation customer gives true.
        /// </summary>
        private static bool StammtVorschlagZahlbarDurchAusVerweisZuEntität(TProject pProjekt)
        {
            if (pProjekt._ManuelleRechnungsadresse)
            {
                return false;
            }

            if (pProjekt.RechnungsadresseAndereAdresse != null)

            {
                return true;
            }

            if (pProjekt.TContact != null)
            {
                return true;
            }

            if (pProjekt.OrganisationKunde != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads a customer record whose fields already hold one structured address. The name is
        /// normalised to a single line, and Adresse1 and Adresse2 are each normalised and chained
        /// into the street line. All values are trimmed, and the country comes from BcKunde.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger LiefereVorschlagZahlbarDurch(IKunde pKunde)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger ergebnis = new global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger();

            //Variante, wenn der Inhalt vom Datenobjekt eine einzelne zusammenhängende Adresse ist
            bool trimZeichen = true;
            ergebnis.Hinzufügen("Name", global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Adresse.NormiereEinzelneZeile(pKunde.KundenName), trimZeichen);

            ergebnis.Hinzufügen("StrasseOderAdressezeile1", global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Adresse.VerketteZeilen(Adresse.NormiereEinzelneZeile(pKunde.Adresse1), Adresse.NormiereEinzelneZeile(pKunde.Adresse2)), trimZeichen);

            ergebnis.Hinzufügen("Postleitzahl", pKunde.PLZ, trimZeichen);
            ergebnis.Hinzufügen("Ort", pKunde.Ort, trimZeichen);
            ergebnis.Hinzufügen("Land", BcKunde.ErmittleISOLändercode(pKunde), trimZeichen);

            return ergebnis;
        }

        /// <summary>
        /// Reduces the lines above the postal-code line to at most two entries: [0] the name and
        /// [1] the street or address line. Line numbers are 1-based to match
        /// pPostleitzahlInZeilenNr. Null input is returned as is.
        /// </summary>
        private static string[] ExtrahiereName_StrasseOderAdresse1(string[] pAdressZeilen, int? pPostleitzahlInZeilenNr, global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Anreden pVerwendeteAnreden)
        {
            if (pAdressZeilen == null)
            {
                return pAdressZeilen;
            }

            List<string> zeilen = new List<string>();

            //Postleitzahl Zeile ausklammern
            int zeilenNrPLZ = pPostleitzahlInZeilenNr ?? int.MaxValue;

            for (int i = 1; i <= pAdressZeilen.Length; i++)
            {
                if (i == zeilenNrPLZ)
                {
                    break;
                }

                string zeile = pAdressZeilen[i - 1];
                string anrede = BcAdressen.SucheAnrede(zeile, pVerwendeteAnreden);

                if (anrede == null)
                {
                    // The first line kept without a salutation becomes the name.
                    if (zeilen.Count == 0)
                    {
                        zeilen.Add(zeile);
                        continue;
                    }

                    //Adresse korrigieren, wenn mehr als zwei Zeilen
                    if (i == zeilenNrPLZ - 1 || (i == pAdressZeilen.Length) || (BcPostfach.EnthältPostfach(zeile)) || BcAdressen.IstPotentielleAdressangabe(zeile))
                    {
                        // Reached when the line is the one just above the postal code, the last
                        // line, contains a PO box, or looks like an address according to
                        // BcAdressen. The first such line becomes entry [1]; later ones are
                        // chained onto it.
                        if (zeilen.Count == 1)
                        {
                            //NUR wenn die neue Zeile die Adresse ist, wird direkt die Zeilennummer 2 hinzugefügt
                            zeilen.Add(zeile);
                        }
                        else
                        {
                            //alle weiteren Adresszeilen zusammennehmen
                            zeilen[1] = global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Adresse.VerketteZeilen(zeilen[1], zeile);
                        }
                    }
                    else
                    {
                        // Any other line continues the name, for example a department line between
                        // company and street that is neither a PO box nor address-like.
                        zeilen[0] = global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Adresse.VerketteZeilen(zeilen[0], zeile);
                    }

                    continue;
                }

                if (zeile.Trim() == anrede.Trim())
                {
                    //Anrede nur als Information, die nicht nötig ist
                    continue;
                }

                if (i == 1)
                {
                    //Für den Namen Anrede ausklammern
                    zeilen.Add(BcAdressen.EntferneAnrede(zeile, anrede));
                }
            }

            return zeilen.ToArray();
        }

        /// <summary>
        /// Acts only on a street line that is a chained multi-line value containing a PO box. It
        /// removes the PO box part, splitting on the address line separator.
        /// </summary>
        private static void BereinigePostfachInStrasseOderAdressezeile1(global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.Adresse pAdresse)
        {
            if (!Adresse.IstVerketteteAdresse(pAdresse.StrasseOderAdressezeile1))
            {
                return;
            }

            string wert = pAdresse.StrasseOderAdressezeile1.Wert.ToString();
            if (!BcPostfach.EnthältPostfach(wert))
            {
                return;
            }

            pAdresse.StrasseOderAdressezeile1.Wert = BcPostfach.EntfernePostfach(wert, Adresse.ZeilenTrennzeichen);
        }

        /// <summary>
        /// Parses a free-text address. Lines are split with empty entries removed, and the postal
        /// code is searched. Name and street come from ExtrahiereName_StrasseOderAdresse1, and the
        /// town from the postal-code line. The country is taken from an explicit line if one
        /// exists, else the Fürstentum code for a matching postal code, else a prefix on the
        /// postal-code line, else Schweiz. Blank input returns an empty proposal.
        /// </summary>
        public static global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger LiefereVorschlagZahlbarDurch(string pAdresse, global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Anreden pVerwendeteAnreden)
        {
            global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger ergebnis = new global::Cytanex.TimeSafeLeistungserfassung.SwissQRCode.EndgültigerZahlungspflichtiger();

            if (string.IsNullOrWhiteSpace(pAdresse))
            {
                return ergebnis;
            }

            string[] adressZeilen = pAdresse.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries);
            int? zeilenNrPLZ = null;
            var postleitzahl = BcAdressen.SuchePostleitzahl(adressZeilen, out zeilenNrPLZ);

            string[] nameEventuelleAdresse = BcQRRechnung.ExtrahiereName_StrasseOderAdresse1(adressZeilen, zeilenNrPLZ, pVerwendeteAnreden);
            // An empty result, meaning no usable lines before the postal code, adds neither name
            // nor street.
            switch (nameEventuelleAdresse.Length)
            {
                case 1:
                    ergebnis.Hinzufügen("Name", nameEventuelleAdresse[0], true);
                    break;
                case 2:
                    ergebnis.Hinzufügen("Name", nameEventuelleAdresse[0], true);
                    ergebnis.Hinzufügen("StrasseOderAdressezeile1", nameEventuelleAdresse[1], true);
                    break;
            }

            //Ort
            string zeilePLZOrt = string.Empty;
            if (zeilenNrPLZ != null)
            {
                ergebnis.Hinzufügen("Postleitzahl", postleitzahl.Trim(), true);

                // The town is the rest of the postal-code line after the first occurrence of the
                // code: "8000 Zürich" with code "8000" gives "Zürich". A line holding only the
                // code adds no town.
                zeilePLZOrt = adressZeilen[(int)zeilenNrPLZ - 1];
                if (zeilePLZOrt.Length > postleitzahl.Length)
                {
                    int position = zeilePLZOrt.IndexOf(postleitzahl);
                    string ort = zeilePLZOrt.Substring(position + postleitzahl.Length);
                    ergebnis.Hinzufügen("Ort", ort.Trim(), true);
                }
            }

            //Land erkennen
            string isoLänderCode = global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ISOLändercode.Ermittle(adressZeilen);

            if (string.IsNullOrWhiteSpace(isoLänderCode))
            {
                if (global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ISOLändercode.IstPostleitzahlFL(postleitzahl))
                {
                    isoLänderCode = Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ISOLändercodes.Instanz[global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ISOLändercode.Konstanten.Fürstentum].Bezeichnung;
                }
                else
                {
                    // zeilePLZOrt stays empty when no postal-code line was found, and then the
                    // Schweiz default applies.
                    isoLänderCode = ErmittleISOLänderCode(zeilePLZOrt, Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ISOLändercodes.Instanz[global::Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ISOLändercode.Konstanten.Schweiz].Bezeichnung);
                }
            }
            ergebnis.Hinzufügen("Land", isoLänderCode, true);

            return ergebnis;
        }

        /// <summary>
        /// Returns the first entry, in ISOLändercodes order, whose Bezeichnung followed by a space
        /// or a hyphen starts the trimmed line, compared case-insensitively. For example, "xx-1234
        /// Ort" matches a Bezeichnung of "XX". A blank line or no match gives pDefault.
        /// </summary>
        private static string ErmittleISOLänderCode(string pAdresszeile, string pDefault)
        {
            if (string.IsNullOrWhiteSpace(pAdresszeile))
            {
                return pDefault;
            }

            foreach (ISOLändercode item in ISOLändercodes.Instanz)
            {
                if (pAdresszeile.Trim().ToLower().StartsWith(item.Bezeichnung.ToLower() + " "))
                {
                    return item.Bezeichnung;
                }

                if (pAdresszeile.Trim().ToLower().StartsWith(item.Bezeichnung.ToLower() + "-"))
                {
                    return item.Bezeichnung;
                }
            }

            return pDefault;
        }
    }
}
