using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Bildet den mehrzeiligen Adresstext eines Kunden (Kontakt oder Organisation).
    /// </summary>
    public static class AdressenFormatierer
    {
        /// <summary>
        /// Liefert die Zeilen Name (falls angegeben), Adresse 1, Adresse 2, "PLZ Ort", Land und auf
        /// Wunsch Telefon und Fax, getrennt durch Environment.NewLine; leere Zeilen entfallen.
        /// </summary>
        public static string Formatiere(IKunde pKunde, string pName, bool pInklusiveTelefon, bool pInklusiveFax)
        {
            List<string> lZeilen = new List<string>();
            FügeHinzu(lZeilen, pName);
            if (pKunde != null)
            {
                FügeHinzu(lZeilen, pKunde.Adresse1);
                FügeHinzu(lZeilen, pKunde.Adresse2);
                FügeHinzu(lZeilen, ((pKunde.PLZ ?? string.Empty) + " " + (pKunde.Ort ?? string.Empty)).Trim());
                FügeHinzu(lZeilen, pKunde.Land);
                if (pInklusiveTelefon && !string.IsNullOrWhiteSpace(pKunde.Telefon))
                    lZeilen.Add(Properties.Strings.Telefon + " " + pKunde.Telefon.Trim());
                if (pInklusiveFax && !string.IsNullOrWhiteSpace(pKunde.Fax))
                    lZeilen.Add("Fax " + pKunde.Fax.Trim());
            }
            return string.Join(Environment.NewLine, lZeilen);
        }

        private static void FügeHinzu(List<string> pZeilen, string pZeile)
        {
            if (!string.IsNullOrWhiteSpace(pZeile))
                pZeilen.Add(pZeile.Trim());
        }
    }
}
