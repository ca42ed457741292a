/*
 * Draws the shapes this control library paints with. It has gradient fills and one-pixel rounded
 * or clipped borders. It also has marker shapes (diamond, triangle, square, circle, arrow) given
 * either a bounding rectangle or a centre point and size, and point lists for rounded rectangles.
 * Every method is static and stateless. The rectangle-based shape methods work out the centre and
 * then hand off to their AtPoint counterparts. The one drawing that goes through a raw device
 * context borrows it from the Graphics and gives it back before returning.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using XmlUtils.XmlControl.Utils;


namespace XmlUtils.XmlControl.Drawing
{
    internal sealed class Draw
    {

        #region Draw Sfondi

        /// <summary>
        /// Chooses the axis of the colour change: direction 0 runs the blend top to bottom, and any
        /// other value runs it left to right. The shape is passed through unchanged, where 0 means
        /// rectangle strips and anything else means ellipse strips.
        /// </summary>
        public static void Gradient(Graphics g, Rectangle r, Color start, Color end, int direction, int shape)
        {

            //draw gradient on vertical or horizontal directions (in a rectangle or an ellipse)
            if (direction == 0)
            {
                VerticalGradient(g, r, start, end, shape);
            }
            else
            {
                HorizontalGradient(g, r, start, end, shape);
            }
        }

        /// <summary>
        /// Paints the blend as a stack of horizontal strips, one per pixel row. Each strip takes a
        /// colour one step further from start toward end.
        /// </summary>
        private static void VerticalGradient(Graphics g, Rectangle r, Color start, Color end, int shape)
        {

            //count the number of steps to complete
            int Steps = r.Height;
            // A zero or negative height would divide by zero when working out the per-step
            // increments, so nothing is drawn.
            if (Steps <= 0) return;

            //the amount we need to increament for each step
            int Height = r.Height / Steps;

            //the amount we need to increament the colors for each step
            float RDiff = (float)start.R;
            // Each channel moves by (end - start) / rows per strip. For example, R going from 0 to
            // 100 over 50 rows gives 2 per row, so row 0 is 0 and row 49 is 98.
            float RInc = (((float)end.R) - (RDiff)) / Steps;
            float GDiff = (float)start.G;
            float GInc = (((float)end.G) - (GDiff)) / Steps;
            float BDiff = (float)start.B;
            float BInc = (((float)end.B) - (BDiff)) / Steps;

            //loop the number of steps we need to do
            for (int StepIndex = 0; StepIndex < r.Height; StepIndex += Height)
            {

                //the current color for this step
                Color currColor = Color.FromArgb((int)RDiff, (int)GDiff, (int)BDiff);

                //draw the entire rectangle (or ellipse) with this color
                if (shape == 0)
                {
                    // Each strip is Height pixels tall (1, because Steps equals r.Height) and
                    // spans the full width, offset down by StepIndex.
                    g.FillRectangle(new SolidBrush(currColor), r.X, r.Y + StepIndex, r.Width, Height);
                }
                else
                {
                    // In ellipse mode each row is filled as a one-pixel-tall ellipse across the
                    // full width rather than a solid bar.
                    g.FillEllipse(new SolidBrush(currColor), r.X, r.Y + StepIndex, r.Width, Height);
                }

                //increment the colors
                if (((RInc > 0) ? RDiff < end.R : RDiff > end.R)) RDiff += RInc;
                if (((GInc > 0) ? GDiff < end.G : GDiff > end.G)) GDiff += GInc;
                if (((BInc > 0) ? BDiff < end.B : BDiff > end.B)) BDiff += BInc;

            } // for

        }

        /// <summary>
        /// Mirrors VerticalGradient on the other axis: one-pixel-wide vertical strips laid out left
        /// to right, each stepping the colour toward end.
        /// </summary>
        private static void HorizontalGradient(Graphics g, Rectangle r, Color start, Color end, int shape)
        {

            //count the number of steps to complete
            int Steps = r.Width;
            // Guards the per-step division against a zero or negative width.
            if (Steps <= 0) return;

            //the amount we need to increament for each step
            int Width = r.Width / Steps;

            //the amount we need to increament the colors for each step
            float RDiff = (float)start.R;
            float RInc = (((float)end.R) - (RDiff)) / Steps;
            float GDiff = (float)start.G; ;
            float GInc = (((float)end.G) - (GDiff)) / Steps;
            float BDiff = (float)start.B;
            float BInc = (((float)end.B) - (BDiff)) / Steps;

            //loop the number of steps we need to do
            for (int StepIndex = 0; StepIndex < r.Width; StepIndex += Width)
            {

                //the current color for this step
                Color currColor = Color.FromArgb((int)RDiff, (int)GDiff, (int)BDiff);

                //draw the entire rectangle (or ellipse) with this color
                if (shape == 0)
                {
                    // Each strip is Width pixels wide (1, because Steps equals r.Width) and spans
                    // the full height, offset right by StepIndex.
                    g.FillRectangle(new SolidBrush(currColor), r.X + StepIndex, r.Y, Width, r.Height);
                }
                else
                {
                    g.FillEllipse(new SolidBrush(currColor), r.X + StepIndex, r.Y, Width, r.Height);
                }

                //increment the colors
                if (((RInc > 0) ? RDiff < end.R : RDiff > end.R)) RDiff += RInc;
                if (((GInc > 0) ? GDiff < end.G : GDiff > end.G)) GDiff += GInc;
                if (((BInc > 0) ? BDiff < end.B : BDiff > end.B)) BDiff += BInc;

            } // for
        }

        #endregion Draw Sfondi

        #region Draw Rounded Rectangle
        /// <summary>
        /// Rounds any chosen corners of a rectangle by one pixel. At each corner, the corner pixel
        /// and its two edge neighbours are painted in backColor. The pixel diagonally inside is
        /// then painted in borderColor, so the border appears to turn the corner on the diagonal.
        /// The pen carries backColor and the brush carries borderColor, which is the reverse of the
        /// parameter order.
        /// </summary>
        internal static void RoundEdge(Graphics g, Rectangle rct, Color backColor, Color borderColor, bool leftTop, bool rightTop, bool leftBottom, bool rightBottom)
        {
            Pen p = new Pen(backColor);
            SolidBrush b = new SolidBrush(borderColor);

            if (leftTop)
            {
                // Right and Bottom are exclusive, so Right - 1 and Bottom - 1 are the last pixels
                // inside rct. That is why the right and bottom corners use -1 and -2 offsets.
                g.DrawLine(p, rct.Left, rct.Top, rct.Left + 1, rct.Top);
                g.DrawLine(p, rct.Left, rct.Top, rct.Left, rct.Top + 1);
                g.FillRectangle(b, rct.Left + 1, rct.Top + 1, 1, 1);
            }
            if (rightTop)
            {
                g.DrawLine(p, rct.Right - 2, rct.Top, rct.Right - 1, rct.Top);
                g.DrawLine(p, rct.Right - 1, rct.Top, rct.Right - 1, rct.Top + 1);
                g.FillRectangle(b, rct.Right - 2, rct.Top + 1, 1, 1);
            }
            if (leftBottom)
            {
                g.DrawLine(p, rct.Left, rct.Bottom - 1, rct.Left + 1, rct.Bottom - 1);
                g.DrawLine(p, rct.Left, rct.Bottom - 2, rct.Left, rct.Bottom - 1);
                g.FillRectangle(b, rct.Left + 1, rct.Bottom - 2, 1, 1);
            }
            if (rightBottom)
            {
                g.DrawLine(p, rct.Right - 2, rct.Bottom - 1, rct.Right - 1, rct.Bottom - 1);
                g.DrawLine(p, rct.Right - 1, rct.Bottom - 2, rct.Right - 1, rct.Bottom - 1);
                g.FillRectangle(b, rct.Right - 2 , rct.Bottom - 2, 1, 1);
            }
            // The pen and brush are created here for this call only and are released before
            // returning.
            b.Dispose();
            p.Dispose();
        }
        #endregion Draw Rounded Rectangle

        #region Draw Clipped Rectangle
        /// <summary>
        /// Draws a one-pixel border whose four sides each stop one pixel short of the corners. The
        /// four corner pixels are left unpainted, giving a clipped-corner outline. Right - 1 and
        /// Bottom - 1 are the last pixels inside rct.
        /// </summary>
        internal static void ClippedEdge(Graphics g, Rectangle rct, Color color)
        {
            Pen p = new Pen(color);
            g.DrawLine(p, rct.Left + 1, rct.Top, rct.Right - 2, rct.Top);
            g.DrawLine(p, rct.Left, rct.Top + 1, rct.Left, rct.Bottom - 2);
            g.DrawLine(p, rct.Left + 1, rct.Bottom - 1, rct.Right - 2, rct.Bottom - 1);
            g.DrawLine(p, rct.Right - 1, rct.Top + 1, rct.Right - 1, rct.Bottom - 2);
            p.Dispose();
        }
        #endregion Draw Clipped Rectangle

        #region Draw Support Object
        /// <summary>
        /// Finds the centre of rct and delegates to DiamondAtPoint with the rectangle's full size.
        /// For example, rct (10, 20, 8, 6) gives the centre (14, 23).
        /// </summary>
        internal static void Diamond(Graphics g, Rectangle rct, Color color, bool showBorder, Color borderColor)
        {
            // The center is the rectangle's X and Y plus half its width and height.
            int x = rct.X + (rct.Right - rct.Left) / 2;
            int y = rct.Y + (rct.Bottom - rct.Top) / 2;
            DiamondAtPoint(g, new Point(x, y), new Size(rct.Width, rct.Height), color, showBorder, borderColor);
        }
        /// <summary>
        /// Builds the four diamond vertices from the centre: top-centre, right-middle,
        /// bottom-centre and left-middle. The bounds are centre minus half the size, plus the full
        /// size. Continuing the example, centre (14, 23) and size 8×6 give top 20, left 10, right
        /// 18 and bottom 26. The border, when asked for, is drawn over the fill.
        /// </summary>
        internal static void DiamondAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            int top = point.Y - size.Height / 2;
            int left = point.X - size.Width / 2;
            int right = left + size.Width;
            int bottom = top + size.Height;
            Point[] rct = new Point[4];
            rct[0] = new Point(point.X, top);
            rct[1] = new Point(right, point.Y);
            rct[2] = new Point(point.X, bottom);
            rct[3] = new Point(left, point.Y);
            g.FillPolygon(new SolidBrush(color), rct);
            if (showBorder)
            {
                g.DrawPolygon(new Pen(borderColor), rct);
            }

        }

        /// <summary>
        /// Fits a triangle into rct with its apex on a side chosen by drawDirection. Direction 1,
        /// and any unlisted value, points right, with the apex at right-middle. Direction 2 points
        /// left. Direction 3 puts the apex at top-centre with the base along the bottom. Direction
        /// 4 puts the apex at bottom-centre with the base along the top.
        /// </summary>
        internal static void Triangle(Graphics g, Rectangle rct, Color color, int drawDirection)
        {
            Point[] p = new Point[3];
            switch (drawDirection)
            {
                case 1: //DRAW TRIANGLE UNDER OBJECT
                    //DRAW TRIANGLE
                    p[0] = new Point(rct.X, rct.Y);
                    p[1] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 2);
                    p[2] = new Point(rct.X, rct.Y + rct.Height);
                    break;
                case 2: //DRAW TRIANGLE ABOVE OBJECT
                    //DRAW TRIANGLE
                    p[0] = new Point(rct.X + rct.Width, rct.Y);
                    p[1] = new Point(rct.X, rct.Y + rct.Height / 2);
                    p[2] = new Point(rct.X + rct.Width, rct.Y + rct.Height);
                    break;
                case 3: //DRAW TRIANGLE RIGHT TO OBJECT
                    p[0] = new Point(rct.X + rct.Width / 2, rct.Y);
                    p[1] = new Point(rct.X, rct.Y + rct.Height);
                    p[2] = new Point(rct.X + rct.Width, rct.Y + rct.Height);
                    break;
                case 4: //DRAW TRIANGLE LEFT TO OBJECT
                    p[0] = new Point(rct.X + rct.Width, rct.Y);
                    p[1] = new Point(rct.X, rct.Y);
                    p[2] = new Point(rct.X + rct.Width / 2, rct.Y + rct.Height);
                    break;
                default:
                    //DRAW TRIANGLE
                    p[0] = new Point(rct.X, rct.Y);
                    p[1] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 2);
                    p[2] = new Point(rct.X, rct.Y + rct.Height);
                    break;
            }
            g.FillPolygon(new SolidBrush(color), p);

        }
        /// <summary>
        /// Draws an upward-pointing triangle centred on point. The apex sits at top-centre and the
        /// base runs along the bottom edge of the size box, with an optional outline drawn over the
        /// fill.
        /// </summary>
        internal static void TriangleAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            int top = point.Y - size.Height / 2;
            int left = point.X - size.Width / 2;
            int right = left + size.Width;
            int bottom = top + size.Height;
            Point[] rct = new Point[3];
            rct[0] = new Point(point.X, top);
            rct[1] = new Point(left, bottom);
            rct[2] = new Point(right, bottom);
            g.FillPolygon(new SolidBrush(color), rct);
            if (showBorder)
            {
                g.DrawPolygon(new Pen(borderColor), rct);
            }

        }

        /// <summary>
        /// Centres a rectangle of rct's size on rct's own centre and delegates. The net effect is a
        /// rectangle over rct, subject to integer halving of odd sizes.
        /// </summary>
        internal static void Square(Graphics g, Rectangle rct, Color color, bool showBorder, Color borderColor)
        {
            int x = rct.X + (rct.Right - rct.Left) / 2;
            int y = rct.Y + (rct.Bottom - rct.Top) / 2;
            SquareAtPoint(g, new Point(x, y), new Size(rct.Width, rct.Height), color, showBorder, borderColor);
        }
        /// <summary>
        /// Fills a box of the given size centred on point. When the border is shown, GDI+
        /// DrawRectangle reaches one pixel past the fill on the right and bottom edges.
        /// </summary>
        internal static void SquareAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            Rectangle r = new Rectangle(point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);
            g.FillRectangle(new SolidBrush(color), r);
            if (showBorder)
            {
                g.DrawRectangle(new Pen(borderColor), r);
            }

        }

        /// <summary>
        /// Same centring as Square, but delegates to the ellipse version.
        /// </summary>
        internal static void Circle(Graphics g, Rectangle rct, Color color, bool showBorder, Color borderColor)
        {
            int x = rct.X + (rct.Right - rct.Left) / 2;
            int y = rct.Y + (rct.Bottom - rct.Top) / 2;
            CircleAtPoint(g, new Point(x, y), new Size(rct.Width, rct.Height), color, showBorder, borderColor);
        }
        /// <summary>
        /// Fills an ellipse inscribed in a box of the given size centred on point, with an optional
        /// outline of the same box.
        /// </summary>
        internal static void CircleAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            Rectangle r = new Rectangle(point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);
            g.FillEllipse(new SolidBrush(color), r);
            if (showBorder)
            {
                g.DrawEllipse(new Pen(borderColor), r);
            }

        }

        /// <summary>
        /// Fills an eight-point arrow inside rct. The head takes one third of the arrow's length,
        /// and the shaft is one third of the cross-width. Note that Height / 3 * 2 divides before
        /// multiplying: a height of 11 gives 3 * 2 = 6, not 7.
        /// </summary>
        internal static void Arrow(Graphics g, Rectangle rct, Color color, int drawDirection)
        {
            System.Drawing.Point[] p = new Point[8];
            switch (drawDirection)
            {
                case 1:// DRAW RIGHT
                    break;
                case 2: // DRAW LEFT
                    // Left arrow: the tip is at left-middle and the head's back edge is at one
                    // third of the width. The shaft then runs to the right edge between one third
                    // and two thirds of the height. The last point repeats the tip.
                    p[0] = new Point(rct.X, rct.Y + rct.Height / 2);
                    p[1] = new Point(rct.X + rct.Width / 3, rct.Y);
                    p[2] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height / 3);
                    p[3] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 3);
                    p[4] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 3 * 2);
                    p[5] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height / 3 * 2);
                    p[6] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height);
                    p[7] = new Point(rct.X, rct.Y + rct.Height / 2);
                    break;
                case 3: // UP
                    break;
                case 4: // DOWN
                    // Down arrow: the shaft runs from the top between one third and two thirds of
                    // the width, down to two thirds of the height. The head then widens to the
                    // full width and meets at bottom-centre.
                    p[0] = new Point(rct.X + rct.Width / 3, rct.Y);
                    p[1] = new Point(rct.X + rct.Width / 3 * 2, rct.Y);
                    p[2] = new Point(rct.X + rct.Width / 3 * 2, rct.Y + rct.Height / 3 * 2);
                    p[3] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 3 * 2);
                    p[4] = new Point(rct.X + rct.Width / 2, rct.Y + rct.Height);
                    p[5] = new Point(rct.X, rct.Y + rct.Height / 3 * 2);
                    p[6] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height / 3 * 2);
                    p[7] = new Point(rct.X + rct.Width / 3, rct.Y);
                    break;
                default:
                    break;
            }
            g.FillPolygon(new SolidBrush(color), p);

        }

        /// <summary>
        /// Crea la forma di un rettangolo arrotondato
        /// a partire dal corner definito come parametro
        /// </summary>
        /// <param name="r">Rectangle Dimension</param>
        /// <param name="Corner">Angolo di paertenza del cerchio</param>
        /// <returns>Restituisce i parametri del poligono</returns>
        internal static System.Drawing.Point[] RoundRectangle(Rectangle r, int Corner)
        {
            // Uses the same corner size for all four corners.
            return RoundRectangle(r, Corner, Corner, Corner, Corner);
        }

        /// <summary>
        /// Crea la forma di un rettangolo arrotondato
        /// a partire dai corner definiti come parametri
        /// </summary>
        /// <param name="r">Rectangle Dimension</param>
        /// <returns>Restituisce i parametri del poligono</returns>
        internal static System.Drawing.Point[] RoundRectangle(Rectangle r, int LeftTop, int RightTop, int LeftBottom, int RightBottom)
        {
            //LEFT-TOP
            Point pointLeftTop = new Point(LeftTop, 0);
            // Each corner is approximated by four points: the two points where the arc meets the
            // straight edges, plus two in between at (c/2, c/4) and (c/4, c/2) from the corner.
            // For example, LeftTop 8 gives (8,0), (4,2), (2,4), (0,8). Only r.Width and r.Height
            // are used, so the points are relative to the rectangle's own top-left, not
            // r.Location.
            Point pointLeftTop1 = new Point(LeftTop / 2, LeftTop / 4);
            Point pointLeftTop2 = new Point(LeftTop / 4, LeftTop / 2);
            Point pointLeftTop3 = new Point(0, LeftTop);
            //LEFT-BOTTOM
            Point pointLeftBottom = new Point(0, r.Height - LeftBottom);
            Point pointLeftBottom1 = new Point(LeftBottom / 4, r.Height - LeftBottom + LeftBottom / 4);
            Point pointLeftBottom2 = new Point(LeftBottom / 2, r.Height - LeftBottom / 4);
            Point pointLeftBottom3 = new Point(LeftBottom, r.Height);
            //RIGHT-BOTTOM
            Point pointRightBottom = new Point(r.Width - RightBottom, r.Height);
            Point pointRightBottom1 = new Point(r.Width - RightBottom / 2, r.Height - RightBottom / 4);
            Point pointRightBottom2 = new Point(r.Width - RightBottom / 4, r.Height - RightBottom / 2);
            Point pointRightBottom3 = new Point(r.Width, r.Height - RightBottom);
            //RIGHT-TOP
            Point pointRightTop = new Point(r.Width, RightTop);
            Point pointRightTop1 = new Point(r.Width - RightTop / 4, RightTop / 2);
            Point pointRightTop2 = new Point(r.Width - RightTop / 2, RightTop / 4);
            Point pointRightTop3 = new Point(r.Width - RightTop, 0);

            // The sixteen points run top-left, down the left side, bottom-left, along the bottom,
            // bottom-right, up the right side, then top-right. This forms one continuous outline
            // that closes back at the first point.
            Point[] rettangolo ={pointLeftTop, pointLeftTop1, pointLeftTop2, pointLeftTop3, pointLeftBottom,
   pointLeftBottom1, pointLeftBottom2, pointLeftBottom3, pointRightBottom, pointRightBottom1,
   pointRightBottom2, pointRightBottom3, pointRightTop, pointRightTop1, pointRightTop2, pointRightTop3};
            return rettangolo;
        }
        #endregion Draw Support Object

        #region Draw Current Form

        /// <summary>
        /// Returns the eight points where the straight edges meet the corner arcs, each inset by
        /// half of cSize from the corners. The top and left are nudged in by one pixel. The method
        /// also draws a rounded rectangle outlined in p's colour straight onto the device context
        /// behind g.
        /// </summary>
        internal static Point[] RoundRectangle(Graphics g, Pen p, Brush fillBrush, Rectangle rc, Size cSize)
        {
            Point[] pPoint = new Point[8];

            // The +1 on the top and left edges keeps these points one pixel inside rc, matching
            // the left/top inset; the right and bottom use rc.Right and rc.Bottom as they are.
            pPoint[0].X = rc.Left + cSize.Width / 2;
            pPoint[0].Y = rc.Top + 1;

            pPoint[1].X = rc.Right - cSize.Width / 2;
            pPoint[1].Y = rc.Top + 1;

            pPoint[2].X = rc.Right;
            pPoint[2].Y = rc.Top + cSize.Height / 2;

            pPoint[3].X = rc.Right;
            pPoint[3].Y = rc.Bottom - cSize.Height / 2;

            pPoint[4].X = rc.Right - cSize.Width / 2;
            pPoint[4].Y = rc.Bottom;

            pPoint[5].X = rc.Left + cSize.Width / 2;
            pPoint[5].Y = rc.Bottom;

            pPoint[6].X = rc.Left + 1;
            pPoint[6].Y = rc.Bottom - cSize.Height / 2;

            pPoint[7].X = rc.Left + 1;
            pPoint[7].Y = rc.Top + cSize.Height / 2;

            IntPtr hOldPen = IntPtr.Zero;
            // While the HDC is held, g must not be used for drawing. It is released only after the
            // temporary pen has been restored and deleted.
            IntPtr hdc = g.GetHdc();
            // A one-pixel pen in p's colour is created and selected, and the handle of the pen it
            // replaces is kept.
            hOldPen = GDIPlus.SelectObject(hdc, GDIPlus.CreatePen(0, 1, Win32.ColorToWin32(p.Color)));
            GDIPlus.RoundRect(hdc, rc.Left, rc.Top, rc.Right, rc.Bottom, cSize.Width, cSize.Height);
            // Selecting the old pen back returns the pen created above, which is then deleted.
            // Swapping these two steps would delete a pen that is still selected.
            GDIPlus.DeleteObject(GDIPlus.SelectObject(hdc, hOldPen));
            g.ReleaseHdc(hdc);

            return pPoint;
        }
        #endregion Draw Current Form
    }
}
