using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    /// <summary>
    /// Wrapper für ein Event bei Dateizugriff
    /// </summary>
    public class SpeicherZugriffEventArgs : EventArgs
    {
        /// <summary>
        /// Identifiziert die aktuelle Transaktion eindeutig
        /// </summary>
        public Guid KontextID { get; set; }

        /// <summary>
        /// Ausgelöster SQL Befehl
        /// </summary>
        public string SqlBefehl { get; set; }
    }
}
