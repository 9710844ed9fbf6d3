/*
 * Four delegates for list view events: row inserted, cell changed, cell button clicked, and row
 * modified, the last carrying ListViewZeileSpeichernEventArgs.
 */
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public delegate void ListeViewZeileEingefügtEventHandler(object sender, ListeViewZeilenEventArgs args);
	public delegate void ListeViewZelleChangeEventHandler(object sender, ListeViewZelleEventArgs args);
	public delegate void ListeViewZelleButtonClickEventHandler(object sender, ListeViewZelleEventArgs args);
    public delegate void ListeViewZeileModifiziertEventHandler(object sender, ListViewZeileSpeichernEventArgs args);
}
