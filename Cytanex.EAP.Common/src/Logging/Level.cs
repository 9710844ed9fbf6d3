namespace Cytanex.EAP.Common.Logging
{
    /// <summary>
    /// Stellt die möglichen Loglevel in eine fest vorgegeben Hirarchie da.
    /// </summary>
    public enum Level : int
    {
        /// <summary>
        /// Stellt informationen bereit die für Debuggingzwecke von Bedeutung sind.
        /// Z.B. wichtige Variablenbelegungen.
        /// </summary>
        Debug = 0,
        /// <summary>
        /// Informationen zur Laufzeit einer Applikation
        /// </summary>
        Info = 1,
        /// <summary>
        /// Warnungen die die Laufzeit der Applikation nicht beeinflussen
        /// </summary>
        Warnung = 2,
        /// <summary>
        /// Error können auftreten, eine Laufzeit der Anwendung ist aber immernoch möglich.
        /// z.B. Speicher fast zuende.
        /// </summary>
        Error = 3,
        /// <summary>
        /// Fehlermeldungen die die Applikation wichtige tiefe Funktionen einschränken. Die Applikation startet auch nicht.
        /// z.B. Konfigurationsdatei kann nicht geladen werden.
        /// </summary>
        Fatal = 4
    }
}
