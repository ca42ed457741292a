// Stand-in for ComponentOne C1.Win.C1TrueDBGrid printing (PrintInfo, PreviewInfo, PrintForm): the
// grid's shown rows are laid out on pages (page header, column captions, rows, page footer with
// \p = page and \P = page count, \t separating left/centre/right parts), drawn into page images
// shown by a preview form (PrintForm or the class PreviewFormClassName names), and sent to a printer
// through PrintDocument from the preview's Print button. The page settings are held apart from the
// printer (Mono refuses page settings when no printer is installed).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    /// <summary>Paper, orientation and margins for printing the grid (hundredths of an inch).</summary>
    public class GridPageSettings
    {
        public GridPageSettings()
        {
            Margins = new Margins(100, 100, 100, 100);
            PaperSize = new PaperSize("A4", 827, 1169);
        }

        public Margins Margins { get; set; }
        public PaperSize PaperSize { get; set; }
        public bool Landscape { get; set; }

        /// <summary>Takes over what a stored PageSettings holds, where its printer lets it be read.</summary>
        public static implicit operator GridPageSettings(PageSettings ps)
        {
            if (ps == null) return null;
            GridPageSettings g = new GridPageSettings();
            try { g.Margins = ps.Margins; g.PaperSize = ps.PaperSize; g.Landscape = ps.Landscape; }
            catch (InvalidPrinterException) { }
            return g;
        }
    }

    public class PrintPreviewInfo
    {
        public PrintPreviewInfo() { Caption = ""; ZoomFactor = 100; ToolBars = true; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; }
        public bool AllowSizing { get; set; }
        public string Caption { get; set; }
        public DockStyle NavigationPaneDockingStyle { get; set; }
        public bool ToolBars { get; set; }
    }

    public class PrintInfo
    {
        public enum FillEmptyEnum { None, Stretch, ExtendAll, ExtendLast }
        public enum GridLinesEnum { None, Horizontal, Vertical, Both, All }
        public enum PageBreaksEnum { ClipInArea, FitIntoArea, OnSplit, OnColumn, Both }
        public enum RowHeightEnum { LikeGrid, StretchToFit, AutoSpace, StretchToMax }
        public enum WrapTextEnum { NoWrap, Wrap, AutoReduce, LikeCell }

        private readonly C1TrueDBGrid _grid;
        private GridPageSettings _ps = new GridPageSettings();

        internal PrintInfo(C1TrueDBGrid grid)
        {
            _grid = grid;
            PageHeader = "";
            PageFooter = "";
            PreviewFormClassName = "";
            ProgressCaption = "";
            PageHeaderStyle = new Style("PageHeader");
            PageFooterStyle = new Style("PageFooter");
            GridLines = GridLinesEnum.Both;
        }

        public GridPageSettings PageSettings
        {
            get { return _ps; }
            set { if (value != null) _ps = value; }
        }

        public FillEmptyEnum FillAreaWidth { get; set; }
        public GridLinesEnum GridLines { get; set; }
        public bool OneFormPerPage { get; set; }
        public PageBreaksEnum PageBreak { get; set; }
        public string PageHeader { get; set; }
        public Style PageHeaderStyle { get; private set; }
        public string PageFooter { get; set; }
        public Style PageFooterStyle { get; private set; }
        public string PreviewFormClassName { get; set; }
        public string ProgressCaption { get; set; }
        public bool RepeatColumnHeaders { get; set; }
        public bool ShowOptionsDialog { get; set; }
        public bool ShowProgressForm { get; set; }
        public bool ShowSelection { get; set; }
        public bool UseGridColors { get; set; }
        public RowHeightEnum VarRowHeight { get; set; }
        public WrapTextEnum WrapText { get; set; }

        /// <summary>Shows the grid's rows laid out on pages in the preview form and waits for it to close.</summary>
        public void PrintPreview()
        {
            // PrintPreview and GridPrinter read only PageSettings, FillAreaWidth, GridLines,
            // PageHeader, PageFooter and the fonts of the two page styles. The other options, such
            // as PageBreak, VarRowHeight, WrapText, UseGridColors, ShowSelection,
            // ShowOptionsDialog and ShowProgressForm, are only stored in this stub, while
            // ComponentOne applies them to the printout. Cells are always drawn in black.
            GridPrinter printer = new GridPrinter(_grid, this);
            PrintForm form = CreatePreviewForm();
            form.ShowPages(printer, _grid.PreviewInfo);
            form.ShowDialog();
        }

        private PrintForm CreatePreviewForm()
        {
            if (!string.IsNullOrEmpty(PreviewFormClassName))
            {
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type t = a.GetType(PreviewFormClassName, false);
                    if (t != null && typeof(PrintForm).IsAssignableFrom(t))
                        return (PrintForm)Activator.CreateInstance(t);
                }
            }
            return new PrintForm();
        }
    }

    /// <summary>Lays the grid's shown rows out on pages and draws them.</summary>
    internal class GridPrinter
    {
        private readonly PrintInfo _pi;
        private readonly List<C1DataColumn> _cols;
        private readonly List<string[]> _rows;
        private readonly float[] _widths;
        private readonly Font _font, _headFont, _pageHeadFont, _pageFootFont;
        private readonly Rectangle _area;
        private readonly List<int> _pageStarts = new List<int>();
        private readonly int _rowHeight, _headerHeight, _footerHeight;

        public GridPrinter(C1TrueDBGrid grid, PrintInfo pi)
        {
            _pi = pi;
            grid.Snapshot(out _cols, out _rows);
            GridPageSettings ps = pi.PageSettings;
            int w = ps.PaperSize.Width, h = ps.PaperSize.Height;
            if (ps.Landscape) { int t = w; w = h; h = t; }
            _area = new Rectangle(ps.Margins.Left, ps.Margins.Top, Math.Max(100, w - ps.Margins.Left - ps.Margins.Right), Math.Max(100, h - ps.Margins.Top - ps.Margins.Bottom));
            PaperWidth = w;
            PaperHeight = h;

            _font = grid.Styles["Normal"].Font;
            _headFont = new Font(_font, FontStyle.Bold);
            _pageHeadFont = pi.PageHeaderStyle.Font;
            _pageFootFont = pi.PageFooterStyle.Font;
            _rowHeight = (int)Math.Ceiling(_font.GetHeight(100)) + 6;
            _headerHeight = pi.PageHeader.Length > 0 ? (int)Math.Ceiling(_pageHeadFont.GetHeight(100)) + 10 : 0;
            _footerHeight = pi.PageFooter.Length > 0 ? (int)Math.Ceiling(_pageFootFont.GetHeight(100)) + 10 : 0;

            _widths = new float[_cols.Count];
            float total = 0;
            for (int i = 0; i < _cols.Count; i++) { _widths[i] = grid.Splits[0].DisplayColumns[_cols[i]].Width; total += _widths[i]; }
            // Widths are scaled to the printable width only for Stretch or when the columns are
            // too wide, so ExtendAll and ExtendLast print like None. In ComponentOne, these
            // options widen the columns to fill the page.
            if (total > 0 && (total > _area.Width || pi.FillAreaWidth == PrintInfo.FillEmptyEnum.Stretch))
                for (int i = 0; i < _widths.Length; i++) _widths[i] = _widths[i] * _area.Width / total;

            int perPage = Math.Max(1, (_area.Height - _headerHeight - _footerHeight - _rowHeight) / _rowHeight);
            for (int start = 0; start < _rows.Count || _pageStarts.Count == 0; start += perPage) _pageStarts.Add(start);
            RowsPerPage = perPage;
        }

        public int PaperWidth { get; private set; }
        public int PaperHeight { get; private set; }
        public int RowsPerPage { get; private set; }
        public int PageCount { get { return _pageStarts.Count; } }

        private string PageText(string s, int page)
        {
            return s.Replace("\\p", (page + 1).ToString()).Replace("\\P", PageCount.ToString());
        }

        public Bitmap RenderPage(int page)
        {
            Bitmap bmp = new Bitmap(PaperWidth, PaperHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                g.Clear(Color.White);
                Draw(g, page);
            }
            return bmp;
        }

        /// <summary>Draws a page in hundredths of an inch (one pixel of the page image each).</summary>
        public void Draw(Graphics g, int page)
        {
            int y = _area.Top;
            if (_headerHeight > 0)
            {
                DrawParts(g, PageText(_pi.PageHeader, page), _pageHeadFont, new Rectangle(_area.Left, y, _area.Width, _headerHeight));
                y += _headerHeight;
            }
            DrawRow(g, _cols.ConvertAll(c => c.Caption).ToArray(), _headFont, y, true);
            y += _rowHeight;
            for (int r = _pageStarts[page]; r < Math.Min(_rows.Count, _pageStarts[page] + RowsPerPage); r++)
            {
                DrawRow(g, _rows[r], _font, y, false);
                y += _rowHeight;
            }
            if (_footerHeight > 0)
                DrawParts(g, PageText(_pi.PageFooter, page), _pageFootFont, new Rectangle(_area.Left, _area.Bottom - _footerHeight, _area.Width, _footerHeight));
        }

        private void DrawRow(Graphics g, string[] cells, Font f, int y, bool heading)
        {
            float x = _area.Left;
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < cells.Length; i++)
                {
                    RectangleF r = new RectangleF(x, y, _widths[i], _rowHeight);
                    if (heading) g.FillRectangle(Brushes.Gainsboro, r);
                    // Every GridLines value except None draws a full box around each cell, so
                    // Horizontal and Vertical print like Both. ComponentOne draws only the chosen
                    // lines.
                    if (_pi.GridLines != PrintInfo.GridLinesEnum.None) g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    sf.Alignment = !heading && IsNumber(_cols[i]) ? StringAlignment.Far : StringAlignment.Near;
                    g.DrawString(cells[i], f, Brushes.Black, RectangleF.Inflate(r, -3, 0), sf);
                    x += _widths[i];
                }
            }
        }

        private static bool IsNumber(C1DataColumn c)
        {
            Type t = c.DataType;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        private static void DrawParts(Graphics g, string text, Font f, Rectangle r)
        {
            string[] parts = text.Split('\t');
            StringAlignment[] al = parts.Length == 1 ? new[] { StringAlignment.Center }
                : new[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < parts.Length && i < 3; i++)
            {
                if (parts[i].Length == 0) continue;
                using (StringFormat sf = new StringFormat { Alignment = al[Math.Min(i, al.Length - 1)], LineAlignment = StringAlignment.Center })
                    g.DrawString(parts[i], f, Brushes.Black, r, sf);
            }
        }

        /// <summary>Prints every page on the default printer.</summary>
        public void Print()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                int page = 0;
                doc.PrintPage += delegate (object s, PrintPageEventArgs e)
                {
                    Draw(e.Graphics, page);
                    page++;
                    e.HasMorePages = page < PageCount;
                };
                doc.Print();
            }
        }
    }

    /// <summary>Preview window of a printed grid: the pages, paging, zoom, print and close.</summary>
    public class PrintForm : Form
    {
        private readonly ToolStrip _bar;
        private readonly Panel _view;
        private readonly PictureBox _picture;
        private readonly ToolStripLabel _pageLabel;
        private GridPrinter _printer;
        private int _page;
        private double _zoom = 1;

        public PrintForm()
        {
            _bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            _bar.Items.Add(new ToolStripButton("Nyomtatás", null, delegate { PrintPages(); }));
            _bar.Items.Add(new ToolStripSeparator());
            _bar.Items.Add(new ToolStripButton("<", null, delegate { ShowPage(_page - 1); }));
            _pageLabel = new ToolStripLabel();
            _bar.Items.Add(_pageLabel);
            _bar.Items.Add(new ToolStripButton(">", null, delegate { ShowPage(_page + 1); }));
            _bar.Items.Add(new ToolStripSeparator());
            _bar.Items.Add(new ToolStripButton("-", null, delegate { SetZoom(_zoom / 1.25); }));
            _bar.Items.Add(new ToolStripButton("+", null, delegate { SetZoom(_zoom * 1.25); }));
            _bar.Items.Add(new ToolStripSeparator());
            _bar.Items.Add(new ToolStripButton("Bezár", null, delegate { Close(); }));
            _picture = new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage, Location = new Point(10, 10) };
            _view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
            _view.Controls.Add(_picture);
            Controls.Add(_view);
            Controls.Add(_bar);
            Size = new Size(800, 700);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Only Caption, Size, AllowSizing, ToolBars and ZoomFactor of PrintPreviewInfo are used.
        /// Location and NavigationPaneDockingStyle are ignored, and the form always opens centred
        /// on its parent, whereas ComponentOne places the preview at Location.
        /// </summary>
        internal void ShowPages(GridPrinter printer, PrintPreviewInfo info)
        {
            _printer = printer;
            if (!string.IsNullOrEmpty(info.Caption)) Text = info.Caption;
            if (info.Size.Width > 0 && info.Size.Height > 0) Size = info.Size;
            if (!info.AllowSizing) FormBorderStyle = FormBorderStyle.FixedDialog;
            _bar.Visible = info.ToolBars;
            _zoom = info.ZoomFactor > 0 ? info.ZoomFactor / 100.0 : 1;
            ShowPage(0);
        }

        private void ShowPage(int page)
        {
            if (_printer == null || page < 0 || page >= _printer.PageCount) return;
            _page = page;
            Image old = _picture.Image;
            _picture.Image = _printer.RenderPage(page);
            if (old != null) old.Dispose();
            _pageLabel.Text = (page + 1) + " / " + _printer.PageCount;
            SetZoom(_zoom);
        }

        private void SetZoom(double z)
        {
            _zoom = Math.Max(0.1, Math.Min(4, z));
            if (_printer != null) _picture.Size = new Size((int)(_printer.PaperWidth * _zoom), (int)(_printer.PaperHeight * _zoom));
        }

        private void PrintPages()
        {
            try { _printer.Print(); }
            catch (InvalidPrinterException ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _picture.Image != null) _picture.Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
