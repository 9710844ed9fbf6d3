/*
 * Delegate for FordertAktionAn, passing the requesting view as the source together with the event
 * arguments.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
	public delegate void ViewAktionAngefordertEventHandler(IView pQuelle, ViewAktionAngefordertEventArgs pParameter);
}
