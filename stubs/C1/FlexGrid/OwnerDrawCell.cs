// Stand-in for ComponentOne C1.Win.C1FlexGrid owner drawing: OwnerDrawCellEventArgs and the cell
// style it carries, filled from the DataGridView cell being painted.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public class CellBorder
    {
        internal CellBorder(int width)
        {
            Width = width;
        }

        public int Width { get; private set; }
    }

    /// <summary>Colours, font, margins and border of the cell being drawn.</summary>
    public class CellStyle
    {
        internal CellStyle(DataGridViewCellStyle style, bool selected, int borderWidth)
        {
            BackColor = selected ? style.SelectionBackColor : style.BackColor;
            ForeColor = selected ? style.SelectionForeColor : style.ForeColor;
            Font = style.Font;
            Margins = new Margins(style.Padding.Left, style.Padding.Right, style.Padding.Top, style.Padding.Bottom);
            Border = new CellBorder(borderWidth);
        }

        /// <summary>
        /// In this stub the style values are read-only and are copied once from the DataGridView
        /// cell. In C1FlexGrid, a CellStyle's colours and other properties can be set.
        /// </summary>
        public Color BackColor { get; private set; }
        public Color ForeColor { get; private set; }
        internal Font Font { get; private set; }
        public Margins Margins { get; private set; }
        public CellBorder Border { get; private set; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly DataGridViewCellPaintingEventArgs _paint;

        internal OwnerDrawCellEventArgs(DataGridViewCellPaintingEventArgs paint, int row, string text, CellStyle style)
        {
            _paint = paint;
            Row = row;
            Text = text;
            Style = style;
        }

        public Graphics Graphics
        {
            get { return _paint.Graphics; }
        }

        public Rectangle Bounds
        {
            get { return _paint.CellBounds; }
        }

        public int Row { get; private set; }
        /// <summary>
        /// Text and Style have private setters here. C1FlexGrid lets an OwnerDrawCell handler
        /// assign e.Text and e.Style to change what gets drawn.
        /// </summary>
        public string Text { get; private set; }
        public CellStyle Style { get; private set; }

        /// <summary>Set by a handler that has drawn the whole cell itself.</summary>
        public bool Handled { get; set; }

        /// <summary>Draws the cell the way the grid does, with the style and text held here.</summary>
        public void DrawCell()
        {
            Graphics g = _paint.Graphics;
            using (SolidBrush back = new SolidBrush(Style.BackColor))
                g.FillRectangle(back, Bounds);
            _paint.Paint(_paint.ClipBounds, DataGridViewPaintParts.Border);
            Rectangle text = new Rectangle(Bounds.Left + Style.Margins.Left, Bounds.Top + Style.Margins.Top,
                Bounds.Width - Style.Margins.Left - Style.Margins.Right - Style.Border.Width,
                Bounds.Height - Style.Margins.Top - Style.Margins.Bottom - Style.Border.Width);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(g, Text, Style.Font ?? _paint.CellStyle.Font, text, Style.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
    }
}
