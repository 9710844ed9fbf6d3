using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Komprimierung, mit welcher ein Dokument gespeichert ist.
    /// </summary>
    public partial class DokumentKomprimierung : Nachschlagewert<DokumentKomprimierung.Option>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Option
        {
            Unbekannt = 0,
            Ohne = 1,
            ZIP = 2,
            Zip = ZIP,
        }

        public DokumentKomprimierung(Option pWert) : base(pWert) { }

        public DokumentKomprimierung(int pID) : base(pID) { }

        public DokumentKomprimierung(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Option"/>.
        /// </summary>
        public static List<DokumentKomprimierung> LiefereAlleEinträge()
        {
            return new List<DokumentKomprimierung>(DokumentKomprimierungen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="DokumentKomprimierung"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class DokumentKomprimierungen : Nachschlageliste<DokumentKomprimierung, DokumentKomprimierung.Option>
    {
        public static readonly DokumentKomprimierungen Instanz = new DokumentKomprimierungen();

        private DokumentKomprimierungen() : base(pWert => new DokumentKomprimierung(pWert)) { }
    }
}
