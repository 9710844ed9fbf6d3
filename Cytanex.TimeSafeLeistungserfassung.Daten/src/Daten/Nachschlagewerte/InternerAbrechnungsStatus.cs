using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Status der internen Abrechnung einer Spesenleistung (Spesenabrechnung).
    /// </summary>
    public partial class InternerAbrechnungsStatus : Nachschlagewert<InternerAbrechnungsStatus.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            NichtInternAbgerechnet = 1,
            ZurAbrechnungVorschlagen = 2,
            Zugrundegelegt = 3,
            Abgelehnt = 4,
            VerrechnetUndExportiert = 5,
            Alle = 6,
            ID_Alle = 7,
            ID_Offene = 8,
            ID_Verrechnet = 9,
            Abgerechnet = 10,
            NichtAbgerechnet = 11,
            Verrechnet = 12,
        }

        public InternerAbrechnungsStatus(Konstanten pWert) : base(pWert) { }

        public InternerAbrechnungsStatus(int pID) : base(pID) { }

        public InternerAbrechnungsStatus(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<InternerAbrechnungsStatus> LiefereAlleEinträge()
        {
            return new List<InternerAbrechnungsStatus>(InterneAbrechnungsStatusListe.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="InternerAbrechnungsStatus"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class InterneAbrechnungsStatusListe : Nachschlageliste<InternerAbrechnungsStatus, InternerAbrechnungsStatus.Konstanten>
    {
        public static readonly InterneAbrechnungsStatusListe Instanz = new InterneAbrechnungsStatusListe();

        private InterneAbrechnungsStatusListe() : base(pWert => new InternerAbrechnungsStatus(pWert)) { }
    }
}
