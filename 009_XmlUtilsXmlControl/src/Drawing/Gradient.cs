using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Drawing
{
    /// <summary>
    /// Gradient direction; the value is the draw type passed on (0 vertical, 1 horizontal), the
    /// same mapping the controls use for Orientation.Vertical and Orientation.Horizontal.
    /// </summary>
    public enum Direction
    {
        Left = 0,
        Up = 1
    }

    /// <summary>
    /// Defines methods for rectangle control.
    /// </summary>
    public sealed class Gradient
    {
        /// <summary>
        /// Fill a rectangle by using gradient brush.
        /// </summary>
        /// <param name="gx">Graphics device</param>
        /// <param name="rc">Rectangle range</param>
        /// <param name="sc">Start color</param>
        /// <param name="ec">End color</param>
        /// <param name="dt">Draw type, 1 horizontal or 2 vertical</param>
        /// <param name="so">Start offset</param>
        /// <param name="eo">End offset</param>
        public static void FillRectangle(Graphics gx, Rectangle rc, Color sc, Color ec, int dt, int so, int eo)
        {
            // Starting offset.
            if (so > 0)
            {
                if (dt == 1)
                {
                    gx.FillRectangle(new SolidBrush(sc),
                        rc.X, rc.Y, so, rc.Height);
                }
                else
                {
                    gx.FillRectangle(new SolidBrush(sc),
                        rc.X, rc.Y, rc.Width, so);
                }
            }
            // Gradient
            Rectangle rct = rc;
            if (dt == 1)
            {
                // The gradient covers only the space between the two solid margins. With Width
                // 100, so 10 and eo 20, it is 70 wide starting at X + 10.
                rct.X = rc.X + so;
                rct.Width = rc.Width - so - eo;
            }
            else
            {
                rct.Y = rc.Y + so;
                rct.Height = rc.Height - so - eo;
            }
            XmlUtils.XmlControl.Drawing.Draw.Gradient(gx, rct, sc, ec, dt, 0);
            // Ending offset
            if (eo > 0)
            {
                if (dt == 1)
                {
                    // The end margin starts right after the gradient area and is painted in the
                    // end colour.
                    gx.FillRectangle(new SolidBrush(ec),
                    rct.X + rct.Width, rc.Y, eo, rc.Height);
                }
                else
                {
                    gx.FillRectangle(new SolidBrush(ec),
                        rc.X, rct.Y + rct.Height, rc.Width, eo);
                }
            }
        }

        /// <summary>
        /// Fill a rectangle by using gradient brush.
        /// </summary>
        /// <param name="gx">Graphics device</param>
        /// <param name="rc">Rectangle range</param>
        /// <param name="sc">Start color</param>
        /// <param name="ec">End color</param>
        /// <param name="dt">Draw type, 1 horizontal or 2 vertical</param>
        public static void FillRectangle(Graphics gx, Rectangle rc, Color sc, Color ec, int dt)
        {
            // With no offsets, the whole rectangle is one gradient.
            FillRectangle(gx, rc, sc, ec, dt, 0, 0);
        }

        /// <summary>
        /// Fill a rectangle by using gradient brush, in the given direction.
        /// </summary>
        public static void FillRectangle(Graphics gx, Rectangle rc, Color sc, Color ec, Direction direction)
        {
            FillRectangle(gx, rc, sc, ec, (int)direction);
        }

        /// <summary>
        /// Fill a rectangle by using gradient brush; Horizontal runs the colours left to right,
        /// every other mode top to bottom.
        /// </summary>
        public static void FillRectangle(Graphics gx, Rectangle rc, Color sc, Color ec, LinearGradientMode mode)
        {
            FillRectangle(gx, rc, sc, ec, mode == LinearGradientMode.Horizontal ? 1 : 0);
        }

        /// <summary>
        /// Fill a rectangle by using dual gradient brush.
        /// </summary>
        /// <param name="gx">Graphics device</param>
        /// <param name="rc">Rectangle range</param>
        /// <param name="sc">Start color</param>
        /// <param name="ec">End color</param>
        /// <param name="mc">Middle color</param>
        /// <param name="dt">Draw type, 0 fills the top and bottom halves vertically, otherwise the left and right halves horizontally</param>
        public static void FillRectangle(Graphics gx, Rectangle rc, Color sc, Color ec, Color mc, int dt)
        {
            // When the start and middle colours match by RGB, a single two-colour gradient from sc
            // to ec is drawn instead of the two-half fill.
            if (GraphicsManager.RGBEqual(sc, mc))
            {
                FillRectangle(gx, rc, sc, ec, dt);
                return;
            }

            // GDI GradientFill needs a raw device context, so the HDC is taken here and released
            // in finally; Graphics calls on gx must not be made while it is held.
            IntPtr quartHdc = gx.GetHdc();
            try
            {
                uint mode = XmlUtils.XmlControl.Utils.Win32.GRADIENT_FILL_RECT_V;
                XmlUtils.XmlControl.Utils.Win32.TRIVERTEX[] vert = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX[4];

                if (dt == 0)
                {
                    vert[0] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Left, rc.Top, (ushort)sc.R, (ushort)sc.G, (ushort)sc.B, 0x0000);
                    // Each GRADIENT_RECT pairs an upper-left and a lower-right vertex; the top
                    // half runs from sc to mc, ending at the vertical midpoint. With Top 10 and
                    // Height 41 the midpoint is 10 + 20 = 30 by integer division.
                    vert[1] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Right, rc.Top + rc.Height / 2, (ushort)mc.R, (ushort)mc.G, (ushort)mc.B, 0x0000);    
                    
                    // The bottom half starts at the same midpoint with ec and ends at the bottom
                    // with mc, so the two halves meet along one row.
                    vert[2] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Left, rc.Top + rc.Height / 2, (ushort)ec.R, (ushort)ec.G, (ushort)ec.B, 0x00);
                    vert[3] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Right, rc.Bottom, (ushort)mc.R, (ushort)mc.G, (ushort)mc.B, 0x0000);
                }
                else
                {
                    mode = XmlUtils.XmlControl.Utils.Win32.GRADIENT_FILL_RECT_H;

                    // In horizontal mode the vertex pairs are lower-left to upper-right, and each
                    // half is split at Left + Width / 2.
                    vert[0] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Left, rc.Bottom, (ushort)sc.R, (ushort)sc.G, (ushort)sc.B, 0x0000);
                    vert[1] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Left + rc.Width / 2, rc.Top, (ushort)ec.R, (ushort)ec.G, (ushort)ec.B, 0x0000);

                    vert[2] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Left + rc.Width / 2, rc.Bottom, (ushort)mc.R, (ushort)mc.G, (ushort)mc.B, 0x0000);
                    vert[3] = new XmlUtils.XmlControl.Utils.Win32.TRIVERTEX(rc.Right, rc.Top, (ushort)ec.R, (ushort)ec.G, (ushort)ec.B, 0x0000);
                }
                XmlUtils.XmlControl.Utils.Win32.GRADIENT_RECT[] Rect = new XmlUtils.XmlControl.Utils.Win32.GRADIENT_RECT[2];
                Rect[0] = new XmlUtils.XmlControl.Utils.Win32.GRADIENT_RECT(0, 1);
                Rect[1] = new XmlUtils.XmlControl.Utils.Win32.GRADIENT_RECT(2, 3);

                // The vertex count and rectangle count are taken from the arrays, so both must be
                // kept in step with the pairs built above.
                XmlUtils.XmlControl.Utils.Win32.GradientFill(quartHdc, vert, (uint)vert.Length, Rect, (uint)Rect.Length, mode);
            }
            catch
            {
                // If the gradient call throws, the whole rectangle is painted in the start colour.
                gx.FillRectangle(new SolidBrush(sc), rc);
            }
            finally
            {
                gx.ReleaseHdc(quartHdc);
            }
        }

        /// <summary>
        /// Fill a rectangle by using gradient brush.
        /// </summary>
        /// <param name="gx">Graphics device</param>
        /// <param name="rc">Rectangle range</param>
        /// <param name="blend"><see cref="XmlUtils.XmlControl.Controls.XmlControlColorBlend" /> instance</param>
        /// <param name="dt">Draw type, 1 horizontal or 2 vertical</param>
        /// <param name="rad">Round corner radius</param>
        /// <param name="bs">True to draw a border, false to do nothing</param>
        /// <param name="bp">Border pen</param>
        public static void FillRectangle(Graphics gx, Rectangle rc, XmlControlColorBlend blend, int dt, int rad, bool bs, Pen bp)
        {
            // Each colour needs a matching position; positions are treated as fractions of the
            // full rectangle size.
            if (blend.Colors.Length != blend.Positions.Length)
                throw new ArgumentException("Invalid blend parameter!");
            int r = rad;
            // Draw blend
            Rectangle rct = rc;
            Pen p = bp;
            // Corners are drawn first in solid end colours, so the gradient bands drawn later
            // cover everything except the corner areas.
            if (rad > 0)
            {
                // 4-corner round rectangle.
                Brush sb, eb;
                sb = new SolidBrush(blend.Colors[0]);
                eb = new SolidBrush(blend.Colors[blend.Colors.Length - 1]);
                // 1
                rct = new Rectangle(rc.Left, rc.Top,
                    2 * r, 2 * r);
                // Each corner ellipse has a diameter of 2 * r, so its rounded quarter sits inside
                // the corner of rc.
                gx.FillEllipse(sb, rct);
                if (bs) gx.DrawEllipse(p, rct);
                // 2
                rct = new Rectangle(rc.Right - 2 * r, rc.Top,
                    2 * r, 2 * r);
                gx.FillEllipse(sb, rct);
                if (bs) gx.DrawEllipse(p, rct);
                // 3
                rct = new Rectangle(rc.Left + r, rc.Top,
                    rc.Width - 2 * r, r);
                gx.FillRectangle(sb, rct);
                if (bs) gx.DrawLine(p, rct.Left, rct.Top, rct.Right, rct.Top);
                // 4
                rct = new Rectangle(rc.Left, rc.Bottom - 2 * r,
                    2 * r, 2 * r);
                gx.FillEllipse(eb, rct);
                if (bs) gx.DrawEllipse(p, rct);
                // 5
                rct = new Rectangle(rc.Right - 2 * r, rc.Bottom - 2 * r,
                    2 * r, 2 * r);
                gx.FillEllipse(eb, rct);
                if (bs) gx.DrawEllipse(p, rct);
                // 6
                rct = new Rectangle(rc.Left + r, rc.Bottom - r,
                    rc.Width - 2 * r, r);
                gx.FillRectangle(eb, rct);
                if (bs) gx.DrawLine(p, rct.Left, rct.Bottom - 1,
                    rct.Right, rct.Bottom - 1);
                sb.Dispose();
                eb.Dispose();
            }

            // The gradient area is inset by r along the drawing direction only; r stays 0 when rad
            // is 0, so the full rectangle is used.
            if (dt == 1)
            {//水平
                rct = new Rectangle(
                    rc.Left + r, rc.Top,
                    rc.Width - 2 * r, rc.Height);
            }
            else
            {//垂直
                rct = new Rectangle(
                    rc.Left, rc.Top + r,
                    rc.Width, rc.Height - 2 * r);
            }
            Rectangle rc1 = rct;

            for (int i = 0; i < blend.Positions.Length; i++)
            {//开始多种色组分格
                // A zero step between positions adds no band, so repeated positions act as hard
                // colour changes.
                if (i != 0 && blend.Positions[i] - blend.Positions[i - 1] != 0)
                {
                    int w = 0;
                    if (dt == 1)
                    {
                        // A band's size is the position step times the inset gradient width. With
                        // an inset width of 200 and steps 0.0 to 0.25, w is 50.
                        w = (int)((blend.Positions[i] - blend.Positions[i - 1]) * rc1.Width);
                        rct = new Rectangle(rct.Left, rct.Top, w, rct.Height);
                        FillRectangle(gx, rct, blend.Colors[i - 1], blend.Colors[i], dt);
                        // Each following band starts one pixel before the end of the previous one,
                        // overlapping it to avoid gaps from rounding.
                        rct.X += w - 1;
                    }
                    else
                    {
                        w = (int)((blend.Positions[i] - blend.Positions[i - 1]) * rc1.Height);
                        rct = new Rectangle(rct.Left, rct.Top, rct.Width, w);
                        FillRectangle(gx, rct, blend.Colors[i - 1], blend.Colors[i], dt);
                        rct.Y += w - 1;
                    }
                }
            }
            // Any leftover space after the last band is filled with the final colour, up to the
            // end of the gradient area saved in rc1.
            if (dt == 1 && rct.X < rc1.Right)
            {
                rct = new Rectangle(rct.Left, rct.Top, rc1.Right - rct.X, rct.Height);
                FillRectangle(gx, rct, blend.Colors[blend.Colors.Length - 1],
                    blend.Colors[blend.Colors.Length - 1], dt);
            }
            else if (dt != 1 && rct.Y < rc1.Bottom)
            {
                rct = new Rectangle(rct.Left, rct.Top, rct.Width, rc1.Bottom - rct.Y);
                FillRectangle(gx, rct, blend.Colors[blend.Colors.Length - 1],
                    blend.Colors[blend.Colors.Length - 1], dt);
                rct.Y = rc1.Bottom;
            }
            // Side border lines are drawn only for rounded rectangles, along the inset gradient
            // area saved in rc1.
            if (bs && rad > 0)
            {
                // draw left/right line
                gx.DrawLine(p, rc1.Left, rc1.Top, rc1.Left, rc1.Bottom);
                gx.DrawLine(p, rc1.Right, rc1.Top, rc1.Right, rc1.Bottom);
            }

            // The pen passed in is disposed here, so callers must not use bp after this call.
            p.Dispose();
        }

        /// <summary>
        /// Fill a rectangle by using gradient brush.
        /// </summary>
        /// <param name="gx">Graphics device</param>
        /// <param name="rc">Rectangle range</param>
        /// <param name="blend"><see cref="XmlUtils.XmlControl.Controls.XmlControlColorBlend" /> instance</param>
        /// <param name="dt">Draw type, 1 horizontal or 2 vertical</param>
        public static void FillRectangle(Graphics gx, Rectangle rc, XmlControlColorBlend blend)
        {
            // Vertical, as the button textures are drawn.
            FillRectangle(gx, rc, blend, 0);
        }

        public static void FillRectangle(Graphics gx, Rectangle rc,
            XmlControlColorBlend blend, int dt)
        {
            // A placeholder pen is made because the full overload disposes its pen even when no
            // border is drawn.
            Pen p = new Pen(Color.Black);
            FillRectangle(gx, rc, blend, dt, 0, false, p);
            p.Dispose();
        }
    }
}
