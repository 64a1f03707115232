/*
 * Draws an optional PNG image and optional wrapped text onto a double-buffered control, with
 * ShouldSerialize and Reset hooks that drive the Windows Forms designer. One private PngImage
 * field holds the image. The file, resource, assembly and byte-array loaders all replace it,
 * disposing the old one, so the most recent load wins. Draw places the image through
 * GetImageDestBounds and then the text inside GetTextBound, and DrawBackGround fills with
 * BackColor unless it is transparent. Text margins are stored divided by the shared hardware scale
 * factor when AutoScale is on and multiplied back on read, and property setters request a
 * background or foreground redraw from the base control.
 */
using System.Drawing;
using EvreRex.Common;
using EvreRex.WaitingBar;
using EvreRex.Common.TextRenderer;

namespace EvreRex.TransparentControls
{
    public class TPictureBox : DoubleBufferingControl
    {
        
        /// <summary>
        /// When true, the margin properties convert between the value a caller sees and the value
        /// stored, using the hardware ScaleFactor dimensions; when false they pass values through.
        /// Stored margins are not converted when this flips, so with a width factor of 1.5 a stored
        /// left margin of 2 reads as 2 before turning it on and 3 after.
        /// </summary>
        private bool autoScale;
        public bool AutoScale
        {
            get { return autoScale; }
            set { autoScale = value; }
        }

        /// <summary>
        /// The single image shown by the control, whatever source loaded it; null means no image.
        /// It is owned here: every loader disposes the previous instance when replacing it, and
        /// Draw, LoadedImageSize and the image getters all read it.
        /// </summary>
        private PngImage imageInDesignTime;

        /// <summary>
        /// Hands the control's AutoScaleDimensions to the shared ScaleFactor first, then starts
        /// with empty text so Draw skips the text step until text is assigned.
        /// </summary>
        public TPictureBox()
        {
            EvreRex.Common.HardwareParameters.ScaleFactor.DetectResolutionSize(AutoScaleDimensions);
            Text = string.Empty;
        }

        /// <summary>
        /// Forwards to the base Text; assigning still raises OnTextChanged through the base setter,
        /// which triggers the redraw below.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Requests a foreground redraw after the base event has run, so Draw paints the new text.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            RedrawForeground();
        }

        /// <summary>
        /// Paints the image first and the text second, so text lies over the image where they meet.
        /// Either step is skipped when there is no image or when the text is null or empty.
        /// </summary>
        protected override void Draw(Graphics gxOff)
        {
            if (imageInDesignTime != null)
            {
                imageInDesignTime.Draw(gxOff,
                                       GetImageDestBounds(ImageAlignment, StretchImage, imageInDesignTime.Size.Width,
                                                          imageInDesignTime.Size.Height));
            }

            if (!string.IsNullOrEmpty(Text))
            {
                TextWrapper.DrawText(gxOff, GetTextBound(),
                                     Text, Font, ForeColor, TextAlignment);
            }
        }

        /// <summary>
        /// With a transparent BackColor the buffer is left untouched, so whatever it already holds
        /// shows through; any other color clears the whole surface.
        /// </summary>
        protected override void DrawBackGround(Graphics gxBack)
        {
            if (BackColor != System.Drawing.Color.Transparent)
                gxBack.Clear(BackColor);
        }

        /// <summary>
        /// TopLeft is the default that ShouldSerializeImageAlignment omits and ResetImageAlignment
        /// restores.
        /// </summary>
        private Alignment imageAlignment = Alignment.TopLeft;

        public Alignment ImageAlignment
        {
            get { return imageAlignment; }
            set
            {
                if (imageAlignment != value)
                {
                    imageAlignment = value;
                    RedrawBackground();
                }
            }
        }
       
        /// <summary>
        /// Found by the designer through the ShouldSerialize naming convention: ImageAlignment is
        /// written to designer code only when it differs from TopLeft.
        /// </summary>
        protected virtual bool ShouldSerializeImageAlignment()
        {
            return (ImageAlignment != Alignment.TopLeft);
        }

        public void ResetImageAlignment()
        {
            ImageAlignment = Alignment.TopLeft;
        }

        private bool stretchImage;

        public bool StretchImage
        {
            get { return stretchImage; }
            // Unlike ImageAlignment, this setter redraws even when the value is unchanged. When
            // true, GetImageDestBounds ignores alignment and image size.
            set { stretchImage = value; RedrawBackground(); }
        }


