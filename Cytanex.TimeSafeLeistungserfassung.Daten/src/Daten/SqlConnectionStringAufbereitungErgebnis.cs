namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Ergebnis der Aufbereitung eines Connection Strings für Microsoft.Data.SqlClient.
    /// </summary>
    public sealed class SqlConnectionStringAufbereitungErgebnis
    {
        /// <summary>
        /// For interactive sign-in this string no longer holds Authentication, User ID or Password.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// true, wenn die Verbindung über den Access-Token-Callback interaktiv angemeldet wird.
        /// </summary>
        public bool IstEntraInteractive { get; set; }
    }
}
