using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Infragistics.Win;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// Filterdialog für einen vonBis-Kostenträger- und Verrechnungsstatus-Bericht.
   /// </summary>
   public partial class FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung : FilterDialogBasis
      {
      /// <summary>
      /// Standardkonstruktor des FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung.
      /// </summary>
      public FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung()
         {
         // Dates are optional here, while grouping and sorting offer no "all" entry, so one value
         // must be chosen. The date range preselects the last month, and filter settings are
         // saved.
         InitializeComponent();

         }
      }
}