        protected virtual bool ShouldSerializeStretchImage()
        {
            return StretchImage;
        }

        protected virtual void ResetStretchImage()
        {
            StretchImage = false;
        }

        /// <summary>
        /// The getter reports the file name recorded by the held image, or empty when no image is
        /// held.
        /// </summary>
        public string ImageFile
        {
            get
            {
                if (imageInDesignTime != null)
                {
                    return imageInDesignTime.ImageFromFile;
                }
                return string.Empty;
            }
            // The current image is always disposed first, even when the same path is assigned
            // again, so null or empty simply clears the image; a non-empty path creates a fresh
            // PngImage and loads it through ImageFromFile.
            set
            {
                if (imageInDesignTime != null)
                {
                    imageInDesignTime.Dispose();
                    imageInDesignTime = null;
                }
                if (!string.IsNullOrEmpty(value))
                {
                    imageInDesignTime = new PngImage();
                    imageInDesignTime.ImageFromFile = value;                                        
                }
                RedrawBackground();
            }
        }

        protected virtual bool ShouldSerializeImageFile()
        {
            return !string.IsNullOrEmpty(ImageFile);
        }

        protected virtual void ResetImageFile()
        {
            ImageFile = System.String.Empty;
        }


        /// <summary>
        /// Alias under the old name; reads and writes go straight to ImageFile, and its
        /// ShouldSerialize hook returns false so the designer writes the value only through
        /// ImageFile.
        /// </summary>
        [System.ObsoleteAttribute("Please use ImageFile property.")]
        public string RelativeImageFilePath
        {
            get { return ImageFile; }
            set { ImageFile = value; }
        }

        protected virtual bool ShouldSerializeRelativeImageFilePath()
        {
            return false;
        }

        /// <summary>
        /// Reports the resource name recorded by the held image, or empty when no image is held.
        /// </summary>
        public string ImageResx
        {
            get { 
                if (imageInDesignTime != null)
                {
                    return imageInDesignTime.ImageFromResx;
                }
                return string.Empty;
            }
            // GetCallingAssembly here resolves to the assembly whose code assigns the property, so
            // the resource name is looked up there rather than in this control's assembly.
            // Clearing and redrawing work as in ImageFile.
            set { 
                if (imageInDesignTime != null)
                {
                    imageInDesignTime.Dispose();
                    imageInDesignTime = null;
                }
                if (!string.IsNullOrEmpty(value))
                {
                    imageInDesignTime = new PngImage();
                    imageInDesignTime.SetImageFromResx(System.Reflection.Assembly.GetCallingAssembly(), value);
                }
                RedrawBackground();
            }
        }

        protected virtual bool ShouldSerializeImageResx()
        {
            return !string.IsNullOrEmpty(ImageResx);
        }

        protected virtual void ResetImageResx()
        {
            ImageResx = System.String.Empty;
        }

        /// <summary>
        /// Convenience overload that always requests a redraw.
        /// </summary>
        public void LoadImageResxFromAssembly(System.Reflection.Assembly anAssembly, string aResourceName)
        {
            LoadImageResxFromAssembly(anAssembly, aResourceName, true);
        }

        /// <summary>
        /// Disposes any current image first, so an empty name clears the image. A redraw is
        /// requested when aRepaintRequired is set.
        /// </summary>
        public void LoadImageResxFromAssembly(System.Reflection.Assembly anAssembly, string aResourceName, bool aRepaintRequired)
        {
            if (imageInDesignTime != null)
            {
                imageInDesignTime.Dispose();
                imageInDesignTime = null;
            }
            if (!string.IsNullOrEmpty(aResourceName))
            {
                imageInDesignTime = new PngImage();
                imageInDesignTime.SetImageFromResx(anAssembly, aResourceName);
            }
            // With false the image is swapped but nothing is redrawn until another call requests
            // it.
            if (aRepaintRequired)
            {
                RedrawBackground();
            }
        }

        /// <summary>
        /// Kept for older designer code. It loads from the assembly whose code sets it, as ImageResx
        /// does, and is never serialized.
        /// </summary>
        [System.ObsoleteAttribute("Please use ImageResx property.")]
        public string TransparentImageResourceName
        {
            get { return ImageResx; }
            set
            {
                LoadImageResxFromAssembly(System.Reflection.Assembly.GetCallingAssembly(), value);
            }
        }

        protected virtual bool ShouldSerializeTransparentImageResourceName()
        {
            return false;
        }

