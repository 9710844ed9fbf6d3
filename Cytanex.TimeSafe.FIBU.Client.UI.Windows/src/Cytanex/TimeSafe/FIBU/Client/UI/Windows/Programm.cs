/*
 * Runs the FIBU export client from start to shutdown: it sets up logging and WinForms error
 * handling, makes sure a working database connection exists, loads master data and then blocks in
 * the main window's message loop. The stored connection string is tested by opening it once; if
 * that fails, a dialog asks for another one, which is saved to the settings, and cancelling ends
 * start-up. Unhandled UI-thread exceptions are logged and shown in a dialog, and facade exceptions
 * also show their detail text.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using Cytanex.EAP.Client;
using Cytanex.EAP.Common.Logging;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
    /// <summary>
    /// Start und Ende des FIBU-Exports: Logging, Einstellungen, Datenbankverbindung, Stammdaten,
    /// Hauptfenster.
    /// </summary>
    public static class Programm
    {
        private static readonly ILogger mLogger = LogFactory.Neu(typeof(Programm));

        /// <summary>
        /// Startet die Anwendung und kehrt zurück, wenn das Hauptfenster geschlossen ist.
        /// </summary>
        /// <param name="pArgumente">Argumente der Befehlszeile (nicht verwendet)</param>
        public static void Starte(string[] pArgumente)
        {
            // Logging is configured before the first log call so that the start message is already
            // written.
            log4net.Config.XmlConfigurator.Configure();
            mLogger.Log(Level.Info, "TimeSafe FIBU-Export startet");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CatchException sends exceptions from the UI thread to the ThreadException handler
            // instead of ending the process; WinForms requires this before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;

            // Ohne funktionierende Verbindung wird der Dialog gezeigt, bis eine Verbindung
            // gelingt oder der Benutzer abbricht.
            if (!VerbindungPrüfen(GlobaleDaten.Einstellungen._Datenbankverbindung))
            {
                string lVerbindung = GlobaleDaten.Einstellungen._Datenbankverbindung;
                if (DBVerbindungsDialog.Anzeigen(ref lVerbindung, "Bitte wählen Sie eine Datenbank aus") != DialogResult.OK)
                {
                    // Cancelling returns before master data is read and before the end message and
                    // the final settings save.
                    return;
                }
                GlobaleDaten.Einstellungen.Datenbankverbindung = lVerbindung;
                GlobaleDaten.Einstellungen.Speichern();
            }

            // Master data is loaded only once a connection has opened successfully.
            FacStammdaten.Lesen(GlobaleDaten.Stammdaten);

            Application.Run(new HauptFenster());

            // Application.Run returns only when the main window closes, so this save keeps
            // settings changed during the session.
            GlobaleDaten.Einstellungen.Speichern();
            mLogger.Log(Level.Info, "TimeSafe FIBU-Export beendet");
        }

        /// <summary>
        /// Zeigt einen Fehler, den die Oberfläche nicht selbst behandelt hat.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            mLogger.Log(Level.Error, e.Exception.ToString());
            // The first open form becomes the dialog owner; with no open forms the dialog has no
            // owner.
            Form lBesitzer = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            FacException lFacException = e.Exception as FacException;
            if (lFacException != null)
            {
                FehlerAnzeige.ExceptionAnzeigen("Die Aktion konnte nicht ausgeführt werden (" + lFacException.Detail + ").",
                    lFacException.GetBaseException().Message, lFacException, lBesitzer);
            }
            else
            {
                FormException.Anzeigen("Es ist ein Fehler aufgetreten.", e.Exception.GetBaseException().Message, e.Exception, lBesitzer);
            }
        }

        /// <summary>
        /// Öffnet die Verbindung einmal zur Probe.
        /// </summary>
        private static bool VerbindungPrüfen(string pVerbindung)
        {
            try
            {
                using (SqlConnection lVerbindung = new SqlConnection(pVerbindung))
                {
                    // The connection is only a probe; using disposes it on both the success return
                    // and an exception.
                    lVerbindung.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including a malformed connection string, counts as no
                // connection and is logged as a warning.
                mLogger.Log(Level.Warnung, "Keine Verbindung zur Datenbank: {0}", ex.Message);
                return false;
            }
        }
    }
}
