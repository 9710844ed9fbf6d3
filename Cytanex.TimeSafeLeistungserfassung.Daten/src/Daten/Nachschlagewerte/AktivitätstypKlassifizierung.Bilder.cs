/*
 * Picks the images for an activity-type classification from the embedded resources. BildKlein
 * switches on Wert, while BildGross returns the same image for every value.
 */
using System;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public partial class AktivitätstypKlassifizierung
    {
        /// <summary>
        /// Kleines Bild (16x16) der Klassifizierung.
        /// </summary>
        public Bitmap BildKlein
        {
            get
            {
                switch (Wert)
                {
                    case Entität.Aufgabe: return Properties.Resources.aufgabe_16;
                    case Entität.Notiz: return Properties.Resources.aktivität_notiz_16;
                    case Entität.Warnung: return Properties.Resources.warning_16;
                    // Termin, Tagesabschluss, Aktivität and any undefined number built from a
                    // stored ID all fall through to this image.
                    default: return Properties.Resources.zeiteintrag_16;
                }
            }
        }

        /// <summary>
        /// Grosses Bild (32x32) der Klassifizierung.
        /// </summary>
        public Bitmap BildGross
        {
            get { return Properties.Resources.zeiteintrag_32; }
        }
    }
}
