/*
 * Creates an ADO.NET DbConnection for either Microsoft.Data.SqlClient or System.Data.SqlClient,
 * chosen by a flag, after SqlConnectionStringAufbereiter has rewritten the connection string for
 * that provider. Only the Microsoft path can return a connection with an access-token callback. It
 * attaches one when the rewritten string was flagged as Entra interactive.
 */
using Microsoft.Data.SqlClient;
using System.Data.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Erzeugt die gewünschte ADO.NET DbConnection abhängig vom Treiberumschalter.
    /// </summary>
    public static class DbConnectionFactory
    {
        public static DbConnection Erzeuge(
            string pConnectionString,
            bool pBenutzeMicrosoftProvider)
        {
            // true selects Microsoft.Data.SqlClient; false falls through to System.Data.SqlClient,
            // which never gets a token callback.
            if (pBenutzeMicrosoftProvider)
            {
                return ErzeugeMicrosoftDataSqlClientSqlConnection(
                    pConnectionString);
            }

            return ErzeugeSystemDataSqlClientSqlConnection(
                pConnectionString);
        }

        private static DbConnection ErzeugeMicrosoftDataSqlClientSqlConnection(
            string pConnectionString)
        {
            SqlConnectionStringAufbereitungErgebnis lErgebnis =
                SqlConnectionStringAufbereiter
                    .BereiteFürMicrosoftDataSqlClientAuf(
                        pConnectionString);

            var lConnection = new SqlConnection(
                lErgebnis.ConnectionString);

            // Other authentication methods need nothing beyond the rewritten string.
            if (!lErgebnis.IstEntraInteractive)
            {
                return lConnection;
            }

            // Der Callback muss vor dem Open auf der SqlConnection gesetzt sein.
            var lBuilder = new SqlConnectionStringBuilder(
                lErgebnis.ConnectionString);

            // Data source and catalog are read back from the rewritten string. Every connection to
            // the same server and database therefore gets the same callback delegate and shares
            // one login and one token cache.
            lConnection.AccessTokenCallback =
                EntraIDSqlInteractiveAuthenticationRecordDateiCache
                    .LiefereAccessTokenCallback(
                        "TimeSafe Leistungserfassung",
                        lBuilder.DataSource,
                        lBuilder.InitialCatalog);

            return lConnection;
        }

        private static DbConnection ErzeugeSystemDataSqlClientSqlConnection(
            string pConnectionString)
        {
            return new System.Data.SqlClient.SqlConnection(
                SqlConnectionStringAufbereiter
                    .BereiteFürSystemDataSqlClientAuf(
                        pConnectionString));
        }
    }
}
