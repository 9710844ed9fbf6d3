using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Zahlungsmethode, welche eine E-Rechnung angibt.
    /// </summary>
    public partial class ERechnungZahlungsmethode : Nachschlagewert<ERechnungZahlungsmethode.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            KeineAngabe = 0,
            QRBill = 1,
            IBANundBICSWIFT = 2,
            IBAN = 3,
            QR_IBAN = 4,
            Überweisung = 5,
            QrBill = QRBill,
        }

        public ERechnungZahlungsmethode(Konstanten pWert) : base(pWert) { }

        public ERechnungZahlungsmethode(int pID) : base(pID) { }

        public ERechnungZahlungsmethode(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<ERechnungZahlungsmethode> LiefereAlleEinträge()
        {
            return new List<ERechnungZahlungsmethode>(ERechnungZahlungsmethoden.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="ERechnungZahlungsmethode"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class ERechnungZahlungsmethoden : Nachschlageliste<ERechnungZahlungsmethode, ERechnungZahlungsmethode.Konstanten>
    {
        public static readonly ERechnungZahlungsmethoden Instanz = new ERechnungZahlungsmethoden();

        private ERechnungZahlungsmethoden() : base(pWert => new ERechnungZahlungsmethode(pWert)) { }
    }
}
