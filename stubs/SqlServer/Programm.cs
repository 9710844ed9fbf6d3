// Stand-in for Microsoft SQL Server (not runnable on these machines): a small TDS server on
// 127.0.0.1 that answers what System.Data.SqlClient sends and keeps each database in an SQLite
// file through Mono.Data.Sqlite. Start: mono SqlServer.exe <port> <data folder> [<schema file>] [-v]
// BACKUP DATABASE writes SQLite copies into <data folder>/Sicherungen and records them in msdb.dbo.backupset.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Entry point: reads port, data folder and schema file from the command line and accepts
    /// connections until the process is ended.
    /// </summary>
    public static class Programm
    {
        /// <summary>
        /// True with -v (or SQLSTANDIN_LOG=1): every statement and its translation go to stderr.
        /// </summary>
        public static bool Ausführlich;

        public static int Main(string[] pArgs)
        {
            if (pArgs.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe <port> <data folder> [<schema file>] [-v]");
                return 1;
            }

            int lPort = int.Parse(pArgs[0]);
            string lDatenOrdner = Path.GetFullPath(pArgs[1]);
            string lSchemaDatei = null;
            for (int i = 2; i < pArgs.Length; i++)
            {
                if (pArgs[i] == "-v") Ausführlich = true;
                else lSchemaDatei = Path.GetFullPath(pArgs[i]);
            }
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_LOG") == "1") Ausführlich = true;

            Directory.CreateDirectory(lDatenOrdner);
            SqliteFunktionen.RegistriereAlle();
            var lDatenbanken = new DatenbankVerwaltung(lDatenOrdner, lSchemaDatei);

            var lListener = new TcpListener(IPAddress.Loopback, lPort);
            lListener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + lPort + " (data: " + lDatenOrdner + ")");
            Console.Out.Flush();

            while (true)
            {
                TcpClient lClient = lListener.AcceptTcpClient();
                var lThread = new Thread(() =>
                {
                    try
                    {
                        using (lClient)
                        {
                            lClient.NoDelay = true;
                            new TdsVerbindung(lClient.GetStream(), lDatenbanken).Bediene();
                        }
                    }
                    catch (Exception ex)
                    {
                        if (Ausführlich) Console.Error.WriteLine("connection ended: " + ex.Message);
                    }
                });
                lThread.IsBackground = true;
                lThread.Start();
            }
        }

        public static void Logge(string pText)
        {
            if (Ausführlich)
            {
                lock (typeof(Programm)) Console.Error.WriteLine(pText);
            }
        }
    }
}
