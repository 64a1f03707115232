using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using EvreRex.Common.Drawing;
using EvreRex.Common.TextRenderer;
using EvreRex.Common;
using EvreRex.WaitingBar;


namespace EvreRex.TransparentControls
{
	/// <summary>
	///The base class for TransparentButton and IconButton.
	/// </summary>	
	public abstract class TButtonBase : DoubleBufferingControl
	{
		private IContainer components;

		/// <summary>
		/// The image of the button.
		/// </summary>
		protected Bitmap m_Image;

		/// <summary>
		/// The pressed image of the button.
		/// </summary>
		protected Bitmap m_ImagePressed;

		/// <summary>
		/// The disabled image of the button.
		/// </summary>
		protected Bitmap m_ImageDisabled;

		/// <summary>
		/// The disabled+pressed image of the button.
		/// </summary>
		protected Bitmap m_ImageDisabledPressed;

		/// <summary>
		/// The focused image of the button.
		/// </summary>
		protected Bitmap m_ImageFocused;

		/// <summary>
		/// The focused+pressed image of the button.
		/// </summary>
		protected Bitmap m_ImageFocusedPressed;

		/// <summary>
		/// Is pressed.
		/// </summary>
		protected bool m_bPressed;

		/// <summary>
		/// Is mouse hover.
		/// </summary>
		protected bool m_bHover;

		/// <summary>
		/// It's true when is painting.
		/// </summary>
		protected bool m_bIsPainting;
		
		protected bool m_bInitialization = true;

		private System.Windows.Forms.PaintEventHandler PaintedEvent;

		/// <summary>
		/// Stretch Image instead of putting on center  
		/// </summary>
		private bool m_bStretchImage = false;

		private bool m_bAutoScale = true;

		/// <summary>
		/// This is kept in stored, unscaled units like the margins. The public IconPosition
		/// multiplies it by the scale factor.
		/// </summary>
		private Point m_IconPosition = new Point(2, 2);

		private int m_TextMarginLeft = 2;

		private int m_TextMarginRight = 2;

		private int m_TextMarginTop = 2;

		private int m_TextMarginBottom = 2;

		/// <summary>
		/// Icon image.
		/// </summary>
		protected PngImage m_ImageIcon;

		private Alignment m_ImageAlignment;

		private bool m_bPreventFocus;

		private string m_sSoundResx = string.Empty;

		private int m_iVibratePeriod;

		private Stream m_sSoundStream;

		private byte[] m_SoundArray;

		private LedController m_VibrateObject = new LedController();

		private Alignment TextAlignmentField = Alignment.MiddleCenter;

