/*
 * Delegate type for collapse or expand notifications, passing the sender and a
 * CollapseExpandEventArgs.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public delegate void CollapseExpandEventHandler (object sender, CollapseExpandEventArgs e);
}
