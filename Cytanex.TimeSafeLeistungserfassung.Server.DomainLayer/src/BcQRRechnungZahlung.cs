using System;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Business Cases für QR-Rechnung - relevante Zahlungsfunktionen wie Prüfung von Zahlungsreferenzen, Iban usw.
    ///    Implementiert die Anforderungen des Kapitel 
    ///    Kapitel 4.3: Allgemeine Anforderungen Zahlungsinstruktionen und QR-Code 
    ///    aus Schweizer Gutachterstelle QR-Rechnung  
    ///    https://www.paymentstandards.ch/de/shared/standardisation/qr-bill/specifications.html
    /// </summary>
    public static class BcQRRechnungZahlung 
    {        
        /// <summary>
        /// Erzeugt aus den Rechnungsdaten die Zahlungsreferenz, also Typ + Zahlungsreferenz inkl. Prüfziffer.
        /// </summary>
        public static Zahlungsreferenz ErzeugeZahlunsgreferenz(TInvoice pRechnung)
        {
            // Verwalte die Zahlungsreferenz der QR-Rechnung - siehe Kapitel 4.3.3.3: 
            Zahlungsreferenz Result = new Zahlungsreferenz();

            // Only the three reference types below are handled; any other value of the bank
            // connection's type ends in a NotSupportedException rather than an empty reference.
            switch (pRechnung.Bankverbindung.QR_Zahlungsreferenztyp)
            {
                case Zahlungsreferenz.Typ.QRReferenz:
                    {
                        // QR-Referenz (QRR) = 27-stelliger Referenz-Code gem. SIX Interbank Clearing
                        Result.SetzeReferenztyp(Zahlungsreferenz.Typ.QRReferenz);
                        // The left part comes from the bank connection and the right part is the
                        // invoice number; the check digit is appended by ESRDaten.
                        string QRReferenz = ErzeugeQRReferenz(pRechnung.Bankverbindung.QR_Referenz_ID, pRechnung.LInvoiceNo.ToString());
                        Result.SetzeReferenz(QRReferenz);
                        break;
                    }
                case Zahlungsreferenz.Typ.CreditorReference:
                    Result.SetzeReferenztyp(Zahlungsreferenz.Typ.CreditorReference);
                    // The creditor reference carries only the invoice number, so the invoice
                    // number can be read back from it from the fifth character on.
                    string CreditorReference = ErzeugeCreditorReference(pRechnung.LInvoiceNo.ToString());
                    Result.SetzeReferenz(CreditorReference);
                    break;
                case Zahlungsreferenz.Typ.UnstrukturierteMitteilung:
                    Result.SetzeReferenztyp(Zahlungsreferenz.Typ.UnstrukturierteMitteilung);
                    // keine Referenz nötig 
                    break;
                default:
                    {
                        string text = string.Format("Der Zahlungsreferenztyp '{0}' wird nicht unterstützt!",
                            pRechnung.Bankverbindung.QR_Zahlungsreferenztyp);
                        throw new NotSupportedException(text);
                    }
            }
            return Result;
        }
        
        /// <summary>
        /// Erzeugt aus zwei übergebenen Nummern (links die linke Nummer, rechts die Rechnungsnummer) eine QR-Referenz inkl. Modulo-10-Rekursiv-Prüfziffer.
        /// </summary>
        /// <param name="pLinkeNummer">Linke Nummer der Referenz</param>
        /// <param name="pRechteNummer">Rechte Nummer der Referenz (Rechnungsnummer)</param>
        public static string ErzeugeQRReferenz(string pLinkeNummer, string pRechteNummer)
        {
            // Callers validate the result with IstGültigeQRReferenz, which accepts only exactly 27
            // digits passing the recursive modulo 10 check.
            return ESRDaten.ErzeugeReferenzNummer(pLinkeNummer, pRechteNummer);
        }

        /// <summary>
        /// ISO 11649 Referenz: Creditor Reference (RF-Referenz)
        /// 
        /// Erzeugt aus dem Referenzinhalt eine Referenz "RF" + zweistellige Prüfziffer + Inhalt.
        /// Ist eine Länge angegeben, wird die Referenz rechts mit Nullen bis zu dieser Länge aufgefüllt.
        /// 
        /// https://www.swico.ch/de/ZD_Ergaenzung_unstrukturierte_Nachricht.html
        /// https://www.swico.ch/de/downloadfiles/ZD_Ergaenzung_unstrukturierte_Nachricht.pdf
        /// </summary>
        public static string ErzeugeCreditorReference(string pReferenzInhalt, int? pReferenzLänge = null)
        {
            return ErzeugeCreditorReference(new string[] { pReferenzInhalt }, pReferenzLänge);
        }

        /// <summary>
        /// ISO 11649 Referenz: Creditor Reference (RF-Referenz)
        /// 
        /// Erzeugt aus den aneinandergehängten Referenzinhalten eine Referenz "RF" + zweistellige Prüfziffer + Inhalt.
        /// Ist eine Länge angegeben, wird die Referenz rechts mit Nullen bis zu dieser Länge aufgefüllt.
        /// 
        /// https://www.swico.ch/de/ZD_Ergaenzung_unstrukturierte_Nachricht.html
        /// https://www.swico.ch/de/downloadfiles/ZD_Ergaenzung_unstrukturierte_Nachricht.pdf
        /// </summary>
        public static string ErzeugeCreditorReference(string[] pReferenzInhalte, int? pReferenzLänge = null)
        {
            // Werte alle Werte der Liste aus, um die Referenz abzubilden.
            string referenzInhalt = string.Empty;
            // Null or empty parts are skipped, so an array with gaps still yields one continuous
            // content string.
            foreach (string referenzteil in pReferenzInhalte)
            {
                if (!string.IsNullOrEmpty(referenzteil))
                {
                    referenzInhalt += referenzteil;
                }
            }

            // Entferne die Leerzeichen aus dem Inhalt.
            referenzInhalt = referenzInhalt.EntferneLeerzeichen();

            // Falls eine Länge angegeben, die Referenz (mit "RF" und Prüfziffer) vor der Berechnung
            // der Prüfziffer mit Nullen bis zur Länge ergänzen.
            referenzInhalt = ("RF00" + referenzInhalt).PadRight(pReferenzLänge ?? 0, '0').Substring(4);

            // Berechne die Prüfziffer mit dem Platzhalter "RF00".
            int prüfsumme = ISO11649.BerechnePrüfziffer("RF00" + referenzInhalt);

            // Erzeuge die Referenz durch Ergänzung "RF" und der zweistelligen Prüfsumme.
            string result = string.Format("RF{0:D2}{1}", prüfsumme, referenzInhalt);

            return result;
        }

        /// <summary>
        /// Berechne den IBAN-Typ aus den IBAN
        /// </summary>
        public static IBAN.Art BestimmeIbanTyp(string pIBAN)
        {
            // Unknown institution kinds fall through to Normale, so only QR-IBANs and
            // clearing-number IBANs get a special type.
            IBAN iban = new IBAN(pIBAN);
            switch (iban.InstitutsIdentifikationArt)
            {
                case IBAN.InstitutsIdentifikationWert.QRIBAN:
                    return IBAN.Art.QR;
                case IBAN.InstitutsIdentifikationWert.Clearingnummer:
                    return IBAN.Art.IID;
                case IBAN.InstitutsIdentifikationWert.Bankname:
                    return IBAN.Art.Normale;
                default:
                    return IBAN.Art.Normale;
            }
        }

        /// <summary>
        /// Prüft ob Typ der Zahlungsreferenz zum Typ der IBAN passt.
        /// </summary>
        public static bool ValidiereIbanTyp(Zahlungsreferenz.Typ pZahlungsreferenztyp, IBAN.Art pIBAN_Typ)
        {
            // A QR reference requires a QR-IBAN, while creditor references and unstructured
            // messages are accepted only with an IID IBAN; a Normale IBAN never passes.
            switch (pZahlungsreferenztyp)
            {
                case Zahlungsreferenz.Typ.QRReferenz:
                    return pIBAN_Typ == IBAN.Art.QR;
                case Zahlungsreferenz.Typ.CreditorReference:
                case Zahlungsreferenz.Typ.UnstrukturierteMitteilung:
                    return pIBAN_Typ == IBAN.Art.IID;
                default:
                    string text = string.Format("Der Zahlungsreferenztyp '{0}' wird nicht unterstützt!",
                        pZahlungsreferenztyp);
                    throw new NotSupportedException(text);
            }
        }
        
        /// <summary>
        /// Formatiert die IBAN bzw. die CreditorReference in 4er Gruppen
        /// </summary>
        /// <param name="pIBANoderCreditorReference">Unformatierte IBAN</param>
        /// <returns>Formatierte IBAN</returns>
        public static string FormatiereIBANoderCreditorReference(string pIBANoderCreditorReference)
        {
            // Passende initiale Größe für schnelleren Array-Aufbau aus String
            StringBuilder sb = new StringBuilder(25);

            // Gruppiere den String in 4er Gruppen.
            for (int i = 0, len = pIBANoderCreditorReference.Length; i < len; i += 4)
            {
                // The last group may be shorter, e.g. a 21-character IBAN becomes five groups of
                // four and one single character.
                int endIndex = i + 4;
                if (endIndex > len)
                {
                    endIndex = len;
                }
                sb.Append(pIBANoderCreditorReference, i, endIndex - i);
                if (endIndex != len)
                {
                    // Leerzeichen nach jeder Gruppe außer der letzten anhängen
                    sb.Append(' ');
                }
            }
            string formatierteIBAN = sb.ToString();
            return formatierteIBAN;
        }

        /// <summary>
        /// Formatiert die QR-Referenz von rechts her mit Leerzeichen in 5er Gruppen.
        /// </summary>
        /// <param name="pQRReferenz">Die unformatierte QR-Referenz</param>
        public static string FormatiereQRReferenz(string pQRReferenz)
        {
            int len = pQRReferenz.Length;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int i = 0; i < len;)
            {
                // The first group takes the remainder so all later groups have five characters;
                // for 27 digits, (27-0-1)%5+1 = 2, giving 2 + 5×5.
                int idxEnd = i + ((len - i - 1) % 5) + 1;
                if (i != 0)
                {
                    builder.Append(" ");
                }
                builder.Append(pQRReferenz, i, idxEnd - i);
                i = idxEnd;
            }
            return builder.ToString();
        }

        /// <summary>
        /// Prüft, ob der QR-Referenzcode gültig ist.
        /// </summary>
        public static bool IstGültigeQRReferenz(string pReferenz)
        {
            // Entferne die Leerzeichen 
            pReferenz = pReferenz.EntferneLeerzeichen();

            // Prüfe, ob nur Ziffern enthalten sind
            if (!pReferenz.IstNumerisch())
                return false;

            // Validierung nach Modulo-10-Rekursiv-Prüfsummenverfahren.
            const int verfahrenswert = 10;
            int übertrag = 0;
            int len = pReferenz.Length;
            // The length is checked only after the digit test, so a shorter or longer numeric
            // string is rejected here.
            if (len != 27)
            {
                return false;
            }

            for (int i = 0; i < len; i++)
            {
                const int ASC_0 = 0x30;
                int digit = pReferenz[i] - ASC_0;
                // Each step maps the running carry plus digit through the table; a valid reference
                // ends with carry 0 because its last digit is the check digit.
                übertrag = Mod10[(übertrag + digit) % verfahrenswert];
            }
            return übertrag == 0;
        }

        /// <summary>
        /// Prüft, ob die Creditor Reference gültig ist (Modulo-97-Prüfsummenverfahren, nach ISO 11649).
        /// </summary>
        public static bool IstGültigeCreditorReference(string pReferenz)
        {
            // Entferne die Leerzeichen 
            pReferenz = pReferenz.EntferneLeerzeichen();

            // Erlaubte Länge der Referenz inkl. "RF" und Prüfziffern
            const int MIN_LÄNGE_REFERENZ_INKL_RF00 = 5;
            // 25 characters including "RF" and the two check digits is the upper bound; at least
            // one content character is required.
            const int MAX_LÄNGE_REFERENZ_INKL_RF00 = 25;
            
            // Prüfe, ob der übergebene String im gegebenen Bereich und Alphanumerisch ist 
            if (pReferenz.Length < MIN_LÄNGE_REFERENZ_INKL_RF00 || pReferenz.Length > MAX_LÄNGE_REFERENZ_INKL_RF00)
                return false;
            // The alphanumeric test runs before indexing so BerechneMod97 never sees characters it
            // would reject with an exception.
            if (!pReferenz.IstAlphanumerisch())
                return false;

            // Prüfe Prefix "RF" auf den beiden ersten Stellen nach ISO 11649 und den beiden Prüfzeichen auf 3. und 4. Stelle
            if (pReferenz[0] != 'R' ||  
                pReferenz[1] != 'F' ||
                !char.IsDigit(pReferenz[2]) ||
                !char.IsDigit(pReferenz[3]))
                return false;

            // Prüfe auf gültige Mod-97-Prüfsumme
            return ISO11649.EnthältGültigeMod97Prüfsumme(pReferenz);
        }

        /// <summary>
        /// Prüft eine IBAN auf Gültigkeit.
        /// </summary>
        public static bool IstGültigeIBAN(string pIBAN)
        {
            // Spaces are removed first so formatted IBANs in groups of four are accepted.
            pIBAN = pIBAN.EntferneLeerzeichen();

            // Mindestlänge: Ländercode, Prüfziffern und mindestens ein weiteres Zeichen
            if (pIBAN.Length < 5)
            {
                return false;
            }

            // Prüfe, ob der übergebene String Alphanumerisch ist.
            if (!pIBAN.IstAlphanumerisch())
                return false;

            // Prüfe 2 ersten Stellen müssen Buchstaben sein
            if (!char.IsLetter(pIBAN[0]) || !char.IsLetter(pIBAN[1]))
            {
                return false;
            }
            // Prüfe die nächsten beiden Stellen beinhaltet den Prüfcode - können nur Ziffern sein
            if (!char.IsDigit(pIBAN[2]) || !char.IsDigit(pIBAN[3]))
            {
                return false;
            }

            // Die Prüfziffern 00, 01 und 99 sind ungültig.
            string prüfwert = pIBAN.Substring(2, 2);
            // These check values are rejected before the mod 97 test even if the remainder would
            // come out as 1.
            if ("00" == prüfwert || "01" == prüfwert || "99" == prüfwert)
            {
                return false;
            }

            // Prüfe auf gültige Mod-97-Prüfsumme
            return ISO11649.EnthältGültigeMod97Prüfsumme(pIBAN);
        }

        // Tabelle für das Modulo-10-Rekursiv-Verfahren
        private static readonly int[] Mod10 = { 0, 9, 4, 6, 8, 2, 7, 1, 3, 5 };
    }
}
