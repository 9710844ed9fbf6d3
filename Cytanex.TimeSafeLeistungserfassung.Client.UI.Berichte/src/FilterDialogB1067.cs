/*
 * Report filter dialog with an optional date range, customer and Projekttyp lists that offer an
 * all option, and a yes/no criterion.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1067 : FilterDialogBasis
    {
        public FilterDialogB1067()
        {
            // Creates the five filter controls and adds them to the criteria group.
            InitializeComponent();
        }
    }
}
