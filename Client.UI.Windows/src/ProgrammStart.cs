using System;
using System.Linq;
using System.Windows.Forms;
using Cytanex.EAP.Client;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Hauptprogramm des Windows-Clients der Leistungserfassung: Datenbankverbindung, Anmeldung, Hauptfenster.
    /// </summary>
    public static class ProgrammStart
    {
        /// <summary>
        /// Einstiegsprogramm
        /// </summary>
        /// <param name="pArgumente">Argumente</param>
        [STAThread]
        static void Main(string[] pArgumente)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Starte();
            }
            catch (Exception e)
            {
                // Wie der FIBU-Client (ProgrammStart in 008): die innerste Ausnahme wird gemeldet.
                Exception b = e.GetBaseException();
                string Cmt = "Die Anwendung kann nicht gestartet werden. Es ist folgende Ausnahme aufgetreten: ";
                Cmt = Cmt + b.GetType() + "\n\n";
                Cmt += b.Message;

                // Letzte Chance, wenn schon das Starten schief geht.
                MessageBox.Show(Cmt, "Programm kann nicht gestartet werden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Verbindet mit der Datenbank, meldet den Benutzer an und zeigt das Hauptfenster, bis es geschlossen wird.
        /// </summary>
        static void Starte()
        {
            string lConnectionString = LiefereConnectionString();
            if (lConnectionString == null)
            {
                return;
            }
            BcSpeicher.TesteVerbindung(lConnectionString, Programm.Global.KontextDaten.IstNET48Client);
            WinUI.KontextDaten.ConnectionString = lConnectionString;

            IBenutzer lBenutzer = MeldeAn();
            if (lBenutzer == null)
            {
                return;
            }
            Anmeldung.Anmelden(lBenutzer);
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                // Das Angebot der Leistungsarten hängt von den aktiven Spesen- und Materialarten ab.
                WinUI.KontextDaten.AktualisiereAnzahlStammdaten(lKontext);
            }
            try
            {
                using (Hauptfenster lHauptfenster = new Hauptfenster())
                {
                    Application.Run(lHauptfenster);
                }
            }
            finally
            {
                Anmeldung.Abmelden();
            }
        }

        /// <summary>
        /// Die Verbindung der zuletzt verwendeten Verbindungsdatei (persönliche Einstellungen), sonst die erste, die
        /// der <see cref="DatenbankverbindungsManager"/> findet, sonst die im <see cref="DBVerbindungsDialog"/>
        /// gewählte (sie wird als persönliche Verbindungsdatei gespeichert).
        /// </summary>
        /// <returns>Der ConnectionString, <see langword="null"/> wenn der Dialog abgebrochen wurde.</returns>
        static string LiefereConnectionString()
        {
            PersönlicheEinstellungen lEinstellungen = WinUI.KontextDaten.BenutzerabhängigeEinstellungen;
            DatenbankverbindungsManager lManager = new DatenbankverbindungsManager(true);
            Datenbankverbindung lVerbindung = lManager.Datenbankverbindungen.FirstOrDefault(x =>
                    string.Equals(x.KonfigurationsDatei, lEinstellungen.ZuletztVerwendeteDatenbankverbindungsdatei, StringComparison.OrdinalIgnoreCase))
                ?? lManager.Datenbankverbindungen.FirstOrDefault();
            if (lVerbindung == null)
            {
                string lConnectionString = Datenbankverbindung.StandardConnectionString;
                if (DBVerbindungsDialog.Anzeigen(ref lConnectionString, Konstanten.ProduktName) != DialogResult.OK)
                {
                    return null;
                }
                lVerbindung = Datenbankverbindung.Erzeuge(Datenbankverbindung.BildeKonfigurationsdateiname((ILizenzInformation)null, false), false);
                lVerbindung.ConnectionString = lConnectionString;
                lVerbindung.Speichern();
            }
            lEinstellungen.ZuletztVerwendeteDatenbankverbindungsdatei = lVerbindung.KonfigurationsDatei;
            lEinstellungen.Speichern();
            return lVerbindung.ConnectionString;
        }

        /// <summary>
        /// Prüft Datenbankversion und Lizenz (bei einer ungültigen Lizenz endet das Programm mit deren Meldung) und
        /// meldet den Windows-Benutzer automatisch an oder fragt Login und Passwort ab.
        /// </summary>
        /// <returns>Der angemeldete Benutzer, <see langword="null"/> wenn das Programm enden soll.</returns>
        static IBenutzer MeldeAn()
        {
            Anmeldung lAnmeldung = new Anmeldung();
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten.ConnectionString, WinUI.KontextDaten.IstNET48Client))
            {
                if (!lAnmeldung.IstClientVersionIdentischMitDbVersion(lKontext))
                {
                    MessageBox.Show(lAnmeldung.Anmeldefehler, Konstanten.ProduktName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                if (!lAnmeldung.IstLizenzGültig(lKontext))
                {
                    MessageBox.Show(lAnmeldung.Anmeldefehler + Environment.NewLine + Strings.LizenzMeldungUngültigProgrammBeenden, Konstanten.ProduktName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                IBenutzer lBenutzer = lAnmeldung.MeldeAutomatischAn(lKontext);
                if (lBenutzer != null)
                {
                    return lBenutzer;
                }
                using (AnmeldeDialog lDialog = new AnmeldeDialog(lKontext, lAnmeldung))
                {
                    return lDialog.ShowDialog() == DialogResult.OK ? lDialog.Benutzer : null;
                }
            }
        }
    }
}
