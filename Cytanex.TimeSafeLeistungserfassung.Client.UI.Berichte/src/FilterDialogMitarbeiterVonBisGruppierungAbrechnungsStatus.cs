/*
 * Report filter dialog offering employee, employee-status, department, grouping, billing-status
 * and optional from/to date criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus : FilterDialogBasis
    {
        public FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus()
        {
            InitializeComponent();
        }
    }
}
