/*
 * Rewrites a connection string for the chosen SQL client before a connection is built. Both
 * methods prefix the application name. The Microsoft.Data.SqlClient path also turns an Active
 * Directory Interactive string into one without authentication keyword, user or password, and
 * marks it for the token callback.
 */
using Microsoft.Data.SqlClient;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Bereitet Connection Strings für den jeweiligen SQL-Client-Treiber auf.
    /// </summary>
    public static class SqlConnectionStringAufbereiter
    {
        /// <summary>
        /// Example: "Authentication=Active Directory Interactive;User ID=u;Application Name=App"
        /// comes back without authentication and user, with Application Name EF-App and
        /// IstEntraInteractive set to true.
        /// </summary>
        public static SqlConnectionStringAufbereitungErgebnis BereiteFürMicrosoftDataSqlClientAuf(
            string pConnectionString)
        {
            var lBuilder = new SqlConnectionStringBuilder(
                pConnectionString);

            lBuilder.ApplicationName = ErgänzeApplicationName(
                lBuilder.ApplicationName);

            // Every other method, including no Authentication keyword at all, keeps its keywords;
            // only the application name changes.
            if (lBuilder.Authentication != SqlAuthenticationMethod.ActiveDirectoryInteractive)
            {
                return new SqlConnectionStringAufbereitungErgebnis
                {
                    ConnectionString = lBuilder.ConnectionString,
                    IstEntraInteractive = false
                };
            }

            // Beim Access-Token-Callback dürfen weder Authentication noch User ID oder Password gesetzt sein.
            EntferneUserID(lBuilder);
            EntfernePassword(lBuilder);
            lBuilder.Authentication = SqlAuthenticationMethod.NotSpecified;

            return new SqlConnectionStringAufbereitungErgebnis
            {
                ConnectionString = lBuilder.ConnectionString,
                IstEntraInteractive = true
            };
        }

        /// <summary>
        /// On this path only the application name is adjusted, and no interactive flag is returned.
        /// </summary>
        public static string BereiteFürSystemDataSqlClientAuf(
            string pConnectionString)
        {
            var lBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(
                pConnectionString);

            lBuilder.ApplicationName = ErgänzeApplicationName(
                lBuilder.ApplicationName);

            return lBuilder.ConnectionString;
        }

        /// <summary>
        /// A blank name becomes "EF". A name already starting with "EF-" (case-sensitive) is kept
        /// as it is. Any other name gets the prefix, so "App" becomes "EF-App".
        /// </summary>
        private static string ErgänzeApplicationName(
            string pApplicationName)
        {
            if (string.IsNullOrWhiteSpace(pApplicationName))
            {
                return "EF";
            }

            if (pApplicationName.StartsWith("EF-"))
            {
                return pApplicationName;
            }

            return "EF-" + pApplicationName;
        }

        /// <summary>
        /// Removes both spellings of the key and then sets the property to empty.
        /// </summary>
        private static void EntferneUserID(
            SqlConnectionStringBuilder pSqlConnectionStringBuilder)
        {
            pSqlConnectionStringBuilder.Remove("User ID");
            pSqlConnectionStringBuilder.Remove("UID");
            pSqlConnectionStringBuilder.UserID = string.Empty;
        }

        private static void EntfernePassword(
            SqlConnectionStringBuilder pSqlConnectionStringBuilder)
        {
            pSqlConnectionStringBuilder.Remove("Password");
            pSqlConnectionStringBuilder.Remove("PWD");
            pSqlConnectionStringBuilder.Password = string.Empty;
        }
    }
}
