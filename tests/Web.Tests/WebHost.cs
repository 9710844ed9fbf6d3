/*
 * Test fixture that runs SqlServer.exe under mono on a free loopback port, with its own temporary
 * data directory and the schema script. It loads demo data into that server and writes the
 * connection file the application reads from its base directory. Routes and OWIN startup are then
 * registered once per AppDomain. xUnit creates one instance per test class that uses it and
 * disposes it afterwards, which kills the server process. Controller binds to HttpContext.Current,
 * so WebKontext.Neu must run before it is called.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Client.UI.Web;
using Microsoft.Owin.Host.SystemWeb;

namespace Web.Tests
{
    /// <summary>
    /// Was der Host für die Jobs bereitstellt: die Datenbank (SQL-Server-Stand-in mit Schema und
    /// Testdaten, Verbindungsdatei im Programmverzeichnis), Routen und OWIN-Start; die Controller
    /// werden wie von MVC initialisiert.
    /// </summary>
    public sealed class WebHost : IDisposable
    {
        private readonly Process mSqlServer;

        public WebHost()
        {
            var lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output directory until a folder holding db/TimeSafe.sql is found.
            // Every other path is built from that folder.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            int lPort = FreierPort();
            // A fresh directory with a GUID name keeps this fixture's database files apart from
            // those of other runs.
            var lDaten = Path.Combine(Path.GetTempPath(), "web-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lDaten);
            mSqlServer = Process.Start(new ProcessStartInfo("mono",
                $"\"{Path.Combine(lWurzel, "stubs", "SqlServer", "bin", "Debug", "SqlServer.exe")}\" {lPort} \"{lDaten}\" \"{Path.Combine(lWurzel, "db", "TimeSafe.sql")}\"")
            { UseShellExecute = false });

            string lVerbindung = $"Data Source=127.0.0.1,{lPort};Initial Catalog=WebTests;User ID=TimeSafe_usr;Password=timesafe;Encrypt=False";
            // Verbinde waits for the freshly started process, which may not be listening yet.
            using (var lConn = Verbinde(lVerbindung))
            {
                var lBefehl = lConn.CreateCommand();
                // The whole demo-data script is sent as a single command batch.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql"));
                lBefehl.ExecuteNonQuery();
            }
            // The stand-in serves one connection at a time: the pooled one must not stay open.
            SqlConnection.ClearAllPools();
            // The file is written to the base directory, which WebKontext.Neu also sets as the
            // application path, so the application finds this connection.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TimeSafeLeistungserfassungDbVerbindung.config"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Datenbankverbindung>\n  <ConnectionString>" + lVerbindung + "</ConnectionString>\n</Datenbankverbindung>\n");

            MonoAnpassung.Anwenden();
            // Routes and OWIN components are held in static state for the whole AppDomain. The
            // count checks keep a second fixture from registering them again.
            if (RouteTable.Routes.Count == 0)
                RouteConfig.RegisterRoutes(RouteTable.Routes);
            if (OwinHttpModule.App.Komponenten.Count == 0)
                new Startup().Configuration(OwinHttpModule.App);
        }

        private static SqlConnection Verbinde(string pVerbindung)
        {
            // Up to 51 attempts, with a 200 ms pause between them (about 10 s). On the 51st
            // failure the filter is false and the SqlException propagates.
            for (int i = 0; ; i++)
            {
                try
                {
                    var lConn = new SqlConnection(pVerbindung);
                    lConn.Open();
                    return lConn;
                }
                catch (SqlException) when (i < 50)
                {
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Port 0 lets the OS pick a free port. The listener is stopped right away so the server
        /// process can bind to that port.
        /// </summary>
        private static int FreierPort()
        {
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            return lPort;
        }

        /// <summary>
        /// Ein Controller für einen Request im aktuellen Kontext, initialisiert wie von MVC.
        /// </summary>
        public static TController Controller<TController>() where TController : Controller, new()
        {
            var lRoute = new RouteData();
            // For example, LeistungenController gives the route value Leistungen. The action is
            // always Index, whichever method the test then calls.
            lRoute.Values["controller"] = typeof(TController).Name.Replace("Controller", "");
            lRoute.Values["action"] = "Index";
            var lController = new TController();
            // Controller.Initialize is protected, so it is invoked by reflection to attach the
            // request context, as MVC does before an action. Without it, the controller's
            // ControllerContext is null.
            typeof(Controller).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(lController, new object[] { new RequestContext(new HttpContextWrapper(HttpContext.Current), lRoute) });
            return lController;
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited, and that
            // case is ignored.
            try { mSqlServer.Kill(); } catch (InvalidOperationException) { }
        }
    }
}
