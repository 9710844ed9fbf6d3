using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Cytanex.TimeSafeLeistungserfassung.SwissQRCode
{
    /// <summary>
    /// Eine Adresse des Swiss QR Codes (Zahlungsempfänger oder Zahlungspflichtiger). Strukturiert
    /// (Typ S) stehen Postleitzahl und Ort in eigenen Feldern, kombiniert (Typ K) steht die
    /// Adresse in zwei Zeilen.
    /// </summary>
    public class Adresse : Datenelementgruppe
    {
        /// <summary>
        /// Trennzeichen zwischen verketteten Adresszeilen in einem Feld.
        /// </summary>
        public const char ZeilenTrennzeichen = ',';

        /// <summary>
        /// Ergebnis von <see cref="Validiere"/>: das erste Feld, das länger ist, als der Standard zulässt.
        /// </summary>
        public enum ValidierungsResultat
        {
            OK,
            NameZuLange,
            StrasseZuLange,
            HausnummerZuLang,
            PLZOrtZuLang,
            PLZZuLang,
            OrtZuLang,
            LändercodeZuLang,
        }

        public Datenelement Name { get { return Element("Name"); } }

        public Datenelement StrasseOderAdressezeile1 { get { return Element("StrasseOderAdressezeile1"); } }

        public Datenelement HausnummerOderAdressezeile2 { get { return Element("HausnummerOderAdressezeile2"); } }

        public Datenelement Postleitzahl { get { return Element("Postleitzahl"); } }

        public Datenelement Ort { get { return Element("Ort"); } }

        public Datenelement Land { get { return Element("Land"); } }

        /// <summary>
        /// True, wenn Postleitzahl oder Ort in eigenen Feldern stehen (Adresstyp S).
        /// </summary>
        public bool IstStrukturiert
        {
            get { return Text("Postleitzahl").Trim().Length > 0 || Text("Ort").Trim().Length > 0; }
        }

        /// <summary>
        /// True, wenn die Adresse einen Namen hat, also im QR Code steht.
        /// </summary>
        public bool IstBefüllt
        {
            get { return Text("Name").Trim().Length > 0; }
        }

        /// <summary>
        /// Befüllt die Adresse strukturiert (Adresstyp S); alle Werte ohne führende und folgende Leerzeichen.
        /// </summary>
        public void BefülleStrukturiert(string pName, string pStrasse, string pHausnummer, string pPostleitzahl, string pOrt, string pLand)
        {
            Hinzufügen("Name", pName, true);
            Hinzufügen("StrasseOderAdressezeile1", pStrasse, true);
            Hinzufügen("HausnummerOderAdressezeile2", pHausnummer, true);
            Hinzufügen("Postleitzahl", pPostleitzahl, true);
            Hinzufügen("Ort", pOrt, true);
            Hinzufügen("Land", pLand, true);
        }

        /// <summary>
        /// Prüft die Feldlängen nach dem Standard (Name und Strasse 70, Hausnummer und
        /// Postleitzahl 16, Ort 35, Land 2 Zeichen; kombiniert jede Zeile 70).
        /// </summary>
        public ValidierungsResultat Validiere()
        {
            if (Text("Name").Length > 70) return ValidierungsResultat.NameZuLange;
            if (Text("StrasseOderAdressezeile1").Length > 70) return ValidierungsResultat.StrasseZuLange;
            if (IstStrukturiert)
            {
                if (Text("HausnummerOderAdressezeile2").Length > 16) return ValidierungsResultat.HausnummerZuLang;
                if (Text("Postleitzahl").Length > 16) return ValidierungsResultat.PLZZuLang;
                if (Text("Ort").Length > 35) return ValidierungsResultat.OrtZuLang;
            }
            else if (Text("HausnummerOderAdressezeile2").Length > 70)
            {
                return ValidierungsResultat.PLZOrtZuLang;
            }
            if (Text("Land").Length > 2) return ValidierungsResultat.LändercodeZuLang;
            return ValidierungsResultat.OK;
        }

        /// <summary>
        /// Macht aus einem mehrzeiligen Text eine Zeile: Zeilenumbrüche und mehrfache Leerzeichen
        /// werden zu einem Leerzeichen; null bleibt null.
        /// </summary>
        public static string NormiereEinzelneZeile(string pText)
        {
            if (pText == null)
                return null;
            return Regex.Replace(pText, @"\s+", " ").Trim();
        }

        /// <summary>
        /// Verkettet die nicht leeren Zeilen mit dem <see cref="ZeilenTrennzeichen"/> und einem Leerzeichen.
        /// </summary>
        public static string VerketteZeilen(params string[] pZeilen)
        {
            return string.Join(ZeilenTrennzeichen + " ", pZeilen.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
        }

        /// <summary>
        /// True, wenn der Wert des Elements aus verketteten Zeilen besteht.
        /// </summary>
        public static bool IstVerketteteAdresse(Datenelement pElement)
        {
            return pElement != null && pElement.WertAlsText.IndexOf(ZeilenTrennzeichen) >= 0;
        }

        /// <summary>
        /// Die sieben Zeilen der Adresse im QR Code: Typ, Name, Strasse/Zeile 1, Hausnummer/Zeile 2,
        /// Postleitzahl, Ort, Land. Ohne Namen sind alle leer.
        /// </summary>
        internal string[] LiefereQRZeilen()
        {
            if (!IstBefüllt)
                return new string[7];

            bool lStrukturiert = IstStrukturiert;
            return new[]
            {
                lStrukturiert ? "S" : "K",
                Text("Name").Trim(),
                Text("StrasseOderAdressezeile1").Trim(),
                Text("HausnummerOderAdressezeile2").Trim(),
                lStrukturiert ? Text("Postleitzahl").Trim() : string.Empty,
                lStrukturiert ? Text("Ort").Trim() : string.Empty,
                Text("Land").Trim(),
            };
        }
    }

    /// <summary>
    /// Der Zahlungsempfänger (Konto zahlbar an).
    /// </summary>
    public class Zahlungsempfänger : Adresse
    {
    }

    /// <summary>
    /// Der endgültige Zahlungspflichtige (zahlbar durch).
    /// </summary>
    public class EndgültigerZahlungspflichtiger : Adresse
    {
        /// <summary>
        /// Woher ein Vorschlag für die Adresse stammt.
        /// </summary>
        public enum VorschlagHerkunft
        {
            Nichts,
            LetzteRechnung,
            RechnungsadresseManuell,
            RechnungsadresseAusAdresse,
            RechnungsadresseAusKunde,
        }

        /// <summary>
        /// Woher die vorgeschlagene Adresse stammt.
        /// </summary>
        public VorschlagHerkunft HerkunftVorschlagAdresse { get; set; }
    }
}
