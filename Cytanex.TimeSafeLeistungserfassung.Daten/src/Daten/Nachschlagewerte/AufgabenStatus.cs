using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Status einer Aufgabe (Aktivität).
    /// </summary>
    public partial class AufgabenStatus : Nachschlagewert<AufgabenStatus.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            NichtBegonnen = 1,
            InBearbeitung = 2,
            Erledigt = 3,
            WartetAufJemandAnderen = 4,
            Zurückgestellt = 5,
            Offen = 6,
            Alle = -9999, // the "all" entry of a status list (Konstanten.AlleID), which B1029 keeps from its task query
            NichtDefiniert = 8,
            Abgeschlossen = Erledigt, // derselbe Status wie Erledigt (Outlook-Abgleich und Abfragen lesen ihn unter diesem Namen)
            Wartend = WartetAufJemandAnderen, // derselbe Status wie WartetAufJemandAnderen (ebenso)
        }

        public AufgabenStatus(Konstanten pWert) : base(pWert) { }

        public AufgabenStatus(int pID) : base(pID) { }

        public AufgabenStatus(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge der <see cref="AufgabenStatusListe"/>.
        /// </summary>
        public static List<AufgabenStatus> LiefereAlleEinträge()
        {
            return new List<AufgabenStatus>(AufgabenStatusListe.Instanz);
        }
    }

    /// <summary>
    /// Die Status einer Aufgabe, je Status ein Objekt; ohne Alle und NichtDefiniert, welche die Berichte selbst ergänzen.
    /// </summary>
    public partial class AufgabenStatusListe : Nachschlageliste<AufgabenStatus, AufgabenStatus.Konstanten>
    {
        public static readonly AufgabenStatusListe Instanz = new AufgabenStatusListe();

        private AufgabenStatusListe() : base(pWert => new AufgabenStatus(pWert)) { RemoveAll(x => x.Wert == AufgabenStatus.Konstanten.Alle || x.Wert == AufgabenStatus.Konstanten.NichtDefiniert); }
    }
}
