/*
 * Declares an event handler signature that pairs a sender with ListeViewZeilenEventArgs, following
 * the standard .NET event pattern.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public delegate void ListeViewZeileAktiviertEventHandler(object sender, ListeViewZeilenEventArgs args);
}
