using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Windows.Forms;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class FilterDialogB1015 : FilterDialogBasis
  {
    /// <summary>
    /// Builds the designer controls; both dates are optional here, and the second employee control
    /// (MitarbeiterNachBenutzer, set by the report for users without access to others' data) is read-only.
    /// </summary>
    public FilterDialogB1015()
    {
      InitializeComponent();
    }
  }
}
