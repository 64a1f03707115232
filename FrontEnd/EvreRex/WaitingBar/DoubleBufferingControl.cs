using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using EvreRex.Common.Drawing;

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// Base control that paints into off-screen bitmaps and copies the result to the screen in one
    /// draw call to avoid flicker.
    /// </summary>
    [
        DesignTimeVisible(false)    // Prevents from adding this control to toolbox.
    ]
    public abstract class DoubleBufferingControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Dirty flags say which cached layer must be redrawn on the next paint. A dirty background
        /// also forces the foreground to be redrawn.
        /// </summary>
        protected bool DirtyBackground;
        protected bool DirtyForeground;
        protected Bitmap m_BmpBackground;
        protected Bitmap m_BmpOffscreen;
        private bool _doubleBuffering;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Limits invalidation to one pending request until OnPaint runs again.
        /// </summary>
        private bool _shouldRedraw = true;
        /// <summary>
        /// Size and location as of the last resize handling, so derived controls can tell whether
        /// a resize really changed them.
        /// </summary>
        protected Size m_OldSize;
        protected Point m_OldLocation;
        private byte _backgroundOpacityPercent = 100;
        private byte _opacityPercent = 100;
        #endregion

        #region Properties
        /// <summary>
        /// Opacity (0 to 100) of the control's own background over the parent background.
        /// </summary>
        public virtual byte BackgroundOpacityPercent
        {
            get { return _backgroundOpacityPercent; }
            set
            {
                _backgroundOpacityPercent = Math.Min(value, (byte)100);
                RedrawBackground();
            }
        }

        /// <summary>
        /// BackgroundOpacityPercent as an alpha value from 0 to 255.
        /// </summary>
        public byte BackgroundOpacity
        {
            get { return (byte)(_backgroundOpacityPercent * 255 / 100); }
        }

        /// <summary>
        /// Opacity (0 to 100) with which the control's picture is put over the parent background
        /// on screen.
        /// </summary>
        public virtual byte OpacityPercent
        {
            get { return _opacityPercent; }
            set
            {
                _opacityPercent = Math.Min(value, (byte)100);
                Invalidate();
            }
        }

        protected virtual bool ShouldSerializeOpacityPercent()
        {
            return OpacityPercent != 100;
        }

        protected virtual void ResetOpacityPercent()
        {
            OpacityPercent = 100;
        }

        /// <summary>
        /// True while the control is hosted by a designer.
        /// </summary>
        protected bool IsDesignMode
        {
            get { return Site != null && Site.DesignMode; }
        }
        #endregion

        #region Constructors
        public DoubleBufferingControl()
        {
            InitializeComponent();

            _doubleBuffering = true;
            m_BmpBackground = null;
            DirtyBackground = true;
            DirtyForeground = true;
        }
        #endregion

        #region Protected Methods
        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_BmpOffscreen != null)
                {
                    m_BmpOffscreen.Dispose();
                    m_BmpOffscreen = null;
                }

                if (m_BmpBackground != null)
                {
                    m_BmpBackground.Dispose();
                    m_BmpBackground = null;
                }
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // We cancel this method becouse we don't want on the fly drawing
            // because it make our control flicker.
        }

        /// <summary>
        /// With double buffering, the background bitmap is redrawn only when dirty, then cloned and
        /// drawn over, so a foreground-only change skips DrawBackground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Because of `designer issue'.
            if (Site != null && Site.DesignMode)
                _doubleBuffering = false;

            if (_doubleBuffering)
            {
                // The bitmap takes the current ClientSize. OnResize drops it so that a new size
                // gets a bitmap that fits.
                if (m_BmpBackground == null)
                {
                    // Create the background bitmap.
                    m_BmpBackground = new Bitmap(ClientSize.Width , ClientSize.Height );
                }

                if (DirtyBackground)
                {
                    // Even if the move from background to the BmpOffscreen takes relatively "zero time"
                    // it is faster in this wrapper method (DrawBackground(Graphics)) to draw to the BackGround
                    // bitmap than to the BmpOffscreen bitmap directly.
                    using (Graphics gx = Graphics.FromImage(m_BmpBackground))
                    {
                        DrawBackground(gx);
                        DirtyBackground = false;
                    }
                }

                if (DirtyForeground)
                {
                    // Refresh the entire offscreen bitmap from the background.
                    if (m_BmpOffscreen != null) m_BmpOffscreen.Dispose();
                    // The offscreen bitmap is a fresh copy of the background, so nothing from the
                    // previous foreground remains.
                    m_BmpOffscreen = (Bitmap)m_BmpBackground.Clone();

                    using (Graphics g = Graphics.FromImage(m_BmpOffscreen))
                    {
                        Draw(g); DirtyForeground = false;
                    }
                }

                // Fast draw the final image stored offline to the back buffer; a partly opaque
                // picture is blended over the parent background.
                if (OpacityPercent < 100)
                {
                    GetBg(e.Graphics);
                    BmGraphics.DrawAlpha(e.Graphics, m_BmpOffscreen, (byte)(OpacityPercent * 255 / 100), 0, 0);
                }
                else
                {
                    e.Graphics.DrawImage(m_BmpOffscreen, 0, 0);
                }
            }
            else
            {
                // Painting directly marks the background dirty again, so that turning buffering
                // back on still gives a full redraw.
                DirtyBackground = true; DrawBackground(e.Graphics);
                Draw(e.Graphics);
            }

            base.OnPaint(e);

            // Allows the next Redraw call to invalidate again, now that a paint has happened.
            _shouldRedraw = true;
        }

        /// <summary>
        /// Derived classes wraps their drawing here. The parent background comes first, then the
        /// DrawBackGround hook.
        ///</summary>
        protected virtual void DrawBackground(System.Drawing.Graphics gxOff)
        {
            GetBg(gxOff);
            DrawBackGround(gxOff);
        }

        /// <summary>
        /// Draws the control's own background over the parent background.
        /// </summary>
        protected virtual void DrawBackGround(Graphics gxBack)
        {
        }

        /// <summary>
        /// Draws the parent background behind this control.
        /// </summary>
        protected void GetBg(Graphics gxOff)
        {
            // Looks a type up by name at runtime. When the parent is an instance of that type, its
            // background image is copied in so that this control looks transparent.
            System.Type typeOfControl_fromAssemblyReference = System.Type.GetType(StringResources.GetString(-1910916577));

            if (typeOfControl_fromAssemblyReference != null &&
            typeOfControl_fromAssemblyReference.IsInstanceOfType(Parent))
            {
                Type type = typeOfControl_fromAssemblyReference;
                TransparentMaskedDrawer(type, gxOff);
            }
            else
            {
                // Needs a Parent. With no parent this throws.
                gxOff.Clear(Parent.BackColor);
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // The handler moves from the earlier parent to the new one.
            if (m_NotifyingParent != null)
            {
                m_NotifyingParent.PropertyChanged -= Parent_PropertyChanged;
            }
            m_NotifyingParent = Parent as INotifyPropertyChanged;
            if (m_NotifyingParent != null)
            {
                m_NotifyingParent.PropertyChanged += Parent_PropertyChanged;
            }
        }

        private INotifyPropertyChanged m_NotifyingParent;

        private void Parent_PropertyChanged(object sender, PropertyChangedEventArgs ex)
        {
            // Only the watched property name, or none for all properties, forces a redraw of the
            // background.
            if (string.IsNullOrEmpty(ex.PropertyName) || ex.PropertyName.Equals(StringResources.GetString(-1910916474)))
            {
                OnParentGraphicsChanged(sender, ex);
            }
        }
        /// <summary>
        /// Raised when the parent's background picture changed.
        /// </summary>
        protected virtual void OnParentGraphicsChanged(object sender, EventArgs args)
        {
            RedrawBackground();
        }

        #region Where the control is drawn.

        protected virtual void Draw(Graphics gxOff)
        {
            // Empty implementation.
        }
        #endregion
        #endregion

        /// <summary>
        /// Marks both layers dirty. If an invalidate is already pending, it only sets the flags,
        /// and the pending paint picks them up.
        /// </summary>
        protected void RedrawBackground()
        {
            DirtyBackground = true; DirtyForeground = true;
            if (_shouldRedraw == false)
            {
                return;
            }
            Invalidate();
            _shouldRedraw = false;
        }

        /// <summary>
        /// Redraws the background taken from the parent.
        /// </summary>
        public virtual void RedrawParentBackground()
        {
            RedrawBackground();
        }

        /// <summary>
        /// Marks only the foreground dirty, so the cached background is kept.
        /// </summary>
        protected void RedrawForeground()
        {
            DirtyForeground = true;
            if (_shouldRedraw == false)
            {
                return;
            }
            Invalidate();
            _shouldRedraw = false;
        }

        /// <summary>
        /// On resize handling.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Both bitmaps are released here and are rebuilt at the new size on the next paint.
            if (m_BmpOffscreen != null)
            {
                m_BmpOffscreen.Dispose();
                m_BmpOffscreen = null;
            }

            if (m_BmpBackground != null)
            {
                m_BmpBackground.Dispose();
                m_BmpBackground = null;
            }

            DirtyBackground = true; DirtyForeground = true;

            base.OnResize(e);
            m_OldSize = Size;
            m_OldLocation = Location;
        }
        #endregion

        /// <summary>
        /// Reads the parent's background image through reflection. A parent type without that
        /// property throws MissingMethodException.
        /// </summary>
        private void TransparentMaskedDrawer(Type type, Graphics gx)
        {
            // Every control that has the BackGroundImage property is allowed!
            PropertyInfo property = type.GetProperty(StringResources.GetString(-1910916474));
            if (property != null)
            {
                Bitmap bitmap = property.GetValue(Parent, null) as Bitmap;
                if (bitmap != null)
                {
                    Rectangle rectangle = new Rectangle(0, 0, ClientSize.Width,
                    ClientSize.Height);
                    Rectangle srcRect = rectangle;
                    // The source rectangle is moved to this control's location, so that the part
                    // of the parent image behind the control is copied.
                    srcRect.Location = Location;
                    gx.DrawImage(bitmap, rectangle, srcRect,
                        GraphicsUnit.Pixel);
                }
                else
                {
                    gx.Clear(Parent.BackColor);
                }
            }
            else
            {
                throw new MissingMethodException(StringResources.GetString(-1910916451));
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
    }
}
