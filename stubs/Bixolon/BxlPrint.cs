// Stand-in for BxlPrint, the Bixolon mobile printer SDK. No printer is attached here: the page built
// in page mode is drawn onto an image and saved as a PNG file, with a text file of the same name
// listing what was printed, when PrintDataInPageMode is called; the folder is the one the setting
// "PrintFolder" (appSettings of the program's .config) names, else "print" beside the program.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Text;

namespace PrintLabel
{
    public static class BxlPrint
    {
        private static string port;
        private static Bitmap page;
        private static Graphics graphics;
        private static int x, y;
        private static readonly List<string> lines = new List<string>();

        /// <summary>Opens the printer on a serial port ("COMn:baud"); 0 means success.</summary>
        public static int PrinterOpen(string portName, int timeout)
        {
            if (string.IsNullOrEmpty(portName) || !portName.StartsWith("COM", StringComparison.OrdinalIgnoreCase))
                return -1;
            port = portName;
            return 0;
        }

        public static int PrinterClose()
        {
            ClosePage();
            port = null;
            return 0;
        }

        public static int InitializePrinter()
        {
            ClosePage();
            return port == null ? -1 : 0;
        }

        public static int CheckPrinter()
        {
            return port == null ? -1 : 0;
        }

        /// <summary>Status bits: 0x01 paper out, 0x02 cover open; 0 = ready.</summary>
        public static int GetStat()
        {
            return 0;
        }

        public static int SelectMode(bool gapLabel) { return 0; }
        public static int SetPrintDirectionInPM(int direction) { return 0; }
        public static int SetCharacterSet(int set) { return 0; }

        public static int SelectPageMode(bool pageMode)
        {
            ClosePage();
            return 0;
        }

        public static int SetPrintAreaInPM(int left, int top, int width, int height)
        {
            ClosePage();
            page = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            graphics = Graphics.FromImage(page);
            graphics.Clear(Color.White);
            return 0;
        }

        public static int SetVerticalPositionInPM(int pos) { y = pos; return 0; }
        public static int SetHorizontalPositionInPM(int pos) { x = pos; return 0; }

        /// <summary>Alignment 0 left, 1 centre, 2 right; attribute 2 = bold; size = width*16 | height
        /// multipliers.</summary>
        public static int PrintText(string text, int alignment, int attribute, int size)
        {
            if (graphics == null)
                return -1;
            int height = 12 * (1 + (size & 0x0f));
            using (Font f = new Font(FontFamily.GenericMonospace, height, (attribute & 2) != 0 ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = alignment == 1 ? StringAlignment.Center : (alignment == 2 ? StringAlignment.Far : StringAlignment.Near);
                graphics.DrawString(text, f, Brushes.Black, new RectangleF(x, y, page.Width - x, height * 2), sf);
            }
            lines.Add(string.Format("text {0},{1}: {2}", x, y, text));
            return 0;
        }

        /// <summary>Draws the code as bars (bar widths from the bits of each byte) of the given
        /// height, with the text under it when hri is non-zero.</summary>
        public static int PrintBarcode(byte[] data, int symbology, int width, int height, int alignment, int hri)
        {
            if (graphics == null)
                return -1;
            int bx = x, w = Math.Max(1, width);
            bool black = true;
            foreach (byte b in data)
                for (int bit = 6; bit >= 0; bit--)
                {
                    int bw = ((b >> bit) & 1) == 1 ? 2 * w : w;
                    if (black)
                        graphics.FillRectangle(Brushes.Black, bx, y, bw, height);
                    bx += bw;
                    black = !black;
                }
            if (hri != 0)
                using (Font f = new Font(FontFamily.GenericMonospace, 12, GraphicsUnit.Pixel))
                    graphics.DrawString(Encoding.ASCII.GetString(data), f, Brushes.Black, x, y + height);
            lines.Add(string.Format("barcode {0} {1},{2}: {3}", symbology, x, y, Encoding.ASCII.GetString(data)));
            return 0;
        }

        public static int NextPrintPos() { return 0; }

        /// <summary>Prints the page: saves it as bixolon-&lt;time&gt;.png and .txt in the print folder.</summary>
        public static int PrintDataInPageMode()
        {
            if (page == null)
                return -1;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PrintFolder"] ?? "print");
            Directory.CreateDirectory(dir);
            string name = Path.Combine(dir, "bixolon-" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            page.Save(name + ".png", System.Drawing.Imaging.ImageFormat.Png);
            File.WriteAllLines(name + ".txt", lines.ToArray());
            ClosePage();
            return 0;
        }

        private static void ClosePage()
        {
            if (graphics != null) graphics.Dispose();
            if (page != null) page.Dispose();
            graphics = null;
            page = null;
            lines.Clear();
        }
    }
}
