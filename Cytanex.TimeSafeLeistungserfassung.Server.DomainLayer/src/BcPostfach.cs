using System.Linq;
using System.Text.RegularExpressions;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Fachklasse Postfach
    /// </summary>
    public static class BcPostfach
    {
        // Prüft auf gängige alternative Schreibweisen von Postfach in Adressen in den 4 Amtssprachen der Schweiz.
        //
        // Verschiedene Varianten inklusive Alternativschreibweisen:
        // - Postfach, Postf., Pf., P.O. Box, PO Box, POB, Post office Box, boîte postale, case postale, b.p., casella postale, c.p.
        //
        // Unterstützt werden zudem:
        // - eine optionale Postfachnummer mit bis zu 6 Ziffern, auch durch Leerzeichen getrennt
        // - ein optionales nachfolgendes Komma
        // - Kleinschreibung, Grossschreibung
#pragma warning disable S103
#pragma warning disable S4487
        private static readonly string mPostfachRegexPattern = @"(?i)\b" +
                                                     // "postfach" (Deutsch)
                                                     "(?:postfach|" +
                                                     "postf\\.?|" +
                                                     // "Pf." in der Deutsch-Sprache
                                                     "pf\\.?|" +

                                                     // "P.O. Box", "POBox", "PO Box", "POBOX", "POB" (alle in Englisch)
                                                     "p\\.?\\s?o\\.?\\s?box|" +
                                                     "p\\.?\\s?o\\.?\\s?b|" +
                                                     "pob|" +
                                                     // "Post office Box" (in Englisch)
                                                     "post[\\s-]?office[\\s-]?box|" +

                                                     // "boîte postale" (in Französisch)
                                                     "bo[iî]te\\s+postale|" +

                                                     // "case postale" (in Französisch)
                                                     "case\\s+postale|" +

                                                     // "bp", "b.p.", "BP" (in Französisch)
                                                     "b\\.?\\s?p\\.?|" +

                                                     // "casella postale" (in Italienisch)
                                                     "casella\\s+postale|" +

                                                     // "cp", "c.p." (in Italienisch)
                                                     "c\\.?\\s?p\\.?" +
                                                     ")" +
                                                     @"\s*" +
                                                     @"\d{0,6}?" +           // Optionale Postfachnummer
                                                     @"\b" +
                                                     "[,]?";
#pragma warning restore S4487
#pragma warning restore S103

        /// <summary>
        /// Entfernt Postfacheingaben gemäss der Regex aus den Adressen.
        /// Die Besonderheiten sind das abschliessende Komma und Leerzeichen
        /// </summary>
        /// <param name="pAdresse">Vorerfasste Adresse, in welcher allfällige Postfacheingaben verwendet wurden.</param>
        /// <param name="pTrennzeichen">Zeichen, welche Adressen im Nameingabefeld trennt.</param>
        public static string EntfernePostfach(string pAdresse, char pTrennzeichen)
        {
            // Füge das Trennzeichen als String zusammen.
            string lTrennzeichen = string.Format("{0} ", pTrennzeichen);

            // Wurde nichts angegeben, so tue hier nichts mehr.
            if (string.IsNullOrWhiteSpace(pAdresse))
                return pAdresse;

            // Ist das Trennzeichen in der Adresse nicht vorhanden, so tue hier nichts mehr.
            if (!pAdresse.Contains(lTrennzeichen))
                return pAdresse;

            // Teile die Adresse in ihre Teile auf und entferne die Postfachangaben.
            string[] lAdressenOhnePostfach = pAdresse
                .Split(pTrennzeichen)                // Alle möglichen Adressenn an dem Steuerzeichen trennen.
                .Select(p => p.Trim())               // Leerstellen entfernen.                                                            
                .Where(p => !Regex.IsMatch(p, mPostfachRegexPattern, RegexOptions.IgnoreCase))      // Ist keine Postfach-Angabe.
                .ToArray();

            // Die verbleibenden Teile wieder mit dem Trennzeichen zusammenfügen.
            return string.Join(lTrennzeichen, lAdressenOhnePostfach);
        }

        /// <summary>
        /// Prüft, ob die Adresse eine Postfacheingabe gemäss der Regex enthält.
        /// </summary>
        /// <param name="pAdresse">Vorerfasste Adresse, in welcher allfällige Postfacheingaben verwendet wurden.</param>
        public static bool EnthältPostfach(string pAdresse)
        {
            // Wurde nichts angegeben, so tue hier nichts mehr.
            if (string.IsNullOrWhiteSpace(pAdresse))
                return false;

            // The pattern is not anchored, so a match anywhere counts; the word boundaries keep
            // words that merely contain "pf" from matching, but short forms such as "bp" or "cp"
            // still match as separate words.
            bool lEnthältPostfach = Regex.IsMatch(pAdresse, mPostfachRegexPattern, RegexOptions.IgnoreCase);

            return lEnthältPostfach;
        }
    }
}
