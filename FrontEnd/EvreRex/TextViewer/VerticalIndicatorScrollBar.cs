/*
 * Draws a thin vertical position indicator for a scrollable view and fades it in and out. Each
 * Draw call sizes and places the thumb from the IVerticallyScrollable parent's offset, view and
 * document extents. It renders an optional track line and the thumb into a cached bitmap the size
 * of the parent's scrollbar area, then blends that bitmap onto the target surface at the current
 * opacity. FadeIn and FadeOut start a thread-pool timer whose callback marshals one opacity step,
 * then a repaint, onto the invoking control's thread. The cached bitmap is released when the
 * parent changes or resizes, or when its area no longer matches the bitmap, and is rebuilt on the
 * next Draw.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using EvreRex.Common.Drawing;
using EvreRex.WaitingBar;

namespace EvreRex.TextViewer
{
    #region Interfaces
    /// <summary>
    /// Implemented by objects which can be scrolled vertically. 
    /// </summary>
    public interface IVerticallyScrollable
    {
        /// <summary>
        /// Get the rectangle which represents the location and size of the scrollbar. 
        /// </summary>
        Rectangle VerticalScrollBarArea { get; }

        /// <summary>
        /// Get the current OffsetY value. 
        /// </summary>
        int OffsetY { get; }

        /// <summary>
        /// Gets the current view location and size. 
        /// </summary>
        int VerticalViewDimension { get; }

        /// <summary>
        /// Gets the document location and size. 
        /// </summary>
        int VerticalDocumentDimension { get; }

        void GetScrollbarBackground(Graphics gfx, Rectangle area);

        void RedrawControl();
    }
    #endregion

    #region Enumerations
    public enum ScrollbarAnimationType
    {
        AlwaysVisible,
        VisibleDuringScrolling,
        Off
    }
    #endregion

    /// <summary>
    /// Owns a buffer bitmap, its Graphics, a drawing helper and a timer, and Dispose releases them.
    /// The parent supplies every measurement, while the invoking control is the thread the timer
    /// work is marshalled to and the target of repaints.
    /// </summary>
    public class VerticalIndicatorScrollBar : IDisposable
    {
        #region Private fields
        /// <summary>
        /// Offscreen buffer matching the parent's VerticalScrollBarArea size. It and mScrollbarGfx
        /// are created together in Draw and released together by ResetIfNotInvoking.
        /// </summary>
        private Bitmap mScrollbarBmp = null;
        private Graphics mScrollbarGfx = null;

        private IVerticallyScrollable mParent;
        private InkRenderer mDrawingHelper;

        private Control mInvokingControl;

        // Radius
        private int mRadius = 2;

        // Color
        internal static Color mDefaultColor = Color.FromArgb(64, 64, 64);
        private static Color mDefaultTickLineColor = Color.FromArgb(64, 64, 64);
        private Color mBarColor = mDefaultColor;

        // Visibility
        private bool mVisible = true;

        // Opacity 
        private int mOpacityIncrement;
        /// <summary>
        /// Per-tick opacity steps computed by FadeIn and FadeOut. The decrement is stored negative,
        /// so Animate_InvokedControlThread adds the step in both directions.
        /// </summary>
        private int mOpacityDecrement;
        private int mFadeInAnimationDuration = 108;
        private int mFadeOutAnimationDuration = 219;
        private int mMaxOpacity = 127;
        /// <summary>
        /// Starts at 255, above the default MaxOpacity of 127, so the bar is blended fully opaque
        /// until a fade or a MaxOpacity change alters it.
        /// </summary>
        private int mOpacity = 255;

        // Fade timers
        private AnimationTypes mAnimationType;
        /// <summary>
        /// Created idle. FadeIn and FadeOut start it, and Animate_InvokedControlThread stops it
        /// when a fade reaches its end.
        /// </summary>
        private System.Threading.Timer mAnimationTimer;
        /// <summary>
        /// Cached delegates handed to Control.Invoke on every timer tick.
        /// </summary>
        private RoutineDelegate mAnimationTrigger;
        private RoutineDelegate mRedrawTrigger;

        // Events
        private PropertyChangedEventHandler mPropertyChanged;

        // Disposal
        private bool mIsDisposed = false;

        // Tickline
        private bool mTickLineVisible = false;
        private Color mTickLineColor = Color.Silver;
        private float mTickLineWidth = 1f;

        /// <summary>
        /// The border color for the bar.
        /// </summary>
        public Color BorderColor = mDefaultTickLineColor;
        #endregion

        #region Constructor
        /// <summary>
        /// Setting Parent first hooks the parent's Resize event when it is a Control. The timer is
        /// created with an infinite due time, so it stays idle until FadeIn or FadeOut changes it.
        /// </summary>
        public VerticalIndicatorScrollBar(IVerticallyScrollable parent, Control invokingControl)
        {
            this.Parent = parent;
            this.InvokingControl = invokingControl;

            this.mDrawingHelper = new InkRenderer();

            // The callback runs on a thread-pool thread, so both steps go through Invoke to run on
            // the control's thread; the timer's state argument is this instance. Invoke waits for
            // each step to finish, so the opacity change is complete before the repaint is
            // requested.
            this.mAnimationTimer = new System.Threading.Timer(new TimerCallback((object e) =>
                {
                    // A failure of the opacity step is swallowed, and the redraw below is still
                    // attempted.
                    try
                    {
                        ((VerticalIndicatorScrollBar)e).InvokingControl.Invoke(this.mAnimationTrigger);
                    }
                    catch (Exception ex)
                    {
                        //Exception eat
                    }

                    try
                    {
                        ((VerticalIndicatorScrollBar)e).InvokingControl.Invoke(this.mRedrawTrigger);
                    }
                    catch (Exception ex)
                    {
                        //Exception eat
                    }
                }), this, Timeout.Infinite, this.AnimationStepDelay);

            this.mAnimationTrigger = new RoutineDelegate(Animate_InvokedControlThread);
            this.mRedrawTrigger = new RoutineDelegate(Redraw_InvokedControlThread);

        }
        #endregion    

        #region Properties
        /// <summary>
        /// Control whose thread runs the fade steps and which is repainted after each step. When it
        /// is a TextViewer, that control's own redraw and background painting are used instead of
        /// Invalidate and BackColor.
        /// </summary>
        public Control InvokingControl
        {
            get
            {
                return mInvokingControl;
            }
            set
            {
                mInvokingControl = value;
            }
        }

        #region Animation
        /// <summary>
        /// Milliseconds between fade steps. It is both the timer's period and a factor in the
        /// per-step opacity change.
        /// </summary>
        private int mAnimationStepDelay = 36;

        private int AnimationStepDelay
        {
            get
            {
                return mAnimationStepDelay;
            }
            set
            {
                if (mAnimationStepDelay != value)
                {
                    mAnimationStepDelay = value;
                }
            }
        }

        /// <summary>
        /// Sets or returns the duration of the fade in animation, in milliseconds. 
        /// </summary>
        public Int32 FadeInAnimationDuration
        {
            get
            {
                return mFadeInAnimationDuration;
            }
            set
            {
                if (value != mFadeInAnimationDuration)
                    mFadeInAnimationDuration = value;
            }
        }

        /// <summary>
        /// Sets or returns the duration of the fade out animation, in milliseconds. 
        /// </summary>
        public Int32 FadeOutAnimationDuration
        {
            get
            {
                return mFadeOutAnimationDuration;
            }
            set
            {
                if (value != mFadeOutAnimationDuration)
                    mFadeOutAnimationDuration = value;
            }
        }

        /// <summary>
        /// Sets or returns the maximum opacity for the scrollbar. 
        /// Valid values [ 0, 255 ]. 
        /// </summary>
        public Int32 MaxOpacity
        {
            get
            {
                return mMaxOpacity;
            }
            // Values outside 0 to 255 are clamped, so 300 becomes 255. Opacity then jumps to the
            // new maximum at once, and a running fade continues from there.
            set
            {
                if (mMaxOpacity != value)
                {
                    if (value < 0)
                        mMaxOpacity = 0;
                    else if (value > 255)
                        mMaxOpacity = 255;
                    else
                        mMaxOpacity = value;

                    this.Opacity = mMaxOpacity;
                }
            }
        }

        /// <summary>
        /// Alpha used to blend the buffer in Draw, stepped by the fade timer.
        /// </summary>
        public Int32 Opacity
        {
            get
            {
                // In the designer the bar always reports MaxOpacity, so fades have no visible
                // effect there.
                if (IsDesignMode)
                {
                    return MaxOpacity;
                }
                else
                {
                    return mOpacity;
                }
            }
            set
            {
                // Clamped to 0..255, so the byte cast in Draw cannot wrap.
                if (mOpacity != value)
                {
                    if (value < 0)
                        mOpacity = 0;
                    else if (value > 255)
                        mOpacity = 255;
                    else
                        mOpacity = value;
                }
            }
        }
        #endregion

        #region Events
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks the instance while the delegate field is combined or removed, so
            // concurrent subscriptions do not overwrite each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mPropertyChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mPropertyChanged -= value;
            }
        }

        /// <summary>
        /// Invokes the handlers with the given sender; with no handlers attached it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (mPropertyChanged != null)
            {
                mPropertyChanged(sender, e);
            }
        }
        #endregion
        #endregion

        #region ScrollBar painting methods
        /// <summary>
        /// Starts the timer immediately with AnimationStepDelay as its period, and sets the step so
        /// a fade from 0 takes about FadeInAnimationDuration. With the defaults, 127 * 36 / 108
        /// floors to 42, so opacity goes 0, 42, 84, 126, is then capped at 127, and the timer
        /// stops. The fade starts from the current opacity, not from 0.
        /// </summary>
        public void FadeIn()
        {
            mAnimationType = AnimationTypes.FadeIn;
            this.mAnimationTimer.Change(0, AnimationStepDelay);
            mOpacityIncrement = (int)(Math.Floor((double)(MaxOpacity * AnimationStepDelay) / FadeInAnimationDuration));
        }

        /// <summary>
        /// Mirrors FadeIn with a negative step. With the defaults, 127 * 36 / 219 floors to 20, so
        /// from 127 opacity drops by 20 per tick down to 7 and is clamped to 0 on the seventh tick.
        /// </summary>
        public void FadeOut()
        {
            mAnimationType = AnimationTypes.FadeOut;
            this.mAnimationTimer.Change(0, this.AnimationStepDelay);
            mOpacityDecrement = -(int)(Math.Floor((double)(MaxOpacity * AnimationStepDelay) / FadeOutAnimationDuration));
        }

        /// <summary>
        /// Runs on the control's thread through Invoke. It moves Opacity one step in the current
        /// direction without passing MaxOpacity or 0, and stops the timer once that end is reached.
        /// </summary>
        private void Animate_InvokedControlThread()
        {
            if (this.mAnimationType == AnimationTypes.FadeIn)
            {
                if ((this.Opacity + mOpacityIncrement) > MaxOpacity)
                    this.Opacity = MaxOpacity;
                else
                    this.Opacity += mOpacityIncrement;

                if (this.Opacity >= this.MaxOpacity)
                {
                    this.mAnimationTimer.Change(Timeout.Infinite, Timeout.Infinite); // Deactivate the timer. 
                }
            }
            else if (this.mAnimationType == AnimationTypes.FadeOut)
            {
                if ((this.Opacity + mOpacityDecrement) < 0)
                    this.Opacity = 0;
                else
                    this.Opacity += mOpacityDecrement;

                if (this.Opacity <= 0)
                    this.mAnimationTimer.Change(Timeout.Infinite, Timeout.Infinite); // Deactivate the timer. 
            }
        }

        /// <summary>
        /// Asks the control to repaint so the new opacity shows. A TextViewer gets its
        /// RedrawControl, and any other control is invalidated.
        /// </summary>
        private void Redraw_InvokedControlThread()
        {
            if (this.InvokingControl is TextViewer)
                ((TextViewer)this.InvokingControl).RedrawControl();
            else
                this.InvokingControl.Invalidate();
        }

        /// <summary>
        /// Draws a vertical line down the horizontal centre of the scrollbar area at full height,
        /// shifted by offset, so an area 8 wide gets the line at x = 4. Draw passes Point.Empty
        /// because the buffer's origin is the area's top-left.
        /// </summary>
        private void DrawTickLine(Graphics gr, Point offset)
        {
            using (Pen p = new Pen(this.TrackLineColor, this.TrackLineWidth))
            {
                // vertical line = (WDTH/2, 0, WDTH/2, HEIGHT)
                gr.DrawLine(
                    p, 
                    this.Parent.VerticalScrollBarArea.Width / 2 + offset.X,
                    offset.Y,
                    this.Parent.VerticalScrollBarArea.Width / 2 + offset.X,
                    this.Parent.VerticalScrollBarArea.Height + offset.Y
                    );
            }
        }

        /// <summary>
        /// Blends at the parent's scrollbar area with no shift.
        /// </summary>
        public void Draw(Graphics gr)
        {
            this.Draw(gr, Point.Empty);
        }

        /// <summary>
        /// offset shifts where the buffer is blended onto gr and the area handed to the TextViewer
        /// background painter. The thumb's position inside the buffer does not change.
        /// </summary>
        public void Draw(Graphics gr, Point offset)
        {
            if (!Visible)
                return;

            // A zero or negative size would make the Bitmap constructor throw, so drawing stops
            // here.
            if (Parent.VerticalScrollBarArea.Width <= 0)
                return;

            if (Parent.VerticalScrollBarArea.Height <= 0)
                return;

            // A buffer whose size no longer matches the area is released and rebuilt below. This
            // also catches size changes that never arrive through a Resize event.
            if (mScrollbarBmp != null && 
                (Parent.VerticalScrollBarArea.Width != this.mScrollbarBmp.Width ||
                Parent.VerticalScrollBarArea.Height != this.mScrollbarBmp.Height))
            {
                this.ResetIfNotInvoking();
            }

            if (mScrollbarBmp == null ||
                mScrollbarGfx == null)
            {
                mScrollbarBmp = new Bitmap(Parent.VerticalScrollBarArea.Width, Parent.VerticalScrollBarArea.Height);
                mScrollbarGfx = Graphics.FromImage(mScrollbarBmp);
            }

            // Thumb coordinates are relative to the buffer, with x at 0.
            Rectangle rr = GetThumbRectangle();

            // The thumb is trimmed by one pixel in each direction. With no positive document or
            // view extent the thumb height is 0 and becomes -1 here, so the check below skips all
            // drawing for that frame, the background included.
            rr.Width -= 1;
            rr.Height -= 1;

            InkColor ic = new InkColor(this.ScrollBarColor, Color.Empty, Color.Empty, this.ScrollBarColor);
            
            if (rr.Width > 0 && rr.Height > 0)
            {
                // Clear the scrollbar surface surface
                if (this.InvokingControl is TextViewer)
                {
                    ((TextViewer)this.InvokingControl).GetScrollbarBackground(mScrollbarGfx, new Rectangle(Parent.VerticalScrollBarArea.X + offset.X, Parent.VerticalScrollBarArea.Y + offset.Y, Parent.VerticalScrollBarArea.Width, Parent.VerticalScrollBarArea.Height));
                }
                else if (this.InvokingControl != null)
                {
                    // Without a TextViewer the buffer is cleared to the control's back colour;
                    // with no control at all it is not cleared.
                    mScrollbarGfx.Clear(this.InvokingControl.BackColor);
                }

                // Draw the tickline
                if (this.TrackLineVisible)
                    this.DrawTickLine(mScrollbarGfx, Point.Empty);

                // Draw the scrollbar on the supplied bitmap 
                
                mDrawingHelper.FillInkShape(mScrollbarGfx, rr, Radius, ic, mBarColor, 1f, GradientFillDirection.LeftToRight);

                // Draw the scrollbar bitmap onto the supplied graphics surface with the current alpha. 
                BmGraphics.DrawAlpha(gr, mScrollbarBmp, (byte)Opacity, Parent.VerticalScrollBarArea.X + offset.X, Parent.VerticalScrollBarArea.Y + offset.Y);
                
            }
        }

        private Rectangle GetThumbRectangle()
        {
            // The line dimension grows past the document size when OffsetY is negative or the view
            // runs past the end, so the thumb shrinks while overscrolled. With OffsetY -100 in the
            // example, the line is 1100 and the length 18, and the top of -10 is clamped to 0.
            Int32 dLineDimension, dTickDimension, dTickLocation;

            // Get the line and tick dimensions 
            if (Parent.VerticalDocumentDimension > 0 && Parent.VerticalViewDimension > 0)
            {
                // Get the line dimension 
                if (Parent.OffsetY < 0)
                    dLineDimension = Parent.VerticalDocumentDimension - Parent.OffsetY;
                else if (Parent.OffsetY + Parent.VerticalViewDimension > Parent.VerticalDocumentDimension)
                    dLineDimension = Parent.OffsetY + Parent.VerticalViewDimension;
                else
                    dLineDimension = Parent.VerticalDocumentDimension;

                // Get the tick dimension 
                dTickDimension = (Int32)(((Single)Parent.VerticalViewDimension / dLineDimension) * Parent.VerticalScrollBarArea.Height);

                // Cap the tick dimension 
                if (dTickDimension > Parent.VerticalScrollBarArea.Height)
                    dTickDimension = Parent.VerticalScrollBarArea.Height;
                else if (dTickDimension < Parent.VerticalScrollBarArea.Width + Radius * 2)
                    dTickDimension = Parent.VerticalScrollBarArea.Width + Radius * 2;
                else if (dTickDimension < 0)
                    dTickDimension = 0;

                // Get the tick location 
                dTickLocation = (Int32)((Parent.VerticalScrollBarArea.Height - dTickDimension) * ((Single)Parent.OffsetY / (Parent.VerticalDocumentDimension - Parent.VerticalViewDimension)));

                // Cap the tick location 
                if (dTickLocation < 0)
                    dTickLocation = 0;
                else if (dTickLocation + dTickDimension > Parent.VerticalScrollBarArea.Height)
                    dTickLocation = Parent.VerticalScrollBarArea.Height - dTickDimension;

                return new Rectangle(0, dTickLocation, Parent.VerticalScrollBarArea.Width, dTickDimension);
            }
            else
            {
                // Without a positive document and view extent a zero-height thumb is returned,
                // which Draw turns into no drawing.
                dTickDimension = 0;
                dTickLocation = 0;

                return new Rectangle(0, 0, Parent.VerticalScrollBarArea.Width, dTickDimension);
            }
        }

        /// <summary>
        /// Uses the same sizing and placement as GetThumbRectangle, but offsets the result by the
        /// area's X and Y, so it is in the parent's coordinates rather than the buffer's. With no
        /// positive extents the result is a zero-height rectangle at the top of the area.
        /// </summary>
        private Rectangle GetThumbBounds()
        {
            Int32 dViewDimension, dLineDimension, dTickDimension, dTickLocation;

            // Get the view and line dimensions 
            dViewDimension = Parent.VerticalViewDimension;

            if (Parent.VerticalDocumentDimension <= 0 || dViewDimension <= 0)
            {
                return new Rectangle(Parent.VerticalScrollBarArea.X, Parent.VerticalScrollBarArea.Y, Parent.VerticalScrollBarArea.Width, 0);
            }
            else
            {
                // Get the line dimension
                if (Parent.OffsetY < 0)
                    dLineDimension = Parent.VerticalDocumentDimension - Parent.OffsetY;
                else if (Parent.OffsetY + Parent.VerticalViewDimension > Parent.VerticalDocumentDimension)
                    dLineDimension = Parent.OffsetY + Parent.VerticalViewDimension;
                else
                    dLineDimension = Parent.VerticalDocumentDimension;

                // Get the tick dimension 
                dTickDimension = (Int32)(((Single)dViewDimension / dLineDimension) * Parent.VerticalScrollBarArea.Height);

                // Cap the tick dimension 
                if (dTickDimension > Parent.VerticalScrollBarArea.Height)
                    dTickDimension = Parent.VerticalScrollBarArea.Height;
                else if (dTickDimension < Radius * 2 + Parent.VerticalScrollBarArea.Width)
                    dTickDimension = Radius * 2 + Parent.VerticalScrollBarArea.Width;
                else if (dTickDimension < 0)
                    dTickDimension = 0;
                

                // Get the tick location 
                dTickLocation = (Int32)((Parent.VerticalScrollBarArea.Height - dTickDimension) * ((Single)Parent.OffsetY / (Parent.VerticalDocumentDimension - dViewDimension)));

                // Cap the tick location 
                if (dTickLocation < 0)
                    dTickLocation = 0;
                else if (dTickLocation + dTickDimension > Parent.VerticalScrollBarArea.Height)
                    dTickLocation = Parent.VerticalScrollBarArea.Height - dTickDimension;

                return new Rectangle(Parent.VerticalScrollBarArea.X, Parent.VerticalScrollBarArea.Y + dTickLocation, Parent.VerticalScrollBarArea.Width, dTickDimension);
            }
        }
        #endregion

        #region ScrollBar properties
        /// <summary>
        /// Gets or sets whether the scrollbar is visible.
        /// </summary>
        public Boolean Visible
        {
            get
            {
                return this.mVisible;
            }
            set
            {
                // PropertyChanged is raised only on an actual change, and Draw returns at once
                // while the bar is hidden.
                if (mVisible != value)
                {
                    mVisible = value;
                    this.OnPropertyChanged(this, new PropertyChangedEventArgs("Visible"));
                }
            }
        }

        /// <summary>
        /// Sets or returns the class which contains a view range and a document range. 
        /// </summary>
        public IVerticallyScrollable Parent
        {
            get
            {
                return mParent;
            }
            set
            {
                if (this.mParent != value)
                {
                    // Unhooks Resize from the old parent if it is a Control, so a former parent no
                    // longer discards this bar's buffer.
                    if (mParent != null && mParent is Control)
                    {
                        ((Control)mParent).Resize -= new EventHandler(ScrollableParent_Resize);
                    }

                    mParent = value;

                    // The buffer was sized for the old parent's area, so it is released here and
                    // rebuilt by the next Draw.
                    ResetIfNotInvoking();

                    if (mParent is Control)
                    {
                        ((Control)mParent).Resize += new EventHandler(ScrollableParent_Resize);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the buffer on each parent resize, and the next Draw allocates one at the new
        /// size.
        /// </summary>
        void ScrollableParent_Resize(object sender, EventArgs e)
        {
            this.ResetIfNotInvoking();
        }

        #region Tickline
        public Boolean TrackLineVisible
        {
            get
            {
                return this.mTickLineVisible;
            }
            // Unlike Visible and ScrollBarColor, the track line setters raise PropertyChanged even
            // when the value is unchanged.
            set
            {
                this.mTickLineVisible = value;
                this.OnPropertyChanged(this, new PropertyChangedEventArgs("TrackLineVisible"));
            }
        }

        /// <summary>
        /// Sets the color of the tick line located underneath the slider.
        /// </summary>
        public Color TrackLineColor
        {
            get
            {
                return this.mTickLineColor;
            }
            set
            {
                this.mTickLineColor = value;

                this.OnPropertyChanged(this, new PropertyChangedEventArgs("TrackLineColor"));
            }
        }


        /// <summary>
        /// Gets or sets the width of the tick line. 
        /// </summary>
        public Single TrackLineWidth
        {
            get
            {
                return this.mTickLineWidth;
            }
            set
            {
                this.mTickLineWidth = value;

                this.OnPropertyChanged(this, new PropertyChangedEventArgs("TrackLineWidth"));
            }
        }
        #endregion

        #region ScrollBar
        /// <summary>
        /// Gets or sets the background color for the scrollbar. 
        /// </summary>
        public Color ScrollBarColor
        {
            get
            {
                return this.mBarColor;
            }
            set
            {
                if (this.mBarColor != value)
                {
                    this.mBarColor = value;
                    this.OnPropertyChanged(this, new PropertyChangedEventArgs("ScrollBarColor"));
                }
            }
        }

        /// <summary>
        /// Follows the Windows Forms designer's ShouldSerialize naming pattern: the colour is
        /// written to designer code only when it differs from the default 64, 64, 64.
        /// </summary>
        protected virtual bool ShouldSerializeScrollBarColor()
        {
            return mDefaultColor.Equals(ScrollBarColor) == false;
        }

        /// <summary>
        /// The getter scales the stored value by the scale factor's width, while the setter stores
        /// and compares the unscaled value, so setting 2 at a factor of 1.5 reads back as 3. The
        /// scaled value sets the minimum thumb length and the corner radius passed to FillInkShape.
        /// </summary>
        public int Radius
        {
            get
            {
                return (int)(this.mRadius * EvreRex.Common.HardwareParameters.ScaleFactor.ScaleDimensions.Width);
            }
            set
            {
                if (this.mRadius != value)
                {
                    this.mRadius = value;
                    this.OnPropertyChanged(this, new PropertyChangedEventArgs("Radius"));
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases the buffer's Graphics before the Bitmap it draws on, and nulls both so Draw
        /// knows to allocate again. With nothing allocated it does nothing.
        /// </summary>
        private void ResetIfNotInvoking()
        {
                // Release resources and create new ones later
                if (mScrollbarGfx != null)
                {
                    mScrollbarGfx.Dispose();
                    mScrollbarGfx = null;
                }

                if (mScrollbarBmp != null)
                {
                    mScrollbarBmp.Dispose();
                    mScrollbarBmp = null;
                }            
        }

        #region IDisposable Members

        /// <summary>
        /// GC.SuppressFinalize skips the finalizer, because the cleanup has already run here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The timer is disposed first so no new step is scheduled while the buffers are released.
        /// Those managed objects are left to their own finalizers when called from this one.
        /// mIsDisposed turns any repeat call into a no-op.
        /// </summary>
        protected virtual void Dispose(Boolean bDisposing)
        {
            if (!mIsDisposed)
            {
                if (bDisposing)
                {
                    if (mAnimationTimer != null)
                    {
                        mAnimationTimer.Dispose();
                        mAnimationTimer = null;
                    }

                    // Releases the buffer bitmap and its Graphics.
                    this.ResetIfNotInvoking();

                    if (mDrawingHelper != null)
                    {
                        mDrawingHelper.Dispose();
                        mDrawingHelper = null;
                    }

                    // The parent outlives this bar, so its Resize handler is detached.
                    if (mParent is Control)
                    {
                        ((Control)mParent).Resize -= new EventHandler(ScrollableParent_Resize);
                    }
                }

                mIsDisposed = true;
            }
        }

        #endregion

        /// <summary>
        /// The design mode status.
        /// </summary>
        protected bool IsDesignMode
        {
            get
            {
                // True only when the invoking control is sited in a designer; false when there is
                // no control or no site.
                return InvokingControl != null && InvokingControl.Site != null && InvokingControl.Site.DesignMode;
            }
        }

        /// <remarks>
        /// Deallocate the bitmaps. 
        /// </remarks>
        ~VerticalIndicatorScrollBar()
        {
            // Dispose(false) releases none of the buffer, timer or helper; only the disposed flag
            // is set.
            Dispose(false);
        }

        /// <summary>
        /// Direction of the running fade, set by FadeIn or FadeOut and read on every timer step.
        /// </summary>
        private enum AnimationTypes
        {
            FadeIn,
            FadeOut
        }

        /// <summary>
        /// Parameterless signature used for the Invoke calls made from the timer callback.
        /// </summary>
        private delegate void RoutineDelegate();
    }

}
