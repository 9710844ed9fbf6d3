// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid): the enumerations the callers use.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        AllowEdit,
        ActivateOnly,
        NoEdit,
        Disabled
    }

    public enum AllowAddNew
    {
        Default,
        No,
        Yes
    }

    public enum AllowColMoving
    {
        NotAllowed,
        WithinBand
    }

    public enum AllowColSizing
    {
        None
    }

    public enum AllowColSwapping
    {
        NotAllowed
    }

    public enum AllowHeaderEditing
    {
        Yes
    }

    public enum AutoFitStyle
    {
        None,
        ExtendLastColumn,
        ResizeAllColumns
    }

    public enum CellClickAction
    {
        Default,
        CellSelect,
        Edit,
        EditAndSelectText,
        RowSelect
    }

    public enum CellDisplayStyle
    {
        Default,
        FormattedText,
        FullEditing,
        FullEditorDisplay,
        PlainText
    }

    public enum ColumnAutoSizeMode
    {
        None,
        VisibleRows
    }

    public enum ColumnStyle
    {
        Default,
        Edit,
        Button,
        CheckBox,
        Date,
        Double,
        DropDownCalendar,
        DropDownList,
        DropDownValidate,
        Image
    }

    public enum EditAreaDisplayStyle
    {
        DisplayText
    }

    public enum ExcludeFromColumnChooser
    {
        True
    }

    public enum FilterClearButtonLocation
    {
        Cell,
        Hidden,
        None,
        OperatorRow,
        Row,
        RowAndCell,
        RowAndCellAboveOperand,
        RowAndCellArea,
        RowAndFilterCell,
        WithOperator,
        WithOperatorDropDown
    }

    public enum FilterComparisionOperator
    {
        Equals,
        NotEquals,
        Contains,
        DoesNotContain,
        StartsWith,
        Custom
    }

    public enum FilterEvaluationTrigger
    {
        OnCellValueChange,
        OnRowFilterChange
    }

    public enum FilterOperandDropDownItems
    {
        All,
        None
    }

    public enum FilterOperandStyle
    {
        Default,
        Combo,
        ComboBoxAddEdit,
        ComboBoxList,
        DropDownList,
        Edit,
        EmbeddedUIWithFixedOperators,
        ExcelStyle,
        FilterCellValue,
        FilterUIProvider,
        FilterUIProviderInEditMode,
        MatchColumnStyle,
        None,
        SortedList,
        Superset,
        UseColumnEditor
    }

    public enum FilterOperatorDefaultValue
    {
        Contains,
        Custom,
        Equals,
        NoEquals
    }

    public enum FilterOperatorDropDownItems
    {
        None
    }

    public enum FilterOperatorLocation
    {
        AboveOperand,
        Default,
        Hidden,
        WithOperand,
        WithinOperand
    }

    public enum FilterUIType
    {
        FilterRow,
        HeaderIcons
    }

    public enum HeaderCheckBoxAlignment
    {
        Center
    }

    public enum HeaderCheckBoxSynchronization
    {
        Band,
        None,
        RowsCollection
    }

    public enum HeaderCheckBoxVisibility
    {
        Always,
        AlwaysAndDuringRowSelect,
        WhenUsingCheckEditor
    }

    public enum HeaderClickAction
    {
        Default,
        Select,
        SelectColumn,
        SortMulti,
        SortSingle
    }

    public enum InvalidValueBehavior
    {
        RevertValueAndRetainFocus
    }

    public enum LabelPosition
    {
        None
    }

    public enum LoadStyle
    {
        LoadOnDemand,
        PreloadRows
    }

    public enum NewBandLoadStyle
    {
        Hide,
        Show
    }

    public enum NewColumnLoadStyle
    {
        Hide,
        Show
    }

    public enum Nullable
    {
        Automatic,
        Disallow,
        EmptyString,
        Nothing
    }

    public enum PerformAutoSizeType
    {
        VisibleRows
    }

    public enum RefreshRow
    {
        FireInitializeRow,
        RefreshDisplay,
        ReloadData
    }

    public enum RowConnectorStyle
    {
        None,
        Solid
    }

    public enum RowLayoutLabelStyle
    {
        WithCellData
    }

    public enum RowLayoutStyle
    {
        ColumnLayout
    }

    public enum RowSelectorHeaderStyle
    {
        ColumnChooserButton,
        ExtendFirstColumn,
        ExtendFirstRow,
        SeparateElement
    }

    public enum RowSizing
    {
        Default,
        AutoFixed,
        AutoFree,
        Fixed,
        Free
    }

    public enum ScrollBounds
    {
        ScrollToFill,
        ScrollToLastItem
    }

    public enum ScrollStyle
    {
        Deferred,
        Immediate
    }

    public enum SelectType
    {
        Default,
        Extended,
        None,
        Single
    }

    public enum SortIndicator
    {
        Default,
        None,
        Ascending,
        Descending,
        Disabled
    }

    [System.Flags]
    public enum SummaryDisplayAreas
    {
        None = 0,
        BelowAllRows = 1,
        BottomFixed = 2,
        GroupByRowsFooter = 4,
        InGroupByRows = 8,
        Inline = 16,
        TopFixed = 32
    }

    public enum SupportDataErrorInfo
    {
        CellsAndRows,
        RowsAndCells,
        RowsOnly
    }

    public enum TipStyle
    {
        Hide,
        Show
    }

    public enum UltraComboAction
    {
        Dropdown,
        NextRow
    }

    public enum UltraComboStyle
    {
        DropDown,
        DropDownList
    }

    public enum UltraGridAction
    {
        CommitRow,
        ExitEditMode,
        EnterEditMode,
        NextRow,
        PrevRow
    }

    public enum ViewStyle
    {
        SingleBand,
        MultiBand
    }

    public enum ViewStyleBand
    {
        Vertical,
        Horizontal,
        OutlookGroupBy
    }

    public enum ButtonDisplayStyle
    {
        Default,
        Always,
        OnMouseEnter,
        OnCellActivate,
        OnRowActivate
    }
}
