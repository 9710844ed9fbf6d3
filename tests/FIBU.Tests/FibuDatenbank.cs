using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Cytanex.TimeSafe.FIBU.Common;
using Xunit;

namespace FIBU.Tests
{
    /// <summary>
    /// Startet den SQL Server-Stand-in (stubs/SqlServer) mit dem Schema db/TimeSafe.sql in einem
    /// leeren Datenordner, trägt die Testdaten ein und richtet die Einstellungen des FIBU-Exports
    /// (Konfigurationsordner, Datenbankverbindung) darauf aus.
    /// </summary>
    public sealed class FibuDatenbank : IDisposable
    {
        private readonly Process mServer;

        public string Ordner { get; }
        public string Verbindung { get; }

        public FibuDatenbank()
        {
            Ordner = Path.Combine(Path.GetTempPath(), "fibu-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            // Die Konfigurationsdateien (TimeSafeFIBU.config, *.config der Exporte) landen im Testordner.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Ordner, "config"));
            Directory.CreateDirectory(Path.Combine(Ordner, "config"));

            string lWurzel = Wurzel();
            int lPort = FreierPort();
            var lStart = new ProcessStartInfo("mono",
                string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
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
            var lLeser = new System.Threading.Thread(() => { while (mServer.StandardOutput.ReadLine() != null) { } });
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

            Verbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=TimeSafe;User ID=TimeSafe_usr;Password=geheim;Connect Timeout=5", lPort);
            VerbindungSetzen();
            Testdaten.Eintragen(this);
        }

        /// <summary>
        /// Eigene Methode, damit Mono GlobaleDaten erst nach dem Setzen von XDG_CONFIG_HOME
        /// initialisiert (der JIT führt den Typinitialisierer beim Übersetzen der Methode aus).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VerbindungSetzen()
        {
            GlobaleDaten.Einstellungen.Datenbankverbindung = Verbindung;
        }

        /// <summary>
        /// Führt eine Anweisung mit Parametern aus (@p0, @p1, ...).
        /// </summary>
        public int Ausführen(string pSql, params object[] pWerte)
        {
            using (var lVerbindung = new SqlConnection(Verbindung))
            using (var lBefehl = new SqlCommand(pSql, lVerbindung))
            {
                for (int i = 0; i < pWerte.Length; i++)
                {
                    lBefehl.Parameters.AddWithValue("@p" + i, pWerte[i] ?? DBNull.Value);
                }
                lVerbindung.Open();
                return lBefehl.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Liest den ersten Wert einer Abfrage mit Parametern (@p0, @p1, ...).
        /// </summary>
        public object Wert(string pSql, params object[] pWerte)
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

        /// <summary>
        /// Trägt eine Zeile ein: Spaltennamen und Werte paarweise.
        /// </summary>
        public void Zeile(string pTabelle, params object[] pSpaltenUndWerte)
        {
            var lSpalten = new List<string>();
            var lWerte = new List<object>();
            for (int i = 0; i < pSpaltenUndWerte.Length; i += 2)
            {
                lSpalten.Add((string)pSpaltenUndWerte[i]);
                lWerte.Add(pSpaltenUndWerte[i + 1]);
            }
            var lNamen = new List<string>();
            for (int i = 0; i < lWerte.Count; i++) lNamen.Add("@p" + i);
            Ausführen(string.Format("INSERT INTO [{0}] ([{1}]) VALUES ({2})", pTabelle, string.Join("], [", lSpalten), string.Join(", ", lNamen)),
                lWerte.ToArray());
        }

        public void Dispose()
        {
            try { mServer.Kill(); } catch (InvalidOperationException) { }
            mServer.Dispose();
            try { Directory.Delete(Ordner, true); } catch (IOException) { }
        }

        private static int FreierPort()
        {
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            return lPort;
        }

        private static string Wurzel()
        {
            string lOrdner = AppDomain.CurrentDomain.BaseDirectory;
            while (lOrdner != null && !Directory.Exists(Path.Combine(lOrdner, "stubs", "SqlServer")))
            {
                lOrdner = Path.GetDirectoryName(lOrdner.TrimEnd(Path.DirectorySeparatorChar));
            }
            return lOrdner;
        }
    }

    [CollectionDefinition("Datenbank")]
    public class DatenbankSammlung : ICollectionFixture<FibuDatenbank>
    {
    }
}
