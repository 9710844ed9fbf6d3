/*
 * Report filter dialog with one required date bound to Datum02, client, customer (showing
 * KundenName) and cost carrier pickers with "all", and a sorting picker without it.
 */
using System.Dynamic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB0024 : FilterDialogBasis
    {             
        public FilterDialogB0024()
        {
            // Creates the five filter controls; any later setup must come after this call.
            InitializeComponent();                       
        }                
    }
}
