/*
 * Filter dialog for employee, employee status, from/to dates and a date range, all set up in
 * designer code.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
    {
    public partial class FilterDialogMitarbeiterVonBis : FilterDialogBasis
        {
        public FilterDialogMitarbeiterVonBis()
            {
            InitializeComponent();
            }
        }
    }
