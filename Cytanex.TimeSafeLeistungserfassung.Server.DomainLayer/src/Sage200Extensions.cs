/*
 * Helpers for exception unwrapping and date formatting: one searches an exception's inner chain
 * for a COM exception, and the nullable date overload hands any value to the plain one.
 */
using System;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public static class Sage200Extensions
    {
        public static COMException LiefereCOMException(this Exception pException)
        {
            // Checks the outermost exception first, so the first COMException found wins; a null
            // start returns null.
            for (Exception exception = pException; exception != null; exception = exception.InnerException)
            {
                if (exception is COMException)
                    return (COMException)exception;
            }

            return null;
        }

        public static string FormatiereFürApi(this DateTime? pDatum)
        {
            if (pDatum != null)
                return FormatiereFürApi((DateTime)pDatum);
            else
                return null; // Kein Wert vorhanden, da Datum leer
        }

        public static string FormatiereFürApi(this DateTime pDatum)
        {
            // Gives eight digits with no separators: year, month, day.
            return pDatum.ToString("yyyyMMdd"); // Sage200 erwartet immer dieses Format!
        }
    }
}
