/*
 * Builds a small preview of a picture file. Null comes back for a missing item, a folder, a path
 * starting with "::" or any file that fails to load as an image; every other image is shrunk to
 * fit a 96-pixel square.
 */
using System;
using System.Drawing;

namespace ZaltaNix.Browser
{
    /// <summary>
    /// Képfájlok kicsinyített előnézete.
    /// </summary>
    public static class ThumbNail
    {
        private const int SIZE = 96;

        /// <summary>
        /// A kép SIZE×SIZE pixelbe férő, arányos kicsinyítése; mappára vagy nem kép fájlra null.
        /// </summary>
        public static Image ExtractThumbNail(CShItem item)
        {
            if (item == null || item.IsFolder || item.Path.StartsWith("::"))
            {
                return null;
            }
            try
            {
                using (Image img = Image.FromFile(item.Path))
                {
                    // The scale is capped at 1, so small images are never enlarged. For example,
                    // 400×200 gives min(0.24, 0.48) = 0.24, which yields 96×48; Math.Max keeps a
                    // very thin image at least 1 pixel wide.
                    double scale = Math.Min(1.0, Math.Min((double)SIZE / img.Width, (double)SIZE / img.Height));
                    int w = Math.Max(1, (int)(img.Width * scale));
                    int h = Math.Max(1, (int)(img.Height * scale));
                    return new Bitmap(img, w, h);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