        /// <summary>
        /// Size of the held image as PngImage reports it, or Size.Empty (0 by 0) when none is
        /// loaded, so callers need no null check.
        /// </summary>
        public Size LoadedImageSize
        {
            get
            {
                if (imageInDesignTime != null)
                {
                    return imageInDesignTime.Size;
                }
                return Size.Empty;
            }
        }

        /// <summary>
        /// Effectively read-only: the getter forwards to ImageInDesignTime and the setter discards
        /// the value, so designer code that still assigns it compiles but changes nothing.
        /// </summary>
        [System.ObsoleteAttribute("Please remove this line, the control will use the Image property automatically. That is not serialized in e.g. From1.Designer.cs")]
        public Bitmap ImageInDesignTimeOnly
        {
            get { return ImageInDesignTime ; }
            set { }
        }

        protected virtual bool ShouldSerializeImageInDesignTimeOnly()
        {
            return false;
        }

        /// <summary>
        /// Returns the held image's ImageInDesignerOnly bitmap, or null with no image; assignment
        /// is ignored, and its ShouldSerialize hook returns false so the designer never emits it.
        /// </summary>
        [System.ObsoleteAttribute("Please remove this line, the control will use the Image property automatically. That is not serialized in e.g. From1.Designer.cs")]
        public Bitmap ImageInDesignTime {
            get {
                if (imageInDesignTime != null)
                {
                    return imageInDesignTime.ImageInDesignerOnly;
                }
                return null;
            }           
            set { }
        }

        protected virtual bool ShouldSerializeImageInDesignTime()
        {
            return false;
        }

        /// <summary>
        /// Stretching ignores alignment and image size and covers the control's full Width by
        /// Height. Otherwise x starts at 0 for the left column, the switch centers the three center
        /// alignments, and the checks that follow push right-column alignments flush right and set
        /// y for the middle and bottom rows. For a 100 by 50 control and a 40 by 20 image,
        /// MiddleRight gives x = 60 and y = 15. An image larger than the control gives a negative
        /// offset, such as x = -5 for a 40-wide image centered in 30.
        /// </summary>
        protected virtual Rectangle GetImageDestBounds(Alignment imageAlignment, bool stretchImage, int imageWidth,
                                                       int imageHeight)
        {
            if (stretchImage)
            {
                return new Rectangle(0, 0, Width, Height);
            }
            var x = 0;
            var y = 0;
            switch (imageAlignment)
            {
                case Alignment.TopCenter:
                case Alignment.MiddleCenter:
                case Alignment.BottomCenter:
                    // Integer division truncates, so an odd leftover pixel goes to the right: 101
                    // - 40 = 61 gives x = 30, leaving 31 on the right.
                    x = (Width - imageWidth)/2;
                    break;
            }
            if (imageAlignment == Alignment.TopRight || imageAlignment ==Alignment.MiddleRight ||
                imageAlignment == Alignment.BottomRight)
            {
                x = Width - imageWidth;
            }
            if (imageAlignment == Alignment.MiddleLeft || imageAlignment == Alignment.MiddleCenter ||
                imageAlignment == Alignment.MiddleRight)
            {
                y = (Height - imageHeight)/2;
            }
            if (imageAlignment == Alignment.BottomLeft || imageAlignment == Alignment.BottomCenter ||
                imageAlignment == Alignment.BottomRight)
            {
                y = Height - imageHeight;
            }
            // Without stretching the image keeps its own size, so any part beyond the control's
            // edges falls outside the drawn area.
            return new Rectangle(x, y, imageWidth, imageHeight);
        }

        /// <summary>
        /// Does nothing for null or empty data. It loads only when running on Windows CE; on any
        /// other platform the call has no effect and the current image is kept. On Windows CE the
        /// old image is replaced once the new one has loaded.
        /// </summary>
        public void LoadImageFromArray(byte[] aData)
        {
            if (aData == null || aData.Length < 1)
            {
                return;
            }

            var runningPlatform = System.Environment.OSVersion.Platform;
            if (runningPlatform == System.PlatformID.WinCE)
            {
                PngImage loadedImage = new PngImage();
                // If loading fails, a message box is shown, no redraw is requested and the old
                // image stays.
                try
                {
                    loadedImage.LoadImageFromArray(aData);
                    if (imageInDesignTime != null)
                    {
                        imageInDesignTime.Dispose();
                    }
                    imageInDesignTime = loadedImage;
                    RedrawBackground();
                }
                catch
                {
                    // The unused PngImage never became the held image, so it is released here.
                    loadedImage.Dispose();
                    System.Windows.Forms.MessageBox.Show("Cannot load image from the array!");
                }
            }
        }

