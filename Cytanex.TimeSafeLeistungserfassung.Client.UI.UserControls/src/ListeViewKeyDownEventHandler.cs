/*
 * Declares an event handler signature that pairs a sender with Windows Forms KeyEventArgs,
 * following the standard .NET event pattern.
 */
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public delegate void ListeViewKeyDownEventHandler(object sender, KeyEventArgs args);
}
