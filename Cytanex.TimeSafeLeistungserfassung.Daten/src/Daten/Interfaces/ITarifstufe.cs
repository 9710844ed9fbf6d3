/*
 * Contract for objects that carry up to 24 hourly rates as separate properties, plus a list of
 * Tarifstufe objects that the existing comment names as their replacement.
 */
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface ITarifstufe
    {
        #region Tarifstufen
        /// <summary>
        /// Each rate is nullable, so any level can be left unset; the suffix 1 to 24 gives the rate
        /// level, and nothing in this contract ties these properties to entries in Tarifstufen.
        /// </summary>
        decimal? DecHourlyRate1 { get; set; }
        decimal? DecHourlyRate2 { get; set; }
        decimal? DecHourlyRate3 { get; set; }
        decimal? DecHourlyRate4 { get; set; }
        decimal? DecHourlyRate5 { get; set; }
        decimal? DecHourlyRate6 { get; set; }
        decimal? DecHourlyRate7 { get; set; }
        decimal? DecHourlyRate8 { get; set; }
        decimal? DecHourlyRate9 { get; set; }
        decimal? DecHourlyRate10 { get; set; }
        decimal? DecHourlyRate11 { get; set; }
        decimal? DecHourlyRate12 { get; set; }
        decimal? DecHourlyRate13 { get; set; }
        decimal? DecHourlyRate14 { get; set; }
        decimal? DecHourlyRate15 { get; set; }
        decimal? DecHourlyRate16 { get; set; }
        decimal? DecHourlyRate17 { get; set; }
        decimal? DecHourlyRate18 { get; set; }
        decimal? DecHourlyRate19 { get; set; }
        decimal? DecHourlyRate20 { get; set; }
        decimal? DecHourlyRate21 { get; set; }
        decimal? DecHourlyRate22 { get; set; }
        decimal? DecHourlyRate23 { get; set; }
        /// <summary>
        /// The numbered rates end at 24, so code that handles the properties one by one covers
        /// exactly 24 levels.
        /// </summary>
        decimal? DecHourlyRate24 { get; set; }
        #endregion Tarifstufen

        /// <summary>
        /// Ersatz für Tarifstufe1 - 24
        /// </summary>
        List<Tarifstufe> Tarifstufen { get; }
    }
}
