// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinToolbars): the enumerations the callers use.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Bottom,
        Left,
        Right,
        Top
    }

    public enum FileMenuStyle
    {
        ApplicationMenu2010
    }

    public enum GrabHandleStyle
    {
        None
    }

    public enum MenuAnimationStyle
    {
        Slide
    }

    public enum RibbonToolSize
    {
        Large
    }

    public enum ToolDisplayStyle
    {
        Default,
        ImageAndText,
        TextOnlyAlways
    }

    public enum ToolbarStyle
    {
        Office2013
    }

}
