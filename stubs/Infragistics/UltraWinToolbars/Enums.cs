// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinToolbars): the enumerations the callers use.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum FileMenuStyle
    {
        Default,
        ApplicationMenu2010
    }

    public enum GrabHandleStyle
    {
        /// <summary>
        /// Only None exists here, while the library offers further grab handle styles.
        /// </summary>
        None
    }

    public enum MenuAnimationStyle
    {
        Default,
        Slide
    }

    public enum RibbonToolSize
    {
        Default,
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
        Default,
        Office2013
    }

}
