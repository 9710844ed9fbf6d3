using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Monats- und Jahresgrenzen zu einem Datum (jeweils ohne Uhrzeit), z.B. für Vorgaben von
    /// Zeiträumen in Filtern.
    /// </summary>
    public static class DateTimeExtensions
    {
        public static DateTime ErsterTagDesMonats(this DateTime pDatum)
        {
            return new DateTime(pDatum.Year, pDatum.Month, 1);
        }

        public static DateTime LetzterTagDesMonats(this DateTime pDatum)
        {
            return new DateTime(pDatum.Year, pDatum.Month, DateTime.DaysInMonth(pDatum.Year, pDatum.Month));
        }

        public static DateTime ErsterTagDesJahres(this DateTime pDatum)
        {
            return new DateTime(pDatum.Year, 1, 1);
        }

        public static DateTime LetzterTagDesJahres(this DateTime pDatum)
        {
            return new DateTime(pDatum.Year, 12, 31);
        }
    }
}
