namespace XmlUtils.XmlControl.Utils
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    using XmlUtils.XmlControl.Controls;

    /// <summary>
    /// Ez a void egy csomó hasznos ns atyagot tartalmaz, amit grafikai részekel kell felvenni 
    /// </summary>
    public sealed class GraphicsManager
    {
        /// <summary>
        /// RGB értékek egyformák e?
        /// A PocketPC 3.0-ás FW-ben nem lehet a Color szín Equals methódusát meghívni, mert van a ssztályban 
        /// egy valósidejű elemzést alkalmazó non Public metódus amit nem ér el.
        /// </summary>
        /// <param name="a">Összehasonlítandó szín</param>
        /// <param name="b">Összehasonlítandó szín</param>
        /// <returns>Igaz, ha mindhárom összetevő egyforma</returns>
        public static bool RGBEqual(Color a, Color b)
        {
            // The alpha channel is ignored, so colours that differ only in transparency compare
            // equal.
            return ((a.R == b.R)
                    && ((a.G == b.G) && (a.B == b.B)));
        }

        /// <summary>
        /// Visszaadja a szín RGB értékét
        /// </summary>
        /// <param name="color">Vizsgálandó szín</param>
        /// <returns>RGB érték</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static int RGB(Color color)
        {
            // The mask drops the alpha byte, leaving 0xRRGGBB. For example, opaque red gives
            // 0xFF0000.
            return (color.ToArgb() & 0xffffff);
        }

        /// <summary>
        /// Visszaadja a szín grayskálás RGB értékét
        /// Forrás:
        /// http://www.codeproject.com/KB/GDI-plus/CsTranspTutorial2.aspx?display=PrintAll
        /// </summary>
        /// <param name="color">Vizsgálandó szín</param>
        /// <returns>RGB érték</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Color Greyscale(Color color)
        {
            // This compares against Color.Empty as a whole, so a named colour with the same ARGB
            // value is not treated as empty.
            if ((color == Color.Empty))
            {
                return Color.Empty;
            }

            // Weighted luminance: the weights sum to 1.0, so the result stays within 0 to 255. For
            // example, pure red gives 76.
            int g = (int)(((double)(color.R) * 0.3) + ((double)(color.G) * 0.59) + ((double)(color.B) * 0.11));
            // The alpha of the source is not carried over, so the result is opaque.
            return Color.FromArgb(g, g, g);
        }

        /// <summary>
        /// Teljes image-et konvertál grayscale-re
        /// Forrás:
        /// http://www.codeproject.com/KB/GDI-plus/CsTranspTutorial2.aspx?display=PrintAll
        /// </summary>
        /// <param name="image">Vizsgálandó image</param>
        /// <returns>RGB érték</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Bitmap Greyscale(Image image)
        {
            if ((image == null))
            {
                return null;
            }

            Bitmap ret = new Bitmap(image.Width, image.Height);
            for (int y = 0; (y < ret.Height); y++)
            {
                for (int x = 0; (x < ret.Width); x++)
                {
                    // The cast requires image to actually be a Bitmap; any other Image type throws
                    // here. Each pixel goes through GetPixel and SetPixel, which is slow on large
                    // images.
                    Color oldcolor = ((Bitmap)(image)).GetPixel(x, y);
                    Color newcolor = GraphicsManager.Greyscale(oldcolor);
                    ret.SetPixel(x, y, newcolor);
                }
            }

            return ret;
        }

        /// <summary>
        /// Színtábla kiválasztása egyszerűen
        /// </summary>
        /// <param name="style">a színtábla stílusa</param>
        /// <returns>a kiválasztott színtábla</returns>
        public static XmlControlColorTable GetColorTable(ColorTableEnum style)
        {
            if (style == ColorTableEnum.Black)
            {
                return new BlackColorTable();
            }

            if (style == ColorTableEnum.Red || style == ColorTableEnum.Vörös)
            {
                return new RedColorTable();
            }

            if (style == ColorTableEnum.Green)
            {
                return new GreenColorTable();
            }

            if (style == ColorTableEnum.IPhone)
            {
                return new IPhoneColorTable();
            }

            if (style == ColorTableEnum.Warning)
            {
                return new WarningColorTable();
            }

            if (style == ColorTableEnum.Office2007Blue || style == ColorTableEnum.Color2007Blue)
            {
                return new Office2007BlueColorTable();
            }

            if (style == ColorTableEnum.Office2007Silver)
            {
                return new Office2007SilverColorTable();
            }

            if (style == ColorTableEnum.Office2007Black)
            {
                return new Office2007BlackColorTable();
            }

            switch (style)
            {
                case ColorTableEnum.Barack: return new BarackColorTable();
                case ColorTableEnum.Blue: return new BlueColorTable();
                case ColorTableEnum.Gradient: return new GradientColorTable();
                case ColorTableEnum.GreenSysColors: return new GreenSysColorsColorTable();
                case ColorTableEnum.Ice: return new IceColorTable();
                case ColorTableEnum.KICSI_A: return new KicsiAColorTable();
                case ColorTableEnum.MediumIsFlat: return new MediumIsFlatColorTable();
                case ColorTableEnum.OliveGreen: return new OliveGreenColorTable();
                case ColorTableEnum.OrangeGlassy_1: return new OrangeGlassyColorTable();
                case ColorTableEnum.System: return new SystemColorTable();
                case ColorTableEnum.Vista: return new VistaColorTable();
                case ColorTableEnum.WhiteGray: return new WhiteGrayColorTable();
                case ColorTableEnum.XSmooth: return new XSmoothColorTable();
            }

            // Any style not listed (Custom, Default, None, Basic, NORMAL ...) falls back to the
            // base colour table.
            return new XmlControlColorTable();
        }

        /// <summary>
        /// Elkészíti az thumbramil metódus segítségével a képet
        /// </summary>
        /// <remarks>http://wiki.codecomments.com/Guides:Image_Manipulation_Part_1</remarks> 
        /// <param name="image">eredeti imge</param> 
        /// <param name="r">a kész kép mérete</param>
        /// <returns>Image</returns>
        public static Bitmap Thumbnail(Image image, Rectangle r)
        {
            // The source is stretched to exactly r.Width × r.Height, so the aspect ratio is not
            // preserved, and r.X and r.Y are ignored.
            Bitmap dest = new Bitmap(r.Width, r.Height);
            using (Graphics g = Graphics.FromImage(dest))
            {
                using (ImageAttributes imageAttr = new ImageAttributes())
                {
                    g.DrawImage(image,
                        new Rectangle(0, 0, dest.Width, dest.Height),
                        0, 0,
                        image.Width, image.Height,
                        GraphicsUnit.Pixel,
                        imageAttr);
                }
            }

            return dest;
        }

        /// <summary>
        /// Elkészíti az thumbramil metódus segítségével a képet
        /// </summary>
        /// <remarks>http://wiki.codecomments.com/Guides:Image_Manipulation_Part_1</remarks> 
        /// <param name="image">eredeti imge</param> 
        /// <param name="percentage">pozitív tört</param>
        /// <returns>Image</returns>
        public static Bitmap Thumbnail(Image image, int percentage)
        {
            // Percentages above 100 are allowed and enlarge the image.
            if (percentage < 1)
            {
                throw new System.Exception("Thumbnail size must be aat least 1% of the original size");
            }

            // The size is truncated, so a small image at a low percentage can reach a width or
            // height of 0, which the Bitmap constructor rejects. For example, 50 px at 1% gives 0.
            Rectangle rectangle = new Rectangle(0, 0, (int)(image.Width * 0.01f * percentage), (int)(image.Height * 0.01f * percentage));
            return GraphicsManager.Thumbnail(image, rectangle);
        }
    }
}
