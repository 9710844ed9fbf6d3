/*
 * Report filter dialog that asks for a from date and a to date, plus two yes/no criteria.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1069 : FilterDialogBasis
    {
        public FilterDialogB1069()
        {
            // Unlike the other dialogs here, this one builds both date controls with _Optional set
            // to false.
            InitializeComponent();
        }
    }
}
