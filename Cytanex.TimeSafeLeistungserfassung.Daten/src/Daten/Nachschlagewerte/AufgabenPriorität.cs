using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Priorität einer Aufgabe (Aktivität).
    /// </summary>
    public partial class AufgabenPriorität : Nachschlagewert<AufgabenPriorität.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            Niedrig = 1,
            Normal = 2,
            Hoch = 3,
        }

        public AufgabenPriorität(Konstanten pWert) : base(pWert) { }

        public AufgabenPriorität(int pID) : base(pID) { }

        public AufgabenPriorität(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<AufgabenPriorität> LiefereAlleEinträge()
        {
            return new List<AufgabenPriorität>(AufgabenPrioritäten.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AufgabenPriorität"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AufgabenPrioritäten : Nachschlageliste<AufgabenPriorität, AufgabenPriorität.Konstanten>
    {
        public static readonly AufgabenPrioritäten Instanz = new AufgabenPrioritäten();

        private AufgabenPrioritäten() : base(pWert => new AufgabenPriorität(pWert)) { }
    }
}
