using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNix.Browser
{
    /// <summary>
    /// A böngésző ikonjai (mappa, fájl, meghajtó) kis (16) és nagy (32 pixeles) méretben. A rendszer
    /// ikonlistája helyett egyszerű rajzolt képek.
    /// </summary>
    public static class SystemImageListManager
    {
        private const int FOLDER = 0;
        private const int FILE = 1;
        private const int DISK = 2;

        private static ImageList s_small = null;
        private static ImageList s_large = null;

        public static ImageList SmallImageList
        {
            get
            {
                if (s_small == null) s_small = Build(16);
                return s_small;
            }
        }

        public static ImageList LargeImageList
        {
            get
            {
                if (s_large == null) s_large = Build(32);
                return s_large;
            }
        }

        /// <summary>
        /// Az elem ikonjának indexe a két listában. Elemfajtánként egy kép van, így a nyitott és a
        /// kijelölt változat ugyanaz.
        /// </summary>
        public static int GetIconIndex(CShItem item, bool GetOpenIcon, bool GetSelectedIcon)
        {
            if (item == null) return -1;
            if (item.IsDisk) return DISK;
            if (item.IsFolder) return FOLDER;
            return FILE;
        }

        private static ImageList Build(int size)
        {
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = new Size(size, size);
            list.Images.Add(Draw(size, FOLDER));
            list.Images.Add(Draw(size, FILE));
            list.Images.Add(Draw(size, DISK));
            return list;
        }

        private static Bitmap Draw(int size, int kind)
        {
            Bitmap bmp = new Bitmap(size, size);
            int u = size / 8;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
                if (kind == FOLDER)
                {
                    g.FillRectangle(Brushes.Goldenrod, u, 2 * u, 3 * u, u);
                    g.FillRectangle(Brushes.Gold, u, 3 * u, 6 * u, 4 * u);
                    g.DrawRectangle(Pens.DarkGoldenrod, u, 3 * u, 6 * u, 4 * u);
                }
                else if (kind == FILE)
                {
                    g.FillRectangle(Brushes.White, 2 * u, u, 4 * u, 6 * u);
                    g.DrawRectangle(Pens.Gray, 2 * u, u, 4 * u, 6 * u);
                }
                else
                {
                    g.FillRectangle(Brushes.Silver, u, 3 * u, 6 * u, 3 * u);
                    g.DrawRectangle(Pens.DimGray, u, 3 * u, 6 * u, 3 * u);
                    g.FillRectangle(Brushes.LimeGreen, 5 * u, 5 * u, u, u / 2 + 1);
                }
            }
            return bmp;
        }
    }
}
