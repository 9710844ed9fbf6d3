using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Einheit des Intervalls einer wiederkehrenden Aufgabe.
    /// </summary>
    public partial class AufgabenIntervallEinheit : Nachschlagewert<AufgabenIntervallEinheit.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID. Die Namen "Mindestens_einmal_pro_…" sind dieselben Einheiten.
        /// </summary>
        public enum Konstanten
        {
            Tage = 1,
            Wochen = 2,
            Monate = 3,
            Jahre = 4,
            Mindestens_einmal_pro_Monat = Monate,
            Mindestens_einmal_pro_Tag = Tage,
            Mindestens_einmal_pro_Woche = Wochen,
            Mindestens_einmal_pro_Jahr = Jahre,
        }

        public AufgabenIntervallEinheit(Konstanten pWert) : base(pWert) { }

        public AufgabenIntervallEinheit(int pID) : base(pID) { }

        public AufgabenIntervallEinheit(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<AufgabenIntervallEinheit> LiefereAlleEinträge()
        {
            return new List<AufgabenIntervallEinheit>(AufgabenIntervallEinheiten.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AufgabenIntervallEinheit"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AufgabenIntervallEinheiten : Nachschlageliste<AufgabenIntervallEinheit, AufgabenIntervallEinheit.Konstanten>
    {
        public static readonly AufgabenIntervallEinheiten Instanz = new AufgabenIntervallEinheiten();

        private AufgabenIntervallEinheiten() : base(pWert => new AufgabenIntervallEinheit(pWert)) { }
    }
}
