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
            TextCode = 15,
            V433String = 16,
            Bool = 17,
            Double = 18,
            B = 19,
            Ja_Nein = 20,
            Datentabelle = 21,
            AuswahlSpesenart = 22,
            String = 23,
            ZeichenKette = 24,
            NummerGanzzahl = 25,
            NummerKomma = 26,
            Zeichenfolge = 27,
            Timespan = 28,
            Decimal = 29,
            Auswahlliste = 30,
            Zeichen = 31,
            Memo = 32,
            STRING = 33,
            AttrDatTypFestkommazahl = 34,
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
