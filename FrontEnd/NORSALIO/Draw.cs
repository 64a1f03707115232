/*
 * Paints gradients and small filled shapes straight onto a caller's Graphics, taking integer codes
 * in place of enums: Gradient reads direction 0 as vertical and shape 0 as rectangle, and Triangle
 * and Arrow pick their orientation from drawDirection. Gradient passes the work to a vertical or
 * horizontal routine that steps each colour channel once per one-pixel band. Diamond, Square and
 * Circle find the centre of their rectangle and pass it, with the full size, to their AtPoint
 * forms, which do the drawing. RoundEdge and ClippedEdge touch only a few pixels on a rectangle's
 * outer edge and leave its inside as it is.
 */
using System.Drawing;

namespace NORSALIO
{
    /// <summary>
    /// Static drawing helpers shared by the controls; each call creates and disposes its own
    /// brushes and pens and paints straight onto the given Graphics.
    /// </summary>
    internal class Draw
    {
        #region Gradient Shapes
        /// <summary>
        /// Any direction other than 0 gives a horizontal gradient. The shape code is passed through
        /// unchanged: 0 fills each band as a rectangle, and any other value fills it as an ellipse.
        /// </summary>
        internal static void Gradient(Graphics g, Rectangle r, Color start, Color end, int direction, int shape)
        {
            if (direction == 0) VerticalGradient(g, r, start, end, shape);
            else HorizontalGradient(g, r, start, end, shape);
        }

        /// <summary>
        /// Interpolates each RGB channel in a straight line from start at the top toward end at the
        /// bottom. For example, start R 0, end R 100 and height 4 give bands with R 0, 25, 50 and
        /// 75, so the end colour itself is reached only in the step after the last band. The alpha
        /// of both colours is ignored, because each band is built from three channels only.
        /// </summary>
        private static void VerticalGradient(Graphics g, Rectangle r, Color start, Color end, int shape)
        {
            // The band count equals the height, so each band is one pixel tall; a height of zero
            // draws no band.
            int i = r.Height;
            int step = 1;
            float rStart, gStart, bStart, rRes, gRes, bRes;
            rStart = start.R;
            // The float cast keeps the per-band step fractional. For example, a change of 200
            // spread over 300 rows gives 0.667 per row, where integer division would give 0 and no
            // gradient.
            rRes = ((float)end.R - start.R) / i;
            gStart = start.G;
            bStart = start.B;
            gRes = ((float)end.G - start.G) / i;
            bRes = ((float)end.B - start.B) / i;
            int offset = 0;
            while (offset < r.Height)
            {
                // The running channel values are truncated to int here, so fractional steps show
                // up as whole-number changes spread across several bands.
                using (SolidBrush band = new SolidBrush(Color.FromArgb((int)rStart, (int)gStart, (int)bStart)))
                {
                    // Each band is one pixel tall and spans the full width. With a non-zero shape
                    // code it becomes a one-pixel-high ellipse of the same width.
                    if (shape == 0) g.FillRectangle(band, r.X, r.Y + offset, r.Width, step);
                    else g.FillEllipse(band, r.X, r.Y + offset, r.Width, step);
                }
                // A channel advances only while it is still short of its end value in the
                // direction of its step. A zero step leaves the channel fixed at its start value.
                if ((rRes > 0 && rStart < end.R) || (rRes < 0 && rStart > end.R)) rStart += rRes;
                if ((gRes > 0 && gStart < end.G) || (gRes < 0 && gStart > end.G)) gStart += gRes;
                if ((bRes > 0 && bStart < end.B) || (bRes < 0 && bStart > end.B)) bStart += bRes;
                offset += step;
            }
        }