        /// <summary>
        /// A change requests a background redraw; ShouldSerializeWrapperMode treats NoWrapper as
        /// the default to omit.
        /// </summary>
        private TextWrappingModes wrapperMode;

        public TextWrappingModes WrapperMode
        {
            get { return wrapperMode; }
            set
            {
                if (value != wrapperMode)
                {
                    wrapperMode = value;
                    RedrawBackground();
                }
            }
        }

        protected virtual bool ShouldSerializeWrapperMode()
        {
            return WrapperMode != TextWrappingModes.NoWrapper;
        }

        protected virtual void ResetWrapperMode()
        {
            WrapperMode = TextWrappingModes.NoWrapper;
        }

        /// <summary>
        /// Stored in unscaled units: the setter divides by the width factor and the getter
        /// multiplies back, both truncating. With AutoScale on and a factor of 1.5, assigning 5
        /// stores 3 (5 / 1.5 = 3.33) and reads back as 4 (3 * 1.5 = 4.5), so a value may not
        /// round-trip.
        /// </summary>
        private int textMarginLeft;

        public int TextMarginLeft
        {
            get { return GetRealScaleValue(textMarginLeft); }
            set
            {
                // The comparison is made on the stored value, so two inputs that truncate to the
                // same stored value cause no redraw.
                var temp = GetScaleValue(value);
                if (temp != textMarginLeft)
                {
                    textMarginLeft = temp;
                    RedrawBackground();
                }
            }
        }

        /// <summary>
        /// Compares the stored field against 2, not the scaled value the getter returns.
        /// </summary>
        protected virtual bool ShouldSerializeTextMarginLeft()
        {
            return textMarginLeft != 2;
        }

        /// <summary>
        /// Scales 2 up first because the setter scales its input down again; with a factor of 1.5
        /// that means 3 goes in and 2 is stored.
        /// </summary>
        protected virtual void ResetTextMarginLeft()
        {
            TextMarginLeft = GetRealScaleValue(2);
        }

        private int textMarginRight;

        public int TextMarginRight
        {
            get { return GetRealScaleValue(textMarginRight); }
            set
            {
                var temp = GetScaleValue(value);
                if (temp != textMarginRight)
                {
                    textMarginRight = temp;
                    RedrawBackground();
                }
            }
        }

        protected virtual bool ShouldSerializeTextMarginRight()
        {
            return textMarginRight != 2;
        }

        protected virtual void ResetTextMarginRight()
        {
            TextMarginRight = GetRealScaleValue(2);
        }

        /// <summary>
        /// Top and bottom margins use the height factor instead of the width factor; otherwise they
        /// follow the same store, compare and reset rules as the left and right margins.
        /// </summary>
        private int textMarginTop;

        public int TextMarginTop
        {
            get { return GetHeightRealScaleValue(textMarginTop); }
            set
            {
                var temp = GetHeightScaleValue(value);
                if (temp != textMarginTop)
                {
                    textMarginTop = temp;
                    RedrawBackground();
                }
            }
        }

        protected virtual bool ShouldSerializeTextMarginTop()
        {
            return textMarginTop != 2;
        }

        protected virtual void ResetTextMarginTop()
        {
            TextMarginTop = GetHeightRealScaleValue(2);
        }

        private int textMarginBottom;

        public int TextMarginBottom
        {
            get { return GetHeightRealScaleValue(textMarginBottom); }
            set
            {
                var temp = GetHeightScaleValue(value);
                if (temp != textMarginBottom)
                {
                    textMarginBottom = temp;
                    RedrawBackground();
                }
            }
        }

        protected virtual bool ShouldSerializeTextMarginBottom()
        {
            return textMarginBottom != 2;
        }

        protected virtual void ResetTextMarginBottom()
        {
            TextMarginBottom = GetHeightRealScaleValue(2);
        }


