/*
 * Filter dialog with a single Kunde criterion whose list offers no "all" choice.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1031 : FilterDialogBasis
    {
        public FilterDialogB1031()
        {
            InitializeComponent();
        }
    }
}
