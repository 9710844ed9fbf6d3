/*
 * Filter dialog that adds six filter controls. Its Drucke override reads the criteria and stops
 * early when Bericht rejects them.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1079 : FilterDialogBasis
    {
        public FilterDialogB1079() : base()
        {
            // Creates the filter controls and applies their localized layout from the form's
            // resources.
            this.InitializeComponent();
        }
    }
}
