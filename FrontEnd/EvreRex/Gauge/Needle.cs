using System;
using System.ComponentModel;
using System.Drawing;

namespace EvreRex.Gauge
{
	/// <summary>
	/// The indicator Needle of the Gauge
	/// </summary>
    public class Needle : INotifyPropertyChanged, IDisposable
    {
        private static double _defaultAngle = 0;
        /// <summary>
        /// Angle is held in degrees; the radian copy is kept in step by the setter so Draw need not
        /// convert each time.
        /// </summary>
        private double _angle = _defaultAngle; //winkel wie gradAngle, keine properity, da intern verwendet
        private double _angleRadian = _defaultAngle; //das ist nur für die Zeiger

        /// <summary>
        /// The angle of the Needle from the top
        /// </summary>
        public virtual double Angle
        {
            // The getter is internal, so outside the assembly Angle can be set but not read.
            internal get { return _angle; }
            set
            {
                if (_angle != value)
                {
                    _angle = value;
                    // Degrees to radians, e.g. 90 becomes PI/2, about 1.5708.
                    _angleRadian = value * (Math.PI / 180);
                    OnPropertyChanged("Angle");
                }
            }
        }

        protected virtual bool ShouldSerializeAngle()
        {
            return this.Angle != _defaultAngle;
        }

        protected virtual void ResetAngle()
        {
            this.Angle = _defaultAngle;
        }

        private static int _defaultNeedleLength = 80;
        private int needleLength = _defaultNeedleLength; //Länge des Zeigers
        /// <summary>
        /// Specifies the lenght in percentage of the Needle related to the Gauges width
        /// </summary>
        public virtual int Length
        {
            // The value is a percentage unit; Draw scales it by Gauge.UnitSize.Width, e.g. 80 units
            // at width 1.5 gives 120 pixels.
            get { return needleLength; }
            set
            {
                if (needleLength != value)
                {
                    needleLength = value;
                    OnPropertyChanged("Length");
                }
            }
        }

        protected virtual bool ShouldSerializeLength()
        {
            return this.Length != _defaultNeedleLength;
        }

        protected virtual void ResetLength()
        {
            this.Length = _defaultNeedleLength;
        }

        private static int _defaultNeedleWidth = 6;
        private int needleWidth = _defaultNeedleWidth; //Breite des Zeigers
        /// <summary>
        /// Specifies the width in percentage of the Needle related to the Gauges width
        /// </summary>
        public virtual int Width
        {
            // Scaled by Draw the same way as Length, e.g. 6 units at width 1.5 gives 9 pixels.
            get { return needleWidth; }
            set
            {
                if (needleWidth != value)
                {
                    needleWidth = value;
                    OnPropertyChanged("Width");
                }
            }
        }

        protected virtual bool ShouldSerializeWidth()
        {
            return this.Width != _defaultNeedleWidth;
        }

        protected virtual void ResetWidth()
        {
            this.Width = _defaultNeedleWidth;
        }

        private int radius;
        private Point mOffset;

		/// <summary>
		/// The radius of the Gauge
		/// </summary>
		internal virtual int Radius
        {
            get
            {
                return radius;
            }
            set
            {
                if (radius != value)
                {
                    radius = value;
                    OnPropertyChanged("Radius");
                }
            }
        }

		/// <summary>
		/// The offset of the center of the needle to the center of the root
		/// </summary>
		internal virtual Point Offset
        {
            get
            {
                return mOffset;
            }
            set
            {
                if (mOffset != value)
                {
                    mOffset = value;
                    OnPropertyChanged("Offset");
                }
            }
        }

        private static Color _defaultNeedleColor = Color.Black;
        private Color needleColor = _defaultNeedleColor;
        /// <summary>
        /// Specifies the color of the Needle
        /// </summary>
        public virtual Color NeedleColor
        {
            get { return needleColor; }
            set
            {
                if (needleColor != value)
                {
                    needleColor = value;
                    this.OnPropertyChanged("NeedleColor");
                }
            }
        }

