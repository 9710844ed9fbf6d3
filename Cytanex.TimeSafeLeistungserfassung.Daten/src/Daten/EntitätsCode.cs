using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Eindeutige Codes zu allen Entitäten welche im Anwender des Framwork zum Einsatz kommen
    /// </summary>
    [Flags]
    public enum EntitätsCode
    {
        /// <summary>
        /// Each code is a distinct power of two, so the [Flags] attribute lets several entities be
        /// combined with bitwise OR. New codes must continue the doubling, with 128 next.
        /// </summary>
        Zeitleistung = 1,
        Spesen = 2,
        Material = 4,
        Pauschale = 8,
        Honorare = 16,
        Akonto = 32,
        Aktivitäten = 64        
    }
}
