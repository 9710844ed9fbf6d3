/*
 * Filter dialog that combines the Kunde, Projekt, Aufgabenstatus and multi-select Projektstatus
 * criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1032 : FilterDialogBasis
    {
        public FilterDialogB1032()
        {
            InitializeComponent();
        }
    }
}
