/*
 * Report filter dialog with three list criteria, of which only the Projekttyp list offers an all
 * option.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1068 : FilterDialogBasis
    {
        public FilterDialogB1068()
        {
            // Creates the Projekttyp, Rechnungsjahr and Buchhalter lists and applies their
            // resource layout.
            InitializeComponent();
        }
    }
}
