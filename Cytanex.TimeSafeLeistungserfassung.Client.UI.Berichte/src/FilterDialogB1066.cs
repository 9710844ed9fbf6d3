/*
 * Report filter dialog offering an optional from date and an optional to date as criteria.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1066 : FilterDialogBasis
    {
        public FilterDialogB1066()
        {
            // Creates both date controls, adds them to the criteria group and applies their
            // resource layout.
            InitializeComponent();
        }
    }
}
