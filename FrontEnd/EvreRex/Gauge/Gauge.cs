using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvreRex.Gauge
{
    /// <summary>
    /// A round dial with a needle at Value, coloured ranges, limit lines and an arrow when Value
    /// lies outside Minimum and Maximum. The dial sweeps 270 degrees; angle 0 points up and angles
    /// grow clockwise, as Needle draws them.
    /// </summary>
    public class Gauge : Control
    {
        private const float Sweep = 270f;

        private int minimum;
        private int maximum = 100;
        private int value;

        /// <summary>
        /// One percent of the gauge's size; the parts give their sizes in these units.
        /// </summary>
        public static SizeF UnitSize { get; private set; } = new SizeF(1f, 1f);

        internal InkRenderer DrawingHelper { get; private set; }

        public Needle Needle { get; private set; }

        public RangeCollection Ranges { get; private set; }

        public LimitLineCollection LimitLines { get; private set; }

        public OutOfRangeIndicator OutOfRangeIndicator { get; private set; }

        public Gauge()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            DrawingHelper = new InkRenderer();
            Needle = new Needle(this, 0, AngleOf(value), 40, Point.Empty);
            Ranges = new RangeCollection();
            LimitLines = new LimitLineCollection();
            OutOfRangeIndicator = new OutOfRangeIndicator();
            Needle.PropertyChanged += OnPartChanged;
            Ranges.PropertyChanged += OnPartChanged;
            LimitLines.PropertyChanged += OnPartChanged;
            OutOfRangeIndicator.PropertyChanged += OnPartChanged;
            Size = new Size(150, 150);
        }

        public int Minimum
        {
            get { return minimum; }
            set
            {
                // Like Maximum, a value that would leave no range is ignored.
                if (minimum == value || value >= maximum)
                    return;
                minimum = value;
                Needle.Angle = AngleOf(this.value);
                Invalidate();
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                if (maximum == value || value <= minimum)
                    return;
                maximum = value;
                Needle.Angle = AngleOf(this.value);
                Invalidate();
            }
        }

        /// <summary>
        /// May lie outside Minimum and Maximum; the needle then stops at the end of the dial.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Needle.Angle = AngleOf(value);
                Invalidate();
            }
        }

        /// <summary>
        /// The needle angle of a value, stopping at the ends of the dial.
        /// </summary>
        internal float AngleOf(int aValue)
        {
            int clamped = Math.Max(minimum, Math.Min(maximum, aValue));
            return -Sweep / 2 + Sweep * (clamped - minimum) / (maximum - minimum);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            int radius = Math.Min(Width, Height) / 2;
            Needle.Radius = radius;
            Needle.Offset = new Point(Width / 2 - radius, Height / 2 - radius);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            UnitSize = new SizeF(Width / 100f, Height / 100f);
            Graphics graphics = e.Graphics;
            float radius = Math.Min(Width, Height) / 2f;

            foreach (Range range in Ranges)
            {
                float width = (float)Math.Round(range.Width * UnitSize.Width);
                float inner = radius - width / 2f - 1;
                float start = AngleOf(range.StartValue);
                using (Pen pen = new Pen(range.BackColor, width))
                {
                    // GDI+ counts arc angles clockwise from the right, the dial from the top.
                    graphics.DrawArc(pen, Width / 2f - inner, Height / 2f - inner, 2 * inner, 2 * inner, start - 90, AngleOf(range.EndValue) - start);
                }
            }

            foreach (LimitLine line in LimitLines)
            {
                PointF inner = PointAt(AngleOf(line.Value), radius * 0.7f);
                PointF outer = PointAt(AngleOf(line.Value), radius);
                DrawingHelper.DrawLine(graphics, line.BackColor, inner.X, inner.Y, outer.X, outer.Y, Math.Max(1f, 2 * UnitSize.Width));
            }

            Needle.Draw(graphics);

            if (OutOfRangeIndicator.Visible && (value < minimum || value > maximum))
            {
                DrawArrow(graphics, value < minimum);
            }
        }

        /// <summary>
        /// A triangle just beyond the end of the dial that the value passed, pointing on along it.
        /// </summary>
        private void DrawArrow(Graphics graphics, bool belowMinimum)
        {
            int size = (int)Math.Round(OutOfRangeIndicator.ArrowSize * UnitSize.Width);
            float radius = Math.Min(Width, Height) / 2f - size / 2f - 1;
            float degreesPerPixel = (float)(180 / (Math.PI * radius));
            float direction = belowMinimum ? -1 : 1;
            float baseAngle = direction * (Sweep / 2 + (float)Math.Round(OutOfRangeIndicator.Padding * UnitSize.Width) * degreesPerPixel);
            float tipAngle = baseAngle + direction * size * degreesPerPixel;
            Point[] points =
            {
                Point.Round(PointAt(baseAngle, radius - size / 2f)),
                Point.Round(PointAt(tipAngle, radius)),
                Point.Round(PointAt(baseAngle, radius + size / 2f))
            };
            DrawingHelper.FillPolygon(graphics, belowMinimum ? OutOfRangeIndicator.ColorBelowMin : OutOfRangeIndicator.ColorAboveMax, points);
        }

        private PointF PointAt(float angle, float distance)
        {
            double radian = angle * Math.PI / 180;
            return new PointF(Width / 2f + (float)(distance * Math.Sin(radian)), Height / 2f - (float)(distance * Math.Cos(radian)));
        }

        private void OnPartChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Needle.Dispose();
                DrawingHelper.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
