using System;
using Codecrete.SwissQRBill.Generator;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Funktionen rund um Referenzen nach ISO 11649 (Creditor Reference, RF-Format), wie sie in der Schweizer QR-Rechnung verwendet werden,
    /// sowie die Modulo-97-Prüfsumme.
    /// </summary> 
    public static class ISO11649
    {
        /// <summary>
        /// Prüft, ob die ISO 11649 Referenznummer gültig ist, unabhänghig ob man dahinter eine Rechnungsnummer vermutet oder nicht.
        /// </summary>
        public static bool IstGültigeReferenz(string pReferenz)
        {
            // Validation is delegated to the SwissQRBill library, so its rules can differ from
            // IstGültigeCreditorReference.
            return Payments.IsValidIso11649Reference(pReferenz);
        }

        /// <summary>
        /// Prüft, ob die Referenz gültig ist und extrahiert die Rechnungsnummer.
        /// </summary>
        public static int? ExtrahiereRechnungsNr(string pReferenz)
        {
            // ISO 11649 Referenz muss gültig sein
            if (!IstGültigeReferenz(pReferenz))
            {
                return null;
            }

            // Ab dem 5. Zeichen steht die Rechnungsnr drin.
            const int RechnungsNrIndex = 4;

            // The substring after "RF" and the check digits must fit an int, so references with
            // letters or very long content give null.
            if (int.TryParse(pReferenz.Substring(RechnungsNrIndex), out int rechnungsNr))
            {
                return rechnungsNr;
            }
            return null;
        }

        /// <summary>
        /// Berechnet die Prüfziffer nach ISO 11649 für die übergebene Referenz.
        /// Die Referenz wird inklusive Platzhalter "RF00" übergeben.
        /// 
        /// Die Buchstaben werden so umgewandelt, dass aus dem A eine 10 wird, aus dem B eine 11 usw. 
        /// </summary>
        public static int BerechnePrüfziffer(string pReferenzInhalt)
        {
            // Modulo-97-Rest der Referenz
            int referenzPrüfsumme = BerechneMod97(pReferenzInhalt ?? string.Empty);

            // Berechne Prüfsumme für die gesamte Referenz.
            int prüfsumme = 98 - referenzPrüfsumme;
            // The input contains "RF00", so 98 minus the remainder gives a value from 2 to 98,
            // formatted later with two digits.
            return prüfsumme;
        }

        /// <summary>
        /// Berechnet die Modulo-97-Prüfsumme für die Referenz anhand ISO 11649.
        /// </summary>        
        public static int BerechneMod97(string pReferenz)
        {
            int len = pReferenz.Length;

            // Fewer than five characters would leave nothing after the rotated prefix, so such
            // input throws instead of returning a remainder.
            if (len < 5) { // keine vollständige Referenzlänge
                throw new ArgumentException("Zu wenig Zeichen für die Mod 97 Berechnung");
            }

            // Lege die ersten 4 Zeichen ans Ende
            string referenzFolge = pReferenz.Substring(4) + pReferenz.Substring(0, 4);

            int result = 0;
            // Berechne fortlaufend den Rest modulo 97
            for (int i = 0; i < len; i++)
            {
                char chr = referenzFolge[i];
                if (chr >= '0' && chr <= '9')
                {
                    // Digits shift the value by one decimal place, letters by two, because a
                    // letter stands for a two-digit number from 10 to 35.
                    result = result * 10 + (chr - 48);
                }
                else if (chr >= 'A' && chr <= 'Z')
                {
                    // Upper- and lower-case letters give the same value, e.g. 'R' and 'r' both
                    // become 27.
                    result = result * 100 + (chr - 65 + 10);
                }
                else if (chr >= 'a' && chr <= 'z')
                {
                    result = result * 100 + (chr - 97 + 10);
                }
                else
                {
                    throw new ArgumentException("Ungültiges Zeichen in der Referenz: " + chr);
                }

                // Stelle sicher, dass der Wert nicht zu groß wird
                if (result > 9999999)
                {
                    // Reducing once the value passes 9999999 keeps it below 97 before the next
                    // shift, so result*100+35 stays well inside int.
                    result %= 97;
                }
            }

            // The final reduction is needed because the loop reduces only above the threshold.
            result %= 97;
            return result;
        }

        /// <summary>        
        /// Liegt eine korrekte Mod97-Prüfsumme vor, ist das Ergebnis immer 1.
        /// </summary>
        public static bool EnthältGültigeMod97Prüfsumme(string pNummer)
        {
            // Gültige Mod 97 Prüfsumme liegt vor, wenn 1 berechnet wird.
            return BerechneMod97(pNummer) == 1;
        }
    }
}
