/*
 * Contract for views that raise a _CollapseExpand event, typed by the CollapseExpandEventHandler
 * delegate.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public interface ICollapseExpandView
	{
        #region öffentliche Membervariablen, Properties und Indexer
        event CollapseExpandEventHandler _CollapseExpand;
        #endregion
	}
}
