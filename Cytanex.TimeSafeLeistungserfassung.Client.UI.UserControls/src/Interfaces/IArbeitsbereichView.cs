/*
 * Contract for a view that can be switched active or inactive and reports whether its entered data
 * is valid; it extends IView.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface IArbeitsbereichView : IView
	{

		#region öffentliche Membervariablen, Properties und Indexer
		bool IstAktiv
		{
			get;
			set;
        }

		/// <summary>
		/// Read-only, so callers can query validity but not set it.
		/// </summary>
		bool SindDatenGültig
		{
            get;
        }
        #endregion
	}
}
