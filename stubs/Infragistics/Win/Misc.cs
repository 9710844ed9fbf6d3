// Stand-in for the Infragistics control library: small types of Infragistics.Collections
// and Infragistics.Win.UltraWinGrid.Util that the callers name.
namespace Infragistics.Collections
{
    /// <summary>Liste, die Änderungen meldet.</summary>
    public partial class ObservableCollectionExtended<T> : System.Collections.ObjectModel.ObservableCollection<T> { }
}

namespace Infragistics.Win.UltraWinGrid.Util
{
    /// <summary>Hilfen für Grid-Zeilen.</summary>
    public static partial class GridUtils
    {
        /// <summary>Alle Zeilen ohne Gruppierungszeilen, die nicht herausgefiltert sind.</summary>
        public static UltraGridRow[] SichtbareDatenzeilen(UltraGridBase pGrid) { return pGrid.Rows.GetFilteredInNonGroupByRows(); }
    }
}
