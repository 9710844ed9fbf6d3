/*
 * Wraps one value of the Art enumeration and turns it into a small or large bitmap taken from the
 * shared LeistungsSymboleIcons.Instanz. Only the constructor sets the value, so both image
 * properties always answer for the same kind. Each property maps every Art member to a matching
 * image and throws for anything else.
 */
using System;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public class LeistungSymbol
    {
        /// <summary>
        /// The numbers are explicit and start at 1. The default value 0, or any cast integer
        /// outside 1 to 11, matches no member, so both image getters throw for it.
        /// </summary>
        public enum Art
        {
            Zeit = 1,
            Spesen = 2,
            Material = 3,
            Pauschale = 4,
            ZuAbschlag = 5,
            Honoarauftrag = 6,
            Honorar = 7,
            Akonto = 8,
            AkontoBelastung = 9,
            AkontoGutschrift = 10,
            ZeitMehrfach = 11
        }

        private Art mWert;
        /// <summary>
        /// pArt is stored without any check. An undefined value is accepted here and fails only
        /// when an image is requested.
        /// </summary>
        public LeistungSymbol(Art pArt)
        {
            mWert = pArt;
        }

        public Art Wert => mWert;

        /// <summary>
        /// Each read switches on the stored kind again and returns the image whose name ends in _16
        /// for that kind.
        /// </summary>
        public Bitmap BildKlein
        {
            get
            {
                switch (mWert)
                {
                    case Art.Zeit: return LeistungsSymboleIcons.Instanz.BildZeit_16;
                    case Art.Spesen: return LeistungsSymboleIcons.Instanz.BildSpesen_16;
                    case Art.Material: return LeistungsSymboleIcons.Instanz.BildMaterial_16;
                    case Art.Pauschale: return LeistungsSymboleIcons.Instanz.BildPauschale_16;
                    case Art.ZuAbschlag: return LeistungsSymboleIcons.Instanz.BildZuAbschlag_16;
                    case Art.Honoarauftrag: return LeistungsSymboleIcons.Instanz.BildHonorarauftrag_16;
                    case Art.Honorar: return LeistungsSymboleIcons.Instanz.BildHonorar_16;
                    case Art.Akonto: return LeistungsSymboleIcons.Instanz.BildAkonto_16;
                    case Art.AkontoBelastung: return LeistungsSymboleIcons.Instanz.BildAkontoBelastung_16;
                    case Art.AkontoGutschrift: return LeistungsSymboleIcons.Instanz.BildAkontoGutschrift_16;
                    case Art.ZeitMehrfach: return LeistungsSymboleIcons.Instanz.BildZeitMehrfach_16;
                    // This is reached by any value that is not one of the eleven members, for
                    // example (Art)0.
                    default: throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// This mirrors BildKlein case for case but returns the _32 images. A new Art member needs
        /// a case in both switches, or reading the image without one throws.
        /// </summary>
        public Bitmap BildGross
        {
            get
            {
                switch (mWert)
                {
                    case Art.Zeit: return LeistungsSymboleIcons.Instanz.BildZeit_32;
                    case Art.Spesen: return LeistungsSymboleIcons.Instanz.BildSpesen_32;
                    case Art.Material: return LeistungsSymboleIcons.Instanz.BildMaterial_32;
                    case Art.Pauschale: return LeistungsSymboleIcons.Instanz.BildPauschale_32;
                    case Art.ZuAbschlag: return LeistungsSymboleIcons.Instanz.BildZuAbschlag_32;
                    case Art.Honoarauftrag: return LeistungsSymboleIcons.Instanz.BildHonorarauftrag_32;
                    case Art.Honorar: return LeistungsSymboleIcons.Instanz.BildHonorar_32;
                    case Art.Akonto: return LeistungsSymboleIcons.Instanz.BildAkonto_32;
                    case Art.AkontoBelastung: return LeistungsSymboleIcons.Instanz.BildAkontoBelastung_32;
                    case Art.AkontoGutschrift: return LeistungsSymboleIcons.Instanz.BildAkontoGutschrift_32;
                    case Art.ZeitMehrfach: return LeistungsSymboleIcons.Instanz.BildZeitMehrfach_32;
                    default: throw new NotImplementedException();
                }
            }
        }
    }
}
