/*
 * Draws a Windows Forms button as a rounded gradient shape over a captured background and keeps
 * one cached bitmap for each visual state: normal, focused, pressed and disabled. Property setters
 * and the gradient objects' change notifications dispose the affected bitmaps and call
 * RedrawBackground. CurrentImage then re-renders only the missing bitmap through
 * RenderButtonBitmap the next time it is read. The mouse handlers and their simulated versions set
 * m_bPressed and m_bHover, and the pressed image is chosen only while both are true. PerformClick
 * shows the press at once, then uses a one-shot thread-pool timer that hands back to the UI thread
 * to raise Click and release the button.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using EvreRex.Common;
using EvreRex.Common.Drawing;

using EvreRex.WaitingBar;
using SmoothingMode = EvreRex.WaitingBar.SmoothingMode;


namespace EvreRex.TransparentControls
{
	public class TVistaButton : TButtonBase
	{
		#region Private Fields

		/// <summary>
		/// OnPressed raises this on a left mouse-down or a simulated press, before any release, so
		/// subscribers are told about the press rather than the click.
		/// </summary>
		private EventHandler stateChanged		= null;		// Delegate for state change event
																// initialized for Pocket PC design-time capability

		private InkColor m_GradientBackground;
		/// <summary>
		/// There is one gradient per visual state. The constructor creates every one of them and
		/// subscribes to its PropertyChanged, so a colour edit on any of them drops the cached
		/// bitmaps.
		/// </summary>
		private InkColor m_GradientBackgroundPressed;
		private InkColor m_GradientBackgroundDisabled;
		private InkColor m_GradientBackgroundFocused;

		/// <summary>
		/// These are the reference defaults used by the ShouldSerialize and Reset methods for the
		/// border colours. The live values sit in the m_V_ fields.
		/// </summary>
		private Color	m_BorderColor				= Color.FromArgb(28, 81, 157);
		private Color	m_BorderColorPressed		= Color.FromArgb(28, 81, 157);
		private Color	m_BorderColorFocused		= Color.FromArgb(28, 81, 157);
		private Color	m_BorderColorDisabled		= Color.FromArgb(28, 81, 157);

		/// <summary>
		/// Stored unscaled. The Radius getter multiplies it by the horizontal scale factor when
		/// AutoScale is on, and the setter divides by that factor.
		/// </summary>
		private float	m_Radius					= 8.0F;
		/// <summary>
		/// These initializers are overwritten by _InitDefaultBorderColors in the constructor, so
		/// the live border colours actually start from the m_BorderColor fields above.
		/// </summary>
		private Color	m_V_BorderColor				= Color.DarkSlateGray;
		private Color	m_V_BorderColorFocused		= Color.White;
		private Color	m_V_BorderColorPressed		= Color.DarkSlateGray;
		private Color	m_V_BorderColorDisabled		= Color.DimGray;
		private float   m_fBorderWidth				= 1F;

		private bool	m_bFocusIndicationEnabled	= true;

		/// <summary>
		/// Makes Dispose return early on a second call, so the base disposal and the handler
		/// removal run once.
		/// </summary>
		private bool	m_Disposed					= false;

		System.Threading.Timer m_Timer = null;
		#endregion

		/// <summary>
		/// The constructor sets a 120x30 size and 85 percent opacity, which match
		/// ResetOpacityPercent. CreateInstanceObjectTypes must run here because CurrentImage and
		/// the ShouldSerialize methods dereference the four gradients without null checks.
		/// </summary>
		public TVistaButton()
		{
			Size = new System.Drawing.Size(120, 30);
			OpacityPercent = 85;
			TextAlignHorizontal = StringAlignment.Center;
			CreateInstanceObjectTypes();
			m_Disposed = false;
		}

		#region Public Event Interface

		/// <summary>
		/// MethodImplOptions.Synchronized locks the accessors on the instance, so adding and
		/// removing handlers from different threads do not interleave.
		/// </summary>
		public event EventHandler Pressed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				stateChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				stateChanged -= value;
			}
		}

		/// <summary>
		/// Called from both OnMouseDown and OnMouseDownSimulate, before the pressed image is drawn.
		/// </summary>
		protected virtual void OnPressed()
		{
			if (stateChanged != null)
			{
				// Notify the world that we have been pressed.
				stateChanged(this, System.EventArgs.Empty);
			}
		}

		#endregion

		#region Public Properties

		public bool		FocusIndicationEnabled
		{
			get { return m_bFocusIndicationEnabled; }
			set	{ m_bFocusIndicationEnabled = value; }
		}
		/// <summary>
		/// The designer writes the value only when it differs from the default of true, and the
		/// Reset method restores that default.
		/// </summary>
		protected virtual bool ShouldSerializeFocusIndicationEnabled() { return !FocusIndicationEnabled; }
		protected virtual void ResetFocusIndicationEnabled() { FocusIndicationEnabled = true; }

		/// <summary>
		/// Example with AutoScale on and a scale width of 2: setting 16 stores 8, which equals the
		/// default, so nothing is disposed. Setting 20 stores 10 and drops all four images, because
		/// the corner shape is part of every state.
		/// </summary>
		public float		Radius
		{
			get { return _ScaleDim(m_Radius); }
			set 
			{
				float val = _ScaleDimInv(value);

				if (val == m_Radius)
					return;
				m_Radius = val;
				
				DisposeImage();
				DisposeImageDisabled();
				DisposeImageFocused();
				DisposeImagePressed();

				RedrawBackground();
			}
		}
		protected virtual bool ShouldSerializeRadius() { return Radius != 8.0F; }
		protected virtual void ResetRadius() { Radius = 8.0F; }

		/// <summary>
		/// Only the normal image is disposed. A focused button whose focus gradient has empty first
		/// and last colours also uses this image, so that case follows as well.
		/// </summary>
		public Color		BorderColor
		{
			get { return m_V_BorderColor; }
			set 
			{
				m_V_BorderColor = value;
				
				DisposeImage();
				RedrawBackground();
			}
		}
		/// <summary>
		/// Compares against the default in m_BorderColor, so the designer writes the colour only
		/// after it has been changed.
		/// </summary>
		protected virtual bool ShouldSerializeBorderColor() { return m_BorderColor.Equals(BorderColor) == false; }
		protected virtual void ResetBorderColor() { BorderColor = m_BorderColor; }

		public Color		BorderColorFocused
		{
			get { return m_V_BorderColorFocused; }
			set 
			{
				m_V_BorderColorFocused = value;
				
				DisposeImageFocused();
				RedrawBackground();
			}
		}
		protected virtual bool ShouldSerializeBorderColorFocused() { return m_BorderColorFocused.Equals(BorderColorFocused) == false; }
		protected virtual void ResetBorderColorFocused() { BorderColorFocused = m_BorderColorFocused; }

		public Color		BorderColorPressed
		{
			get { return m_V_BorderColorPressed; }
			set 
			{
				m_V_BorderColorPressed = value;
				
				DisposeImagePressed();
				RedrawBackground();
			}
		}
		protected virtual bool ShouldSerializeBorderColorPressed() { return m_BorderColorPressed.Equals(BorderColorPressed) == false; }
		protected virtual void ResetBorderColorPressed() { BorderColorPressed = m_BorderColorPressed; }

		public Color		BorderColorDisabled
		{
			get { return m_V_BorderColorDisabled; }
			set 
			{
				m_V_BorderColorDisabled = value;
				
				DisposeImageDisabled();
				RedrawBackground();
			}
		}
		protected virtual bool ShouldSerializeBorderColorDisabled() { return m_BorderColorDisabled.Equals(BorderColorDisabled) == false; }
		protected virtual void ResetBorderColorDisabled() { BorderColorDisabled = m_BorderColorDisabled; }

		/// <summary>
		/// The value passes through the SizeF overload, but only the width part is kept. It is
		/// therefore divided by the horizontal scale factor alone.
		/// </summary>
		public float		BorderWidth
		{
			get { return _ScaleDim(m_fBorderWidth); }
			set 
			{
				SizeF val = _ScaleDimInv(new SizeF(value, value));

				if (val.Width == m_fBorderWidth)
					return;
				m_fBorderWidth = val.Width;

				DisposeImage();
				DisposeImageDisabled();
				DisposeImageFocused();
				DisposeImagePressed();

				RedrawBackground();
			}
		}
		protected virtual bool ShouldSerializeBorderWidth() { return BorderWidth != 1F; }
		protected virtual void ResetBorderWidth() { BorderWidth = 1;	}

		/// <summary>
		/// A null assignment is ignored, so the field stays non-null after construction. When the
		/// value is a different object, the handler moves from the old object to the new one, so
		/// edits to a discarded gradient no longer affect this button.
		/// </summary>
		public InkColor		GradientBackground
		{
			get { return m_GradientBackground; }
			set
			{
				if (value == null)
					return;
				
				if (GradientBackground != value)
				{
					if (GradientBackground != null)
						GradientBackground.PropertyChanged -= _OnChildPropChange;
					m_GradientBackground = value;
					m_GradientBackground.PropertyChanged += _OnChildPropChange;
				}
			}
		}
		/// <summary>
		/// Any one of the four colours that differs from the values set in
		/// _CreateInstanceGradientBackground makes the designer write the property.
		/// </summary>
		protected virtual bool ShouldSerializeGradientBackground() 
		{ 
			return
				GradientBackground.Color1 != Color.FromArgb(177, 216, 233) ||
				GradientBackground.Color2 != Color.FromArgb(57, 99, 175) ||
				GradientBackground.Color3 != Color.FromArgb(0, 64, 128) ||
				GradientBackground.Color4 != Color.FromArgb(57, 99, 175); 
		}
		protected virtual void ResetGradientBackground()
		{
			GradientBackground.Color1 = Color.FromArgb(177, 216, 233);
            GradientBackground.Color2 = Color.FromArgb(57, 99, 175);
			GradientBackground.Color3 = Color.FromArgb(0, 64, 128);
			GradientBackground.Color4 = Color.FromArgb(57, 99, 175);
		}

		/// <summary>
		/// Follows the same null and resubscription rules as GradientBackground.
		/// </summary>
		public InkColor		GradientBackgroundPressed
		{
			get { return m_GradientBackgroundPressed; }
			set
			{
				if (value == null)
					return;
				
				if (GradientBackgroundPressed != value)
				{
					if (GradientBackgroundPressed != null)
						GradientBackgroundPressed.PropertyChanged -= _OnChildPropChange;
					m_GradientBackgroundPressed = value;
					GradientBackgroundPressed.PropertyChanged += _OnChildPropChange;
				}
			}
		}
		/// <summary>
		/// The defaults checked here are the same four colours set in
		/// _CreateInstanceGradientBackgroundPressed.
		/// </summary>
		protected virtual bool ShouldSerializeGradientBackgroundPressed() 
		{ 
			return
				GradientBackgroundPressed.Color1 != Color.FromArgb(57, 99, 175) ||
				GradientBackgroundPressed.Color2 != Color.FromArgb(0, 64, 128) ||
				GradientBackgroundPressed.Color3 != Color.FromArgb(57, 99, 175) ||
				GradientBackgroundPressed.Color4 != Color.FromArgb(177, 216, 233); 
		}
		protected virtual void ResetGradientBackgroundPressed()
		{
			GradientBackgroundPressed.Color1 = Color.FromArgb(57, 99, 175);
            GradientBackgroundPressed.Color2 = Color.FromArgb(0, 64, 128);
			GradientBackgroundPressed.Color3 = Color.FromArgb(57, 99, 175);
			GradientBackgroundPressed.Color4 = Color.FromArgb(177, 216, 233);
		}

		/// <summary>
		/// Follows the same null and resubscription rules as GradientBackground. Its image is the
		/// one CurrentImage picks whenever the control is disabled.
		/// </summary>
		public InkColor		GradientBackgroundDisabled
		{
			get { return m_GradientBackgroundDisabled; }
			set
			{
				if (value == null)
					return;
				
				if (GradientBackgroundDisabled != value)
				{
					if (GradientBackgroundDisabled != null)
						GradientBackgroundDisabled.PropertyChanged -= _OnChildPropChange;
					m_GradientBackgroundDisabled = value;
					GradientBackgroundDisabled.PropertyChanged += _OnChildPropChange;
				}
			}
		}
		protected virtual bool ShouldSerializeGradientBackgroundDisabled() 
		{ 
			return
				GradientBackgroundDisabled.Color1 != Color.FromArgb(200, 200, 200) ||
				GradientBackgroundDisabled.Color2 != Color.FromArgb(150, 150, 150) ||
				GradientBackgroundDisabled.Color3 != Color.FromArgb(100, 100, 100) ||
				GradientBackgroundDisabled.Color4 != Color.FromArgb(150, 150, 150); 
		}
		protected virtual void ResetGradientBackgroundDisabled()
		{
			GradientBackgroundDisabled.Color1 = Color.FromArgb(200, 200, 200);
            GradientBackgroundDisabled.Color2 = Color.FromArgb(150, 150, 150);
			GradientBackgroundDisabled.Color3 = Color.FromArgb(100, 100, 100);
			GradientBackgroundDisabled.Color4 = Color.FromArgb(150, 150, 150);
		}

		/// <summary>
		/// Follows the same null and resubscription rules as GradientBackground. If its first and
		/// last colours are both Color.Empty, CurrentImage shows the normal image while focused.
		/// </summary>
		public InkColor     GradientBackgroundFocused
		{
			get { return m_GradientBackgroundFocused; }
			set
			{
				if (value == null)
					return;
				
				if (GradientBackgroundFocused != value)
				{
					if (GradientBackgroundFocused != null)
						GradientBackgroundFocused.PropertyChanged -= _OnChildPropChange;
					m_GradientBackgroundFocused = value;
					GradientBackgroundFocused.PropertyChanged += _OnChildPropChange;
				}
			}
		}
		/// <summary>
		/// The focused defaults equal the normal gradient's defaults, so out of the box a focused
		/// button looks the same apart from its border colour.
		/// </summary>
		protected virtual bool ShouldSerializeGradientBackgroundFocused() 
		{
			return
				GradientBackgroundFocused.Color1 != Color.FromArgb(177, 216, 233) ||
				GradientBackgroundFocused.Color2 != Color.FromArgb(57, 99, 175) ||
				GradientBackgroundFocused.Color3 != Color.FromArgb(0, 64, 128) ||
				GradientBackgroundFocused.Color4 != Color.FromArgb(57, 99, 175);
		}
		protected virtual void ResetGradientBackgroundFocused() 
		{
			GradientBackgroundFocused.Color1 = Color.FromArgb(177, 216, 233);
            GradientBackgroundFocused.Color2 = Color.FromArgb(57, 99, 175);
			GradientBackgroundFocused.Color3 = Color.FromArgb(0, 64, 128);
			GradientBackgroundFocused.Color4 = Color.FromArgb(57, 99, 175);
		}

		[Obsolete("Please use TextMarginTop and TextMarginBottom property instead.")]
		public int			TextMarginTopBottom
		{
			// The getter reports only the top margin. The setter writes both.
			get { return TextMarginTop; }
			// Writes and redraws only when either margin differs. For example, top 2 and bottom 4
			// set to 2 writes both and redraws, while top 2 and bottom 2 set to 2 does nothing.
			set 
			{ 
				if (TextMarginTop != value || TextMarginBottom != value)
				{
					TextMarginTop = value;
					TextMarginBottom = value;
					RedrawBackground();
				}
			}
		}
		/// <summary>
		/// Returns false so the designer never writes this obsolete property. The separate margin
		/// properties carry the values instead.
		/// </summary>
		protected virtual bool ShouldSerializeTextMarginTopBottom() { return false; }
		protected virtual void ResetTextMarginTopBottom() { TextMarginTopBottom = 0; }

		[Obsolete("Please use TextMarginLeft and TextMarginRight property instead.")]
		public int			TextMarginLeftRight
		{
			get { return TextMarginLeft; }
			set 
			{ 
				if (TextMarginLeft != value || TextMarginRight != value)
				{
					TextMarginLeft = value;
					TextMarginRight = value;

					RedrawBackground();
				}
			}
		}
		protected virtual bool ShouldSerializeTextMarginLeftRight() { return false; }
		protected virtual void ResetTextMarginLeftRight() { TextMarginLeftRight = 0; }

		#endregion

		#region Public Methods

		/// <summary>
		/// The button shows as pressed straight away. Click and release follow on the UI thread
		/// after the timeout, with negative values treated as 0, and do not run at all while the
		/// button is disabled.
		/// </summary>
		public void PerformClick(int nPressedTimeout)
        {
            if (!base.Enabled)
                return;
            // The press happens synchronously, before the timer exists. The Pressed event is
            // raised and the pressed image is drawn on the calling thread.
            OnMouseDownSimulate();
            // The period is Timeout.Infinite, so the callback fires only once. A new call replaces
            // the stored timer, and the one it replaces is released.
            if (m_Timer != null)
                m_Timer.Dispose();
            // A negative timeout is clamped to 0. For example, -50 makes the timer fire at once on
            // a pool thread, and the click still reaches the UI thread through BeginInvoke.
            m_Timer = new System.Threading.Timer(new TimerCallback(OnPressedTimeout), null, Math.Max(0, nPressedTimeout), Timeout.Infinite);
        }

		#endregion

		#region Protected Properties

		/// <summary>
		/// An explicitly set IconPosition takes priority. With no icon, the empty position is
		/// returned. Otherwise the icon's aligned bounds supply the location.
		/// </summary>
		protected override Point IconDrawingPosition
		{
			get 
			{
				if (!IconPosition.IsEmpty)
					return IconPosition;
				else if (ImageIcon == null)
					return IconPosition;
				else
					return GetImageDestBounds(ImageAlignment, false, ImageIcon.Size.Width, ImageIcon.Size.Height).Location;
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Removing the gradient handlers and disposing the timer happen only on the disposing
		/// path. A timer that is disposed early does not fire its pending callback.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (m_Disposed)
				return;
			// Call the base class implementation of Dispose().
			base.Dispose(disposing);

			// Only disposed managed resources if we are called from the
			// user's code and not the finalizer.
			if (disposing)
			{
				_DisposeInstanceObjectTypes();
				if (m_Timer != null)
					m_Timer.Dispose();
			}

			m_Disposed = true;
		}	
	
		/// <summary>
		/// The redraw lets CurrentImage switch to the focused image when focus indication is
		/// enabled.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			RedrawBackground();

			base.OnGotFocus(e);
		}

		protected override String ControlText
		{
			get
			{
				return StringResources.GetString(-15318610);
			}
		}

		/// <summary>
		/// White matches the ForeColor that _CreateInstanceGradientBackground assigns during
		/// construction.
		/// </summary>
		protected virtual bool ShouldSerializeForeColor() { return Color.White.Equals(base.ForeColor) == false; }
		protected virtual void ResetForeColor() { base.ForeColor = Color.White; }

		

		/// <summary>
		/// The redraw lets CurrentImage fall back from the focused image to the normal one.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			RedrawBackground();
			
			base.OnLostFocus(e);
		}

		protected override bool ShouldSerializeOpacityPercent() { return OpacityPercent != 85; }
		protected override void ResetOpacityPercent() { OpacityPercent = 85; }

		/// <summary>
		/// The order of precedence is disabled, then pressed with the pointer inside, then focused,
		/// then normal. For example, a pressed button dragged out of its bounds while focused shows
		/// the focused image. Each bitmap is rendered only when it is missing.
		/// </summary>
		protected override Bitmap CurrentImage
		{
			get
			{
				Bitmap imageOut = null;
				
				if (Enabled == false)
				{
					if (ImageDisabled == null)
						RenderButtonBitmap(out m_ImageDisabled, GradientBackgroundDisabled, BorderColorDisabled);
					imageOut = ImageDisabled;
				}
				else if (m_bPressed && m_bHover)
				{
					if (ImagePressed == null)
						RenderButtonBitmap(out m_ImagePressed, GradientBackgroundPressed, BorderColorPressed);
					
					imageOut = ImagePressed;
				}
				else if (m_bFocusIndicationEnabled && Focused)
				{
					// When both end colours are Color.Empty, focus is shown with the normal image
					// and border. Rendering on this path fills m_Image, not m_ImageFocused.
					if (GradientBackgroundFocused != null && 
						GradientBackgroundFocused.Color1.Equals(Color.Empty) && GradientBackgroundFocused.Color4.Equals(Color.Empty))
					{
						if (Image == null)
							RenderButtonBitmap(out m_Image, GradientBackground, BorderColor);

						imageOut = Image;
					}
					else
					{
						if (ImageFocused == null)
							RenderButtonBitmap(out m_ImageFocused, GradientBackgroundFocused, BorderColorFocused);
						
						imageOut = ImageFocused;
					}
				}
				else
				{
					if (Image == null)
						RenderButtonBitmap(out m_Image, GradientBackground, BorderColor);

					imageOut = Image;
				}

				return imageOut;
			}
		}

		/// <summary>
		/// Painting order matters: the captured parent background comes first, then the BackColor
		/// layer blended at BackgroundOpacity, then the shape, the icon and the text. Each later
		/// step paints over the earlier ones.
		/// </summary>
		protected virtual void RenderButtonBitmap(out Bitmap renderBitmap, InkColor buttonBackground, Color borderColor)
		{
			m_bInitialization = false;

			Rectangle drawingRectangle = ClientRectangle;
			// The scale factor is truncated before halving, so at scale 1 the offset is (int)1/2 =
			// 0, and at scale 2 it is 1. With a 120-wide client area and a border width of 1 at
			// scale 1, the shape is 119 wide, which keeps the stroke inside the bitmap.
			drawingRectangle.X += (int)HardwareParameters.ScaleFactor.ScaleDimensions.Width / 2;
			drawingRectangle.Y += (int)HardwareParameters.ScaleFactor.ScaleDimensions.Height / 2;
			drawingRectangle.Width -= (int)(BorderWidth * HardwareParameters.ScaleFactor.ScaleDimensions.Width);
			drawingRectangle.Height -= (int)(BorderWidth * HardwareParameters.ScaleFactor.ScaleDimensions.Height);

			// The bitmap goes into the cache field passed by the caller, and the matching
			// DisposeImage method releases it later.
			renderBitmap = new Bitmap(Width, Height);

			

			using (InkRenderer drawHelper = new InkRenderer())
			{
				using (Graphics gdi = Graphics.FromImage(renderBitmap))
				{
					this.GetBg(gdi);

					// A transparent BackColor skips this layer, so only the captured background
					// shows around the rounded shape.
					if (this.BackColor != Color.Transparent)
					{
						using (Bitmap bg = new Bitmap(Width, Height))
						{
							using (Graphics gdi2 = Graphics.FromImage(bg))
							{
								DrawBackGround(gdi2);
								BmGraphics.DrawAlpha(gdi, bg, BackgroundOpacity, 0, 0);
							}
						}
					}

					drawHelper.SetSmoothingMode(SmoothingMode.SmoothingModeAntiAlias);
					drawHelper.FillInkShape(gdi, drawingRectangle, Radius, buttonBackground, borderColor, BorderWidth, GradientFillDirection.TopToBottom);
					
					DrawIcon(gdi);

					DrawText(gdi);
				}
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// The float overloads use only the horizontal factor, even for values such as BorderWidth
		/// that are also drawn vertically.
		/// </summary>
		float _ScaleDim(float val)
		{
			if (AutoScale)
				return val * HardwareParameters.ScaleFactor.ScaleDimensions.Width;
			return val;
		}

		float _ScaleDimInv(float val)
		{
			if (AutoScale)
				return val / HardwareParameters.ScaleFactor.ScaleDimensions.Width;
			return val;
		}

		SizeF _ScaleDim(SizeF val)
		{
			if (AutoScale)
				return new SizeF(val.Width * HardwareParameters.ScaleFactor.ScaleDimensions.Width, val.Height * HardwareParameters.ScaleFactor.ScaleDimensions.Height);
			return val;
		}

		/// <summary>
		/// This overload divides each axis by its own factor. For example, with factors 2 and 3, a
		/// size of (6, 6) becomes (3, 2).
		/// </summary>
		SizeF _ScaleDimInv(SizeF val)
		{
			if (AutoScale)
				return new SizeF(val.Width / HardwareParameters.ScaleFactor.ScaleDimensions.Width, val.Height / HardwareParameters.ScaleFactor.ScaleDimensions.Height);
			return val;
		}

		/// <summary>
		/// All four fields are dereferenced without checks. This relies on the constructor creating
		/// them and on the setters rejecting null.
		/// </summary>
		private void _DisposeInstanceObjectTypes()
		{
			m_GradientBackground.PropertyChanged -= _OnChildPropChange;
			m_GradientBackgroundPressed.PropertyChanged -= _OnChildPropChange;
			m_GradientBackgroundDisabled.PropertyChanged -= _OnChildPropChange;
			m_GradientBackgroundFocused.PropertyChanged -= _OnChildPropChange;
		}

		private void _CreateInstanceGradientBackground()
		{
			m_GradientBackground = new InkColor();
			m_GradientBackground.SetColors(Color.FromArgb(177, 216, 233), Color.FromArgb(57, 99, 175), Color.FromArgb(0, 64, 128), Color.FromArgb(57, 99, 175));
			m_GradientBackground.PropertyChanged += _OnChildPropChange;

			// Sets the text colour as part of creating the normal gradient, matching the default
			// used by ResetForeColor.
			base.ForeColor = Color.White;
		}

		private void _CreateInstanceGradientBackgroundPressed()
		{
			m_GradientBackgroundPressed = new InkColor();
			m_GradientBackgroundPressed.SetColors(Color.FromArgb(57, 99, 175), Color.FromArgb(0, 64, 128), Color.FromArgb(57, 99, 175), Color.FromArgb(177, 216, 233));
			m_GradientBackgroundPressed.PropertyChanged += _OnChildPropChange;
		}

		private void _CreateInstanceGradientBackgroundDisabled()
		{
			m_GradientBackgroundDisabled = new InkColor();
            m_GradientBackgroundDisabled.SetColors(Color.FromArgb(200, 200, 200), Color.FromArgb(150, 150, 150), Color.FromArgb(100, 100, 100), Color.FromArgb(150, 150, 150));
			m_GradientBackgroundDisabled.PropertyChanged += _OnChildPropChange;
        }

		private void _CreateInstanceGradientBackgroundFocused()
		{
			m_GradientBackgroundFocused = new InkColor();
			m_GradientBackgroundFocused.SetColors(Color.FromArgb(177, 216, 233), Color.FromArgb(57, 99, 175), Color.FromArgb(0, 64, 128), Color.FromArgb(57, 99, 175));
			m_GradientBackgroundFocused.PropertyChanged += _OnChildPropChange;
        }

		/// <summary>
		/// Copies the defaults into the live fields, so the m_V_ initializers above never take
		/// effect.
		/// </summary>
		private void _InitDefaultBorderColors()
		{
			m_V_BorderColor = m_BorderColor;
			m_V_BorderColorFocused = m_BorderColorFocused;
			m_V_BorderColorPressed = m_BorderColorPressed;
			m_V_BorderColorDisabled = m_BorderColorDisabled;
		}

		/// <summary>
		/// The border colours are set before the gradients. Every gradient is subscribed to
		/// _OnChildPropChange before the constructor returns.
		/// </summary>
		private void CreateInstanceObjectTypes()
		{
			_InitDefaultBorderColors();

			_CreateInstanceGradientBackground();
			_CreateInstanceGradientBackgroundDisabled();
			_CreateInstanceGradientBackgroundFocused();
			_CreateInstanceGradientBackgroundPressed();
		}

		// Perform any rendering work that needs to be done when a child object property changes.
		private void _OnChildPropChange(object sender, System.EventArgs e)
		{
			// If we are currently painting, ignore the change notification.
			if (m_bIsPainting == true)
				return;
			// The sender is not checked, so a change to any one gradient drops all four cached
			// bitmaps.
			DisposeImage();
			DisposeImageDisabled();
			DisposeImageFocused();
			DisposeImagePressed();
			
			// While the control is hidden, only the cache is cleared. Rendering waits until
			// CurrentImage is next read.
			if(Visible)
				RedrawBackground();
		}

		/// <summary>
		/// The timer fires on a thread-pool thread; the click is passed on to the UI thread.
		/// </summary>
		private void OnPressedTimeout(object obj)
		{
			// BeginInvoke re-enters this method on the UI thread, where InvokeRequired is false,
			// so the click runs there. Click is raised while the button still shows pressed, and
			// the release follows.
			if (InvokeRequired)
			{
				BeginInvoke(new TimerCallback(OnPressedTimeout), obj);
				return;
			}
			OnClick(EventArgs.Empty);
			OnMouseUpSimulate();
		}
		#endregion

		#region Mouse Overrides

		/// <summary>
		/// The base handler runs for every button, but only the left button changes the pressed
		/// state. Pressed is raised before m_bHover is set and before the redraw.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (e.Button != MouseButtons.Left)
				return;

			if (PreventFocus == false)
				base.Focus();

			m_bPressed = true;
			OnPressed();
			m_bHover = true;
			RedrawBackground();
			Refresh(false);
		}

		/// <summary>
		/// Does what the left-button path of OnMouseDown does, without calling base.OnMouseDown.
		/// Here the Pressed event is raised before focus is taken.
		/// </summary>
		protected void OnMouseDownSimulate()
		{
			m_bPressed = true;
			OnPressed();
			m_bHover = true;
			if (PreventFocus == false)
				base.Focus();

			RedrawBackground();
			Refresh(false);

		}

		/// <summary>
		/// Hover is tracked only while a left-button press started on this control is in progress.
		/// The redraw happens only when hover flips, so leaving and re-entering swaps between the
		/// pressed image and the unpressed one.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (e.Button != MouseButtons.Left)
				return;

			if (m_bPressed == false)
				return;

			bool bNewHover = Contains(e.X, e.Y);
			if (bNewHover == m_bHover)
				return;
			
			m_bHover = bNewHover;
			RedrawBackground();
		}

		/// <summary>
		/// IsDisposed is checked after base.OnMouseUp, so nothing redraws a control that was
		/// disposed during that call. Click is not raised from here.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			if (e.Button != MouseButtons.Left)
				return;

			if (IsDisposed)
				return;

			m_bPressed = false;
			m_bHover = false;
			RedrawBackground();
			Refresh(false);
		}

		/// <summary>
		/// Used by PerformClick's timer path to release the button after the click has been raised.
		/// </summary>
		protected void OnMouseUpSimulate()
		{
			if (IsDisposed)
				return;

			m_bPressed = false;
			m_bHover = false;
			RedrawBackground();
			Refresh(false);
		}

		/// <summary>
		/// Vibrate and PlaySound run after base.OnClick, which means they follow the base click
		/// handling for both real and simulated clicks.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);

			Vibrate();
			PlaySound();
		}

		#endregion
	}
}
