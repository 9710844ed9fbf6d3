/*
 * Filter dialog with one combo box and two required, non-optional date controls.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1087 : FilterDialogBasis
    {
        public FilterDialogB1087()
        {
            InitializeComponent();
        }
    }
}
