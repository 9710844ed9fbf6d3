using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Status eines Mitarbeiters (aktiv, inaktiv, ...).
    /// </summary>
    public partial class MitarbeiterStatus : Nachschlagewert<MitarbeiterStatus.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            Aktiv = 1,
            Inaktiv = 2,
            Ausgetreten = 3,
            AktiveMitarbeiter = 4,
            Alle = 5,
            AlsAbgestelltMarkiert = 6,
            AktuelleMitarbeiter = 7,
            Gültig = 8,
            AktivInaktivGesperrt = 9,
            Irrelevant = 10,
            NurAktive = 11,
            NurNichtAktive = 12,
        }

        public MitarbeiterStatus(Konstanten pWert) : base(pWert) { }

        public MitarbeiterStatus(int pID) : base(pID) { }

        public MitarbeiterStatus(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<MitarbeiterStatus> LiefereAlleEinträge()
        {
            return new List<MitarbeiterStatus>(MitarbeiterStatusListe.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="MitarbeiterStatus"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class MitarbeiterStatusListe : Nachschlageliste<MitarbeiterStatus, MitarbeiterStatus.Konstanten>
    {
        public static readonly MitarbeiterStatusListe Instanz = new MitarbeiterStatusListe();

        private MitarbeiterStatusListe() : base(pWert => new MitarbeiterStatus(pWert)) { }
    }
}