        protected virtual bool ShouldSerializeNeedleColor()
        {
            return this.NeedleColor != _defaultNeedleColor;
        }

        protected virtual void ResetNeedleColor()
        {
            this.NeedleColor = _defaultNeedleColor;
        }

        private Gauge mGauge;
        private InkRenderer mDrawingHelper;
        private Point[] points = new Point[4];


        /// <summary>
        /// The drawing helper is taken from the parent gauge here, so that gauge must already have
        /// one. The length is stored unscaled, and the colour is set directly, so no
        /// PropertyChanged is raised during construction.
        /// </summary>
        public Needle(Gauge aParentGauge, int aRadius, float anAngle, int aLength, Point anOffset)
        {
            this.mGauge = aParentGauge;
            this.mDrawingHelper = aParentGauge.DrawingHelper;
            this.Angle = anAngle;
            this.needleColor = Color.Black;
            this.needleLength = aLength;
            this.radius = aRadius;
            this.mOffset = anOffset;
        }

        internal void Draw(Graphics aDrawingSurface)
        {
            // Angle 0 points straight up: X uses Sin and Y uses Cos, and Y is subtracted from the
            // centre because screen Y grows downward.
            double angle = _angleRadian;
            double length = Math.Round(needleLength * Gauge.UnitSize.Width);
            double width = Math.Round(needleWidth * Gauge.UnitSize.Width);
            //first point
            points[0].X = (int)Math.Round(length * Math.Sin(angle));
            points[0].Y = (int)Math.Round(length * Math.Cos(angle));
            // Moves the tip from the needle centre to control coordinates: centre is (radius,
            // radius) plus Offset.
            points[0].X += radius + mOffset.X;
            points[0].Y = radius - points[0].Y + mOffset.Y;

            //the other points containing the width of the needle
            for (int i = 1; i <= points.GetUpperBound(0); i++)
            {
                angle = angle + ((2 * Math.PI) / 4);
                points[i].X = (int)Math.Round(width * Math.Sin(angle));
                points[i].Y = (int)Math.Round(width * Math.Cos(angle));
                points[i].X += radius + mOffset.X;
                points[i].Y = radius - points[i].Y + mOffset.Y;
            }

            // The white centre cap is drawn after the polygon so it lies on top of the needle.
            this.mDrawingHelper.FillPolygon(aDrawingSurface, NeedleColor, points);
            DrawCenter(aDrawingSurface);
        }

        private void DrawCenter(Graphics aDrawingSurface)
        {
            int x = radius + mOffset.X;
            int y = radius + mOffset.Y;
            // The cap is two units narrower than the needle, e.g. width 6 at unit width 1 gives a
            // 4-pixel circle that stays inside the needle.
            int diameter = (int)Math.Round((needleWidth - 2f) * Gauge.UnitSize.Width);
            // Half the diameter shifts the cap's bounding box so the circle is centred on the
            // needle pivot.
            int centerRadius = (int)Math.Round(diameter / 2f);
            x -= centerRadius;
            y -= centerRadius;
            var aRectangle = new Rectangle(x, y, diameter, diameter);
            this.mDrawingHelper.FillEllipse(aDrawingSurface, Color.White, aRectangle);
        }

        #region INotifyPropertyChanged Members
        private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Is triggered when a property changed
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                var eventArguments = new PropertyChangedEventArgs(propertyName);
                _propertyChanged(this, eventArguments);
            }
        }
        #endregion

        public override string ToString()
        {
            return "Gauge.Needle@(Length:" + Length.ToString() + "|Width:" + Width.ToString() + ")";
        }

        /// <summary>
        /// Dispose only drops the drawing-helper reference; Draw would throw if called afterwards.
        /// </summary>
        public void Dispose()
        {
            mDrawingHelper = null;
        }
    }
}
