using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Datentyp eines zusätzlichen Attributs.
    /// </summary>
    public partial class AttributDatentyp : Nachschlagewert<AttributDatentyp.Datentyp>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Datentyp
        {
            Text = 1,
            Zahl = 2,
            Datum = 3,
            JaNein = 4,
            Dezimalzahl = 5,
            Ganzzahl = 6,
            TextEinzeilig = 7,
            AuswahlWertEinfach = 8,
            TextMehrzeilig = 9,
            TextLink = 10,
            Währungsbetrag = 11,
            Kommazahl = 12,
            Verweis = 13,
            Unbekannt = 14,
            TextCode = TextEinzeilig, // derselbe Wert wie TextEinzeilig (einzeiliger Text unter anderem Namen)
            Nummer = 16,
            V433String = TextEinzeilig, // derselbe Wert wie TextEinzeilig (einzeiliger Text unter anderem Namen)
            Bool = JaNein, // derselbe Wert wie JaNein (unter anderem Namen)
            Double = 19,
            B = 20,
            Ja_Nein = JaNein, // derselbe Wert wie JaNein (unter anderem Namen)
            Datentabelle = 22,
            AuswahlSpesenart = 23,
            String = 24,
            ZeichenKette = 25,
            NummerGanzzahl = 26,
            NummerKomma = 27,
            Zeichenfolge = 28,
            Timespan = 29,
            Decimal = 30,
            Auswahlliste = AuswahlWertEinfach, // derselbe Wert wie AuswahlWertEinfach (einfache Auswahlliste unter anderem Namen)
            Zeichen = 32,
            Memo = 33,
            STRING = 34,
            AttrDatTypFestkommazahl = 35,
            Numerisch = 36,
        }

        public AttributDatentyp(Datentyp pWert) : base(pWert) { }

        public AttributDatentyp(int pID) : base(pID) { }

        public AttributDatentyp(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Datentyp"/>.
        /// </summary>
        public static List<AttributDatentyp> LiefereAlleEinträge()
        {
            return new List<AttributDatentyp>(AttributDatentypen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AttributDatentyp"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AttributDatentypen : Nachschlageliste<AttributDatentyp, AttributDatentyp.Datentyp>
    {
        public static readonly AttributDatentypen Instanz = new AttributDatentypen();

        private AttributDatentypen() : base(pWert => new AttributDatentyp(pWert)) { }
    }
}
