// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinStatusBar): the enumerations the callers use.
namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Fixed,
        Adjustable,
        Automatic,
        Spring,
        StretchSpring
    }

}
