using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Sichtbarkeit einer Aktivität in Outlook.
    /// </summary>
    public partial class AktivitätSichtbarkeitInOutlook : Nachschlagewert<AktivitätSichtbarkeitInOutlook.Entität>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Entität
        {
            KeineSynchronisierung = 0,
            TeilnehmerInOutlook = 1,
            Privat = 2,
            Verworfen = 3,
            Unbekannt = 4,
        }

        public AktivitätSichtbarkeitInOutlook(Entität pWert) : base(pWert) { }

        public AktivitätSichtbarkeitInOutlook(int pID) : base(pID) { }

        public AktivitätSichtbarkeitInOutlook(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Entität"/>.
        /// </summary>
        public static List<AktivitätSichtbarkeitInOutlook> LiefereAlleEinträge()
        {
            return new List<AktivitätSichtbarkeitInOutlook>(AktivitätSichtbarkeitenInOutlook.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="AktivitätSichtbarkeitInOutlook"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class AktivitätSichtbarkeitenInOutlook : Nachschlageliste<AktivitätSichtbarkeitInOutlook, AktivitätSichtbarkeitInOutlook.Entität>
    {
        public static readonly AktivitätSichtbarkeitenInOutlook Instanz = new AktivitätSichtbarkeitenInOutlook();

        private AktivitätSichtbarkeitenInOutlook() : base(pWert => new AktivitätSichtbarkeitInOutlook(pWert)) { }
    }
}
