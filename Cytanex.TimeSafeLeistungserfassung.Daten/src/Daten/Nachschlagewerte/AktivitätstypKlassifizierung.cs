using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Klassifizierung eines Aktivitätstyps (Aufgabe, Termin, Notiz, ...).
    /// </summary>
    public partial class AktivitätstypKlassifizierung : Nachschlagewert<AktivitätstypKlassifizierung.Entität>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Entität
        {
            Aufgabe = 1,
            Termin = 2,
            Notiz = 3,
            Tagesabschluss = 4,
            Warnung = 5,
            Aktivität = 6,
        }

        public AktivitätstypKlassifizierung(Entität pWert) : base(pWert) { }

        public AktivitätstypKlassifizierung(int pID) : base(pID) { }

        public AktivitätstypKlassifizierung(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Entität"/>.
        /// </summary>
        public static List<AktivitätstypKlassifizierung> LiefereAlleEinträge()
        {
            return new List<AktivitätstypKlassifizierung>(AktivitätstypKlassifizierungen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AktivitätstypKlassifizierung"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AktivitätstypKlassifizierungen : Nachschlageliste<AktivitätstypKlassifizierung, AktivitätstypKlassifizierung.Entität>
    {
        public static readonly AktivitätstypKlassifizierungen Instanz = new AktivitätstypKlassifizierungen();

        private AktivitätstypKlassifizierungen() : base(pWert => new AktivitätstypKlassifizierung(pWert)) { }
    }
}
