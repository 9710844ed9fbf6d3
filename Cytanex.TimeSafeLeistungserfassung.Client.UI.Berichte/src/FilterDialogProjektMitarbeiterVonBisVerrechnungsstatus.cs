/*
 * Report filter dialog offering project, employee, billing-status and date criteria, with its
 * period control preset to the current month.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogProjektMitarbeiterVonBisVerrechnungsstatus : FilterDialogBasis
    {
        public FilterDialogProjektMitarbeiterVonBisVerrechnungsstatus()
        {
            InitializeComponent();
        }
    }
}
