/*
 * Draws a slide button or a plain button onto a given Graphics, with one overload per button type
 * doing the same steps. With trans set it raises the button's paint with gx and the button's
 * Bounds, then draws the button's OffsetBitmap onto gx at the button's location through Alpha.Draw
 * with a value of 100; otherwise it leaves the work to the button's RePaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Drawing
{
    public sealed class Buttons
    {
        public Buttons()
        {
        }

        public static void Draw(Graphics gx, XmlSlideButton b, bool trans)
        {
            // gx is checked first, so a null fails here with an ArgumentNullException naming it
            // before either paint path runs.
            if (gx == null)
                throw new ArgumentNullException("gx", "Hibás paraméter (Alpha.Draw)");

            if (trans)
            {
                b.InvokePaint(new PaintEventArgs(gx, b.Bounds));                
                // Runs after InvokePaint, so the bitmap drawn is whatever OffsetBitmap holds once
                // that paint call has returned.
                Drawing.Alpha.Draw(gx, b.OffsetBitmap, 100, b.Location.X, b.Location.Y);
            }
            else
                b.RePaint(gx);
        }

        public static void Draw(Graphics gx, XmlButton b, bool trans)
        {
            if (gx == null)
                throw new ArgumentNullException("gx", "Hibás paraméter (Alpha.Draw)");

            if (trans)
            {                
                b.InvokePaint(new PaintEventArgs(gx, b.Bounds));
                Alpha.Draw(gx, b.OffsetBitmap, 100, b.Location.X, b.Location.Y);
            }
            else
                b.RePaint(gx);
        }
    }
}
