// Stand-in for Symbol.Printing (the mobile printer of Symbol handhelds) and Symbol.Generic / Symbol.Win32.
// No printer is attached here: each printed page is drawn onto an image and saved as a PNG file, with
// a text file of the same name listing what was drawn, in the folder the setting "PrintFolder"
// (appSettings of the program's .config) names; without it, the "print" folder beside the program.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;

namespace Symbol
{
    public static class Win32
    {
        /// <summary>Shows the wait cursor while true.</summary>
        public static bool WaitCursor { get; set; }
    }
}

namespace Symbol.Generic
{
    /// <summary>A device of the handheld (here: none is opened).</summary>
    public class Device
    {
    }
}

namespace Symbol.Printing
{
    public enum BarCodeTypes { Code39 = 0, Code128 }

    public class BarCodeInfo
    {
        public int NarrowBarWidth { get; set; } = 1;
        public float RatioWideToNarrow { get; set; } = 2f;
        public int NumberOfColumns { get; set; } = 1;
    }

    public class SymbolPen
    {
        public SymbolPen(Color color, int width)
        {
            Color = color;
            Thickness = width;
        }

        public Color Color { get; private set; }
        public int Thickness { get; set; }
    }

    /// <summary>A resident font of the printer: a fixed cell of Width x Height dots.</summary>
    public class SymbolFont
    {
        internal SymbolFont(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
    }

    /// <summary>Printable width (X) and height (Y) in dots.</summary>
    public class PrinterResolution
    {
        internal PrinterResolution(int x, int y) { X = x; Y = y; }
        public int X { get; private set; }
        public int Y { get; private set; }
    }

    /// <summary>Paper size in hundredths of a millimetre.</summary>
    public class PaperSize
    {
        public PaperSize(string name, int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class PrinterSettings
    {
        private readonly List<PrinterResolution> resolutions = new List<PrinterResolution> { new PrinterResolution(PrintDocument.PageWidth, PrintDocument.PageHeight) };
        private static readonly List<string> installed = new List<string> { "RW420_ZPL" };
        private readonly List<SymbolFont> fonts = new List<SymbolFont>();

        public PrinterSettings()
        {
            for (int i = 1; i <= 8; i++)
                fonts.Add(new SymbolFont(6 + 2 * i, 12 + 4 * i));
        }

        public static IEnumerable<string> InstalledPrinters { get { return installed; } }
        public string PrinterName { get; set; }
        public IList<PrinterResolution> PrinterResolutions { get { return resolutions; } }
        public IList<SymbolFont> SupportedFonts { get { return fonts; } }
    }

    public class SymbolGraphics
    {
        private readonly Graphics g;
        /// <summary>What was drawn, one line per element, for the page's text file.</summary>
        internal readonly List<string> Lines = new List<string>();

        internal SymbolGraphics(Graphics g)
        {
            this.g = g;
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle rect)
        {
            g.DrawString(text, font, brush, rect);
            Lines.Add(string.Format("text {0},{1}: {2}", rect.X, rect.Y, text));
        }

        public void DrawString(string text, SymbolFont font, Brush brush, Rectangle rect)
        {
            using (Font f = new Font(FontFamily.GenericMonospace, font.Height, GraphicsUnit.Pixel))
                g.DrawString(text, f, brush, rect);
            Lines.Add(string.Format("text {0},{1}: {2}", rect.X, rect.Y, text));
        }

        public void DrawPolygon(SymbolPen pen, Point[] points)
        {
            using (Pen p = new Pen(pen.Color, Math.Max(1, pen.Thickness)))
                g.DrawPolygon(p, points);
            Lines.Add("polygon: " + string.Join(" ", Array.ConvertAll(points, pt => pt.X + "," + pt.Y)));
        }

        /// <summary>Draws the code as bars (one wide or narrow bar per bit of each character) with the
        /// human-readable text under it.</summary>
        public void DrawBarCode(BarCodeTypes type, BarCodeInfo info, string data, Rectangle barRect, string text, Rectangle textRect)
        {
            int x = barRect.X;
            int narrow = Math.Max(1, info.NarrowBarWidth);
            int wide = (int)Math.Round(narrow * info.RatioWideToNarrow);
            bool black = true;
            foreach (char ch in data ?? string.Empty)
                for (int bit = 6; bit >= 0; bit--)
                {
                    int w = ((ch >> bit) & 1) == 1 ? wide : narrow;
                    if (black)
                        g.FillRectangle(Brushes.Black, x, barRect.Y, w, barRect.Height);
                    x += w;
                    black = !black;
                }
            using (Font f = new Font(FontFamily.GenericMonospace, Math.Max(8, textRect.Height), GraphicsUnit.Pixel))
                g.DrawString(text, f, Brushes.Black, textRect);
            Lines.Add(string.Format("barcode {0} {1},{2}: {3}", type, barRect.X, barRect.Y, data));
        }
    }

    public class PrintPageEventArgs : EventArgs
    {
        internal PrintPageEventArgs(Graphics g)
        {
            SymbolGraphics = new SymbolGraphics(g);
        }

        public SymbolGraphics SymbolGraphics { get; private set; }
        public bool HasMorePages { get; set; }
    }

    public delegate void PrintPageEventHandler(object sender, PrintPageEventArgs e);

    public class PrintDocument
    {
        internal const int PageWidth = 832, PageHeight = 1200;
        private readonly PrinterSettings settings = new PrinterSettings();

        public PaperSize PaperSize { get; set; }
        public PrinterSettings PrinterSettings { get { return settings; } }
        public string DocumentName { get; set; }
        public event PrintPageEventHandler PrintPage;

        /// <summary>Prints every page to &lt;document&gt;-&lt;time&gt;-&lt;page&gt;.png (832 dots wide, 4 inch at
        /// 203 dpi) and .txt in the print folder.</summary>
        public void Print()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PrintFolder"] ?? "print");
            Directory.CreateDirectory(dir);
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            int page = 1;
            bool more = true;
            while (more)
            {
                using (Bitmap bmp = new Bitmap(PageWidth, PageHeight))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g);
                    if (PrintPage != null)
                        PrintPage(this, e);
                    string name = Path.Combine(dir, string.Format("{0}-{1}-{2}", DocumentName, stamp, page));
                    bmp.Save(name + ".png", System.Drawing.Imaging.ImageFormat.Png);
                    File.WriteAllLines(name + ".txt", e.SymbolGraphics.Lines.ToArray());
                    more = e.HasMorePages;
                }
                page++;
            }
        }
    }
}
