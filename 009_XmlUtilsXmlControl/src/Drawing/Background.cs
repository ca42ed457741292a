/*
 * Paints the background of the library's controls and forms onto a given Graphics, taking one
 * source in this order: a see-through fill, a background picture, a colour-table gradient, then a
 * plain colour. The control overload works out transparency by looking up the parent chain and can
 * copy pixels from a parent's offscreen bitmap. The form overload paints nothing when the form is
 * transparent. Colour tables come from GraphicsManager and gradients from Gradient.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Drawing
{
    internal sealed class Background
    {
        //http://support.microsoft.com/default.aspx/kb/322909/en-us
        //http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dnnetcomp/html/cpcstransparencyguidelines.asp?frame=true
        public static void Draw(System.Drawing.Graphics gx, XmlUserControlBase c)
        {
            if (gx == null)
                throw new ArgumentNullException("gx", "Hibás paraméter (Background.Draw)");

            // A graphical control is drawn at its Bounds, in the parent's coordinates; any other
            // control is drawn from its own origin. A control at (10,20) of size 50x30 fills
            // (10,20,50,30) in the first case and (0,0,50,30) in the second.
            Rectangle r;
            if (c.Graphical)
                r = c.Bounds;
            else
                r = new Rectangle(0, 0, c.Width, c.Height);

            if (c.BackgroundTransparent)
            {
                Color back = Color.Transparent;

                if (c.Parent != null)
                {
                    back = c.Parent.BackColor;

                    if (c.Parent is IXmlPaintControl)
                    {
                        IXmlPaintControl parent = c.Parent as IXmlPaintControl;
                        if (c.Parent is IXmlPaintBackground)
                        {
                            IXmlPaintBackground p2 = c.Parent as IXmlPaintBackground;

                            if (p2.BackgroundTransparent)
                            {
                                if (p2.Parent != null)
                                    back = p2.Parent.BackColor;
                            }
                            else
                            {
                                // An opaque painting parent that keeps an offscreen bitmap lets
                                // the control show exactly what lies beneath it. The source
                                // rectangle is the control's Bounds within that bitmap, so no
                                // colour fill happens and the method returns.
                                if (parent.OffsetBitmap != null)
                                {
                                    gx.DrawImage(parent.OffsetBitmap,
                                        r,
                                        c.Bounds,
                                        GraphicsUnit.Pixel);
                                    return;
                                }
                            }
                        }
                    }
                    else
                        if (back.Equals(Color.Transparent))
                            back = c.Parent.Parent.BackColor;
                }

                gx.FillRectangle(new SolidBrush(back), r);
            }
            else
                if (c.BackgroundPicture != null)//Kép a háttér
                {
                    // A kép betöltése során a Disposed-hez használjuk a ColorKey-t [kikkeljük a kép szélének pixeljét]
                    ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes();
                    // The top-left pixel's colour is used as both ends of the colour key, so every
                    // pixel of exactly that colour is left undrawn.
                    ia.SetColorKey(((Bitmap)c.BackgroundPicture).GetPixel(0, 0), ((Bitmap)c.BackgroundPicture).GetPixel(0, 0));

                    // The whole picture is stretched to r, so its size need not match the
                    // control's.
                    gx.DrawImage(c.BackgroundPicture,
                        r,  // Destination
                        0, 0,   // Source x,y
                        c.BackgroundPicture.Width,
                        c.BackgroundPicture.Height, // Source
                        GraphicsUnit.Pixel,
                        ia);

                    ia.Dispose();
                }
                else
                    if (c.VisualStyle != ColorTableEnum.Default)
                    {
                        XmlControlColorTable colorTable = GraphicsManager.GetColorTable(c.VisualStyle);
                        Gradient.FillRectangle(gx, r, colorTable.BackColorGradientBegin, colorTable.BackColorGradientEnd, LinearGradientMode.Horizontal);
                        // DrawRectangle covers one pixel more than its width and height, so the
                        // border uses Width-1 and Height-1. For a 100x40 r the outline runs over
                        // pixels 0 to 99 and 0 to 39, inside the filled area.
                        if (c.BorderStyle != BorderStyle.None)
                            gx.DrawRectangle(new Pen(colorTable.ButtonBorder), new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1));
                        colorTable = null;
                    }
                    else
                    {
                        gx.FillRectangle(new SolidBrush(c.BackColor), r);
                        // Keret rajzolása
                        if (c.BorderStyle != BorderStyle.None)
                            gx.DrawRectangle(new Pen(c.BorderColor), new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1));
                    }
        }

        /// <summary>
        /// Paints a form: nothing when BackgroundTransparent is set, otherwise the picture or,
        /// without one, a gradient from the colour table of its VisualStyle, with no border.
        /// </summary>
        public static void Draw(System.Drawing.Graphics gx, XmlFormBase c)
        {
            if (gx == null)
                throw new ArgumentNullException("gx", "Hibás paraméter (Header.Draw)");

            Rectangle r = new Rectangle(0, 0, c.Width, c.Height);

            if (c.BackgroundTransparent)
                return;

            if (c.BackgroundPicture != null)//Kép a háttér
            {
                // A kép betöltése során a Disposed-hez használjuk a ColorKey-t [kikkeljük a kép szélének pixeljét]
                ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes();
                ia.SetColorKey(((Bitmap)c.BackgroundPicture).GetPixel(0, 0), ((Bitmap)c.BackgroundPicture).GetPixel(0, 0));
                if (c.BackgroundFill)
                {
                    // With BackgroundFill the destination takes the picture's own size at the
                    // form's origin, so the picture is drawn unscaled. Otherwise it is stretched
                    // over the whole form.
                    r = new Rectangle(0, 0, c.BackgroundPicture.Width, c.BackgroundPicture.Height);
                    gx.DrawImage(c.BackgroundPicture,
                        r,  // Destination
                        0, 0,   // Source x,y
                        c.BackgroundPicture.Width,
                        c.BackgroundPicture.Height, // Source
                        GraphicsUnit.Pixel,
                        ia);
                }
                else
                    gx.DrawImage(c.BackgroundPicture,
                        r,  // Destination
                        0, 0,   // Source x,y
                        c.BackgroundPicture.Width,
                        c.BackgroundPicture.Height, // Source
                        GraphicsUnit.Pixel,
                        ia);

                ia.Dispose();
            }
            else
            {
                XmlControlColorTable colorTable = GraphicsManager.GetColorTable(c.VisualStyle);
                Gradient.FillRectangle(gx, r, colorTable.BackColorGradientBegin, colorTable.BackColorGradientEnd, LinearGradientMode.Horizontal);
                colorTable = null;
            }
        }
    }
}
