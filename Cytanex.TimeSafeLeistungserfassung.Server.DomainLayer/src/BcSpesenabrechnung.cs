/*
 * Decides what the logged-in user may do with expense settlements, using that user's permission
 * entry for the Spesenabrechnung area. Creating, changing, deleting and saving all require write
 * access. Reading accepts either read or write access.
 */
using System.Transactions;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using GrapeCity.ActiveReports.Document.Section;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Zuständig für das Abrechnen von Arbeitszeiteinträgen + Spesen
    /// </summary>
    public class BcSpesenabrechnung : IZugriffsController
    {
        /// <summary>
        /// Supplies the logged-in user whose permissions every property reads.
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        public BcSpesenabrechnung(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        /// <summary>
        /// Zugriffsrecht
        /// </summary>
        public bool Neu
        {
            // True only when the area's right equals Schreiben, so Lesen or any other right yields
            // false.
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Spesenabrechnung].Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben; }
        }

        /// <summary>
        /// Zugriffsrecht
        /// </summary>
        public bool Ändern
        {
            // Changing needs the same write right as creating.
            get { return this.Neu; }
        }

        /// <summary>
        /// Zugriffsrecht
        /// </summary>
        public bool Löschen
        {
            get { return this.Neu; }
        }

        /// <summary>
        /// Zugriffsrecht
        /// </summary>
        public bool Lesen
        {
            get
            {
                Berechtigung lBerechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Spesenabrechnung];
                // Schreiben implies read access, so either right allows reading.
                return (lBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.Lesen || lBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben);
            }
        }

        /// <summary>
        /// Zugriffsrecht
        /// </summary>
        public bool Speichern
        {
            // Saving follows Neu as well.
            get { return this.Neu; }
        }
    }
}
