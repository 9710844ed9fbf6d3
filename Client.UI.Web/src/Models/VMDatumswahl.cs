using System;

namespace Client.UI.Web.Models
{
    /// <summary>
    /// Klasse für Datums-Klasse mit der wir alle gerade gewünschte Woche ermitteln.
    /// </summary>
    public class VMDatumswahl : VMBasis
    {
        #region Konstruktoren
        /// <summary>
        /// Erzeugt die VMDatumswahl ohne Initialisierung.
        /// </summary>
        /// <param name="pTitel"></param>
        public VMDatumswahl(string pTitel = null) : base(pTitel) 
        {
        }

        /// <summary>
        /// Erzeugt die VMDatumswahl ohne Initialisierung.
        /// </summary>
        public VMDatumswahl( ) : base( )
        {
        }
        #endregion

        #region Datum in der Session persistieren
        /// <summary>
        /// Die ausgewählte Woche für die Ansicht.
        /// </summary>
        public System.DateTime Datum
        {
            // The first read in a session defaults to today and stores it, so later reads stay
            // stable even across midnight.
            get
            {
                DateTime? lDatum = SessionDaten.MeineSession.LeistungenDatum;
                if (!lDatum.HasValue )
                {
                    lDatum = DateTime.Today;
                    SessionDaten.MeineSession.LeistungenDatum = lDatum;
                }
                return lDatum.Value;
            }
            set
            {
                SessionDaten.MeineSession.LeistungenDatum = value;
            }
        }

        /// <summary>
        /// Das Datum im TimeSafe-Format zum Vergleich der Datenbankwerte
        /// </summary>
        public string _Datum
        {
            get
            {
                // The pattern "ddd, dd.MM.yy" gives e.g. "Mon, 03.06.24". The weekday abbreviation
                // depends on the current thread culture, so comparisons with stored strings need
                // the same culture.
                return this.Datum.ToString("ddd, dd.MM.yy");
            }
        }

        /// <summary>
        /// Das Datum im TimeSafe-Format zum Vergleich der Datenbankwerte
        /// </summary>
        public string _DatumAnfangWoche
        {
            get
            {
                // Based on DateTime.Today, not on the selected Datum, so it always shows the
                // current week.
                return DatumAnfangWoche.ToString("ddd, dd.MM.yy");
            }
        }

        /// <summary>
        /// Das Datum im TimeSafe-Format zum Vergleich der Datenbankwerte
        /// </summary>
        public string _DatumHeute
        {
            get
            {
                return DateTime.Today.ToString("ddd, dd.MM.yy");
            }
        }

        /// <summary>
        /// Das Datum im TimeSafe-Format zum Vergleich der Datenbankwerte
        /// </summary>
        public string _DatumErsterDesVorMonats
        {
            get
            {
                return DatumErsterDesVorMonats.ToString("ddd, dd.MM.yy");
            }
        }

        /// <summary>
        /// Das Datum im TimeSafe-Format zum Vergleich der Datenbankwerte
        /// </summary>
        public string _DatumErsterDesMonats
        {
            get
            {
                return DatumErsterDesMonats.ToString("ddd, dd.MM.yy");
            }
        }

        public DateTime DatumAnfangWoche
        {
            get
            {
                // Maps Monday to 0 through Sunday to 6. For example, Sunday (0) gives (0+6)%7 = 6
                // and steps back to Monday.
                var lOffset = ((int)DateTime.Today.DayOfWeek + 6) % 7;
                return DateTime.Today.AddDays(-1 * lOffset);
            }
        }

        public DateTime DatumErsterDesMonats
        {
            get
            {
                // Like the week start, this uses today rather than the selected Datum.
                return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
        }

        public DateTime DatumErsterDesVorMonats
        {
            get
            {
                // AddMonths also wraps the year, so January 1 gives December 1 of the previous
                // year.
                return DatumErsterDesMonats.AddMonths(-1);
            }
        }
        #endregion
    }
}
