/*
 * Report filter dialog with pickers for responsible person, activity type and activity; only the
 * activity type offers "all", and none has automatic filling switched on.
 */
using System.Dynamic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB0021 : FilterDialogBasis
    {             
        public FilterDialogB0021()
        {
            // The three filter fields are null until this call creates them.
            InitializeComponent();                       
        }                
    }
}
