/*
 * Dialog view for picking a data object: filter criteria can be preset, ZeigeAn shows it for a
 * calling view, and SelektiertesObjekt holds the chosen object.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{


	public interface IObjektSelektionsDialogView : IView
	{
        #region öffentliche Membervariablen, Properties und Indexer
        IDatenObjekt SelektiertesObjekt { get; }
        bool ZeigeErweitertenFilter { get; set; }
        #endregion

        #region öffentliche Methoden und Events
		/// <summary>
		/// Returns a WinForms DialogResult, so callers can check the outcome before reading
		/// SelektiertesObjekt.
		/// </summary>
		DialogResult ZeigeAn(IView pAufrufer);
        void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium);
        #endregion
	}
}