		private TextWrappingModes WrapperModeField;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				DisposeBitmaps();
				DisposeSound();
			}

			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}
		#endregion


		/// <summary>
		/// The Constructor.
		/// </summary>
		public TButtonBase()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This must follow InitializeComponent, which sets AutoScaleMode to Dpi, so that
			// AutoScaleDimensions reflects the device when the scale factor is detected.
			HardwareParameters.ScaleFactor.DetectResolutionSize(AutoScaleDimensions);

			BackColor = Color.Transparent;
			// New buttons start with the default caption. ShouldSerializeText always returns true,
			// so the caption is always written by the designer.
			Text = ControlText;
		}


		#region Events
		/// <summary>
		/// Paint event.
		/// </summary>
		public event PaintEventHandler Painted
		{
			// The add and remove accessors are synchronized on the instance, so subscribing from
			// several threads does not lose handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { PaintedEvent += value; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { PaintedEvent -= value; }
		}
		#endregion

		/// <summary>
		/// Raises the Painted event.
		/// </summary>
		/// <param name="gr">The Graphics object of the paint</param>
		/// <param name="aLocation">The Location of control</param>
		protected virtual void OnPainted(Graphics gr, Point aLocation)
		{
			if (PaintedEvent != null) {
				// The rectangle is placed at the given location, not at the origin. Handlers
				// therefore receive bounds offset by the control's position on the shared
				// graphics, and the clip keeps them inside the control. The clip is reset
				// afterwards so later drawing on the same graphics is not limited.
				Rectangle rClient = new Rectangle(aLocation.X, aLocation.Y, Width, Height);
				using (Region rgn = new Region(rClient)) {
					gr.Clip = rgn;
					PaintedEvent(this, new PaintEventArgs(gr, rClient));
					gr.ResetClip();
				}
			}
		}
		#region WrapperMode


		#region .NET Properties
		/// <summary>
		/// Gets / sets the wrapper mode of the text.
		/// </summary>
		public TextWrappingModes WrapperMode
		{
			get { return WrapperModeField; }
			set {
				if (value != WrapperModeField) {
					// Changing the wrapping mode alters the text layout, so the cached bitmaps are
					// rebuilt.
					WrapperModeField = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeWrapperMode()
		{
			return (WrapperMode != TextWrappingModes.NoWrap);
		}


		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetWrapperMode()
		{
			WrapperMode = TextWrappingModes.NoWrap;
		}
		#endregion
		#endregion


		#region BackgroundOpacityPercent
		#region .NET Properties
		/// <summary>
		/// Gets / sets the background opacity of the control. All the control areas will be
		/// affected by the opacity level, except the transparent regions of the shape mask.
		/// </summary>
		public override byte BackgroundOpacityPercent
		{
			get { return base.BackgroundOpacityPercent; }
			set {
				// The opacity is part of the rendered bitmaps, so a change drops the cache.
				if (value != base.BackgroundOpacityPercent) {
					base.BackgroundOpacityPercent = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}

		/// <summary>
		/// Gets / sets the opacity (in percents) of the control.
		/// </summary>
		[Obsolete("Please use OpacityPercent instead.")]
		public byte Opacity
		{
			get { return OpacityPercent; }
			set { OpacityPercent = value; }
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeOpacity()
		{
			// The obsolete alias is never written by the designer, so only OpacityPercent
			// persists.
			return false;
		}


		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetOpacity()
		{
			Opacity = 100;
		}
		#endregion
		#endregion


		#region Image
		#region Methods
		/// <summary>
		/// Disposes <see cref="TButtonBase.Image"/> and set it to null.
		/// </summary>
		protected void DisposeImage()
		{
			this.DisposeObject(ref m_Image);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.ImageDisabled"/> and set it to null.
		/// </summary>
		protected void DisposeImageDisabled()
		{
			this.DisposeObject(ref m_ImageDisabled);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.ImageDisabledPressed"/> and set it to null.
		/// </summary>
		protected void DisposeImageDisabledPressed()
		{
			this.DisposeObject(ref m_ImageDisabledPressed);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.ImageFocused"/> and set it to null.
		/// </summary>
		protected void DisposeImageFocused()
		{
			this.DisposeObject(ref m_ImageFocused);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.ImageFocusedPressed"/> and set it to null.
		/// </summary>
		protected void DisposeImageFocusedPressed()
		{
			this.DisposeObject(ref m_ImageFocusedPressed);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.ImagePressed"/> and set it to null.
		/// </summary>
		protected void DisposeImagePressed()
		{
			this.DisposeObject(ref m_ImagePressed);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.ImageIcon"/> and set it to null.
		/// </summary>
		protected void DisposeImageIcon()
		{
			this.DisposeObject(ref m_ImageIcon);
		}

		/// <summary>
		/// Disposes <see cref="TButtonBase.m_sSoundStream"/> and set it to null.
		/// </summary>
		protected void DisposeSound()
		{
			this.DisposeObject(ref m_sSoundStream);
		}
		#endregion


		#region .NET Properties
		/// <summary>
		/// Gets or sets the image to be displayed on the button.
		/// </summary>
		protected virtual Bitmap Image
		{
			get { return m_Image; }
			set {
				// The previous bitmap is disposed before the new one is stored. The control takes
				// ownership of the assigned bitmap.
				DisposeImage();
				m_Image = value;
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets an image to be displayed when the button is pressed.
		/// </summary>
		protected virtual Bitmap ImagePressed
		{
			get { return m_ImagePressed; }
			set {
				DisposeImagePressed();
				m_ImagePressed = value;
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets / sets the position of the icon in the control.
		/// </summary>
		public virtual Point IconPosition
		{
			get { return ScaleDownDrawings(m_IconPosition); }
			set {
				Point icon = ScaleUpDrawings(value);
				if (!m_IconPosition.Equals(icon)) {
					m_IconPosition = icon;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}

		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeIconPosition()
		{
			Point pos = IconPosition;
			// Unlike the margins, this tests the public, already scaled value, so on a scaled
			// device the stored default of (2, 2) reads as a different point.
			return (pos.X != 2 || IconPosition.Y != 2);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetIconPosition()
		{
			IconPosition = new Point(2, 2);
		}

		/// <summary>
		/// Wrapper for ImageIcon
		/// </summary>
		protected PngImage ImageIcon
		{
			get { return m_ImageIcon; }
			set {
				// The old icon is disposed and the cached bitmaps are dropped, since they include
				// the icon. No redraw happens here; the string-based setters redraw after
				// assigning.
				DisposeImageIcon();
				DisposeBitmaps();
				m_ImageIcon = value;
			}
		}

		/// <summary>
		/// Gets the position of the icon image, depending on the <see cref="IconPosition"/>
		/// property and the resource DPI.
		/// </summary>
		protected virtual Point IconDrawingPosition
		{
			get { return IconPosition; }
		}

		/// <summary>
		/// Wrapper for ImageIcon
		/// </summary>
		public string ImageResxIcon
		{
			get {
				if (ImageIcon != null) {
					return ImageIcon.ImageFromResx;
				} else {
					return string.Empty;
				}
			}
			set {
				DisposeImageIcon();
				// An empty or null name leaves no icon, and the getter then returns an empty
				// string.
				if (!string.IsNullOrEmpty(value)) {
					ImageIcon = new PngImage();
					// The icon is read from the assembly that sets this property.
					ImageIcon.SetImageFromResx(Assembly.GetCallingAssembly(), value);
				} else {
					ImageIcon = null;
				}

				RedrawBackground();
			}
		}

		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeImageResxIcon()
		{
			return !string.IsNullOrEmpty(ImageResxIcon);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetImageResxIcon()
		{
			ImageResxIcon = string.Empty;
		}

		/// <summary>
		/// Wrapper for ImageIcon
		/// </summary>
		public string ImageFileIcon
		{
			get {
				if (ImageIcon != null)
					return ImageIcon.ImageFromFile;

				return string.Empty;
			}
			set {
				DisposeImageIcon();
				// An empty or null path leaves the icon null after the old one is disposed.
				if (!string.IsNullOrEmpty(value)) {
					ImageIcon = new PngImage();
					ImageIcon.ImageFromFile = value;
				}

				RedrawBackground();
			}
		}

		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeImageFileIcon()
		{
			return !string.IsNullOrEmpty(ImageFileIcon);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetImageFileIcon()
		{
			ImageFileIcon = string.Empty;
		}

		/// <summary>
		/// Wrapper for ImageIcon
		/// </summary>
		[Obsolete("Please remove this line, the control will use the ImageDesignerOnlyIcon property " +
			"automatically. That is not serialized in e.g. From1.Designer.cs")]
		public virtual Bitmap ImageDesignerIcon
		{
			get { return ImageDesignerOnlyIcon; }
			// Assignments are ignored. The value always comes from the current icon.
			set { }
		}

		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeImageDesignerIcon()
		{
			return false;
		}

		/// <summary>
		/// Wrapper for ImageIcon
		/// </summary>
		[Obsolete("Please remove this line, the control will use the ImageIcon " +
			"automatically. That is not serialized in e.g. From1.Designer.cs")]
		public virtual Bitmap ImageDesignerOnlyIcon
		{
			get {
				if (ImageIcon != null)
					return ImageIcon.ImageInDesignerOnly;
				else
					return null;
			}

			set { }
		}

		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeImageDesignerOnlyIcon()
		{
			return false;
		}

		/// <summary>
		/// Gets or sets an image to be displayed when the button is disabled.
		/// </summary>
		protected virtual Bitmap ImageDisabled
		{
			get { return m_ImageDisabled; }
			set {
				DisposeImageDisabled();
				m_ImageDisabled = value;
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets an image to be displayed when the button is disabled and is pressed.
		/// If this image is null, <see cref="ImageDisabled"/> is displayed instead.
		/// </summary>
		protected virtual Bitmap ImageDisabledPressed
		{
			get { return m_ImageDisabledPressed; }
			set {
				DisposeImageDisabledPressed();
				m_ImageDisabledPressed = value;
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets an image to be displayed when the button is focused.
		/// </summary>
		protected virtual Bitmap ImageFocused
		{
			get { return m_ImageFocused; }
			set {
				DisposeImageFocused();
				m_ImageFocused = value;
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets an image to be displayed when the button is focused and is pressed.
		/// If this image is null, <see cref="ImageFocused"/> is displayed instead.
		/// </summary>
		protected virtual Bitmap ImageFocusedPressed
		{
			get { return m_ImageFocusedPressed; }
			set {
				DisposeImageFocusedPressed();
				m_ImageFocusedPressed = value;
				RedrawBackground();
			}
		}
		#endregion
		#endregion


		#region TextMarginLeft
		#region .NET Properties
		/// <summary>
		/// Gets / sets the space between the left margin and the text.
		/// </summary>
		public int TextMarginLeft
		{
			get { return ScaleDownDrawings(m_TextMarginLeft); }
			set {
				int textmargin = ScaleUpDrawings(value);
				if (textmargin != m_TextMarginLeft) {
					m_TextMarginLeft = textmargin;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextMarginLeft()
		{
			// This compares the raw stored field, not the scaled public value, with 2. The reset
			// below writes ScaleDownDrawings(2) so that, after the setter scales it back up, the
			// field holds 2 again. With a factor of 2.0: 2 becomes 4 on the way in, and 4 becomes
			// 2 in the field.
			return (m_TextMarginLeft != 2);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetTextMarginLeft()
		{
			// The default is passed in scaled-down form because the setter divides by the factor
			// again. Passing a plain 2 would store 1 on a device with a factor of 2.0.
			TextMarginLeft = ScaleDownDrawings(2);
		}
		#endregion
		#endregion


		#region TextMarginRight
		#region .NET Properties
		/// <summary>
		/// Gets / sets the space between the right margin and the text.
		/// </summary>
		public int TextMarginRight
		{
			get { return ScaleDownDrawings(m_TextMarginRight); }
			set {
				int textmarginright = ScaleUpDrawings(value);
				if (textmarginright != m_TextMarginRight) {
					m_TextMarginRight = textmarginright;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextMarginRight()
		{
			return (m_TextMarginRight != 2);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetTextMarginRight()
		{
			TextMarginRight = ScaleDownDrawings(2);
		}
		#endregion
		#endregion


		#region TextMarginTop
		#region .NET Properties
		/// <summary>
		/// Gets / sets the space between the top margin and the text.
		/// </summary>
		public int TextMarginTop
		{
			get { return ScaleDownDrawingsHeight(m_TextMarginTop); }
			set {
				int textmargintop = ScaleUpDrawingsHeight(value);
				if (textmargintop != m_TextMarginTop) {
					m_TextMarginTop = textmargintop;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextMarginTop()
		{
			return (m_TextMarginTop != 2);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetTextMarginTop()
		{
			TextMarginTop = ScaleDownDrawingsHeight(2);
		}
		#endregion
		#endregion


		#region TextMarginBottom
		#region .NET Properties
		/// <summary>
		/// Gets / sets the space between the bottom margin and the text.
		/// </summary>
		public int TextMarginBottom
		{
			get { return ScaleDownDrawingsHeight(m_TextMarginBottom); }
			set {
				int textmarginbottom = ScaleUpDrawingsHeight(value);
				if (textmarginbottom != m_TextMarginBottom) {
					m_TextMarginBottom = textmarginbottom;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextMarginBottom()
		{
			return (m_TextMarginBottom != 2);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetTextMarginBottom()
		{
			TextMarginBottom = ScaleDownDrawingsHeight(2);
		}
		#endregion
		#endregion


		#region ImageAlignment
		#region .NET Properties
		/// <summary>
		/// Gets / sets the image alignment in the control.
		/// </summary>
		public Alignment ImageAlignment
		{
			get { return m_ImageAlignment; }
			set {
				if (m_ImageAlignment != value) {
					m_ImageAlignment = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeImageAlignment()
		{
			return (ImageAlignment != Alignment.TopLeft);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetImageAlignment()
		{
			ImageAlignment = Alignment.TopLeft;
		}
		#endregion
		#endregion


		#region PreventFocus
		#region .NET Properties
		/// <summary>
		/// Gets / sets whether the button should prevent focus on the control and on
		/// its parent when its pressed. This is usefull for buttons constantly pressed, for example
		/// left,right arrows, as if focus would be taken, the ArrowsPressedTimer also would be disabled.
		/// </summary>
		public bool PreventFocus
		{
			get { return m_bPreventFocus; }
			set { m_bPreventFocus = value; }
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializePreventFocus()
		{
			return PreventFocus;
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetPreventFocus()
		{
			PreventFocus = false;
		}
		#endregion
		#endregion


		#region AutoScale
		#region .NET Properties
		/// <summary>
		/// Gets / sets the Automatic Scaling of drawings and location of the contol user.
		/// </summary>
		public bool AutoScale
		{
			get { return m_bAutoScale; }
			set { m_bAutoScale = value; }
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeAutoScale()
		{
			return !AutoScale;
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetAutoScale()
		{
			AutoScale = true;
		}
		#endregion
		#endregion


		#region StretchImage
		#region .NET Properties
		/// <summary>
		/// Gets / sets whether the image is stretched over the whole control.
		/// </summary>
		public bool StretchImage
		{
			get { return m_bStretchImage; }
			set {
				// There is no equality check here, so assigning the same value still drops the
				// cache and redraws.
				m_bStretchImage = value;
				DisposeBitmaps();
				RedrawBackground();
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeStretchImage()
		{
			return StretchImage;
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetStretchImage()
		{
			StretchImage = false;
		}
		#endregion
		#endregion


		#region ForeColor
		public override Color ForeColor
		{
			get {
				return base.ForeColor;
			}
			set {
				if (value != base.ForeColor) {
					base.ForeColor = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Text
		public override string Text
		{
			get { return base.Text; }

			set { base.Text = value; }
		}

		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeText()
		{
			return true;
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetText()
		{
			Text = ControlText;
		}
		#endregion


		#region Font
		public override Font Font
		{
			get {
				return base.Font;
			}
			set {
				// Font equality is checked so that reassigning an equal font does not rebuild the
				// bitmaps.
				if (!base.Font.Equals(value)) {
					base.Font = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Backcolor
		public override Color BackColor
		{
			get {
				return base.BackColor;
			}
			set {
				if (value != base.BackColor) {
					base.BackColor = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}

		/// <summary>
		/// Indicates whether the the property BackColor should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeBackColor()
		{
			// Transparent is the default, matching the value set in the constructor, so only other
			// colours are written.
			return !Color.Transparent.Equals(BackColor);
		}

		/// <summary>
		/// Resets the property BackColor to default value.
		/// </summary>
		protected virtual void ResetBackColor()
		{
			BackColor = Color.Transparent;
		}
		#endregion


		#region VibratePeriod
		#region .NET Properties
		/// <summary>
		/// Gets and Sets the milliseconds that the device will vibrate when a button is clicked.
		/// </summary>
		public int VibratePeriod
		{
			get { return m_iVibratePeriod; }
			set { m_iVibratePeriod = value; }
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeVibratePeriod()
		{
			return (VibratePeriod != 0);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetVibratePeriod()
		{
			VibratePeriod = 0;
		}
		#endregion
		#endregion


		#region TextAlignment
		#region .NET Properties
		/// <summary>
		/// Gets / sets the horizontal alignment of the text.
		/// </summary>
		[Obsolete("Please use TextAlignment property instead.")]

		public StringAlignment TextAlignHorizontal
		{
			get {
				// The column of TextAlignment maps to the result: Left gives Near, Center gives
				// Center, and Right gives Far.
				if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.TopLeft) {
					return StringAlignment.Near;
				}

				if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.TopCenter) {
					return StringAlignment.Center;
				}

				return StringAlignment.Far;
			}
			set {
				// Only the column changes and the row (Top, Middle or Bottom) is kept. For
				// example, BottomRight set to Near becomes BottomLeft.
				if (value == StringAlignment.Near) {
					if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.BottomRight) {
						TextAlignment = Alignment.BottomLeft;
						return;
					}
					if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.MiddleRight) {
						TextAlignment = Alignment.MiddleLeft;
						return;
					}
					TextAlignment = Alignment.TopLeft;
					return;
				}

				if (value == StringAlignment.Center) {
					if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.BottomRight) {
						TextAlignment = Alignment.BottomCenter;
						return;
					}
					if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.MiddleRight) {
						TextAlignment = Alignment.MiddleCenter;
						return;
					}
					TextAlignment = Alignment.TopCenter;
					return;
				}

				if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.BottomRight) {
					TextAlignment = Alignment.BottomRight;
					return;
				}
				if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.MiddleRight) {
					TextAlignment = Alignment.MiddleRight;
					return;
				}
				TextAlignment = Alignment.TopRight;
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextAlignHorizontal()
		{
			return false;
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		public virtual void ResetTextAlignHorizontal()
		{
			// This keeps the current row and centres the text horizontally.
			if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.BottomRight) {
				TextAlignment = Alignment.BottomCenter;
				return;
			}
			if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.MiddleRight) {
				TextAlignment = Alignment.MiddleCenter;
				return;
			}
			TextAlignment = Alignment.TopCenter;
		}
		#endregion
		#endregion


		#region TextAlignVertical
		#region .NET Properties
		/// <summary>
		/// Gets / sets the vertical alignment of the text.
		/// </summary>
		[Obsolete("Please use TextAlignment property instead.")]
		public StringAlignment TextAlignVertical
		{
			get {
				// The row of TextAlignment maps to the result: Top gives Near, Middle gives
				// Center, and Bottom gives Far.
				if (TextAlignment == Alignment.TopCenter || TextAlignment == Alignment.TopLeft || TextAlignment == Alignment.TopRight) {
					return StringAlignment.Near;
				}

				if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.MiddleRight) {
					return StringAlignment.Center;
				}
				return StringAlignment.Far;
			}
			set {
				// Only the row changes and the column is kept. For example, MiddleLeft set to Near
				// becomes TopLeft.
				if (value == StringAlignment.Near) {
					if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.TopCenter) {
						TextAlignment = Alignment.TopCenter;
						return;
					}
					if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.TopLeft) {
						TextAlignment = Alignment.TopLeft;
						return;
					}
					TextAlignment = Alignment.TopRight;
					return;
				}

				if (value == StringAlignment.Center) {
					if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.TopCenter) {
						TextAlignment = Alignment.MiddleCenter;
						return;
					}
					if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.TopLeft) {
						TextAlignment = Alignment.MiddleLeft;
						return;
					}
					TextAlignment = Alignment.MiddleRight;
					return;
				}

				if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.TopCenter) {
					TextAlignment = Alignment.BottomCenter;
					return;
				}
				if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.TopLeft) {
					TextAlignment = Alignment.BottomLeft;
					return;
				}
				TextAlignment = Alignment.BottomRight;
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextAlignVertical()
		{
			return false;
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		public virtual void ResetTextAlignVertical()
		{
			// This keeps the current column and centres the text vertically.
			if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.TopCenter) {
				TextAlignment = Alignment.MiddleCenter;
				return;
			}
			if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft || TextAlignment == Alignment.TopLeft) {
				TextAlignment = Alignment.MiddleLeft;
				return;
			}
			TextAlignment = Alignment.MiddleRight;
		}
		#endregion
		#endregion


		#region TextAlignment
		#region .NET Properties
		/// <summary>
		/// Gets / sets text alignment inside the control.
		/// </summary>
		public Alignment TextAlignment
		{
			get { return TextAlignmentField; }
			set {
				if (TextAlignmentField != value) {
					TextAlignmentField = value;
					DisposeBitmaps();
					RedrawBackground();
				}
			}
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeTextAlignment()
		{
			return (TextAlignment != Alignment.MiddleCenter);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetTextAlignment()
		{
			TextAlignment = Alignment.MiddleCenter;
		}
		#endregion
		#endregion


		#region Protected methods & properties


		/// <summary>
		/// The default text of the control.
		/// </summary>
		protected virtual string ControlText
		{
			get { return StringResources.GetString(-15318551); }
		}
		#endregion


		#region Override methods
		/// <summary>
		/// Triggered when the control is enabled/disabled.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			// The state images are not dropped here, because CurrentImage selects the disabled
			// image from the cache.
			RedrawBackground();
		}

		/// <summary>
		/// Performs window scaling
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// Only a real change of size or position drops the cache. A resize event with
			// unchanged bounds keeps the rendered bitmaps.
			if (m_OldSize != Size || m_OldLocation != Location)
				DisposeBitmaps();

			base.OnResize(e);
		}
		
		/// <summary>
		/// Raised when parent graphics changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected override void OnParentGraphicsChanged(object sender, EventArgs args)
		{
			// The cache is dropped before the base handler runs, so any redraw it triggers
			// rebuilds from the new parent background.
			DisposeBitmaps();
			base.OnParentGraphicsChanged(sender, args);
		}

		/// <summary>
		/// Triggered when text is changed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTextChanged(EventArgs e)
		{
			// The base handler runs first so Text already holds the new value when the bitmaps are
			// rebuilt.
			base.OnTextChanged(e);
			DisposeBitmaps();
			RedrawBackground();
		}
		#endregion


		#region Methods
		/// <summary>
		/// Disposes all the state bitmaps of the button.
		/// </summary>
		protected virtual void DisposeBitmaps()
		{
			// The state bitmaps act as a render cache. Anything that changes appearance disposes
			// them so they are rebuilt on the next render. A bitmap assigned to one of the image
			// properties is owned by the control from then on and is disposed here.
			this.DisposeObject(ref m_Image);
			this.DisposeObject(ref m_ImageDisabled);
			this.DisposeObject(ref m_ImagePressed);
			this.DisposeObject(ref m_ImageDisabledPressed);
			this.DisposeObject(ref m_ImageFocused);
			this.DisposeObject(ref m_ImageFocusedPressed);
		}

		/// <summary>
		/// Disposes the specified disposable object.
		/// </summary>
		/// <typeparam name="T">The type of the disposable object.</typeparam>
		/// <param name="disposableObject">The disposable object to dispose.</param>
		protected void DisposeObject<T>(ref T disposableObject) where T : class, IDisposable
		{
			// The reference is set to null after disposal, so calling this again on the same field
			// does nothing.
			if (disposableObject != null) {
				disposableObject.Dispose();
				disposableObject = null;
			}
		}
		#endregion


		#region SoundResx
		#region .NET Properties
		/// <summary>
		/// Gets and Sets the .wav file that is played when a button is clicked.
		/// </summary>
		public string SoundResx
		{
			get { return m_sSoundResx; }

			set {
				m_sSoundResx = value;
				// The resource stream is loaded only on Windows CE. On other platforms only the
				// name is stored and PlaySound resolves it later.
				if (Environment.OSVersion.Platform == PlatformID.WinCE) {
					DisposeSound();

					if (!string.IsNullOrEmpty(m_sSoundResx)) {
						// The resource is looked up in the assembly that sets this property, so
						// the sound must be embedded there, not in this library.
						Assembly a = Assembly.GetCallingAssembly();
						string resource = SearchResource(a, m_sSoundResx);
						m_sSoundStream = Assembly.GetCallingAssembly().GetManifestResourceStream(resource);
					}
				}
			}
		}
		#endregion


		#region Methods
		/// <summary>
		/// Loads the click sound from a byte array.
		/// </summary>
		public void LoadSoundFromByteArray(byte[] anArray)
		{
			// SoundResx is cleared first so a previously loaded stream is disposed. Otherwise the
			// stream would keep precedence over this array in PlaySound. The array itself is not
			// disposed in Dispose.
			SoundResx = string.Empty;
			m_SoundArray = anArray;
		}
		#endregion


		#region Design Time Methods
		/// <summary>
		/// Indicates whether the the property should be serialized in designer.
		/// </summary>
		/// <returns>True if the value is not default, false otherwise.</returns>
		protected virtual bool ShouldSerializeSoundResx()
		{
			return !string.IsNullOrEmpty(SoundResx);
		}

		/// <summary>
		/// Resets the property to default value.
		/// </summary>
		protected virtual void ResetSoundResx()
		{
			SoundResx = string.Empty;
		}
		#endregion
		#endregion


		#region Protected Methods
		/// <summary>
		/// Plays the sound with <see cref="m_SoundArray"/> or <see cref="m_sSoundStream"/>.
		/// </summary>
		protected void PlaySound()
		{
			// The order of precedence is the resource stream, then the byte array, then a fresh
			// lookup of SoundResx. A loaded stream therefore hides any array until the stream is
			// disposed.
			if (m_sSoundStream != null) {
				PlaySound(m_sSoundStream);
			} else if (m_SoundArray != null) {
				PlaySound(m_SoundArray);
			} else if (m_sSoundStream == null && m_sSoundResx != null && m_sSoundResx.Length > 0) {
				try {
					// This fallback looks the name up in this class's own assembly, using the name
					// exactly as given, with no partial match through SearchResource. Any failure
					// to load or play is swallowed, so the click stays silent.
					m_sSoundStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(m_sSoundResx);
					SoundPlayer player = new SoundPlayer(m_sSoundStream);
					player.Play();
					// The position is rewound so the next click plays the stream from the start.
					// It is kept open for reuse rather than disposed.
					m_sSoundStream.Position = 0;
				} catch (Exception) {
				}
			}
		}

		/// <summary>
		/// Plays the specified sound.
		/// </summary>
		/// <param name="aStream">The stream holding the sound.</param>
		protected void PlaySound(Stream aStream)
		{
			if (aStream != null) {
				SoundPlayer player = new SoundPlayer(aStream);
				player.Play();
				// The stream is rewound after Play so the same stream can be replayed on the next
				// click.
				aStream.Position = 0;
			}
		}

		/// <summary>
		/// Plays the specified sound.
		/// </summary>
		/// <param name="anArray">The byte array to play.</param>
		protected void PlaySound(byte[] anArray)
		{
			if (anArray != null) {
				SoundPlayer player = new SoundPlayer(anArray);
				player.Play();
			}
		}

		/// <summary>
		/// Vibrates the device with the <see cref="m_iVibratePeriod"/>.
		/// </summary>
		protected void Vibrate()
		{
			// Zero or a negative period disables vibration.
			if (m_iVibratePeriod > 0) {
				m_VibrateObject.Flash(m_iVibratePeriod);
			}
		}

		/// <summary>
		/// Checks whether the point lies within the client area.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		protected bool Contains(int x, int y)
		{
			bool fRes = false;
			// Any exception from the bounds check is treated as outside the control.
			try {
				fRes = ClientRectangle.Contains(x, y);
			} catch (Exception) {
			}
			return fRes;
		}

		/// <summary>
		/// Draws the bitmap.
		/// </summary>
		protected override void Draw(Graphics gxBack)
		{
			// This is cleared on the first draw, marking that initialization is over.
			m_bInitialization = false;
			Bitmap image = CurrentImage;
			if (image != null) {
				// Only a cached state bitmap is drawn here. If all of them have been disposed and
				// not rebuilt, nothing but the Painted handlers draws.
				gxBack.DrawImage(image, 0, 0);
			}

			OnPainted(gxBack, Location);
		}

		/// <summary>
		/// Draws the background.
		/// </summary>
		protected override void DrawBackGround(Graphics gxBack)
		{
			// A transparent back colour leaves the buffer untouched so what lies behind shows
			// through.
			if (BackColor != Color.Transparent) {
				gxBack.Clear(BackColor);
			}
		}

		public override void RedrawParentBackground()
		{
			// The state bitmaps include the parent background, so they are dropped before the
			// parent background is redrawn.
			DisposeBitmaps();
			base.RedrawParentBackground();
		}

		/// <summary>
		/// Draws the current icon withouth restrictions.
		/// </summary>
		/// <param name="gfx">graphics to draw.</param>
		protected virtual void DrawIcon(Graphics gfx)
		{
			if (ImageIcon != null) {
				ImageIcon.Draw(gfx, new Rectangle(IconDrawingPosition.X, IconDrawingPosition.Y, ImageIcon.Size.Width, ImageIcon.Size.Height));
			}
		}
		#endregion


		#region CurrentImage
		/// <summary>
		/// Gets the image matching the current state of the button.
		/// </summary>
		protected virtual Bitmap CurrentImage
		{
			get {
				Bitmap bmp;
				// The disabled image is used only when one exists. Without one, a disabled button
				// falls through to the pressed, focused or normal images.
				if (!Enabled && m_ImageDisabled != null) {
					bmp = m_ImageDisabled;
				} else if (m_bPressed && m_bHover) {
					// When focused, the focused-and-pressed image takes priority. Otherwise the
					// pressed image is used, and the normal image when neither exists.
					if (Focused && m_ImageFocusedPressed != null) {
						bmp = m_ImageFocusedPressed;
					} else if (m_ImagePressed != null) {
						bmp = m_ImagePressed;
					} else {
						bmp = m_Image;
					}
				} else if (Focused && m_ImageFocused != null) {
					if (m_bPressed && m_ImageFocusedPressed != null) {
						bmp = m_ImageFocusedPressed;
					} else if (m_ImageFocused != null) {
						bmp = m_ImageFocused;
					} else {
						bmp = m_Image;
					}
				} else {
					bmp = m_Image;
				}

				return bmp;
			}
		}
		#endregion


		#region DrawText
		/// <summary>
		/// Draws the text.
		/// </summary>
		protected virtual void DrawText(Graphics gr)
		{
			if (!string.IsNullOrEmpty(Text)) {
				Rectangle rTextBound = GetTextBound();
				// The clip keeps wrapped text inside the margins, so lines that do not fit are cut
				// off rather than drawn over the border.
				using (Region rgn = new Region(rTextBound)) {
					gr.Clip = rgn;
					TextWrapper.DrawText(gr, rTextBound, Text, Font, ForeColor, TextAlignment, WrapperMode);
					gr.ResetClip();
				}
			}
		}
		#endregion


		#region GetTextBound
		/// <summary>
		/// Gets the text boundaries, according to the current margins.
		/// </summary>
		/// <returns>A Rectangle representing the text boundaries.</returns>
		protected virtual Rectangle GetTextBound()
		{
			// The public, scaled margins are used here. For example, Width 40 with margins 2 and 2
			// gives a text width of 36. Margins wider than the control yield a negative width.
			return new Rectangle(TextMarginLeft, TextMarginTop, Width - TextMarginLeft - TextMarginRight, Height - TextMarginTop - TextMarginBottom);
		}
		#endregion


		#region GetImageDestBounds
		/// <summary>
		/// Gets the destination bounds of an image inside the control.
		/// </summary>
		/// <param name="imageAlignment"></param>
		/// <returns></returns>
		protected virtual Rectangle GetImageDestBounds(Alignment imageAlignment, bool stretchImage, int imageWidth, int imageHeight)
		{
			// Stretching ignores both the alignment and the image size and fills the whole
			// control.
			if (stretchImage) {
				return new Rectangle(0, 0, Width, Height);
			} else {
				// Left and Top alignments keep offset 0.
				int x = 0;
				int y = 0;

				if (imageAlignment == Alignment.TopCenter || imageAlignment == Alignment.MiddleCenter || imageAlignment == Alignment.BottomCenter)
					x = (Width - imageWidth) / 2;

				if (imageAlignment == Alignment.BottomRight || imageAlignment == Alignment.MiddleRight || imageAlignment == Alignment.TopRight) {
					// This places the image's right edge on the control's right edge. With Width
					// 100 and an image 60 wide, x = 40.
					x = Width - imageWidth;
				}

				if (imageAlignment == Alignment.MiddleCenter || imageAlignment == Alignment.MiddleLeft || imageAlignment == Alignment.MiddleRight) {
					y = (Height - imageHeight) / 2;
				}
				if (imageAlignment == Alignment.BottomCenter || imageAlignment == Alignment.BottomLeft || imageAlignment == Alignment.BottomRight) {
					y = Height - imageHeight;
				}

				return new Rectangle(x, y, imageWidth, imageHeight);
			}
		}
		#endregion

		#region ScaleControl
		/// <summary>
		/// scaling things
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// With AutoScale off, the framework's resizing and moving of the control for DPI is
			// skipped, and the margins and icon position are also stored unscaled.
			if (m_bAutoScale) {
				base.ScaleControl(factor, specified);
			}
		}
		#endregion


		#region Protected Methods
		/// <summary>
		/// Loads a PNG image from the resources of an assembly.
		/// </summary>
		/// <param name="destinationPngImage"></param>
		/// <param name="sourceAssembly"></param>
		/// <param name="resourceName"></param>
		protected void LoadPngImageResxFromAssembly(ref PngImage destinationPngImage, Assembly sourceAssembly, string resourceName)
		{
			// The old image is always disposed. An empty name leaves the destination null.
			this.DisposeObject(ref destinationPngImage);
			if (!string.IsNullOrEmpty(resourceName)) {
				destinationPngImage = new PngImage();
				destinationPngImage.SetImageFromResx(sourceAssembly, resourceName);
			}
		}

		/// <summary>
		/// Loads the image from the <c>sourceArray</c> to <c>destinationPngImage</c>.
		/// </summary>
		/// <param name="sourceArray">The source array</param>
		/// <param name="destinationPngImage">The destination png image</param>
		protected void LoadImageFromByteArray(byte[] sourceArray, ref PngImage destinationPngImage)
		{
			// Null or empty input leaves the destination untouched, keeping any image already
			// loaded. Contrast this with the resx loader, which disposes it first.
			if (sourceArray == null || sourceArray.Length < 1) {
				return;
			}
			// In design mode nothing is loaded.
			if (!IsDesignMode) {
				this.DisposeObject(ref destinationPngImage);
				destinationPngImage = new PngImage();
				try {
					destinationPngImage.LoadImageFromArray(sourceArray);
				} catch {
					throw new ArgumentException(StringResources.GetString(-15318533));
				}
			}
		}
		#endregion


		#region Functions
		/// <summary>
		/// Makes a complete redraw of the control background and the control
		/// text and icon.
		/// </summary>
		public override void Refresh()
		{
			// The full refresh always discards the cache so every state is rendered again.
			DisposeBitmaps();
			RedrawBackground();

			base.Refresh();
		}

		/// <summary>
		/// Makes a complete redraw of the control background and the control
		/// text and icon.
		/// </summary>
		public void Refresh(bool bClearBackBuffer)
		{
			// With false, the cached state bitmaps are kept and only a repaint is requested.
			if (bClearBackBuffer) {
				DisposeBitmaps();
				RedrawBackground();
			}

			base.Refresh();
		}

		/// <summary>
		/// Searchs the resource.
		/// </summary>
		/// <param name="assembly">The assembly.</param>
		/// <param name="aResourceName">Name of the a resource.</param>
		protected string SearchResource(Assembly assembly, string aResourceName)
		{
			// This returns the first manifest name that equals or contains the given text, in
			// enumeration order. For example, "click.wav" can resolve to "App.Sounds.click.wav". A
			// containing name listed before an exact match wins. When nothing matches, the input
			// is returned unchanged and the later stream lookup may yield null.
			string[] arr = assembly.GetManifestResourceNames();
			foreach (string str in arr) {
				if (str.Equals(aResourceName)) {
					return aResourceName;
				} else if (str.IndexOf(aResourceName) > -1) {
					return str;
				}
			}
			return aResourceName;
		}
		#endregion


		#region Backgrounds + Pngs
		/// <summary>
		/// Sets the PNG image of a <c>PngImage?</c> type reference from an image file string and
		/// disposes the related bitmap.
		/// </summary>
		/// <param name="pngImageRef">The reference to the source png image.</param>
		/// <param name="bufferImage">The image array.</param>
		/// <param name="fileName">The name of the file with PNG file.</param>
		protected void SetPngImageFromFileString(ref PngImage pngImageRef, ref Bitmap bufferImage, string fileName)
		{
			this.DisposeObject(ref pngImageRef);
			if (!string.IsNullOrEmpty(fileName)) {
				pngImageRef = new PngImage();
				pngImageRef.ImageFromFile = fileName;
			}

			// The related buffer bitmap is disposed so the next render rebuilds it from the new
			// PNG.
			this.DisposeObject(ref bufferImage);
			RedrawBackground();
		}

		/// <summary>
		/// Sets the PNG image of a <c>PngImage?</c> type reference from an image resx and
		/// disposes the related bitmap.
		/// </summary>
		/// <param name="pngImageRef">The reference to the source png image.</param>
		/// <param name="bufferImage">The image array.</param>
		/// <param name="resxName">The name of the resx with PNG file.</param>
		/// <param name="callingAssembly">The calling assembly.</param>
		protected void SetPngImageFromResxString(ref PngImage pngImageRef, ref Bitmap bufferImage, string resxName, Assembly callingAssembly)
		{
			this.DisposeObject(ref pngImageRef);
			if (!string.IsNullOrEmpty(resxName)) {
				pngImageRef = new PngImage();
				pngImageRef.SetImageFromResx(callingAssembly, resxName);
			}

			// The related buffer bitmap is disposed so the next render rebuilds it from the new
			// PNG.
			this.DisposeObject(ref bufferImage);
			RedrawBackground();
		}

		/// <summary>
		/// Gets PNG image from a file string.
		/// </summary>
		/// <param name="pngImage">A <see cref="PngImage"/> object.</param>
		/// <returns>The image file string.</returns>
		protected string GetPngImageFromFileString(PngImage pngImage)
		{
			if (pngImage != null) {
				return pngImage.ImageFromFile;
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Gets PNG image from a resx string.
		/// </summary>
		/// <param name="pngImage">A <see cref="PngImage"/> object.</param>
		/// <returns>The image resx string.</returns>
		protected string GetPngImageFromResxString(PngImage pngImage)
		{
			if (pngImage != null) {
				return pngImage.ImageFromResx;
			} else {
				return string.Empty;
			}
		}
		
		/// <summary>
		/// Renders an image on a bitmap according to the source png image and layout properties.
		/// </summary>
		/// <param name="destinationBitmap">The destination bitmap object.</param>
		/// <param name="sourcePng">The source PNG image object.</param>
		protected void RenderImageOnBitmap(out Bitmap destinationBitmap, PngImage sourcePng)
		{
			// The caller receives a new bitmap and owns it. Layers are drawn in order: parent
			// background, back colour blended at BackgroundOpacity, skin image, icon, then text.
			// Each layer covers the one before it.
			destinationBitmap = new Bitmap(Width, Height);

			using (Graphics mygraph = Graphics.FromImage(destinationBitmap)) {
				GetBg(mygraph);
				// A transparent back colour skips the blended fill so only the parent background
				// shows under the skin.
				if (BackColor != Color.Transparent) {
					using (Bitmap bmp = new Bitmap(Width, Height)) {
						using (Graphics gfx = Graphics.FromImage(bmp)) {
							DrawBackGround(gfx);
							BmGraphics.DrawAlpha(mygraph, bmp, BackgroundOpacity, 0, 0);
						}
					}
				}
				if (sourcePng != null) {
					sourcePng.Draw(mygraph, GetImageDestBounds(ImageAlignment, StretchImage, sourcePng.Size.Width, sourcePng.Size.Height));
				}

				DrawIcon(mygraph);
				DrawText(mygraph);
			}
		}
		#endregion


		#region Scaling Functions
		/// <summary>
		///int Scaling
		/// </summary>
		private int ScaleDownDrawings(int toScale)
		{
			if (m_bAutoScale) {
				// Stored sizes are kept divided by the scale factor, and reading multiplies them
				// back. With a width factor of 2.0, a stored 2 reads as 4. The cast truncates
				// toward zero, so with a factor of 1.5, setting 4 stores 2 (4 / 1.5 = 2.67) and
				// reads back as 3.
				return (int)((double)toScale * HardwareParameters.ScaleFactor.ScaleDimensions.Width);
			}
			return toScale;
		}
		/// <summary>
		///int Scaling
		/// </summary>
		private int ScaleUpDrawings(int toScale)
		{
			if (m_bAutoScale) {
				// This is the inverse of ScaleDownDrawings and is applied on every setter before
				// comparing with the stored field. With a factor of 2.0, setting 4 stores 2. It
				// truncates, so values that are not multiples of the factor do not round-trip
				// exactly.
				return (int)((double)toScale / HardwareParameters.ScaleFactor.ScaleDimensions.Width);
			}
			return toScale;
		}


		/// <summary>
		///int Scaling
		/// </summary>
		private int ScaleDownDrawingsHeight(int toScale)
		{
			if (m_bAutoScale) {
				return (int)((double)toScale * HardwareParameters.ScaleFactor.ScaleDimensions.Height);
			}
			return toScale;
		}
		/// <summary>
		///int Scaling
		/// </summary>
		private int ScaleUpDrawingsHeight(int toScale)
		{
			if (m_bAutoScale) {
				return (int)((double)toScale / HardwareParameters.ScaleFactor.ScaleDimensions.Height);
			}
			return toScale;
		}


		/// <summary>
		///Point Scaling
		/// </summary>
		private Point ScaleDownDrawings(Point toScale)
		{
			if (m_bAutoScale) {
				return new Point((int)((double)toScale.X * HardwareParameters.ScaleFactor.ScaleDimensions.Width), (int)((double)toScale.Y * HardwareParameters.ScaleFactor.ScaleDimensions.Height));
			}
			return toScale;
		}
		/// <summary>
		///Point Scaling
		/// </summary>
		private Point ScaleUpDrawings(Point toScale)
		{
			if (m_bAutoScale) {
				return new Point((int)((double)toScale.X / HardwareParameters.ScaleFactor.ScaleDimensions.Width), (int)((double)toScale.Y / HardwareParameters.ScaleFactor.ScaleDimensions.Height));
			}
			return toScale;
		}


		/// <summary>
		///Rectangle Scaling
		/// </summary>
		private Rectangle ScaleDownDrawings(Rectangle toScale)
		{
			if (m_bAutoScale) {
				return new Rectangle((int)((double)toScale.X * HardwareParameters.ScaleFactor.ScaleDimensions.Width), (int)((double)toScale.Y * HardwareParameters.ScaleFactor.ScaleDimensions.Height), (int)((double)toScale.Width * HardwareParameters.ScaleFactor.ScaleDimensions.Width), (int)((double)toScale.Height * HardwareParameters.ScaleFactor.ScaleDimensions.Height));
			}
			return toScale;
		}
		/// <summary>
		///Rectangle Scaling
		/// </summary>
		private Rectangle ScaleUpDrawings(Rectangle toScale)
		{
			if (m_bAutoScale) {
				return new Rectangle((int)((double)toScale.X / HardwareParameters.ScaleFactor.ScaleDimensions.Width), (int)((double)toScale.Y / HardwareParameters.ScaleFactor.ScaleDimensions.Height), (int)((double)toScale.Width / HardwareParameters.ScaleFactor.ScaleDimensions.Width), (int)((double)toScale.Height / HardwareParameters.ScaleFactor.ScaleDimensions.Height));
			}
			return toScale;
		}
		#endregion
	}
}
