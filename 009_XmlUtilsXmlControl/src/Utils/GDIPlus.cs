/*
 * Emulates a small GDI pen API on top of System.Drawing: CreatePen returns a made-up handle for a
 * stored Pen, SelectObject records which handle is current for a device context, RoundRect looks
 * it up and draws, and DeleteObject disposes the pen. Both dictionaries are static and shared by
 * all callers under one lock on _pens. A caller must create and select a pen before RoundRect to
 * draw in anything but black, and must delete each handle, since nothing else releases the Pen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// A GDI toll- és RoundRect-hívások a .NET rajzolásával: a tollak a Pen objektumok, a
    /// kiválasztott tollal a RoundRect a device context Graphics-ára rajzol.
    /// </summary>
    public static class GDIPlus
    {
        private static readonly Dictionary<IntPtr, Pen> _pens = new Dictionary<IntPtr, Pen>();
        private static readonly Dictionary<IntPtr, IntPtr> _selected = new Dictionary<IntPtr, IntPtr>();
        /// <summary>
        /// Handles start at 1 and only increase, so IntPtr.Zero never names a pen and can stand for
        /// no selection.
        /// </summary>
        private static int _nextHandle = 1;

        /// <summary>
        /// color: COLORREF (0x00BBGGRR)
        /// </summary>
        public static IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor)
        {
            lock (_pens)
            {
                IntPtr h = new IntPtr(_nextHandle++);
                // COLORREF keeps red in the low byte: 0x00336699 gives R=0x99, G=0x66, B=0x33. The
                // pen is always opaque, and styles other than 1 (dash) and 2 (dot) stay solid.
                Pen p = new Pen(Color.FromArgb(crColor & 0xFF, (crColor >> 8) & 0xFF, (crColor >> 16) & 0xFF), nWidth);
                if (fnPenStyle == 1) p.DashStyle = DashStyle.Dash;
                else if (fnPenStyle == 2) p.DashStyle = DashStyle.Dot;
                _pens[h] = p;
                return h;
            }
        }

        /// <summary>
        /// Kiválasztja a tollat a device contexthez, és visszaadja az előzőt.
        /// </summary>
        public static IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj)
        {
            lock (_pens)
            {
                IntPtr old;
                // Zero is returned when nothing was selected; selecting zero removes the entry for
                // that device context.
                if (!_selected.TryGetValue(hdc, out old)) old = IntPtr.Zero;
                if (hgdiobj == IntPtr.Zero) _selected.Remove(hdc);
                else _selected[hdc] = hgdiobj;
                return old;
            }
        }

        public static bool DeleteObject(IntPtr hObject)
        {
            lock (_pens)
            {
                Pen p;
                if (!_pens.TryGetValue(hObject, out p)) return false;
                // The selection map is left alone, so a device context may still refer to this
                // handle; RoundRect then finds no pen and uses black.
                _pens.Remove(hObject);
                p.Dispose();
                return true;
            }
        }

        /// <summary>
        /// Lekerekített téglalap körvonala a kiválasztott tollal (ha nincs, fekete).
        /// </summary>
        public static bool RoundRect(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidth, int nHeight)
        {
            Pen pen = null;
            lock (_pens)
            {
                IntPtr h;
                if (_selected.TryGetValue(hdc, out h)) _pens.TryGetValue(h, out pen);
            }
            // Corner ellipse sizes are clamped between 1 and the rectangle's size: for
            // (0,0,100,20) with 30×30 corners, w is 30 and hh is 20.
            int w = Math.Max(1, Math.Min(nWidth, nRightRect - nLeftRect));
            int hh = Math.Max(1, Math.Min(nHeight, nBottomRect - nTopRect));
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(nLeftRect, nTopRect, w, hh, 180, 90);
                path.AddArc(nRightRect - w - 1, nTopRect, w, hh, 270, 90);
                path.AddArc(nRightRect - w - 1, nBottomRect - hh - 1, w, hh, 0, 90);
                path.AddArc(nLeftRect, nBottomRect - hh - 1, w, hh, 90, 90);
                path.CloseFigure();
                // A new Graphics is wrapped around the device context on every call and disposed
                // right after drawing; the method always returns true.
                using (Graphics g = Graphics.FromHdc(hdc))
                {
                    g.DrawPath(pen ?? Pens.Black, path);
                }
            }
            return true;
        }
    }
}
