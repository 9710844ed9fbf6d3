using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Status eines Projekts; die ID steht in TProject.TinState.
    /// </summary>
    public partial class ProjektStatus : Nachschlagewert<ProjektStatus.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID (buchbar sind 0, 1 und 4; 2 abgeschlossen, 3 archiviert).
        /// </summary>
        public enum Konstanten
        {
            Offeriert = 0,
            Aktiv = 1,
            Abgeschlossen = 2,
            Archiviert = 3,
            Intern = 4,
            Vorlage = 5,
            Alle = 7,
            AktivODERIntern = 8,
            OfferiertAktivODERIntern = 9,
            Gebilligt = 10,
            NichtBeurteilt = 11,
            InArbeit = Aktiv, // derselbe gespeicherte Status unter anderem Namen
            Reserviert = 13,
            Offen = 14,
            InBearbeitung = Aktiv, // derselbe gespeicherte Status unter anderem Namen
            isOngoing = Aktiv, // derselbe gespeicherte Status unter anderem Namen
            inBearbeitung = Aktiv, // derselbe gespeicherte Status unter anderem Namen
            offen = 18,
            abgeschlossen = Abgeschlossen, // derselbe gespeicherte Status unter anderem Namen
            Administrativ = 20,
            Interni = 21,
            Schulungsauftrag = 22,
            Testprojekt = 23,
            Verkauft = 24,
            Projekt_Geöffnet = Aktiv, // derselbe gespeicherte Status unter anderem Namen (B1081: geöffnete Projekte)
            nichtMehrAktiv = 26,
            vollstaendigerstattet = 27,
            Intern_mit_Zeiterfassung = 28,
            Absenzen = 29,
            AktivOffeneZeiten = 30,
            Angebot = 31,
            Projektvorlage = 32,
            Open = 33,
            Accounted = 34,
            Erfasst = 36,
            NichtVerrechenbar = 37,
            Erfassung = 38,
            Schlussphase = 39,
            Gesperrt = 40,
            Aktion = 41,
            Besondere = 42,
            Abgerechnet = 43,
            Teilweise_abgerechnet = 44,
            ReadOnly = 45,
            AbgeschlossenUndArchiviert = 46,
            Guthaben = 47,
            Akonto = 48,
            Abschluss = 49,
            NichtPlanbar = 50,
            LaufendeProjektfälligkeit = 51,
            FälligeProjekte = 52,
            AbgerechneteProjekte = 53,
            NichtAbgeschlosseneProjekte = 54,
            Pendent = 55,
            Pendent_bearbeitbar = 56,
            Pendent_nicht_bearbeitbar = 57,
            Projektstop = 58,
            Laufend = 59,
            Pausiert = 60,
            LaufendUndPausiert = 61,
            Freigegeben = 62,
            Bearbeitet = 63,
            AlleAktiv = 64,
            Gelöscht = 65,
            Realisierung = 66,
            InAusarbeitung = 67,
            SollStundenErreicht = 68,
            AngebotAbgelaufen = 69,
            Budget = 70,
            NichtGestartet = 71,
            Gestartet = 72,
            Storniert = 73,
            Bestätigt = Aktiv,
        }

        public ProjektStatus(Konstanten pWert) : base(pWert) { }

        public ProjektStatus(int pID) : base(pID) { }

        public ProjektStatus(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<ProjektStatus> LiefereAlleEinträge()
        {
            return new List<ProjektStatus>(ProjektStatusListe.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="ProjektStatus"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class ProjektStatusListe : Nachschlageliste<ProjektStatus, ProjektStatus.Konstanten>
    {
        public static readonly ProjektStatusListe Instanz = new ProjektStatusListe();

        private ProjektStatusListe() : base(pWert => new ProjektStatus(pWert)) { }
    }
}
