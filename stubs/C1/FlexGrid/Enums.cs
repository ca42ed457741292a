// Stand-in for ComponentOne C1.Win.C1FlexGrid: the enums and small types that the callers set.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum DrawModeEnum { Normal, OwnerDraw }

    public enum SelectionModeEnum { Default, Cell, CellRange, Column, ColumnRange, Row, RowRange, ListBox }

    public enum AllowResizingEnum { None, Columns, Rows, Both }

    public enum FocusRectEnum { None, Light, Heavy, Solid, Inset, Raised }

    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut }

    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom,
        CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom,
        GeneralTop, GeneralCenter, GeneralBottom
    }

    /// <summary>The licence token the designers write; the stand-in keeps it and checks nothing.</summary>
    public class LicensingInformation
    {
        public string LicenseToken { get; set; }
    }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Light3D, XpThemes }
}
