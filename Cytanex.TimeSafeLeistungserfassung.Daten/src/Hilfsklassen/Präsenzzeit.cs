using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Präsenzzeit.
    /// </summary>
    public class Präsenzzeit
    {
        /// <summary>
        /// Instanz.
        /// </summary>
        public Präsenzzeit Instanz
        {
            // This returns the same object, not a copy.
            get { return this; }
        }
        #region "Konstruktoren"

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="Präsenzzeit"/>-Klasse mit den übergebenen Parametern.
        /// </summary>
        /// <param name="pDatum">Datum der Präsenzzeit.</param>
        /// <param name="pMitarbeiter">Mitarbeiter, für den die Präsenzzeit gilt.</param>
        public Präsenzzeit(DateTime pDatum, TEmployee pMitarbeiter)
        {
            this.Datum = pDatum;
            this.Mitarbeiter = pMitarbeiter;
        }
        #endregion
        /// <summary>
        /// Liefert die Istzeit.
        /// </summary>
        public long Istzeit { get; set; }
        /// <summary>
        /// Liefert das Datum der Präsenzzeit.
        /// </summary>
        public DateTime Datum { get; set; }
        /// <summary>
        /// Holt bzw. setzt den Sollzeit der Präsenzzeit.
        /// </summary>
        public long Sollzeit { get; set; }
        /// <summary>
        /// Liefert den Mitarbeiter.
        /// </summary>
        public TEmployee Mitarbeiter { get; set; }
        /// <summary>
        /// Holt bzw. setzt den Zeitsaldo (Saldo Jahresanfang).
        /// </summary>
        public long Zeitsaldo { get; set; }
        /// <summary>
        /// Ferienbezug
        /// </summary>
        public decimal Ferienbezug { get; set; }
        /// <summary>
        /// Holt bzw. setzt den Zeitsaldokorrekturen der Präsenzzeit.
        /// </summary>
        public long? Zeitsaldokorrekturen { get; set; }

        /// <summary>
        /// Liefert den Differenz der Time-Employee-Tag-Präsenzzeit.
        /// </summary>
        public long? Differenz
        {
            get
            {
                // Nullable only in type; because Istzeit and Sollzeit are non-nullable, the value
                // is never null.
                return Istzeit - Sollzeit;
            }
        }

        /// <summary>
        /// Feiertag der Mitarbeiters im eingegeben Jahr.
        /// </summary>

        public TMasterPubHoliday Feiertag
        {
            get;
            set;
        }
    }
}
