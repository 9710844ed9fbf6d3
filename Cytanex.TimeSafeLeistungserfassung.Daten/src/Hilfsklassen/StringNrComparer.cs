/*
 * Orders text values in two ways: StringNrComparer walks both strings with separate indexes,
 * comparing digit runs by numeric value and other characters singly, while StundenMinutenComparer
 * turns each text into total minutes and compares those numbers.
 */
using System;
using System.Collections;
using System.Globalization;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Sortiert Nummern, die als Text stehen (Kunden-, Projektnummern), natürlich: Ziffernfolgen werden als Zahl
    /// verglichen ("P9" vor "P10"), der Rest ohne Beachtung der Gross-/Kleinschreibung. Leere Werte stehen zuerst.
    /// </summary>
    public class StringNrComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Arguments that are not strings become null here and so sort like empty values.
            return Vergleiche(x as string, y as string);
        }

        public int Vergleiche(string pX, string pY)
        {
            if (string.IsNullOrEmpty(pX))
            {
                return string.IsNullOrEmpty(pY) ? 0 : -1;
            }
            if (string.IsNullOrEmpty(pY))
            {
                return 1;
            }
            int i = 0, j = 0;
            while (i < pX.Length && j < pY.Length)
            {
                if (char.IsDigit(pX[i]) && char.IsDigit(pY[j]))
                {
                    int lStartX = i, lStartY = j;
                    while (i < pX.Length && char.IsDigit(pX[i])) i++;
                    while (j < pY.Length && char.IsDigit(pY[j])) j++;
                    // Leading zeros are dropped, so "P007" and "P7" compare equal; a run of only
                    // zeros becomes empty and sorts before any other number.
                    string lZahlX = pX.Substring(lStartX, i - lStartX).TrimStart('0');
                    string lZahlY = pY.Substring(lStartY, j - lStartY).TrimStart('0');
                    // With no leading zeros, the shorter run is the smaller number: "9" against
                    // "10" gives -1 without parsing, so long runs never overflow.
                    if (lZahlX.Length != lZahlY.Length)
                    {
                        return lZahlX.Length < lZahlY.Length ? -1 : 1;
                    }
                    // Runs of equal length compare by ordinal digit order, which matches numeric
                    // order: "12" against "19" is negative.
                    int lZahlVergleich = string.CompareOrdinal(lZahlX, lZahlY);
                    if (lZahlVergleich != 0)
                    {
                        return lZahlVergleich;
                    }
                }
                else
                {
                    // Other characters compare by current culture without case, so "a" and "A" are
                    // equal and both indexes move on by one.
                    int lZeichenVergleich = string.Compare(pX[i].ToString(), pY[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (lZeichenVergleich != 0)
                    {
                        return lZeichenVergleich;
                    }
                    i++;
                    j++;
                }
            }
            // When one string runs out, the one with characters left sorts later: "P1" against
            // "P1a" compares 0 with 1 and gives -1.
            return (pX.Length - i).CompareTo(pY.Length - j);
        }
    }

    /// <summary>
    /// Sortiert Dauern im Format "h:mm" (auch negativ, "-1:30") nach ihrem Wert; andere Texte kommen zuerst.
    /// </summary>
    public class StundenMinutenComparer
    {
        public int Vergleiche(string pX, string pY)
        {
            return LiefereMinuten(pX).CompareTo(LiefereMinuten(pY));
        }

        /// <summary>
        /// Blank or unparsable text maps to long.MinValue, so it sorts before every valid duration
        /// and all such values compare equal; parts after a second colon are ignored.
        /// </summary>
        static long LiefereMinuten(string pDauer)
        {
            if (string.IsNullOrWhiteSpace(pDauer))
            {
                return long.MinValue;
            }
            string lDauer = pDauer.Trim();
            // The sign is taken before splitting and applied to the total, so "-1:30" becomes -90
            // minutes, not -60 plus 30.
            bool lNegativ = lDauer.StartsWith("-");
            string[] lTeile = lDauer.TrimStart('-').Split(':');
            long lStunden, lMinuten = 0;
            if (!long.TryParse(lTeile[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out lStunden)
                || lTeile.Length > 1 && !long.TryParse(lTeile[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out lMinuten))
            {
                return long.MinValue;
            }
            long lTotal = lStunden * 60 + lMinuten;
            return lNegativ ? -lTotal : lTotal;
        }
    }
}
