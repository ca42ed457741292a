// Stand-in for ComponentOne C1.Win.C1TrueDBGrid: the enumerations and event types that the
// callers name (grid views, marquee, styles, aggregates, filter/column/row events).
using System;
using System.Drawing;

namespace C1.Win.C1TrueDBGrid
{
    public enum DataViewEnum { Normal, GroupBy, Form, Inverted, MultipleLines, Hierarchical }
    public enum MarqueeEnum { DottedCellBorder, SolidCellBorder, HighlightCell, HighlightRow, HighlightRowRaiseCell, NoMarquee, FloatingEditor, DottedRowBorder }
    public enum MultiSelectEnum { None, Simple, Extended }
    public enum ScrollBarStyleEnum { None, Always, Automatic }
    public enum AggregateEnum { None, Sum, Count, Average, Min, Max, Std, StdPop, Var, VarPop, Custom }
    public enum BorderTypeEnum { None, Flat, Raised, Inset, Groove, Fillet, Double, Single }
    public enum AlignHorzEnum { General, Near, Center, Far, Justify }
    public enum AlignVertEnum { Top, Center, Bottom }
    public enum GradientModeEnum { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Radial }
    public enum RowSizingEnum { None, AllRows, IndividualRows }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    public delegate void ColEventHandler(object sender, ColEventArgs e);
    public delegate void FilterEventHandler(object sender, FilterEventArgs e);
    public delegate void FetchRowStyleEventHandler(object sender, FetchRowStyleEventArgs e);
    public delegate void BeforeColUpdateEventHandler(object sender, BeforeColUpdateEventArgs e);
    public delegate void BeforeColEditEventHandler(object sender, BeforeColEditEventArgs e);
    public delegate void RowColChangeEventHandler(object sender, RowColChangeEventArgs e);
    public delegate void CancelEventHandler(object sender, CancelEventArgs e);

    public class ColEventArgs : EventArgs
    {
        public ColEventArgs(int colIndex, C1DataColumn column) { ColIndex = colIndex; Column = column; }
        public int ColIndex { get; private set; }
        public C1DataColumn Column { get; private set; }
    }

    public class FilterEventArgs : EventArgs
    {
    }

    public class FetchRowStyleEventArgs : EventArgs
    {
        public FetchRowStyleEventArgs(int row, Style style) { Row = row; CellStyle = style; }
        /// <summary>Row index in the grid's view.</summary>
        public int Row { get; private set; }
        public Style CellStyle { get; private set; }
    }

    public class BeforeColUpdateEventArgs : EventArgs
    {
        public BeforeColUpdateEventArgs(int colIndex, C1DataColumn column) { ColIndex = colIndex; Column = column; }
        public int ColIndex { get; private set; }
        public C1DataColumn Column { get; private set; }
        public bool Cancel { get; set; }
    }

    public class BeforeColEditEventArgs : EventArgs
    {
        public BeforeColEditEventArgs(int colIndex, C1DataColumn column) { ColIndex = colIndex; Column = column; }
        public int ColIndex { get; private set; }
        public C1DataColumn Column { get; private set; }
        public bool Cancel { get; set; }
    }

    public class RowColChangeEventArgs : EventArgs
    {
        public RowColChangeEventArgs(int lastRow) { LastRow = lastRow; }
        public int LastRow { get; private set; }
    }

    public class CancelEventArgs : System.ComponentModel.CancelEventArgs
    {
    }
}
