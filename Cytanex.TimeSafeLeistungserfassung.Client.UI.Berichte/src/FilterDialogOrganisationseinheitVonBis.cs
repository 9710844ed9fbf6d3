using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Infragistics.Win;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// Filterdialog für einen Organisationseinheiten berichtvon-bis.
   /// </summary>
   public partial class FilterDialogOrganisationseinheitVonBis : FilterDialogBasis
      {
      /// <summary>
      /// Standardkonstruktor des FilterDialogOrganisationseinheitVonBis.
      /// </summary>
      public FilterDialogOrganisationseinheitVonBis()
         {
         // Builds the filter controls; both date fields are set non-optional, so the range is
         // required. Settings persistence is switched on here, and the organisational unit list
         // offers an "all" entry.
         InitializeComponent();
         }
      }
}
