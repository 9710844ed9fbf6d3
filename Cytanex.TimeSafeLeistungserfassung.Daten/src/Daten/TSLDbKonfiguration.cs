/*
 * Configures Entity Framework 6 for SQL Server. The constructor turns the provider flag into an
 * invariant name, registers the matching provider factory and provider services under that name,
 * and then registers an execution-strategy factory under the same name. Azure databases get the
 * built-in Azure strategy. All other databases get SqlServerExecutionStrategyTSL, which writes
 * exception details to a temporary file on each retry check and then decides from the error type
 * and number whether to retry.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Konfiguration des Datenbank-Providers und der Ausführungsstrategie.
    /// 
    /// https://msdn.microsoft.com/en-us/LIBRARY/dn307226(v=vs.113).aspx#recommendations
    /// </summary>
    public class TSLDbKonfiguration : DbConfiguration
    {
        public TSLDbKonfiguration(bool pBenutzeMicrosoftProvider, bool pIstAzureSqlDB)
        {
            // This one name is reused for the factory, the services and the strategy below, so all
            // three registrations bind to the same provider.
            string lProviderInvariantName = LiefereProviderInvariantName(pBenutzeMicrosoftProvider);

            SetzeProviderServices(pBenutzeMicrosoftProvider, lProviderInvariantName);

            // The factory creates a new strategy instance on every request.

            // https://msdn.microsoft.com/en-us/LIBRARY/dn307226(v=vs.113).aspx#recommendations
            SetExecutionStrategy(lProviderInvariantName, () => ErmittleDbExecutionStrategy(pIstAzureSqlDB));
        }

        private string LiefereProviderInvariantName(bool pBenutzeMicrosoftProvider)
        {
            if (pBenutzeMicrosoftProvider)
            {
                return "Microsoft.Data.SqlClient";
            }

            return "System.Data.SqlClient";
        }

        private void SetzeProviderServices(bool pBenutzeMicrosoftProvider, string pProviderInvariantName)
        {
            if (pBenutzeMicrosoftProvider)
            {
                SetzeProviderServicesMicrosoftDataSqlClient(pProviderInvariantName);
                return;
            }

            SetzeProviderServicesSystemDataSqlClient(pProviderInvariantName);
        }

        private void SetzeProviderServicesMicrosoftDataSqlClient(string pProviderInvariantName)
        {
            //https://msdn.microsoft.com/en-us/dn307226#recommendations

            SetProviderFactory(pProviderInvariantName, Microsoft.Data.SqlClient.SqlClientFactory.Instance);
            SetProviderServices(pProviderInvariantName, MicrosoftSqlProviderServices.Instance);
        }

        private void SetzeProviderServicesSystemDataSqlClient(string pProviderInvariantName)
        {
            //https://msdn.microsoft.com/en-us/dn307226#recommendations

            SetProviderFactory(pProviderInvariantName, SqlClientFactory.Instance);
            SetProviderServices(pProviderInvariantName, SqlProviderServices.Instance);
        }

        /// <summary>
        /// The Azure flag is checked first and wins. Otherwise the result is the custom strategy
        /// with at most 5 retries and delays capped at 2 seconds.
        /// </summary>
        private static IDbExecutionStrategy ErmittleDbExecutionStrategy(bool pIstAzureSqlDB)
        {
            if (pIstAzureSqlDB)
            {
                return new MicrosoftSqlAzureExecutionStrategy();
            }

            // Nach einem Verbindungsfehler bis zu 5x erneut versuchen, höchstens 2 Sekunden warten
            int maxRetryCount = 5;
            TimeSpan maxDelay = TimeSpan.FromSeconds(2);

            return new SqlServerExecutionStrategyTSL(maxRetryCount, maxDelay);
        }
    }

    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/dn307226(v=vs.113).aspx#recommendations
    /// </summary>
    public class SqlServerExecutionStrategyTSL : DbExecutionStrategy
    {
        public SqlServerExecutionStrategyTSL() : base() { }

        public SqlServerExecutionStrategyTSL(int maxRetryCount, TimeSpan maxDelay)
            : base(maxRetryCount, maxDelay) { }

        /// <summary>
        /// Setzt die Details einer Exception in einem string
        /// </summary>
        /// <param name="pException"></param>
        /// <returns></returns>
        public static string ErzeugeExceptionDetailsInfos(Exception pException)
        {
            if (pException == null)
            {
                return null;
            }

            string lDazu = pException.Message;

            // The loop starts at pException itself, so the outer message appears twice: once as
            // the leading line and again in the first separated block. An exception with one inner
            // exception yields three message lines and two blocks, each block with its type name
            // and stack trace.
            for (Exception lExceptionRelationen = pException; lExceptionRelationen != null; lExceptionRelationen = lExceptionRelationen.InnerException)
            {
                lDazu += Environment.NewLine + "----------------------------------------------" + Environment.NewLine + lExceptionRelationen.Message + " (" + lExceptionRelationen.GetType() + ")" + Environment.NewLine + lExceptionRelationen.StackTrace;
            }

            return lDazu;
        }

        /// <summary>
        /// Only connection errors (severity 20 and up, which close the connection), timeouts and
        /// deadlocks are retried, until the retry limit is used up; any other error reaches the
        /// caller at once.
        /// </summary>
        protected override bool ShouldRetryOn(Exception ex)
        {
            // Any failure while writing the details is swallowed by the empty catch, so the retry
            // decision below is still reached.
            try
            {
                string lExceptionString = ErzeugeExceptionDetailsInfos(ex);
                // GetTempFileName creates an empty file and returns its path. Appending ".txt"
                // sends the write to a second, new file beside it.
                string lTempDatei = Path.GetTempFileName() + ".txt";

                // This branch is used when the detail text is null or blank, for example when ex
                // is null. The ?. then passes null instead of throwing.
                if (string.IsNullOrWhiteSpace(lExceptionString))
                {
                    File.WriteAllText(lTempDatei, ex?.Message);
                }
                else
                {
                    File.WriteAllText(lTempDatei, lExceptionString);
                }
            }
            catch
            { }

            // Exceptions from both System.Data.SqlClient and Microsoft.Data.SqlClient are tested,
            // because the configuration can register either provider.
            return ex is TimeoutException
                || (ex is SqlException lFehler && IstVorübergehend(lFehler.Number, lFehler.Class))
                || (ex is Microsoft.Data.SqlClient.SqlException lMdsFehler && IstVorübergehend(lMdsFehler.Number, lMdsFehler.Class));
        }

        private static bool IstVorübergehend(int pNummer, byte pSchweregrad)
        {
            // For example, Number 1205 with Class 13 gives true, Number 547 with Class 16 gives
            // false, and any Number with Class 20 or higher gives true.
            return pNummer == -2 || pNummer == 1205 || pSchweregrad >= 20;
        }
    }

}
