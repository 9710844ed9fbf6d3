/*
 * Collects salutations that are unique by Bezeichnung, each holding its own list of letter
 * salutations. FügeHinzu either appends a new Anrede or, when the text already exists, adds the
 * letter salutation to that entry's AnredenBrief. Vorschläge fills a fresh list with preset
 * German, English, French and Italian pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class Anreden : List<Anrede>
    {
        public void FügeHinzu(string pAnrede, string pBriefanrede)
        {
            // A null, empty or whitespace salutation is ignored entirely, together with its letter
            // salutation.
            if (!String.IsNullOrWhiteSpace(pAnrede))
            {
                // The match is exact and case-sensitive, so "Herr" and "herr" become separate
                // entries.
                var lAnrede = this.FirstOrDefault(x => x.Bezeichnung == pAnrede);
                if (lAnrede == null)
                {
                    this.Add(new Anrede(pAnrede, pBriefanrede));
                }
                else
                {
                    // Passing the found Anrede makes the duplicate check compare salutation plus
                    // text, so this letter text is not added twice for the same salutation.
                    lAnrede.AnredenBrief.FügeHinzu(pBriefanrede, lAnrede);
                }
            }
        }

        public void Sortiere()
        {
            // string.CompareTo compares by the current culture, so the order can change with it.
            this.Sort((p1, p2) => p1.Bezeichnung.CompareTo(p2.Bezeichnung));
        }

        public static Anreden Vorschläge
        {
            get
            {
                // A new list is built on every read, so one caller's changes never reach the next.
                Anreden lAnreden = new Anreden();

                lAnreden.FügeHinzu("Frau Dipl. Ing ETH", "Sehr geehrte Frau Dipl. Ing ETH");
                lAnreden.FügeHinzu("Herr Dipl. Ing ETH", "Sehr geehrter Herr Dipl. Ing ETH");
                lAnreden.FügeHinzu("Frau Dipl. Ing", "Sehr geehrte Frau Dipl. Ing");
                lAnreden.FügeHinzu("Herr Dipl. Ing", "Sehr geehrter Herr Dipl. Ing");
                lAnreden.FügeHinzu("Frau Dr.", "Sehr geehrte Frau Dr.");
                lAnreden.FügeHinzu("Herr Dr.", "Sehr geehrter Herr Dr.");
                lAnreden.FügeHinzu("Frau", "Sehr geehrte Frau");
                lAnreden.FügeHinzu("Herr", "Sehr geehrter Herr");

                lAnreden.FügeHinzu("Mister", "Dear Mister");
                lAnreden.FügeHinzu("Miss", "Dear Miss");
                lAnreden.FügeHinzu("Mr.", "Dear Mr.");
                lAnreden.FügeHinzu("Mrs.", "Dear Mrs.");

                lAnreden.FügeHinzu("Madame", "Cher Madame");
                lAnreden.FügeHinzu("Monsieur", "Cher Monsieur Miss");

                lAnreden.FügeHinzu("Signora", "Cara Signora");
                lAnreden.FügeHinzu("Signore", "Caro Signore");

                return lAnreden;
            }
        }
    }
}
