using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Xunit;

// Die Tests teilen den Thread der Sitzung; sie laufen nacheinander.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Start.Tests
{
    /// <summary>
    /// Startet den SQL Server-Stand-in (stubs/SqlServer) mit dem Schema db/TimeSafe.sql in einem leeren
    /// Datenordner auf einem freien Port und setzt die Verbindung der Sitzung (Programm.Global) darauf.
    /// Die Tests laufen auf einem einzigen STA-Thread (<see cref="Führe"/>), wie das Programm: die Sitzungsdaten
    /// (Programm.Global) gelten je Thread.
    /// </summary>
    public sealed class Datenbank : IDisposable
    {
        private readonly Process mServer;
        /// <summary>
        /// Der Thread der Sitzung, für alle Tests derselbe (Programm.Global hält die Sitzungsdaten je Thread).
        /// </summary>
        private static readonly BlockingCollection<Action> mAufträge = StarteSitzungsthread();

        public string Ordner { get; }
        public string Verbindung { get; }

        public Datenbank()
        {
            Ordner = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Ordner, "config"));
            // Persönliche Einstellungen und Verbindungsdateien landen im Testordner.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Ordner, "config"));

            string lWurzel = Wurzel();
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            var lStart = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
                Path.Combine(lWurzel, "stubs", "SqlServer", "bin", "Debug", "SqlServer.exe"), lPort,
                Path.Combine(Ordner, "daten"), Path.Combine(lWurzel, "db", "TimeSafe.sql")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            mServer = Process.Start(lStart);
            // Die Ausgaben des Servers werden gelesen, damit er nie an einer vollen Pipe hängt; bereit ist er, sobald
            // sein Port Verbindungen annimmt (auf seine erste Zeile zu warten hing unter Mono in seltenen Fällen).
            Thread lLeser = new Thread(() => { while (mServer.StandardOutput.ReadLine() != null) { } });
            lLeser.IsBackground = true;
            lLeser.Start();
            mServer.ErrorDataReceived += (s, e) => { };
            mServer.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                try
                {
                    using (var lProbe = new System.Net.Sockets.TcpClient())
                    {
                        lProbe.Connect(System.Net.IPAddress.Loopback, lPort);
                    }
                    break;
                }
                catch (System.Net.Sockets.SocketException) when (i < 300 && !mServer.HasExited)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            Verbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=TimeSafe;User ID=TimeSafe_usr;Password=timesafe;Encrypt=False;Connect Timeout=5", lPort);
        }

        private static BlockingCollection<Action> StarteSitzungsthread()
        {
            BlockingCollection<Action> lAufträge = new BlockingCollection<Action>();
            Thread lThread = new Thread(() =>
            {
                foreach (Action lAuftrag in lAufträge.GetConsumingEnumerable())
                {
                    lAuftrag();
                }
            });
            lThread.IsBackground = true;
            lThread.SetApartmentState(ApartmentState.STA);
            lThread.Start();
            return lAufträge;
        }

        /// <summary>
        /// Führt eine Aktion auf dem Thread der Sitzung mit der Verbindung zu dieser Datenbank aus; ihre Ausnahme
        /// wird weitergegeben.
        /// </summary>
        public void Führe(Action pAktion)
        {
            Exception lFehler = null;
            using (var lFertig = new ManualResetEventSlim())
            {
                mAufträge.Add(() =>
                {
                    try
                    {
                        Programm.Global.KontextDaten.ConnectionString = Verbindung;
                        pAktion();
                    }
                    catch (Exception ex) { lFehler = ex; }
                    finally { lFertig.Set(); }
                });
                lFertig.Wait();
            }
            if (lFehler != null)
            {
                throw new Exception(lFehler.Message, lFehler);
            }
        }

        /// <summary>
        /// Führt eine Anweisung mit Parametern aus (@p0, @p1, ...) oder liest ihren ersten Wert.
        /// </summary>
        public object Wert(string pSql, params object[] pWerte)
        {
            // Die Verbindungen, die das Programm (EF) offen im Pool hält, werden geschlossen: der Stand-in nimmt
            // neben einer solchen keine neue Anmeldung an.
            SqlConnection.ClearAllPools();
            try
            {
                using (var lVerbindung = new SqlConnection(Verbindung))
                using (var lBefehl = new SqlCommand(pSql, lVerbindung))
                {
                    for (int i = 0; i < pWerte.Length; i++)
                    {
                        lBefehl.Parameters.AddWithValue("@p" + i, pWerte[i] ?? DBNull.Value);
                    }
                    lVerbindung.Open();
                    return lBefehl.ExecuteScalar();
                }
            }
            finally
            {
                SqlConnection.ClearAllPools();
            }
        }

        /// <summary>
        /// Trägt einen aktiven Mitarbeiter ein (Werte wie der Administrator der leeren Datenbank).
        /// </summary>
        public int NeuerMitarbeiter(string pLogin, bool pAutoLogin)
        {
            Wert(@"INSERT INTO tEmployees (lLanguageID, lPersonalNo, strLogin, strPwd, strLastName, strFirstName, dtEntryDate,
                decExternallyHourlyRate, bUseHourlyRateAlways, strRights, bConsolidateTime, tinPrefWorkMode, bFastLogin, bUseRounding,
                bLoggedIn, lLastActivitiesCount, bLastActivitiesAutoRefresh, bShowProjectNo, bExpandTreeStructure, bShowClientNo,
                lAnzahlZeilenInListen, tagesansichtzeit, tagesansichttermine, aktivitaetskontextsichtbar, outlookaufgabenabgleichen,
                outlooktermineabgleichen, outlookterminemaxalterintagen, outlookabgleichintervallinminuten, outlookemailaktivitaeten)
                VALUES (0, @p0, @p1, @p2, @p1, @p1, @p3, 0, 0, @p4, 0, 0, @p5, 0, 0, 10, 0, 0, 0, 0, 100, 0, 0, 0, 0, 0, 30, 15, 0)",
                Convert.ToInt32(Wert("SELECT COUNT(*) FROM tEmployees")) + 1, pLogin, "geheim", new DateTime(2026, 1, 1), new string('1', 100), pAutoLogin);
            return Convert.ToInt32(Wert("SELECT lEmployeeID FROM tEmployees WHERE strLogin = @p0", pLogin));
        }

        internal static string Wurzel()
        {
            DirectoryInfo lOrdner = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (lOrdner != null && !File.Exists(Path.Combine(lOrdner.FullName, "db", "TimeSafe.sql")))
            {
                lOrdner = lOrdner.Parent;
            }
            return lOrdner?.FullName ?? throw new InvalidOperationException("db/TimeSafe.sql not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            try { mServer.Kill(); } catch (InvalidOperationException) { }
            mServer.Dispose();
            try { Directory.Delete(Ordner, true); } catch (IOException) { }
        }
    }
}
