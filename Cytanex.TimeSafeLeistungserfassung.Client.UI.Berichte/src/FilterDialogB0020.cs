/*
 * Report filter dialog whose controls are all built in InitializeComponent: a project type picker,
 * two required date fields (Datum01, Datum02), and cost carrier, revenue account and billing
 * status pickers, each offering an "all" option.
 */
using System.Dynamic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB0020 : FilterDialogBasis
    {             
        public FilterDialogB0020()
        {
            // Creates the six filter controls, so their fields stay null until this returns.
            InitializeComponent();                       
        }                
    }
}
