/*
 * Filter dialog with non-optional Von and Bis date controls plus two yes/no criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1033 : FilterDialogBasis
    {
        public FilterDialogB1033()
        {
            InitializeComponent();
        }
    }
}
