// Stand-in for ComponentOne C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl: the base of
// the grid, a DataGridView that shows and scrolls the rows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public class ScrollableControl : DataGridView
    {
        /// <summary>Scroll offsets in pixels, negative as the grid reports them.</summary>
        public Point ScrollPosition
        {
            get
            {
                int y = 0;
                for (int i = 0; i < FirstDisplayedScrollingRowIndex && i < base.Rows.Count; i++)
                    if (base.Rows[i].Visible) y += base.Rows[i].Height;
                return new Point(-HorizontalScrollingOffset, -y);
            }
            set
            {
                if (ColumnCount > 0)
                    HorizontalScrollingOffset = Math.Max(0, -value.X);
                int y = -value.Y, i = 0;
                while (i < base.Rows.Count - 1 && y >= base.Rows[i].Height)
                {
                    y -= base.Rows[i].Height;
                    i++;
                }
                if (i < base.Rows.Count && base.Rows[i].Visible && ColumnCount > 0)
                    FirstDisplayedScrollingRowIndex = i;
            }
        }

        /// <summary>The grid follows the thumb while it is dragged (DataGridView always does).</summary>
        public bool ScrollTrack { get; set; }

        public new BorderStyleEnum BorderStyle
        {
            get
            {
                switch (base.BorderStyle)
                {
                    case System.Windows.Forms.BorderStyle.None: return BorderStyleEnum.None;
                    case System.Windows.Forms.BorderStyle.Fixed3D: return BorderStyleEnum.Fixed3D;
                    default: return BorderStyleEnum.FixedSingle;
                }
            }
            set
            {
                switch (value)
                {
                    case BorderStyleEnum.None: base.BorderStyle = System.Windows.Forms.BorderStyle.None; break;
                    case BorderStyleEnum.Fixed3D: base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; break;
                    // Any value other than None and Fixed3D becomes a plain single-line border in
                    // this stub, while C1FlexGrid draws each of its border styles in its own way.
                    default: base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; break;
                }
            }
        }
    }
}
