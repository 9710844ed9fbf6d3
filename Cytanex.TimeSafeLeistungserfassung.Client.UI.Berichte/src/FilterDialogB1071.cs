/*
 * Report filter dialog with an optional DatumÄndernVon/DatumÄndernBis range and a Mandant list
 * offering an all option.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1071 : FilterDialogBasis
    {
        public FilterDialogB1071()
        {
            // Creates the two date controls and the Mandant list, then applies their resources.
            InitializeComponent();
        }
    }
}
