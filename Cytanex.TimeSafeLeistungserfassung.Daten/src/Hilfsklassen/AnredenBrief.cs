/*
 * Holds letter salutations and skips blank texts and duplicates. A duplicate is judged by text
 * alone when no Anrede is given, and by Anrede plus text otherwise.
 */
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class AnredenBrief : List<AnredeBrief>
    {
        public void FügeHinzu(string pBriefanrede)
        {
            this.FügeHinzu(pBriefanrede, null);
        }

        public void FügeHinzu(string pBriefanrede, Anrede pAnrede)
        {
            if (!String.IsNullOrWhiteSpace(pBriefanrede))
            {
                if (pAnrede == null)
                {
                    // This matches any entry with the same text, including one tied to an Anrede,
                    // so an untied copy is never added beside it.
                    if (!this.Exists(x => x.Bezeichnung == pBriefanrede))
                    {
                        this.Add(new AnredeBrief(pBriefanrede));
                    }
                }
                else
                {
                    if (!this.Exists(x => pAnrede.Equals(x.Anrede) && x.Bezeichnung == pBriefanrede))
                    {
                        this.Add(new AnredeBrief(pAnrede, pBriefanrede));
                    }
                }
            }
        }

        public void Sortiere()
        {
            this.Sort((p1, p2) => p1.Bezeichnung.CompareTo(p2.Bezeichnung));
        }
    }
}
