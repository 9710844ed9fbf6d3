// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid): event arguments
// and handlers of the grid.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
    public delegate void BeforeHeaderCheckStateChangedEventHandler(object sender, BeforeHeaderCheckStateChangedEventArgs e);
    public delegate void AfterHeaderCheckStateChangedEventHandler(object sender, AfterHeaderCheckStateChangedEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    public partial class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout pLayout) { Layout = pLayout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public partial class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow pRow, bool pReInitialize) { Row = pRow; ReInitialize = pReInitialize; }
        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }

    public partial class InitializeGroupByRowEventArgs : EventArgs
    {
        public InitializeGroupByRowEventArgs(UltraGridGroupByRow pRow) { Row = pRow; }
        public UltraGridGroupByRow Row { get; private set; }
    }

    public partial class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell pCell) { Cell = pCell; }
        public UltraGridCell Cell { get; private set; }
    }

    public partial class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell pCell) : base(pCell) { }
    }

    public partial class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow pRow) { Row = pRow; }
        public UltraGridRow Row { get; private set; }
    }

    public partial class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow pRow) { Row = pRow; }
        public UltraGridRow Row { get; private set; }
    }

    public partial class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow pRow) { Row = pRow; }
        public UltraGridRow Row { get; private set; }
    }

    public partial class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool pForceExit) { ForceExit = pForceExit; RaiseErrorEvent = true; }
        public bool ForceExit { get; private set; }
        public bool RaiseErrorEvent { get; set; }
        public bool RestoreOriginalValue { get; set; }
        public bool StayInEditMode { get; set; }
    }

    public partial class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type pType) { Type = pType; }
        public Type Type { get; private set; }
    }

    public partial class AfterRowFilterChangedEventArgs : EventArgs
    {
        public AfterRowFilterChangedEventArgs(UltraGridColumn pColumn, ColumnFilter pFilter) { Column = pColumn; NewColumnFilter = pFilter; }
        public UltraGridColumn Column { get; private set; }
        public ColumnFilter NewColumnFilter { get; private set; }
    }

    public partial class BeforeHeaderCheckStateChangedEventArgs : CancelEventArgs
    {
        public BeforeHeaderCheckStateChangedEventArgs(UltraGridColumn pColumn, RowsCollection pRows, System.Windows.Forms.CheckState pNew)
        {
            Column = pColumn; Rows = pRows; NewCheckState = pNew;
        }
        public UltraGridColumn Column { get; private set; }
        public RowsCollection Rows { get; private set; }
        public System.Windows.Forms.CheckState NewCheckState { get; set; }
    }

    public partial class AfterHeaderCheckStateChangedEventArgs : EventArgs
    {
        public AfterHeaderCheckStateChangedEventArgs(UltraGridColumn pColumn, RowsCollection pRows) { Column = pColumn; Rows = pRows; }
        public UltraGridColumn Column { get; private set; }
        public RowsCollection Rows { get; private set; }
    }

    public partial class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow pRow) { Row = pRow; }
        public UltraGridRow Row { get; private set; }
    }
}