        /// <summary>
        /// Same interpolation as the vertical form, but it runs left to right across the width,
        /// with one column per band.
        /// </summary>
        private static void HorizontalGradient(Graphics g, Rectangle r, Color start, Color end, int shape)
        {
            // The band count equals the width, so each band is one pixel wide; a width of zero
            // draws no band.
            int i = r.Width;
            int step = 1;
            float rStart, gStart, bStart, rRes, gRes, bRes;
            rStart = start.R;
            rRes = ((float)end.R - start.R) / i;
            gStart = start.G;
            bStart = start.B;
            gRes = ((float)end.G - start.G) / i;
            bRes = ((float)end.B - start.B) / i;
            int offset = 0;
            while (offset < r.Width)
            {
                using (SolidBrush band = new SolidBrush(Color.FromArgb((int)rStart, (int)gStart, (int)bStart)))
                {
                    // Each band is one pixel wide and spans the full height of the rectangle.
                    if (shape == 0) g.FillRectangle(band, r.X + offset, r.Y, step, r.Height);
                    else g.FillEllipse(band, r.X + offset, r.Y, step, r.Height);
                }
                if ((rRes > 0 && rStart < end.R) || (rRes < 0 && rStart > end.R)) rStart += rRes;
                if ((gRes > 0 && gStart < end.G) || (gRes < 0 && gStart > end.G)) gStart += gRes;
                if ((bRes > 0 && bStart < end.B) || (bRes < 0 && bStart > end.B)) bStart += bRes;
                offset += step;
            }
        }
        #endregion

        /// <summary>
        /// Rounds each selected corner: it paints the corner pixel and its two edge neighbours in
        /// backColor and sets the pixel diagonally inside them to borderColor. The pen and brush
        /// are built once and released at the end.
        /// </summary>
        internal static void RoundEdge(Graphics g, Rectangle rct, Color backColor, Color borderColor, bool leftTop, bool rightTop, bool leftBottom, bool rightBottom)
        {
            Pen cornerPen = new Pen(backColor);
            SolidBrush cornerBrush = new SolidBrush(borderColor);

            if (leftTop)
            {
                // The line from Left to Left + 1 covers two pixels: the corner itself and its
                // right neighbour. The next line covers the corner and the pixel below it.
                g.DrawLine(cornerPen, rct.Left, rct.Top, rct.Left + 1, rct.Top);
                g.DrawLine(cornerPen, rct.Left, rct.Top, rct.Left, rct.Top + 1);
                g.FillRectangle(cornerBrush, rct.Left + 1, rct.Top + 1, 1, 1);
            }
            if (rightTop)
            {
                // Right and Bottom are one past the last pixel of the rectangle, so Right - 1 is
                // the last column and Right - 2 the column next to it.
                g.DrawLine(cornerPen, rct.Right - 2, rct.Top, rct.Right - 1, rct.Top);
                g.DrawLine(cornerPen, rct.Right - 1, rct.Top, rct.Right - 1, rct.Top + 1);
                g.FillRectangle(cornerBrush, rct.Right - 2, rct.Top + 1, 1, 1);
            }
            if (leftBottom)
            {
                // Bottom - 1 is the last row, so these lines erase the bottom-left corner and its
                // neighbours above and to the right.
                g.DrawLine(cornerPen, rct.Left, rct.Bottom - 1, rct.Left + 1, rct.Bottom - 1);
                g.DrawLine(cornerPen, rct.Left, rct.Bottom - 2, rct.Left, rct.Bottom - 1);
                g.FillRectangle(cornerBrush, rct.Left + 1, rct.Bottom - 2, 1, 1);
            }
            if (rightBottom)
            {
                g.DrawLine(cornerPen, rct.Right - 2, rct.Bottom - 1, rct.Right - 1, rct.Bottom - 1);
                g.DrawLine(cornerPen, rct.Right - 1, rct.Bottom - 2, rct.Right - 1, rct.Bottom - 1);
                g.FillRectangle(cornerBrush, rct.Right - 2, rct.Bottom - 2, 1, 1);
            }
            cornerPen.Dispose();
            cornerBrush.Dispose();
        }

        /// <summary>
        /// Outlines the rectangle one pixel in from its outer bounds, stopping each edge one pixel
        /// short of both ends. The four corner pixels stay unpainted, which gives a clipped-corner
        /// frame.
        /// </summary>
        internal static void ClippedEdge(Graphics g, Rectangle rct, Color color)
        {
            Pen pen = new Pen(color);

            g.DrawLine(pen, rct.Left + 1, rct.Top, rct.Right - 2, rct.Top);
            g.DrawLine(pen, rct.Left, rct.Top + 1, rct.Left, rct.Bottom - 2);
            g.DrawLine(pen, rct.Left + 1, rct.Bottom - 1, rct.Right - 2, rct.Bottom - 1);
            g.DrawLine(pen, rct.Right - 1, rct.Top + 1, rct.Right - 1, rct.Bottom - 2);
            pen.Dispose();
        }


