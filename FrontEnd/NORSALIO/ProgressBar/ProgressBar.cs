/*
 * Shows progress as a filled bar whose width is proportional to Value within Minimum to Maximum.
 * Each paint first builds the whole picture in an off-screen bitmap sized to the control, then
 * copies it to the screen in one call. The bar is either an image taken from ImageList, with its
 * uncovered part painted over, or a gradient from Draw.Gradient, or a solid colour. Appearance
 * setters store their value and call Invalidate. The Minimum and Maximum setters keep Minimum
 * strictly below Maximum, and the Value setter throws on out-of-range input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace NORSALIO.ProgressBar
{
    public enum EdgeStyle { Square, Round }
    /// <summary>
    /// Vertical is 0, which is the value Draw.Gradient treats as vertical when OnPaint passes the
    /// cast direction to it.
    /// </summary>
    public enum Direction { Vertical, Horizontal }

    /// <summary>
    /// Windows progress bar
    /// </summary>

    public class ProgressBar : Control
    {

        #region Private Properties

        /// <summary>
        /// Horizontal makes the colours run from left to right across the filled part of the bar.
        /// </summary>
        private Direction _GradientDirection = Direction.Horizontal;
        private Color _GradientStartColor = Color.WhiteSmoke;
        private Color _GradientEndColor = Color.SteelBlue;
        private bool _ShowGradient = true;

        /// <summary>
        /// Checked against the range only when it is set. Changing Minimum or Maximum later does
        /// not move it.
        /// </summary>
        private int _Value = 0;
        private EdgeStyle _EdgeStyle = EdgeStyle.Round;
        private int _Minimum = 0;
        private int _Maximum = 100;
        private Color _BarColor = Color.SteelBlue;
        private bool _ShowBorder = true;

        /// <summary>
        /// The off-screen buffer and the Graphics that draws into it are created, replaced and
        /// released together.
        /// </summary>
        private Bitmap _OffScreenBitmap;
        private Graphics _Graphics;

        private ImageList _ImageList = null;
        /// <summary>
        /// -1 means no image. ImageExists decides whether an index actually resolves to an image.
        /// </summary>
        private int _ImageIndex = -1;
        #endregion
        #region Public Properties

        [Category("Appearance"), Description("Gets or sets the index of the image to use")]
        public int ImageIndex
        {
            get { return _ImageIndex; }
            // The index is not range-checked. An index that does not resolve makes paints fall
            // back to the gradient or solid bar.
            set
            {
                if (_ImageIndex == value)
                    return;
                _ImageIndex = value;
                Invalidate();
            }
        }

        [Category("Appearance"), Description("Gets or sets the image list used for the progress bar")]
        public ImageList ImageList
        {
            get { return _ImageList; }
            set
            {
                // Clearing the list also resets the index to -1. The setter does not invalidate,
                // so the change shows on the next paint.
                if (_ImageList == value)
                    return;
                if (value == null)
                    _ImageIndex = -1;
                _ImageList = value;
            }
        }

        #endregion

        #region Default Properties

        /// <summary>
        /// Gets or sets the bar color
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the bar color")]
        public Color BarColor
        {
            set
            {
                if (_BarColor == value)
                    return;
                _BarColor = value;
                Invalidate();
            }
            get
            {
                return _BarColor;
            }
        }

        /// <summary>
        /// Gets or sets the max value of the progress bar
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the max value of the progress bar")]
        public int Maximum
        {
            set
            {
                // Values not above Minimum are silently ignored. To move the range from 0..100 to
                // 200..300, set Maximum first: setting Minimum to 200 first is ignored because 200
                // >= 100.
                if (_Maximum == value || value <= _Minimum)
                    return;
                _Maximum = value;
                Invalidate();
            }
            get
            {
                return _Maximum;
            }
        }

        /// <summary>
        /// Gets or sets the min value of the progress bar
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the min value of the progress bar")]
        public int Minimum
        {
            set
            {
                if (_Minimum == value || value >= _Maximum)
                    return;
                _Minimum = value;
                Invalidate();
            }
            get
            {
                return _Minimum;
            }
        }

        /// <summary>
        /// Gets or sets the value of the progress bar
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the value of the progress bar")]
        public int Value
        {
            set
            {
                // An unchanged value returns before the range check, so reassigning the current
                // value never throws.
                if (_Value == value)
                    return;
                if (value < _Minimum || value > _Maximum)
                    throw (new Exception("Value is out of range"));
                _Value = value;
                Invalidate();
            }
            get
            {
                return _Value;
            }
        }

        
        /// <summary>
        /// Gets or sets whether a gradient bar is shown
        /// </summary>
        [Category("Appearance"), Description("Gets or sets whether a gradient bar is shown")]
        public bool ShowGradient
        {
            set
            {
                if (_ShowGradient == value)
                    return;
                _ShowGradient = value;
                Invalidate();
            }
            get
            {
                return _ShowGradient;
            }
        }

        /// <summary>
        /// Gets or sets whether a border is shown
        /// </summary>
        [Category("Appearance"), Description("Gets or sets whether a gradient bar is shown")]
        public bool ShowBorder
        {
            set
            {
                // The border is drawn in ForeColor.
                if (_ShowBorder == value) return;
                _ShowBorder = value;
                Invalidate();
            }
            get
            {
                return _ShowBorder;
            }
        }

        /// <summary>
        /// Gets or sets the gradient end color
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the gradient end color")]
        public Color GradientEndColor
        {
            set
            {
                if (_GradientEndColor == value)
                    return;
                _GradientEndColor = value;
                Invalidate();
            }
            get
            {
                return _GradientEndColor;
            }
        }


        /// <summary>
        /// Gets or sets the gradient start color
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the gradient start color")]
        public Color GradientStartColor
        {
            set
            {
                if (_GradientStartColor == value) return;
                _GradientStartColor = value;
                Invalidate();
            }
            get
            {
                return _GradientStartColor;
            }
        }

        /// <summary>
        /// Gets or sets the bar gradient direction
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the bar gradient direction")]
        public Direction GradientDirection
        {
            set
            {
                if (_GradientDirection == value) return;
                _GradientDirection = value;
                Invalidate();
            }
            get
            {
                return _GradientDirection;
            }
        }

        #endregion

        #region Class Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProgressBar()
        {
            // Default size is 160 by 16 pixels.
            Size = new Size(160, 16);

        }

        #endregion
        #region Class Methods / Functions

        /// <summary>
        /// Fill the progress bar
        /// </summary>
        /// <param name="e"> Parameter passed by Windows</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Reuses the buffer unless the control size has changed since the last paint.
            CreateOffScreenBitmap();

            _Graphics.Clear(BackColor);
            // Pixels per unit of value. For example, width 160 and range 0..100 give 1.6, so Value
            // 25 fills 40 pixels. The Minimum and Maximum setters keep the divisor above zero.
            double gfx = ((double)_OffScreenBitmap.Width / (_Maximum - _Minimum));
            // Any exception from the image or bar drawing is swallowed here, so the border and the
            // copy to the screen still happen.
            try
            {
                if (ImageExists() == false)
                {
                    // The interior is cleared to BackColor before the bar is drawn. When the
                    // border is shown, it is painted afterwards over the outer pixels.
                    using (SolidBrush back = new SolidBrush(BackColor)) _Graphics.FillRectangle(back, new Rectangle(1, 1, this.Width - 2, this.Height - 2));
                    // The gradient spans only the filled width, so the full colour range is
                    // squeezed into it. At Value 25 in the example above, start to end colour fits
                    // into 40 pixels.
                    if (_ShowGradient)
                        Draw.Gradient(_Graphics, new Rectangle(1, 1, (int)(gfx * (_Value - _Minimum)), _OffScreenBitmap.Height), _GradientStartColor, _GradientEndColor, (int)GradientDirection, (int)ColorButton.ButtonShape.Rectangle);
                    else
                        using (SolidBrush bar = new SolidBrush(_BarColor)) _Graphics.FillRectangle(bar, new Rectangle(1, 1, (int)(gfx * (_Value - _Minimum)), _OffScreenBitmap.Height));
                }
                else
                {
                    // The whole image is stretched across the buffer from (1, 1), whatever the
                    // current Value.
                    Rectangle bufRect = new Rectangle(1, 1, _OffScreenBitmap.Width, _OffScreenBitmap.Height);
                    _Graphics.DrawImage(_ImageList.Images[_ImageIndex], bufRect, 0, 0, _ImageList.Images[_ImageIndex].Width, _ImageList.Images[_ImageIndex].Height, GraphicsUnit.Pixel);

                    // Everything right of the filled width is painted back over with BackColor.
                    // For example, 1.6 * 50 leaves only the first 80 columns of the image visible.
                    int coveredWidth = (int)(gfx * (_Value - _Minimum));
                    using (SolidBrush back = new SolidBrush(this.BackColor)) _Graphics.FillRectangle(back, coveredWidth, 1, _OffScreenBitmap.Width - coveredWidth, _OffScreenBitmap.Height);
                }
            }
            catch (Exception)
            {
                // no image available...
            }
            // Same frame as Draw.ClippedEdge: each edge stops one pixel short of the corners.
            if (_ShowBorder)
            {
                Pen borderPen = new Pen(this.ForeColor);
                _Graphics.DrawLine(borderPen, 1, 0, this.Width - 2, 0);
                _Graphics.DrawLine(borderPen, 0, 1, 0, this.Height - 2);
                _Graphics.DrawLine(borderPen, 1, this.Height - 1, this.Width - 2, this.Height - 1);
                _Graphics.DrawLine(borderPen, this.Width - 1, 1, this.Width - 1, this.Height - 2);
                borderPen.Dispose();
            }
            // One copy of the finished buffer replaces the earlier picture on screen.
            e.Graphics.DrawImage(_OffScreenBitmap, 0, 0);
        }

        /// <summary>
        /// Left empty because OnPaint clears and repaints the whole buffer, so no separate
        /// background erase is done before the copy.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // do nothing...
        }

        private void CreateOffScreenBitmap()
        {
            if (_OffScreenBitmap == null || _OffScreenBitmap.Width != Width || _OffScreenBitmap.Height != Height)
            {
                // The buffer of the earlier size is released first.
                ReleaseOffScreenBitmap();
                _OffScreenBitmap = new Bitmap(Width, Height);
                _Graphics = Graphics.FromImage(_OffScreenBitmap);
            }
        }

        /// <summary>
        /// Disposes the Graphics before the bitmap it draws into.
        /// </summary>
        private void ReleaseOffScreenBitmap()
        {
            if (_Graphics != null) _Graphics.Dispose();
            if (_OffScreenBitmap != null) _OffScreenBitmap.Dispose();
        }

        /// <summary>
        /// The buffer is released only on an explicit Dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) ReleaseOffScreenBitmap();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reports whether ImageList holds an image at ImageIndex. A null list or an index outside
        /// the collection raises an exception, which is caught and reported as false.
        /// </summary>
        private bool ImageExists()
        {
            try
            {
                int height = _ImageList.Images[_ImageIndex].Height;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

    }
}
