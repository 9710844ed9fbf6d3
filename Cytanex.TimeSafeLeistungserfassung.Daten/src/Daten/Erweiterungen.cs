using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Rechnen mit Werten, die fehlen können: null gilt beim Addieren und Subtrahieren als "kein
    /// Wert", nicht als 0; erst zwei fehlende Werte ergeben null.
    /// </summary>
    public static class NullableErweiterungen
    {
        public static decimal? Addiere(this decimal? pWert, decimal? pSummand)
        {
            if (!pWert.HasValue) return pSummand;
            if (!pSummand.HasValue) return pWert;
            return pWert.Value + pSummand.Value;
        }

        public static long? Addiere(this long? pWert, long? pSummand)
        {
            if (!pWert.HasValue) return pSummand;
            if (!pSummand.HasValue) return pWert;
            return pWert.Value + pSummand.Value;
        }

        public static int? Addiere(this int? pWert, int? pSummand)
        {
            if (!pWert.HasValue) return pSummand;
            if (!pSummand.HasValue) return pWert;
            return pWert.Value + pSummand.Value;
        }

        public static decimal? Subtrahiere(this decimal? pWert, decimal? pSubtrahend)
        {
            if (!pSubtrahend.HasValue) return pWert;
            return (pWert ?? 0m) - pSubtrahend.Value;
        }

        public static long? Subtrahiere(this long? pWert, long? pSubtrahend)
        {
            if (!pSubtrahend.HasValue) return pWert;
            return (pWert ?? 0L) - pSubtrahend.Value;
        }

        /// <summary>
        /// 0 wird zu null (z.B. damit eine Zelle leer bleibt).
        /// </summary>
        public static decimal? Ersetze0DurchNull(this decimal pWert)
        {
            return pWert == 0m ? (decimal?)null : pWert;
        }

        public static decimal? Ersetze0DurchNull(this decimal? pWert)
        {
            return pWert == 0m ? null : pWert;
        }

        /// <summary>
        /// Ein als Byte gespeichertes Flag: 0 ist false, alles andere true.
        /// </summary>
        public static bool AlsBool(this byte pWert)
        {
            return pWert != 0;
        }

        public static byte AlsByte(this bool pWert)
        {
            return pWert ? (byte)1 : (byte)0;
        }
    }
}
