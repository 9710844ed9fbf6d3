/*
 * Contract for a receiver of a selection: it is handed the chosen data object with the requested
 * action and supplies its own filter criteria.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface IObjektSelektion
	{
		#region öffentliche Methoden und Events
		void SetzeSelektiertesObjekt(IDatenObjekt pSelektiertesObjekt, ViewAktionAngefordertEventArgs.AktionWert pAngeforderteAktion);
		Filterkriterien LiefereFilterkriterien();
		#endregion
	}
}
