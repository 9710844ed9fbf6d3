using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Wie ein Termin im Kalender erscheint (frei, vorläufig, beschäftigt, abwesend).
    /// </summary>
    public partial class AktivitätTerminAnzeigenAls : Nachschlagewert<AktivitätTerminAnzeigenAls.Option>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Option
        {
            Frei = 0,
            Vorläufig = 1,
            Beschäftigt = 2,
            AlsAbwesendEintragen = 3,
        }

        public AktivitätTerminAnzeigenAls(Option pWert) : base(pWert) { }

        public AktivitätTerminAnzeigenAls(int pID) : base(pID) { }

        public AktivitätTerminAnzeigenAls(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Option"/>.
        /// </summary>
        public static List<AktivitätTerminAnzeigenAls> LiefereAlleEinträge()
        {
            return new List<AktivitätTerminAnzeigenAls>(AktivitätTerminAnzeigenAlsOptionen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AktivitätTerminAnzeigenAls"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AktivitätTerminAnzeigenAlsOptionen : Nachschlageliste<AktivitätTerminAnzeigenAls, AktivitätTerminAnzeigenAls.Option>
    {
        public static readonly AktivitätTerminAnzeigenAlsOptionen Instanz = new AktivitätTerminAnzeigenAlsOptionen();

        private AktivitätTerminAnzeigenAlsOptionen() : base(pWert => new AktivitätTerminAnzeigenAls(pWert)) { }
    }
}
