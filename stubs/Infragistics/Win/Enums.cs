// Stand-in for the Infragistics control library (Infragistics.Win): the enumerations the callers use.
namespace Infragistics.Win
{
    public enum Alpha
    {
        Default,
        Opaque,
        Transparent,
        UseAlphaLevel
    }

    public enum AutoCompleteMode
    {
        None,
        SuggestAppend
    }

    public enum AutoSuggestFilterMode
    {
        Default,
        Contains
    }

    public enum ButtonAlignment
    {
        Left,
        Right
    }

    public enum ButtonDisplayStyle
    {
        Default,
        Always,
        OnMouseEnter
    }

    public enum CheckStyle
    {
        None,
        CheckBox
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// Only DropDown, which is 0 here; the library's enum also has Default and DropDownList, so its
    /// numbers differ.
    /// </summary>
    public enum DropDownStyle
    {
        DropDown
    }

    public enum EditCheckStyle
    {
        Default,
        Button
    }

    public enum EditorWithComboValueSource
    {
        Default,
        CheckedItems
    }

    public enum EmbeddableElementDisplayStyle
    {
        Default,
        Office2010
    }

    public enum GradientAlignment
    {
        Default,
        Client,
        Element
    }

    /// <summary>
    /// Holds only some of the library's styles, in alphabetical order, so the underlying numbers
    /// need not match the library's.
    /// </summary>
    public enum GradientStyle
    {
        Default,
        Elliptical,
        ForwardDiagonal,
        Horizontal,
        None,
        Vertical
    }

    public enum HAlign
    {
        Default,
        Left,
        Center,
        Right
    }

    public enum HeaderStyle
    {
        Default,
        Standard,
        WindowsXPCommand,
        XPThemed
    }

    public enum ItemCheckArea
    {
        Default,
        Item
    }

    public enum ScaleImage
    {
        Default,
        OnlyWhenNeeded
    }

    public enum ShowInkButton
    {
        Default,
        WhenInkAvailable
    }

    public enum TextRenderingMode
    {
        Default,
        GDIPlus
    }

    public enum TextTrimming
    {
        Default,
        EllipsisCharacter,
        Word
    }

    public enum ToolTipImage
    {
        Default
    }

    public enum UIElementBorderStyle
    {
        Default,
        Dotted,
        None,
        Raised,
        RaisedSoft,
        Rounded1,
        Rounded4,
        RoundedSystem,
        Solid,
        SolidAlphaBlend
    }

    public enum UIElementButtonStyle
    {
        Default,
        Borderless
    }

    public enum VAlign
    {
        Default,
        Top,
        Middle,
        Bottom
    }

    public enum ValueListSortStyle
    {
        Default,
        Ascending
    }

    namespace UltraWinTabs
    {
        public enum MultiRowSelectionStyle { Default, LastSelected }
        public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, MultiRowTabsPerRow }
        public enum TabOrientation { Default, TopLeft, BottomLeft }
    }
}
