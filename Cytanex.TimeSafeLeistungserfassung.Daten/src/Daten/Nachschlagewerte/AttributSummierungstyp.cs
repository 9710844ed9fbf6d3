using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Wie die Werte eines zusätzlichen Attributs summiert werden.
    /// </summary>
    public partial class AttributSummierungstyp : Nachschlagewert<AttributSummierungstyp.Summierung>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Summierung
        {
            Keine = 0,
        }

        public AttributSummierungstyp(Summierung pWert) : base(pWert) { }

        public AttributSummierungstyp(int pID) : base(pID) { }

        public AttributSummierungstyp(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Summierung"/>.
        /// </summary>
        public static List<AttributSummierungstyp> LiefereAlleEinträge()
        {
            return new List<AttributSummierungstyp>(AttributSummierungstypen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AttributSummierungstyp"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AttributSummierungstypen : Nachschlageliste<AttributSummierungstyp, AttributSummierungstyp.Summierung>
    {
        public static readonly AttributSummierungstypen Instanz = new AttributSummierungstypen();

        private AttributSummierungstypen() : base(pWert => new AttributSummierungstyp(pWert)) { }
    }
}
