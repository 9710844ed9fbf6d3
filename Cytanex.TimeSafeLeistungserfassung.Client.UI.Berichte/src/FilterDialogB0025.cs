/*
 * Report filter dialog with a required cut-off date (Datum02), a client picker offering "all", and
 * a project type list picker without "all" or automatic filling; every control gets a tooltip.
 */
using System.Dynamic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB0025 : FilterDialogBasis
    {             
        public FilterDialogB0025()
        {
            // The three filter fields are null until this call creates them.
            InitializeComponent();                       
        }                
    }
}