        /// <summary>
        /// Finds the centre with integer division. For example, Left 10 and width 7 give middleX
        /// 13. The full rectangle size is then handed to DiamondAtPoint.
        /// </summary>
        internal static void Diamond(Graphics g, Rectangle rct, Color color, bool showBorder, Color borderColor)
        {
            int middleX = rct.Left + (rct.Right - rct.Left) / 2;
            int middleY = rct.Top + (rct.Bottom - rct.Top) / 2;

            DiamondAtPoint(g, new Point(middleX, middleY), new Size(rct.Width, rct.Height), color, showBorder, borderColor);
        }

        internal static void DiamondAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            // Half sizes are truncated, but right and bottom are measured from left and top. So
            // height 7 about Y 13 spans rows 10 to 17, the same bounds as the original rectangle.
            int top = (point.Y) - (size.Height / 2);
            int left = (point.X) - (size.Width / 2);
            int right = left + size.Width;
            int bottom = top + size.Height;

            // The vertices sit at the midpoints of the bounding box edges, listed clockwise from
            // the top.
            Point[] pt = new Point[4];
            pt[0] = new Point(point.X, top);
            pt[1] = new Point(right, point.Y);
            pt[2] = new Point(point.X, bottom);
            pt[3] = new Point(left, point.Y);

            using (SolidBrush brush = new SolidBrush(color)) g.FillPolygon(brush, pt);
            // The border is drawn after the fill so it lies on top of the fill's edge pixels.
            if (showBorder) using (Pen pen = new Pen(borderColor)) g.DrawPolygon(pen, pt);
        }
        
        /// <summary>
        /// drawDirection 1 points right, 2 left, 3 up and 4 down. Any other value leaves all three
        /// points at the origin.
        /// </summary>
        internal static void Triangle(Graphics g, Rectangle rct, Color color, int drawDirection)
        {
            Point[] pt = new Point[3];

            switch (drawDirection)
            {
                // The base runs along the left edge and the apex sits at the middle of the right
                // edge.
                case 1:
                    pt[0] = new Point(rct.X, rct.Y);
                    pt[1] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 2);
                    pt[2] = new Point(rct.X, rct.Y + rct.Height);

                    break;
                // The base runs along the right edge and the apex sits at the middle of the left
                // edge.
                case 2:
                    pt[0] = new Point(rct.X + rct.Width, rct.Y);
                    pt[1] = new Point(rct.X, rct.Y + rct.Height / 2);
                    pt[2] = new Point(rct.X + rct.Width, rct.Y + rct.Height);

                    break;
                // The apex is at the top centre and the base runs along the bottom edge.
                case 3:
                    pt[0] = new Point(rct.X + rct.Width / 2, rct.Y);
                    pt[1] = new Point(rct.X, rct.Y + rct.Height);
                    pt[2] = new Point(rct.X + rct.Width, rct.Y + rct.Height);

                    break;
                case 4:
                    //  12
                    //  \/
                    //  3
                    pt[0] = new Point(rct.X + rct.Width, rct.Y);
                    pt[1] = new Point(rct.X, rct.Y);
                    pt[2] = new Point(rct.X + rct.Width / 2, rct.Y + rct.Height);

                    break;
            }

