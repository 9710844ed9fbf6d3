/*
 * Filter dialog with four combo criteria, a year without an all option, and two yes-no flags.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1085 : FilterDialogBasis
    {
        public FilterDialogB1085()
        {
            InitializeComponent();
        }
    }
}
