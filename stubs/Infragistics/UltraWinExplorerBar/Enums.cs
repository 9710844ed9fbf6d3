// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinExplorerBar): the enumerations the callers use.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle
    {
        Default,
        ControlContainer
    }

}
