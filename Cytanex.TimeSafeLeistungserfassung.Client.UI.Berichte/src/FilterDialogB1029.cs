/*
 * Filter dialog that places nine criteria controls into the Kriterien group box inherited from the
 * base dialog.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1029 : FilterDialogBasis
    {
        public FilterDialogB1029()
        {
            InitializeComponent();
        }
    }
}
