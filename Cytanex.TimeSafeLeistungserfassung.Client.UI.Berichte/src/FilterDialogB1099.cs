/*
 * Report filter dialog with customer, project, flat-rate display and a required from/to date
 * range.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1099 : FilterDialogBasis
    {
        public FilterDialogB1099()
        {
            // Adds the criteria controls and turns on the inherited
            // _WerdenFilterEinstellungenGespeichert flag.
            InitializeComponent();
        }
    }
}
