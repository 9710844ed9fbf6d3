using System.Collections.Generic;
using System.Drawing;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties
{
    /// <summary>
    /// Die Bilder der Panels und des Hauptfensters. Die Bilddateien der Anwendung fehlen; an ihrer
    /// Stelle steht je ein leeres, transparentes Bild in der Grösse, die der Name nennt.
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> mBilder = new Dictionary<string, Bitmap>();

        private static Bitmap Bild(string pName, int pGrösse)
        {
            Bitmap lBild;
            if (!mBilder.TryGetValue(pName, out lBild))
            {
                lBild = new Bitmap(pGrösse, pGrösse);
                using (Graphics lGrafik = Graphics.FromImage(lBild))
                {
                    lGrafik.Clear(Color.Transparent);
                }
                mBilder[pName] = lBild;
            }
            return lBild;
        }

        internal static Bitmap notes_search_24 { get { return Bild("notes_search_24", 24); } }
        internal static Bitmap notes_ok_16 { get { return Bild("notes_ok_16", 16); } }
        internal static Bitmap notes_zoom_16 { get { return Bild("notes_zoom_16", 16); } }
        internal static Bitmap notes_pen_24 { get { return Bild("notes_pen_24", 24); } }
        internal static Bitmap notes_save_24 { get { return Bild("notes_save_24", 24); } }
        internal static Bitmap money_bag_save_24 { get { return Bild("money_bag_save_24", 24); } }
    }
}
