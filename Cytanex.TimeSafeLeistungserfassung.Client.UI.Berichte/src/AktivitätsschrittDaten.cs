/*
 * Wraps one Aktivitaetsschritt as report data. Each property reads straight through to the wrapped
 * object on every access, so no value is cached. Two properties combine a person with a timestamp
 * into one display string.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class AktivitätsschrittDaten :
        IBerichtDaten<AktivitätsschrittDaten>
    {
        /// <summary>
        /// Set once in the constructor and read by every property, so a null argument makes every
        /// read except Instanz and _Aktivitätsschritt throw.
        /// </summary>
        private readonly   Aktivitaetsschritt       mDatenObjekt;


        public                       AktivitätsschrittDaten(Aktivitaetsschritt pDatenObjekt)
        {
            mDatenObjekt = pDatenObjekt;
        }


        public AktivitätsschrittDaten Instanz
        {
            get { return this; }
        }

        public Aktivitaetsschritt     _Aktivitätsschritt
        {
            get { return mDatenObjekt; }
        }

        public DateTime   Datum
        {
            get { return mDatenObjekt.Datum; }
        }
        
        public string     Ersteller
        {
            get { return mDatenObjekt.ErstellerGanzerName; }
        }

        public DateTime   ErstelltAm
        {
            get { return mDatenObjekt.ErstelltAm; }
        }
          
        public string     _Erstellung
        {
            // Joins creator and creation time as the name, a comma, then day.month.year and
            // 24-hour time with seconds.
            get { return string.Format("{0}, {1:dd.MM.yyyy HH:mm:ss}", Ersteller, ErstelltAm); }
        }

        public string     Beschreibung
        {
            get { return mDatenObjekt.Beschreibung; }
        }

        public string     DateinameDokument
        {
            get { return mDatenObjekt.DokumentDateiName; }
        }

        public DateTime?  LetzteÄnderungAm
        {
            get { return mDatenObjekt.LetzteÄnderungAm; }
        }

        public string     LetzterÄnderer
        {
            get { return mDatenObjekt.LetzterÄnderer; }
        }

        public string     _LetzteÄnderung
        {
            // Yields "-" unless a change time exists and the changer is not blank, so a
            // half-filled change record shows as no change.
            get { return LetzteÄnderungAm.HasValue && !string.IsNullOrWhiteSpace(LetzterÄnderer) ? string.Format("{0}, {1:dd.MM.yyyy HH:mm:ss}", LetzterÄnderer, LetzteÄnderungAm.Value) : "-"; }
        }
    }
}
