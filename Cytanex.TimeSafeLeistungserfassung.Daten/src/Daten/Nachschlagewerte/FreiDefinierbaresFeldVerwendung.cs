using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Entität, zu welcher ein frei definierbares Feld gehört.
    /// </summary>
    public partial class FreiDefinierbaresFeldVerwendung : Nachschlagewert<FreiDefinierbaresFeldVerwendung.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            Projekte = 1,
            Mitarbeiter = 2,
            Kontakte = 3,
            Organisation = 4,
        }

        public FreiDefinierbaresFeldVerwendung(Konstanten pWert) : base(pWert) { }

        public FreiDefinierbaresFeldVerwendung(int pID) : base(pID) { }

        public FreiDefinierbaresFeldVerwendung(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }
    }
}
