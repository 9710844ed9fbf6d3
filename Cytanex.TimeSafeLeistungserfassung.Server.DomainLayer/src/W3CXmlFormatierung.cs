using System;
using System.Globalization;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Formatiert Werte für XML-Exportdateien (Abacus) nach den Datentypen der W3C-XML-Schema-Norm:
    /// xs:decimal mit Punkt als Dezimaltrennzeichen, xs:date als yyyy-MM-dd.
    /// </summary>
    public static class W3CXmlFormatierung
    {
        /// <summary>
        /// Betrag als xs:decimal, gerundet auf pNachkommastellen Stellen (z. B. 1234.50).
        /// </summary>
        public static string FormatiereGemässW3CXmlStandard(this decimal pWert, int pNachkommastellen = 2)
        {
            return Math.Round(pWert, pNachkommastellen, MidpointRounding.AwayFromZero).ToString("F" + pNachkommastellen, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Datum als xs:date (yyyy-MM-dd).
        /// </summary>
        public static string FormatiereGemässW3CXmlStandard(this DateTime pWert)
        {
            return pWert.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
