/*
 * Calendar entry kinds with fixed values 0 to 2 for time entries, appointments and holidays.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public enum KalendereintragTyp
    {
        Zeiteintrag = 0,
        Termin = 1,
        Feiertag = 2
    }
}
