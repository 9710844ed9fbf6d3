/*
 * Report filter dialog with organisational unit and department choices and a required from/to date
 * range.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1084 : FilterDialogBasis
    {
        public FilterDialogB1084()
        {
            // Places the criteria controls inside the inherited criteria group box.
            InitializeComponent();
        }
    }
}
