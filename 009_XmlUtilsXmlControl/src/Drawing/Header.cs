/*
 * Draws the screen header onto gx: an optional GPS image at the left, the title written into a
 * copy of the cached MenuTop picture placed 30 pixels in, and a battery image against the right
 * edge. Without that picture the title is centred across r within the top 30 pixels. Exceptions go
 * to ErrorManager, and the brush is disposed either way.
 */
using System;
using System.Drawing;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Drawing
{
    public sealed class Header
    {
        public static void Draw(Graphics gx, Rectangle r, string t, Font f, Color fc)
        {
            if (gx == null)
                throw new ArgumentNullException("gx", "Hibás paraméter (Header.Draw)");

            Brush fontBrush = new SolidBrush(fc);
            SizeF fs = gx.MeasureString(t, f);
            try
            {
                //Kép rajzolása a headerbe
                Bitmap bmp = GpsManager.Instance.GetGpsImage;
                if (bmp != null) Alpha.Draw(gx, bmp, (byte)100, 0, 0);
                // The cached image is cloned so that writing the title leaves the bitmap from
                // ImageManager unchanged. With a 200-pixel image and 80-pixel text, the title
                // starts at x 60.
                bmp = ImageManager.Instance.Image("top", "MenuTop.png").Clone() as Bitmap;
                if (bmp != null)
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.DrawString(t, f, fontBrush, (bmp.Width - fs.Width) / 2, (bmp.Height - fs.Height) / 2);
                    }
                    Alpha.Draw(gx, bmp, (byte)100, 30, 0);
                    bmp.Dispose();
                }
                else //Alapból rajzol
                    gx.DrawString(t, f, fontBrush,
                        ((r.Width - fs.Width) / 2),
                        ((30 - fs.Height) / 2));

                // Akkumulátor
                bmp = SystemManager.GetBatteryImage;
                if (bmp != null) Alpha.Draw(gx, bmp, (byte)100, r.Width - bmp.Width, 0);
            }
            catch (Exception ex)
            {
                ErrorManager.Instance.Show(ex, "DrawHeader");
            }
            finally
            {
                fontBrush.Dispose();
            }
        }
    }
}
