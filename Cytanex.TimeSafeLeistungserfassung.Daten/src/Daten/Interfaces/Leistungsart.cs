/*
 * Kinds of performance entry, numbered explicitly from 1, so a default value of 0 names no member.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public enum Leistungsart
    {
        Zeit = 1,
        Spesen = 2,
        Material = 3,
        Pauschale = 4,
        Honorarauftrag = 5,
        Honorar = 6,
        Akonto = 7

    }
}
