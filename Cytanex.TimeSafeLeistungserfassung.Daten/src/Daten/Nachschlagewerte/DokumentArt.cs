using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Art eines gespeicherten Dokuments.
    /// </summary>
    public partial class DokumentArt : Nachschlagewert<DokumentArt.Option>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Option
        {
            Unbekannt = 0,
            Pdf = 1,
            Outlook = 2,
        }

        public DokumentArt(Option pWert) : base(pWert) { }

        public DokumentArt(int pID) : base(pID) { }

        public DokumentArt(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Option"/>.
        /// </summary>
        public static List<DokumentArt> LiefereAlleEinträge()
        {
            return new List<DokumentArt>(DokumentArten.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="DokumentArt"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class DokumentArten : Nachschlageliste<DokumentArt, DokumentArt.Option>
    {
        public static readonly DokumentArten Instanz = new DokumentArten();

        private DokumentArten() : base(pWert => new DokumentArt(pWert)) { }
    }
}
