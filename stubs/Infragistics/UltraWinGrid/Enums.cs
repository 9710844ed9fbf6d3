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
        Default,
        NotAllowed,
        WithinBand
    }

    /// <summary>
    /// Only None exists here, while the Infragistics enumeration also has members such as Free and
    /// Synchronized for resizable columns.
    /// </summary>
    public enum AllowColSizing
    {
        None
    }

    public enum AllowColSwapping
    {
        Default,
        NotAllowed
    }

    public enum AllowHeaderEditing
    {
        Default,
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
        Default,
        DisplayText
    }

    public enum ExcludeFromColumnChooser
    {
        Default,
        True
    }

    public enum FilterClearButtonLocation
    {
        Default,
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

    /// <summary>
    /// Only these six operators exist here, while the Infragistics enumeration also offers
    /// comparisons such as LessThan, GreaterThan, EndsWith and Like.
    /// </summary>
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
        Default,
        OnCellValueChange,
        OnRowFilterChange
    }

    public enum FilterOperandDropDownItems
    {
        Default,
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
        Default,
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
        Default,
        AboveOperand,
        Hidden,
        WithOperand,
        WithinOperand
    }

    public enum FilterUIType
    {
        Default,
        FilterRow,
        HeaderIcons
    }

    public enum HeaderCheckBoxAlignment
    {
        Default,
        Center
    }

    public enum HeaderCheckBoxSynchronization
    {
        Default,
        Band,
        None,
        RowsCollection
    }

    public enum HeaderCheckBoxVisibility
    {
        Default,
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
        Default,
        RevertValueAndRetainFocus
    }

    /// <summary>
    /// Only None exists here, while the Infragistics enumeration also places labels, for example
    /// Top or Left.
    /// </summary>
    public enum LabelPosition
    {
        None
    }

    public enum LoadStyle
    {
        Default,
        LoadOnDemand,
        PreloadRows
    }

    public enum NewBandLoadStyle
    {
        Default,
        Hide,
        Show
    }

    public enum NewColumnLoadStyle
    {
        Default,
        Hide,
        Show
    }

    public enum Nullable
    {
        Default,
        Automatic,
        Disallow,
        EmptyString,
        Nothing
    }

    public enum PerformAutoSizeType
    {
        None,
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
        Default,
        WithCellData
    }

    public enum RowLayoutStyle
    {
        None,
        ColumnLayout
    }

    public enum RowSelectorHeaderStyle
    {
        Default,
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
        Default,
        ScrollToFill,
        ScrollToLastItem
    }

    public enum ScrollStyle
    {
        Default,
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
        Default,
        CellsAndRows,
        RowsAndCells,
        RowsOnly
    }

    public enum TipStyle
    {
        Default,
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

    public enum RowUpdateCancelAction
    {
        CancelUpdate,
        RetainDataAndActivation
    }

    public enum ViewStyle
    {
        MultiBand,
        SingleBand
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
