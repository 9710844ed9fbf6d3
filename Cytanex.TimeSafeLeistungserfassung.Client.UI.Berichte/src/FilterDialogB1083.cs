/*
 * Report filter dialog with two optional date controls and four combo-box criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1083 : FilterDialogBasis
    {
        public FilterDialogB1083()
        {
            InitializeComponent();
        }
    }
}
