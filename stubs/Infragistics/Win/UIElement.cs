// Stand-in for the Infragistics control library (Infragistics.Win): UI elements for hit tests
// (which row or cell lies under a point of a grid) and their event.
using System;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win
{
    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public partial class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement pElement) { Element = pElement; }
        public UIElement Element { get; private set; }
    }

    /// <summary>
    /// Element der Anzeige; kennt den Kontext (Zeile, Zelle, Spalte), zu dem es gehört.
    /// </summary>
    public partial class UIElement
    {
        private readonly UltraGridLayout mLayout;

        internal UIElement(UltraGridLayout pLayout) { mLayout = pLayout; }

        internal UIElement(UltraGridRow pRow, UltraGridCell pCell) { Row = pRow; Cell = pCell; }

        internal UltraGridRow Row { get; private set; }
        internal UltraGridCell Cell { get; private set; }

        public Rectangle Rect { get; internal set; }

        /// <summary>Control, zu dem das Element gehört.</summary>
        public System.Windows.Forms.Control Control
        {
            get { return mLayout != null ? (System.Windows.Forms.Control)mLayout.Grid : Row != null && Row.Band.Layout != null ? Row.Band.Layout.Grid : null; }
        }

        /// <summary>Element unter einem Punkt (Client-Koordinaten des Grids), null ausserhalb.</summary>
        public UIElement ElementFromPoint(Point pPunkt)
        {
            if (mLayout == null || mLayout.Grid == null) return null;
            return mLayout.Grid.ElementAn(pPunkt);
        }

        /// <summary>Kontextobjekt des gewünschten Typs (UltraGridRow, UltraGridCell, UltraGridColumn, UltraGridBand).</summary>
        public object GetContext(Type pTyp) { return GetContext(pTyp, true); }

        public object GetContext(Type pTyp, bool pAuchÜbergeordnete)
        {
            if (pTyp == null) return Cell ?? (object)Row;
            if (Cell != null && pTyp.IsInstanceOfType(Cell)) return Cell;
            if (Row != null && pTyp.IsInstanceOfType(Row)) return Row;
            if (Cell != null && pTyp.IsInstanceOfType(Cell.Column)) return Cell.Column;
            if (Row != null && pTyp.IsInstanceOfType(Row.Band)) return Row.Band;
            return null;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Element einer Zeile.</summary>
    public partial class RowUIElement : UIElement
    {
        internal RowUIElement(UltraGridRow pRow) : base(pRow, null) { }
    }

    /// <summary>Element einer Zelle.</summary>
    public partial class CellUIElement : UIElement
    {
        internal CellUIElement(UltraGridCell pCell) : base(pCell.Row, pCell) { }
    }
}
