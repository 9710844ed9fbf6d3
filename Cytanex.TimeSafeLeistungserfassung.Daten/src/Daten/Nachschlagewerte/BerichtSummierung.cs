using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Summierung, nach welcher ein Bericht seine Zeilen zusammenzählt.
    /// </summary>
    public partial class BerichtSummierung : Nachschlagewert<BerichtSummierung.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            Zeitbereich = 1,
            Betrag = 2,
            tSummierung = 3,
            tSummierungLSortIndex = 4,
        }

        public BerichtSummierung(Konstanten pWert) : base(pWert) { }

        public BerichtSummierung(int pID) : base(pID) { }

        public BerichtSummierung(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }
    }
}