        [System.ObsoleteAttribute("Please use TextAlignment property instead.")]
        public System.Drawing.StringAlignment TextAlignHorizontal
        {
            // Maps the column of TextAlignment: left alignments give Near, center ones give
            // Center, and any other value gives Far.
            get
            {
                if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft ||
                    TextAlignment == Alignment.TopLeft)
                {
                    return System.Drawing.StringAlignment.Near;
                }
                if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter ||
                    TextAlignment == Alignment.TopCenter)
                {
                    return System.Drawing.StringAlignment.Center;
                }
                return System.Drawing.StringAlignment.Far;
                    
            }
            // Keeps the current row and replaces only the column: bottom stays bottom, middle
            // stays middle and any other row becomes top. For example, MiddleRight with Near
            // becomes MiddleLeft. Each branch assigns TextAlignment, which redraws only if the
            // value changed.
            set
            {
                if (value == System.Drawing.StringAlignment.Near)
                {
                    if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft ||
                        TextAlignment == Alignment.BottomRight)
                    {
                        TextAlignment = Alignment.BottomLeft;
                        return;
                    }
                    if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft ||
                        TextAlignment == Alignment.MiddleRight)
                    {
                        TextAlignment = Alignment.MiddleLeft;
                        return;
                    }
                    TextAlignment = Alignment.TopLeft;
                    return;
                }
                if (value == System.Drawing.StringAlignment.Center)
                {
                    if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft ||
                        TextAlignment == Alignment.BottomRight)
                    {
                        TextAlignment = Alignment.BottomCenter;
                        return;
                    }
                    if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft ||
                        TextAlignment == Alignment.MiddleRight)
                    {
                        TextAlignment = Alignment.MiddleCenter;
                        return;
                    }
                    TextAlignment =  Alignment.TopCenter;
                    return; 
                }
                if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft ||
                    TextAlignment == Alignment.BottomRight)
                {
                    TextAlignment = Alignment.BottomRight;
                    return;
                }
                if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft ||
                    TextAlignment == Alignment.MiddleRight)
                {
                    TextAlignment = Alignment.MiddleRight;
                    return;
                }
                TextAlignment = Alignment.TopRight;
                             
            }
        }

        /// <summary>
        /// Returns false so the designer writes only TextAlignment and never this derived view of
        /// it.
        /// </summary>
        protected virtual bool ShouldSerializeTextAlignHorizontal()
        {
            return false;
        }

        /// <summary>
        /// Centers the column while keeping the row, so BottomRight becomes BottomCenter and any
        /// alignment outside the bottom and middle rows becomes TopCenter.
        /// </summary>
        public virtual void ResetTextAlignHorizontal()
        {
            if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.BottomLeft ||
                TextAlignment == Alignment.BottomRight)
            {
                TextAlignment = Alignment.BottomCenter;
                return;
            }
            if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft ||
                TextAlignment == Alignment.MiddleRight)
            {
                TextAlignment = Alignment.MiddleCenter;
                return;
            }
            TextAlignment = Alignment.TopCenter;
        }

        [System.ObsoleteAttribute("Please use TextAlignment property instead.")]
        public System.Drawing.StringAlignment TextAlignVertical
        {
            // Maps the row: top alignments give Near, middle ones give Center, and any other value
            // gives Far.
            get
            {
                if (TextAlignment == Alignment.TopCenter || TextAlignment == Alignment.TopLeft ||
                    TextAlignment == Alignment.TopRight)
                {
                    return System.Drawing.StringAlignment.Near;
                }
                if (TextAlignment == Alignment.MiddleCenter || TextAlignment == Alignment.MiddleLeft ||
                    TextAlignment == Alignment.MiddleRight)
                {
                    return System.Drawing.StringAlignment.Center;
                }
                
                return System.Drawing.StringAlignment.Far;
            }

            // Keeps the current column and replaces only the row: center stays center, left stays
            // left and anything else becomes right. For example, BottomLeft set to Center becomes
            // MiddleLeft.
            set
            {
                if (value == System.Drawing.StringAlignment.Near)
                {
                    if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter ||
                        TextAlignment == Alignment.TopCenter)
                    {
                        TextAlignment = Alignment.TopCenter;
                        return;
                    }
                    if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft ||
                        TextAlignment == Alignment.TopLeft)
                    {
                        TextAlignment = Alignment.TopLeft;
                        return;
                    }
                    TextAlignment = Alignment.TopRight;
                    return;
                }
                if (value == System.Drawing.StringAlignment.Center)
                {
                    if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter ||
                        TextAlignment == Alignment.TopCenter)
                    {
                        TextAlignment = Alignment.MiddleCenter;
                        return;
                    }
                    if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft ||
                        TextAlignment == Alignment.TopLeft)
                    {
                        TextAlignment = Alignment.MiddleLeft;
                        return;
                    }
                    TextAlignment = Alignment.MiddleRight;
                    return; 
                }
                if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter ||
                    TextAlignment == Alignment.TopCenter)
                {
                    TextAlignment = Alignment.BottomCenter;
                    return;
                }
                if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft ||
                    TextAlignment == Alignment.TopLeft)
                {
                    TextAlignment = Alignment.BottomLeft;
                    return;
                }
                TextAlignment = Alignment.BottomRight;
            }
        }

        protected virtual bool ShouldSerializeTextAlignVertical()
        {
            return false;
        }

        /// <summary>
        /// Moves to the middle row while keeping the column, so TopRight becomes MiddleRight.
        /// </summary>
        public virtual void ResetTextAlignVertical()
        {
            if (TextAlignment == Alignment.BottomCenter || TextAlignment == Alignment.MiddleCenter ||
                TextAlignment == Alignment.TopCenter)
            {
                TextAlignment = Alignment.MiddleCenter;
                return;
            }
            if (TextAlignment == Alignment.BottomLeft || TextAlignment == Alignment.MiddleLeft ||
                TextAlignment == Alignment.TopLeft)
            {
                TextAlignment = Alignment.MiddleLeft;
                return;
            }
            TextAlignment = Alignment.MiddleRight;
        }

        /// <summary>
        /// MiddleCenter is the default that ShouldSerializeTextAlignment omits and
        /// ResetTextAlignment restores. The obsolete horizontal and vertical properties both read
        /// and write this field through TextAlignment.
        /// </summary>
        private Alignment textAlignment = Alignment.MiddleCenter;

        public Alignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                if (textAlignment != value)
                {
                    textAlignment = value;
                    // Only a foreground redraw is requested here, while ImageAlignment requests a
                    // background one.
                    RedrawForeground();
                }
            }
        }

        protected virtual bool ShouldSerializeTextAlignment()
        {
            return (TextAlignment != Alignment.MiddleCenter);
        }

        protected virtual void ResetTextAlignment()
        {
            TextAlignment = Alignment.MiddleCenter;
        }

        /// <summary>
        /// Redraws the foreground on every assignment, even for the same color, because Draw passes
        /// ForeColor to TextWrapper.
        /// </summary>
        public override System.Drawing.Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                RedrawForeground();
            }
        }

        /// <summary>
        /// Redraws the background on every assignment, because DrawBackGround is where BackColor is
        /// used.
        /// </summary>
        public override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                RedrawBackground();
            }
        }

        /// <summary>
        /// Built from the scaled margin getters, so the rectangle is in the control's own pixel
        /// units. For a 100 by 40 control with left 2, right 3, top 2 and bottom 2, the text gets x
        /// = 2, y = 2, width 95 and height 36.
        /// </summary>
        protected virtual System.Drawing.Rectangle GetTextBound()
        {
            return new System.Drawing.Rectangle(TextMarginLeft, TextMarginTop,
                                                Width - TextMarginLeft - TextMarginRight,
                                                Height - TextMarginTop - TextMarginBottom);
        }

        /// <summary>
        /// Converts a stored width-based value to what callers see: when AutoScale is on it
        /// multiplies by the width factor and truncates, otherwise it returns the value unchanged.
        /// </summary>
        private int GetRealScaleValue(int value)
        {
            if (AutoScale)
            {
                return (int) (value*EvreRex.Common.HardwareParameters.ScaleFactor.ScaleDimensions.Width);
            }
            return value;
        }

        /// <summary>
        /// Inverse of GetRealScaleValue, used by the setters: divides by the width factor and
        /// truncates, so 7 with a factor of 2 stores 3.
        /// </summary>
        private int GetScaleValue(int value)
        {
            if (AutoScale)
            {
                return (int) (value/EvreRex.Common.HardwareParameters.ScaleFactor.ScaleDimensions.Width);
            }
            return value;
        }

        /// <summary>
        /// Height counterpart of GetRealScaleValue, used by the top and bottom margin getters and
        /// resets.
        /// </summary>
        private int GetHeightRealScaleValue(int value)
        {
            if (AutoScale)
            {
                return (int) (value*EvreRex.Common.HardwareParameters.ScaleFactor.ScaleDimensions.Height);
            }
            return value;
        }

        /// <summary>
        /// Height counterpart of GetScaleValue, used by the top and bottom margin setters.
        /// </summary>
        private int GetHeightScaleValue(int value)
        {
            if (AutoScale)
            {
                return (int) (value/EvreRex.Common.HardwareParameters.ScaleFactor.ScaleDimensions.Height);
            }
            return value;
        }
    }
}
