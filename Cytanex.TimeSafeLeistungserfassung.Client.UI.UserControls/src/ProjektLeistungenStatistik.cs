/*
 * A user control that shows a designer-built group box holding a transparent label, and handles
 * requested view actions: currency-change and export requests stop here with no effect, while
 * every other action goes to the base control.
 */
#region Using Directives

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class ProjektLeistungenStatistik : BasisControl
	{
		public ProjektLeistungenStatistik()
		{
			// Creates the group box and label and applies their resources; until this runs, both
			// fields are null.
			InitializeComponent();
		}

        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                // Breaking here consumes the action, so the base handler never sees it.
                case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
                    break;

                default:
                    base.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;
            }
        }
	}
}
