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
            Ausgetreten = 3,
            Inaktiv = Ausgetreten, // derselbe Status unter anderem Namen
            AktiveMitarbeiter = Aktiv, // derselbe Status unter anderem Namen
            Alle = 5,
            AlsAbgestelltMarkiert = 6,
            AktuelleMitarbeiter = Aktiv, // derselbe Status unter anderem Namen
            Gültig = 8,
            AktivInaktivGesperrt = Alle, // derselbe Status unter anderem Namen
            Irrelevant = Alle, // derselbe Status unter anderem Namen
            NurAktive = Aktiv, // derselbe Status unter anderem Namen
            NurNichtAktive = Ausgetreten, // derselbe Status unter anderem Namen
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
