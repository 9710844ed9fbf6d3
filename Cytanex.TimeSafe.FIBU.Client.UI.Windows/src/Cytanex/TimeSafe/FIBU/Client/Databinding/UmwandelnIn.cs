using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafe.FIBU.Client.Databinding
{
    /// <summary>
    /// Liefert zu einer Zeile eines gebundenen Grids die typisierte Datenzeile.
    /// </summary>
    /// <typeparam name="T">Typ der Datenzeile</typeparam>
    public static class UmwandelnIn<T> where T : DataRow
    {
        /// <summary>
        /// Die Datenzeile hinter der Gridzeile.
        /// </summary>
        /// <param name="pZeile">Zeile des Grids</param>
        public static T Von(UltraGridRow pZeile)
        {
            DataRowView lAnsicht = pZeile.ListObject as DataRowView;
            return lAnsicht == null ? null : (T)lAnsicht.Row;
        }
    }
}
