/*
 * Filter dialog whose constructor builds the designer-defined criteria controls, with both dates
 * required and only absence projects the user can access.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class FilterDialogB1017 : FilterDialogBasis
  {
    public FilterDialogB1017()
    {
      InitializeComponent();
    }
  }
}
