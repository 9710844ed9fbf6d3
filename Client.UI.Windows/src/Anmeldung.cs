using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Die Anmeldung am Windows-Client, wie sie der Webclient vornimmt (VMAnmeldung.PrüfeAnmeldung): Version der
    /// Datenbank, Lizenz, automatische Anmeldung des Windows-Benutzers, sonst Login und Passwort.
    /// </summary>
    public class Anmeldung
    {
        /// <summary>
        /// Rückmeldung über die fehlgeschlagene Prüfung (leer, wenn sie gelang).
        /// </summary>
        public string Anmeldefehler { get; private set; } = string.Empty;

        /// <summary>
        /// Prüft, ob die Version dieses Programms identisch ist mit der Version der TimeSafe-Datenbank.
        /// </summary>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte.</param>
        public bool IstClientVersionIdentischMitDbVersion(IKontext pKontext)
        {
            Version lClientVersion = typeof(Anmeldung).Assembly.GetName().Version;
            if (BcDBUpdates.IstClientVersionIdentischMitDbVersion(HilfsFunktionen.LiefereVersion(lClientVersion), pKontext.SystemEinstellungen))
            {
                Anmeldefehler = string.Empty;
                return true;
            }
            string lErwarteteDBVersion = HilfsFunktionen.LiefereFormatierteVersionsnummer(lClientVersion);
            string lVorhandeneDBVersion;
            // Ist AktuelleDbVersionAb2012 gesetzt, so ist darin die verbindliche Versionsnummer kodiert
            if (pKontext.SystemEinstellungen.AktuelleDbVersionAb2012.HasValue)
            {
                lVorhandeneDBVersion = HilfsFunktionen.LiefereFormatierteVersionsnummer((Konstanten.DbVersionv38Kompatibel)pKontext.SystemEinstellungen.AktuelleDbVersionAb2012.Value);
            }
            else
            {
                lVorhandeneDBVersion = HilfsFunktionen.LiefereFormatierteVersionsnummer(pKontext.SystemEinstellungen.AktuelleDbVersion);
            }
            Anmeldefehler = string.Format(Strings.DatenbankVersionNichtIdentischMitClientVersion, lErwarteteDBVersion, lVorhandeneDBVersion);
            return false;
        }

        /// <summary>
        /// Prüft, ob eine gültige Lizenz vorliegt und die aktiven Mitarbeiter sie nicht überschreiten. Ohne
        /// Lizenzschlüssel gilt die Demolizenz (<see cref="BcLizenzKey.LiefereLizenzInformation(IKontext, bool)"/>).
        /// </summary>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte.</param>
        public bool IstLizenzGültig(IKontext pKontext)
        {
            switch (pKontext.Lizenz.LizenzStatus)
            {
                case TLizenzStatus.UngültigFehlerhaft:
                    Anmeldefehler = Strings.LizenzUngültigFehlerhaft;
                    return false;
                case TLizenzStatus.UngültigAbgelaufen:
                    Anmeldefehler = Strings.LizenzUngültigAbgelaufen;
                    return false;
                case TLizenzStatus.Gültig:
                    int lAnzahlAktiveMitarbeiter = BcMitarbeiter.Liefere(pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.MitarbeiterStatus.Konstanten.AktiveMitarbeiter).Count;
                    if (lAnzahlAktiveMitarbeiter > pKontext.Lizenz.AnzahlUser)
                    {
                        Anmeldefehler = string.Format(Strings.LizenzUngültigBenutzer, lAnzahlAktiveMitarbeiter, pKontext.Lizenz.AnzahlUser);
                        return false;
                    }
                    Anmeldefehler = string.Empty;
                    return true;
                default:
                    Anmeldefehler = Strings.LizenzStatusUnbekannt + " " + pKontext.Lizenz.LizenzStatus.ToString();
                    return false;
            }
        }

        /// <summary>
        /// Automatische Anmeldung des am Windows angemeldeten Benutzers, sofern er als Mitarbeiter erfasst, nicht
        /// ausgetreten und die automatische Anmeldung für ihn eingeschaltet ist.
        /// </summary>
        /// <returns>Der angemeldete Benutzer, sonst <see langword="null"/>.</returns>
        public IBenutzer MeldeAutomatischAn(IKontext pKontext)
        {
            // Der Mitarbeiter der impersonisierten Datenbankverbindung, sonst der mit dem Windows-Login (SAM, UPN).
            IBenutzer lBenutzer = BcAktuellerWindowsBenutzer.LiefereTimeSafeBenutzer(pKontext);
            if (lBenutzer == null || lBenutzer.IstAusgetreten || !lBenutzer.AutoLoginAktiviert)
            {
                return null;
            }
            pKontext.AngemeldeterBenutzer = lBenutzer;
            Anmeldefehler = string.Empty;
            return lBenutzer;
        }

        /// <summary>
        /// Prüft Login und Passwort eines Mitarbeiters.
        /// </summary>
        /// <returns>Der angemeldete Benutzer, sonst <see langword="null"/> (mit <see cref="Anmeldefehler"/>).</returns>
        public IBenutzer PrüfeAnmeldung(IKontext pKontext, string pLogin, string pPasswort)
        {
            if (string.IsNullOrWhiteSpace(pLogin))
            {
                Anmeldefehler = Strings.MitarbeiterKeinLogin;
                return null;
            }
            IBenutzer lMitarbeiter = BcMitarbeiter.Liefere(pKontext, pLogin, true);
            if (lMitarbeiter == null)
            {
                Anmeldefehler = Strings.FalschesPasswort;
                return null;
            }
            // Bekannter Mitarbeiter
            if (lMitarbeiter.IstAusgetreten)
            {
                Anmeldefehler = Strings.MitarbeiterStatusAusgetreten;
                return null;
            }
            if (!lMitarbeiter.PrüfePasswort(pPasswort ?? string.Empty))
            {
                Anmeldefehler = Strings.FalschesPasswort;
                return null;
            }
            pKontext.AngemeldeterBenutzer = lMitarbeiter;
            Anmeldefehler = string.Empty;
            return lMitarbeiter;
        }

        /// <summary>
        /// Übernimmt den Benutzer in die Sitzung und meldet ihn auf einem Kontext mit Schreibzugriff an.
        /// </summary>
        public static void Anmelden(IBenutzer pBenutzer)
        {
            Programm.Global.KontextDaten.AngemeldeterBenutzerID = pBenutzer.ID;
            using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten))
            {
                lKontext.AngemeldeterBenutzer.Anmelden();
            }
        }

        /// <summary>
        /// Meldet den Benutzer der Sitzung ab (beim Beenden des Programms).
        /// </summary>
        public static void Abmelden()
        {
            if (Programm.Global.KontextDaten.AngemeldeterBenutzerID == null)
            {
                return;
            }
            using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten))
            {
                lKontext.AngemeldeterBenutzer.Abmelden();
            }
            Programm.Global.KontextDaten.AngemeldeterBenutzerID = null;
        }
    }
}
