/*
 * Contract for search hits: a display label, a result type with its text form, and a bitmap image.
 */
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface ISuchresultat : IDatenObjekt
    {
        string SuchresultatBezeichnung { get; }
        SuchresultatTyp SuchresultatTyp { get; }
        string SuchresultatTypAlsText { get; }
        Bitmap Bild { get; }
    }
}
