using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Zeiteinheit, in welcher die Erinnerung an eine Aufgabe vor ihrem Beginn angegeben wird.
    /// </summary>
    public partial class AufgabenErinnerungZeiteinheit : Nachschlagewert<AufgabenErinnerungZeiteinheit.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            Erinnerung_Minuten = 1,
            Erinnerung_Stunden = 2,
            Erinnerung_Tagen = 3,
            Erinnerung_Wochen = 4,
        }

        public AufgabenErinnerungZeiteinheit(Konstanten pWert) : base(pWert) { }

        public AufgabenErinnerungZeiteinheit(int pID) : base(pID) { }

        public AufgabenErinnerungZeiteinheit(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<AufgabenErinnerungZeiteinheit> LiefereAlleEinträge()
        {
            return new List<AufgabenErinnerungZeiteinheit>(AufgabenErinnerungZeiteinheiten.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AufgabenErinnerungZeiteinheit"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AufgabenErinnerungZeiteinheiten : Nachschlageliste<AufgabenErinnerungZeiteinheit, AufgabenErinnerungZeiteinheit.Konstanten>
    {
        public static readonly AufgabenErinnerungZeiteinheiten Instanz = new AufgabenErinnerungZeiteinheiten();

        private AufgabenErinnerungZeiteinheiten() : base(pWert => new AufgabenErinnerungZeiteinheit(pWert)) { }
    }
}
