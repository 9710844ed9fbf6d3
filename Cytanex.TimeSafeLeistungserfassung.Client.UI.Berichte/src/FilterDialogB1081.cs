/*
 * Filter dialog with eleven filter controls, including a multi-select project status and Standort
 * and Team combo boxes.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1081 : FilterDialogBasis
    {
        public FilterDialogB1081() : base()
        {
            // Creates the controls and adds them to mGroupBoxKriterien before applying resource
            // layout.
            this.InitializeComponent();
        }
    }
}
