/*
 * Contract for a connection between a from-address and a with-address, identified by a Guid, with
 * a type, an optional start and end, remarks, and text and image for each side.
 */
using System;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IVerbindung : IDatenObjektMitGuidID, IDatenObjekt
    {
        Verbindung Verbindung { get; }

        Verbindungstyp Verbindungstyp { get; set; }

        DateTime? Start { get; set; }
        DateTime? Ende { get; set; }

        string Bemerkungen { get; set; }

        string VonAdresseAlsText { get; }
        string MitAdresseAlsText { get; }

        Image VonBild { get; }
        Image MitBild { get; }

        void SetzeVonAdresse(VMAdresse pVonAdresse);
        void SetzeMitAdresse(VMAdresse pMitAdresse);
        /// <summary>
        /// Swaps the from and with addresses.
        /// </summary>
        void TauscheVonMitAdresse();
    }
}