            using (SolidBrush brush = new SolidBrush(color)) g.FillPolygon(brush, pt);
        }

        /// <summary>
        /// Always draws an upward triangle centred on point, with the apex at the top centre and
        /// the base along the bottom of the size box.
        /// </summary>
        internal static void TriangleAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            int top = (point.Y) - (size.Height / 2);
            int left = (point.X) - (size.Width / 2);
            int right = left + size.Width;
            int bottom = top + size.Height;

            Point[] pt = new Point[3];
            pt[0] = new Point(point.X, top);
            pt[1] = new Point(left, bottom);
            pt[2] = new Point(right, bottom);

            using (SolidBrush brush = new SolidBrush(color)) g.FillPolygon(brush, pt);
            if (showBorder) using (Pen pen = new Pen(borderColor)) g.DrawPolygon(pen, pt);
        }


        /// <summary>
        /// Centred in the rectangle, as in Diamond.
        /// </summary>
        internal static void Square(Graphics g, Rectangle rct, Color color, bool showBorder, Color borderColor)
        {
            int middleX = rct.Left + (rct.Right - rct.Left) / 2;
            int middleY = rct.Top + (rct.Bottom - rct.Top) / 2;

            SquareAtPoint(g, new Point(middleX, middleY), new Size(rct.Width, rct.Height), color, showBorder, borderColor);
        }

        /// <summary>
        /// Centres a rectangle of the given size on point. Odd sizes lean left and up by half a
        /// pixel because of integer halving.
        /// </summary>
        internal static void SquareAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            Rectangle rct = new Rectangle(point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);

            using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, rct);
            if (showBorder) using (Pen pen = new Pen(borderColor)) g.DrawRectangle(pen, rct);
        }

        
        /// <summary>
        /// Centred in the rectangle, as in Diamond.
        /// </summary>
        internal static void Circle(Graphics g, Rectangle rct, Color color, bool showBorder, Color borderColor)
        {
            int middleX = rct.Left + (rct.Right - rct.Left) / 2;
            int middleY = rct.Top + (rct.Bottom - rct.Top) / 2;

            CircleAtPoint(g, new Point(middleX, middleY), new Size(rct.Width, rct.Height), color, showBorder, borderColor);
        }

        /// <summary>
        /// Fills the ellipse inscribed in the size box, so a non-square size gives an oval rather
        /// than a circle.
        /// </summary>
        internal static void CircleAtPoint(Graphics g, Point point, Size size, Color color, bool showBorder, Color borderColor)
        {
            Rectangle rct = new Rectangle(point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);

            using (SolidBrush brush = new SolidBrush(color)) g.FillEllipse(brush, rct);
            if (showBorder) using (Pen pen = new Pen(borderColor)) g.DrawEllipse(pen, rct);
        }

        /// <summary>
        /// Builds an eight-point outline whose last point repeats the first. Only drawDirection 2
        /// (left) and 4 (down) set any points. 1, 3 and any other value leave every point at the
        /// origin.
        /// </summary>
        internal static void Arrow(Graphics g, Rectangle rct, Color color, int drawDirection)
        {
            Point[] pt = new Point[8];

            switch (drawDirection)
            {
                case 1:
                    break;
                case 2:
                    // Left arrow: the tip is at the left middle and the head fills the left third
                    // of the width. The shaft runs from that third to the right edge, between one
                    // third and two thirds of the height.
                    pt[0] = new Point(rct.X, rct.Y + rct.Height / 2);
                    pt[1] = new Point(rct.X + rct.Width / 3, rct.Y);
                    pt[2] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height / 3);
                    pt[3] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 3);
                    // Height / 3 * 2 divides before it multiplies. For example, height 10 gives 3
                    // * 2 = 6, not 6.67.
                    pt[4] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 3 * 2);
                    pt[5] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height / 3 * 2);
                    pt[6] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height);
                    pt[7] = new Point(rct.X, rct.Y + rct.Height / 2);

                    break;
                case 3:
                    break;
                case 4:
                    // Down arrow: the shaft lies between one third and two thirds of the width and
                    // runs from the top down to two thirds of the height. The head then spans the
                    // full width and narrows to a tip at the bottom centre. For example, a 30 by
                    // 30 rectangle at the origin gives a shaft x 10 to 20 and y 0 to 20, and a tip
                    // at (15, 30).
                    pt[0] = new Point(rct.X + rct.Width / 3, rct.Y);
                    pt[1] = new Point(rct.X + rct.Width / 3 * 2, rct.Y);
                    pt[2] = new Point(rct.X + rct.Width / 3 * 2, rct.Y + rct.Height / 3 * 2);
                    pt[3] = new Point(rct.X + rct.Width, rct.Y + rct.Height / 3 * 2);
                    pt[4] = new Point(rct.X + rct.Width / 2, rct.Y + rct.Height);
                    pt[5] = new Point(rct.X, rct.Y + rct.Height / 3 * 2);
                    pt[6] = new Point(rct.X + rct.Width / 3, rct.Y + rct.Height / 3 * 2);
                    pt[7] = new Point(rct.X + rct.Width / 3, rct.Y);

                    break;
            }

            using (SolidBrush brush = new SolidBrush(color)) g.FillPolygon(brush, pt);
        }
    }
}
