using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;

using EvreRex.Common;

namespace EvreRex.TransparentControls
{
	/// <summary>
	/// A checkbox that has a transparent background.
	/// </summary>
	public class TCheckBox : TransparentControls.TButtonBase
	{
		/// <summary>
		/// Private backing delegate. The public event below hides the base member of the same name
		/// with "new", so subscribers to the base event are not called from here.
		/// </summary>
		event EventHandler m_CheckStateChanged;

		/// <summary>
		/// Occurs when the Checked value changes.
		/// </summary>
		public new event EventHandler CheckStateChanged
		{
			// Synchronized locks on the instance while adding or removing a handler, the same
			// locking a field-like event uses.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				m_CheckStateChanged += (value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				m_CheckStateChanged -= (value);
			}
		}

		/// <summary>
		/// A handler that throws stops the remaining handlers and propagates out of the Checked
		/// setter.
		/// </summary>
		private void OnCheckStateChanged()
		{
			// The delegate is read twice. A handler removed on another thread between the check
			// and the call could leave it null.
			if (m_CheckStateChanged != null)
			{
				m_CheckStateChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// An alternative assembly for the static PNG resources.
		/// </summary>
		public static Assembly StaticAssemblyForResources = null;
		/// <summary>
		/// The static PNG fields are shared by every TCheckBox. The per-instance bitmap caches
		/// rendered from them live in base-class fields.
		/// </summary>
		static PngImage imageStaticChecked;
		static PngImage imageStaticUnchecked;
		static PngImage m_ImageStaticCheckedFocused;
		static PngImage m_ImageStaticUncheckedFocused;
		static PngImage m_ImageStaticCheckedDisabled;
		static PngImage m_ImageStaticUncheckedDisabled;

		/// <summary>
		/// The default checked image, used if no other checked image is set.
		/// </summary>
		protected PngImage m_DefaultPngChecked;

		/// <summary>
		/// The default unchecked image, used if no other unchecked image is set.
		/// </summary>
		protected PngImage m_DefaultPngUnchecked;

		/// <summary>
		/// Gets / set the default checked file name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileChecked">StaticImageFileChecked</see> and if that is empty too, the <see cref="StaticImageResxChecked">StaticImageResxChecked</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageFileChecked
		{
			get { return GetPngImageFromFileString(imageStaticChecked); }
			// The cached bitmap in m_ImagePressed is handed over as well, presumably so that the
			// next draw renders it again. Only this instance's cache is passed in, so other
			// instances keep their old bitmaps.
			set { SetPngImageFromFileString(ref imageStaticChecked, ref m_ImagePressed, value); }
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageFileChecked.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageFileChecked()
		{
			// The designer writes this out only when a file name is set, so the empty-string reset
			// is never serialized.
			return (!string.IsNullOrEmpty(StaticImageFileChecked));
		}

		/// <summary>
		/// Resets the StaticImageFileChecked.
		/// </summary>
		/// <remarks>If ResetStaticImageFileChecked is called, you must also call DisposeObject or ResetStaticImageResxChecked.</remarks>
		protected virtual void ResetStaticImageFileChecked()
		{
			// Clearing through the setter also drops the matching cached bitmap.
			StaticImageFileChecked = string.Empty;
		}

		/// <summary>
		/// Gets / set the default checked resource name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileChecked">StaticImageFileChecked</see> and if that is empty too, the <see cref="StaticImageResxChecked">StaticImageResxChecked</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageResxChecked
		{
			get { return GetPngImageFromResxString(imageStaticChecked); }
			set
			{
				if (StaticAssemblyForResources!=null)
				{
					// StaticAssemblyForResources, when set, overrides the assembly for every
					// shared resource name.
					SetPngImageFromResxString(ref imageStaticChecked, ref m_ImagePressed, value, StaticAssemblyForResources);
				}
				else
				{
					// GetCallingAssembly is evaluated inside this setter, so it names the assembly
					// that set the property, such as the form's designer code.
					SetPngImageFromResxString(ref imageStaticChecked, ref m_ImagePressed, value, Assembly.GetCallingAssembly());
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageResxChecked.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageResxChecked()
		{
			return (!string.IsNullOrEmpty(StaticImageResxChecked));
		}

		/// <summary>
		/// Resets the StaticImageResxChecked.
		/// </summary>
		/// <remarks>If ResetStaticImageResxChecked is called, you must also call DisposeObject or ResetStaticImageFileChecked.</remarks>
		protected virtual void ResetStaticImageResxChecked()
		{
			StaticImageResxChecked = string.Empty;
		}

		/// <summary>
		/// Gets / set the default file name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileUnchecked">StaticImageFileUnchecked</see> and if that is empty too, the <see cref="StaticImageResxUnchecked">StaticImageResxUnchecked</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageFileUnchecked
		{
			get { return GetPngImageFromFileString(imageStaticUnchecked); }
			set { SetPngImageFromFileString(ref imageStaticUnchecked, ref m_Image, value); }
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageFileUnchecked.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageFileUnchecked()
		{
			return (!string.IsNullOrEmpty(StaticImageFileUnchecked));
		}

		/// <summary>
		/// Resets the StaticImageFileUnchecked.
		/// </summary>
		/// <remarks>If ResetStaticImageFileUnchecked is called, you must also call DisposeObject or ResetStaticImageResxUnchecked.</remarks>
		protected virtual void ResetStaticImageFileUnchecked()
		{
			StaticImageFileUnchecked = string.Empty;
		}

		/// <summary>
		/// Gets / set the default resource name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileUnchecked">StaticImageFileUnchecked</see> and if that is empty too, the <see cref="StaticImageResxUnchecked">StaticImageResxUnchecked</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageResxUnchecked
		{
			get { return GetPngImageFromResxString(imageStaticUnchecked); }
			set
			{
				if (StaticAssemblyForResources!=null)
				{
					SetPngImageFromResxString(ref imageStaticUnchecked, ref m_Image, value, StaticAssemblyForResources);
				}
				else
				{
					SetPngImageFromResxString(ref imageStaticUnchecked, ref m_Image, value, Assembly.GetCallingAssembly());
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageResxUnchecked.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageResxUnchecked()
		{
			return (!string.IsNullOrEmpty(StaticImageResxUnchecked));
		}

		/// <summary>
		/// Resets the StaticImageResxUnchecked.
		/// </summary>
		/// <remarks>If ResetStaticImageResxUnchecked is called, you must also call DisposeObject or ResetStaticImageFileUnchecked.</remarks>
		protected virtual void ResetStaticImageResxUnchecked()
		{
			StaticImageResxUnchecked = string.Empty;
		}

		/// <summary>
		/// Gets / set the default checked focused file name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileCheckedFocused">StaticImageFileCheckedFocused</see> and if that is empty too, the <see cref="StaticImageResxCheckedFocused">StaticImageResxCheckedFocused</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageFileCheckedFocused
		{
			get { return GetPngImageFromFileString(m_ImageStaticCheckedFocused); }
			set { SetPngImageFromFileString(ref m_ImageStaticCheckedFocused, ref m_ImageFocusedPressed, value); }
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageFileCheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageFileCheckedFocused()
		{
			return (!string.IsNullOrEmpty(StaticImageFileCheckedFocused));
		}

		/// <summary>
		/// Resets the StaticImageFileCheckedFocused.
		/// </summary>
		/// <remarks>If ResetStaticImageFileCheckedFocused is called, you must also call DisposeObject or ResetStaticImageResxCheckedFocused.</remarks>
		protected virtual void ResetStaticImageFileCheckedFocused()
		{
			StaticImageFileCheckedFocused = string.Empty;
		}

		/// <summary>
		/// Gets / set the default checked focused resource name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileCheckedFocused">StaticImageFileCheckedFocused</see> and if that is empty too, the <see cref="StaticImageResxCheckedFocused">StaticImageResxCheckedFocused</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageResxCheckedFocused
		{
			get { return GetPngImageFromResxString(m_ImageStaticCheckedFocused); }
			set
			{
				if (StaticAssemblyForResources!=null)
				{
					SetPngImageFromResxString(ref m_ImageStaticCheckedFocused, ref m_ImageFocusedPressed, value, StaticAssemblyForResources);
				}
				else
				{
					SetPngImageFromResxString(ref m_ImageStaticCheckedFocused, ref m_ImageFocusedPressed, value, Assembly.GetCallingAssembly());
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageResxCheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageResxCheckedFocused()
		{
			return (!string.IsNullOrEmpty(StaticImageResxCheckedFocused));
		}

		/// <summary>
		/// Resets the StaticImageResxCheckedFocused.
		/// </summary>
		/// <remarks>If ResetStaticImageResxCheckedFocused is called, you must also call DisposeObject or ResetStaticImageFileCheckedFocused.</remarks>
		protected virtual void ResetStaticImageResxCheckedFocused()
		{
			StaticImageResxCheckedFocused = string.Empty;
		}

		/// <summary>
		/// Gets / set the default file name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileUncheckedFocused">StaticImageFileUncheckedFocused</see> and if that is empty too, the <see cref="StaticImageResxUncheckedFocused">StaticImageResxUncheckedFocused</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageFileUncheckedFocused
		{
			get { return GetPngImageFromFileString(m_ImageStaticUncheckedFocused); }
			set { SetPngImageFromFileString(ref m_ImageStaticUncheckedFocused, ref m_ImageFocused, value); }
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageFileUncheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageFileUncheckedFocused()
		{
			return (!string.IsNullOrEmpty(StaticImageFileUncheckedFocused));
		}

		/// <summary>
		/// Resets the StaticImageFileUncheckedFocused.
		/// </summary>
		/// <remarks>If ResetStaticImageFileUncheckedFocused is called, you must also call DisposeObject or ResetStaticImageResxUncheckedFocused.</remarks>
		protected virtual void ResetStaticImageFileUncheckedFocused()
		{
			StaticImageFileUncheckedFocused = string.Empty;
		}

		/// <summary>
		/// Gets / set the default resource name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileUncheckedFocused">StaticImageFileUncheckedFocused</see> and if that is empty too, the <see cref="StaticImageResxUncheckedFocused">StaticImageResxUncheckedFocused</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageResxUncheckedFocused
		{
			get { return GetPngImageFromResxString(m_ImageStaticUncheckedFocused); }
			set
			{
				if (StaticAssemblyForResources!=null)
				{
					SetPngImageFromResxString(ref m_ImageStaticUncheckedFocused, ref m_ImageFocused, value, StaticAssemblyForResources);
				}
				else
				{
					SetPngImageFromResxString(ref m_ImageStaticUncheckedFocused, ref m_ImageFocused, value, Assembly.GetCallingAssembly());
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageResxUncheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageResxUncheckedFocused()
		{
			return (!string.IsNullOrEmpty(StaticImageResxUncheckedFocused));
		}

		/// <summary>
		/// Resets the StaticImageResxUncheckedFocused.
		/// </summary>
		/// <remarks>If ResetStaticImageResxUncheckedFocused is called, you must also call DisposeObject or ResetStaticImageFileUncheckedFocused.</remarks>
		protected virtual void ResetStaticImageResxUncheckedFocused()
		{
			StaticImageResxUncheckedFocused = string.Empty;
		}

		/// <summary>
		/// Gets / set the default checked disabled file name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileCheckedDisabled">StaticImageFileCheckedDisabled</see> and if that is empty too, the <see cref="StaticImageResxCheckedDisabled">StaticImageResxCheckedDisabled</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageFileCheckedDisabled
		{
			get { return GetPngImageFromFileString(m_ImageStaticCheckedDisabled); }
			set { SetPngImageFromFileString(ref m_ImageStaticCheckedDisabled, ref m_ImageDisabledPressed, value); }
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageFileCheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageFileCheckedDisabled()
		{
			return (!string.IsNullOrEmpty(StaticImageFileCheckedDisabled));
		}

		/// <summary>
		/// Resets the StaticImageFileCheckedDisabled.
		/// </summary>
		/// <remarks>If ResetStaticImageFileCheckedDisabled is called, you must also call DisposeObject or ResetStaticImageResxCheckedDisabled.</remarks>
		protected virtual void ResetStaticImageFileCheckedDisabled()
		{
			StaticImageFileCheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Gets / set the default checked disabled resource name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileCheckedDisabled">StaticImageFileCheckedDisabled</see> and if that is empty too, the <see cref="StaticImageResxCheckedDisabled">StaticImageResxCheckedDisabled</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageResxCheckedDisabled
		{
			get { return GetPngImageFromResxString(m_ImageStaticCheckedDisabled); }
			set
			{
				if (StaticAssemblyForResources!=null)
				{
					SetPngImageFromResxString(ref m_ImageStaticCheckedDisabled, ref m_ImageDisabledPressed, value, StaticAssemblyForResources);
				}
				else
				{
					SetPngImageFromResxString(ref m_ImageStaticCheckedDisabled, ref m_ImageDisabledPressed, value, Assembly.GetCallingAssembly());
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageResxCheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageResxCheckedDisabled()
		{
			return (!string.IsNullOrEmpty(StaticImageResxCheckedDisabled));
		}

		/// <summary>
		/// Resets the StaticImageResxCheckedDisabled.
		/// </summary>
		/// <remarks>If ResetStaticImageResxCheckedDisabled is called, you must also call DisposeObject or ResetStaticImageFileCheckedDisabled.</remarks>
		protected virtual void ResetStaticImageResxCheckedDisabled()
		{
			StaticImageResxCheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Gets / set the default file name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileUncheckedDisabled">StaticImageFileUncheckedDisabled</see> and if that is empty too, the <see cref="StaticImageResxUncheckedDisabled">StaticImageResxUncheckedDisabled</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageFileUncheckedDisabled
		{
			get { return GetPngImageFromFileString(m_ImageStaticUncheckedDisabled); }
			set { SetPngImageFromFileString(ref m_ImageStaticUncheckedDisabled, ref m_ImageDisabled, value); }
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageFileUncheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageFileUncheckedDisabled()
		{
			return (!string.IsNullOrEmpty(StaticImageFileUncheckedDisabled));
		}

		/// <summary>
		/// Resets the StaticImageFileUncheckedDisabled.
		/// </summary>
		/// <remarks>If ResetStaticImageFileUncheckedDisabled is called, you must also call DisposeObject or ResetStaticImageResxUncheckedDisabled.</remarks>
		protected virtual void ResetStaticImageFileUncheckedDisabled()
		{
			StaticImageFileUncheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Gets / set the default resource name of the control, used for all instances if set from the designer.
		/// </summary>
		/// <remarks>The image name used for the designer is returned by <see cref="StaticImageFileUncheckedDisabled">StaticImageFileUncheckedDisabled</see> and if that is empty too, the <see cref="StaticImageResxUncheckedDisabled">StaticImageResxUncheckedDisabled</see> is returned (this must be set explicitly, however)</remarks>
		public string StaticImageResxUncheckedDisabled
		{
			get { return GetPngImageFromResxString(m_ImageStaticUncheckedDisabled); }
			set
			{
				if (StaticAssemblyForResources!=null)
				{
					SetPngImageFromResxString(ref m_ImageStaticUncheckedDisabled, ref m_ImageDisabled, value, StaticAssemblyForResources);
				}
				else
				{
					SetPngImageFromResxString(ref m_ImageStaticUncheckedDisabled, ref m_ImageDisabled, value, Assembly.GetCallingAssembly());
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the StaticImageResxUncheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeStaticImageResxUncheckedDisabled()
		{
			return (!string.IsNullOrEmpty(StaticImageResxUncheckedDisabled));
		}

		/// <summary>
		/// Resets the StaticImageResxUncheckedDisabled.
		/// </summary>
		/// <remarks>If ResetStaticImageResxUncheckedDisabled is called, you must also call DisposeObject or ResetStaticImageFileUncheckedDisabled.</remarks>
		protected virtual void ResetStaticImageResxUncheckedDisabled()
		{
			StaticImageResxUncheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Gets or sets if the control is checked.
		/// </summary>
		public bool Checked
		{
			// The checked state is stored in the base class's pressed flag, so every "Pressed"
			// image slot in the base class holds a checked image.
			get { return m_bPressed; }
			set
			{
				// Only a real change redraws and raises CheckStateChanged. Setting the same value
				// again does neither.
				if (m_bPressed!=value)
				{
					m_bPressed = value;
					// The hover flag follows the checked state so that the base class, which reads
					// hover while drawing, keeps showing the checked look after release.
					m_bHover = m_bPressed;
					// The redraw comes before the event, so handlers see the control already
					// showing its new state.
					RedrawBackground();
					OnCheckStateChanged();
				}
			}
		}

		/// <summary>
		/// Gets whether to serialize the button's Checked.
		/// </summary>
		protected virtual bool ShouldSerializeChecked()
		{
			// Only a checked state is written to designer code, because false is the default.
			return Checked;
		}

		/// <summary>
		/// Resets the button's Checked.
		/// </summary>
		protected virtual void ResetChecked()
		{
			Checked = false;
		}

        /// <summary>
        /// This name is passed to the base class, probably for design-time display; its use is not
        /// visible here.
        /// </summary>
        protected override string ControlText
        {
            get
            {
                return "TCheckBox";
            }
        }

		/// <summary>
		/// Instance PNGs take priority over the static ones of the same state. They are rendered
		/// into the base-class bitmap caches on first draw.
		/// </summary>
		PngImage imageUnchecked;
		/// <summary>
		/// Gets or sets the normal unchecked image file of the button.
		/// </summary>
		/// <remarks>
		/// The drawing order for the Image is:
		/// StaticImage, Image.
		/// If the returned Image is null and BackColor == Color.Transparent, the image will just not be drawn
		/// (until not all Images are null), otherwise it the drawing order is:
		/// ImageFocused, ImagePressed, StaticImageFocused, StaticImagePressed, StaticImage, Image.
		/// If not all Images are null and no Image is loaded for a particular Focus/Pressed state, the drawing order is:
		/// Focus/Pressed, Focus, Pressed, Normal.
		/// The drawing is very flexible and allows you to apply diffrent images for the control.
		/// E.g., you can just set the Normal and Pressed Images - this would mean:
		/// Pressed - Pressed.
		/// Focus - Normal.
		/// Normal - Normal.
		/// Or e.g. only a normal image - this would mean:
		/// Pressed - Normal.
		/// Focus - Normal.
		/// Normal - Normal.
		/// Or e.g. a normal image and a pressed image, all focused images and the disabled images in one go:
		/// Focus/Pressed - Normal.
		/// Focus - Normal.
		/// Pressed - Pressed.
		/// Normal - Normal.
		/// Setting only normal image results in:
		/// Focus/Pressed - ImageFocusedPressed -> ImageFocused -> ImagePressed -> Image.
		/// Focus - ImageFocused -> Image.
		/// Pressed - ImagePressed -> Image.
		/// Normal - Image.
		/// This scheme ensures that the control is always drawn with at least one image if any one image is loaded.
		/// To further illustrate this, if you set all Images to diffrent values, the result would be:
		/// Focus/Pressed - ImageFocusedPressed.
		/// Focus - ImageFocused.
		/// Pressed - ImagePressed.
		/// Normal - Image.
		/// Please note that if you set Image and BackColor=Color.Transparent (in the designer or using your code),
		/// the button will just have no visual elements until you click it. The assumption is that if you set
		/// at least one Image and need a transparent control, you need all images set - if that is not the case,
		/// set a default BackColor other than Color.Transparent. If you click the button, it will become visible
		/// (that is so you can still control the visibility of elements of your buttons by changing the BackColor
		/// propery of all images are loaded).
		/// </remarks>
		public string ImageFileUnchecked
		{
			get { return GetPngImageFromFileString(imageUnchecked); }
			// The unchecked image is the base class's normal Image slot. The checked image uses
			// the Pressed slot, and focused/disabled map the same way.
			set { SetPngImageFromFileString(ref imageUnchecked, ref m_Image, value); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageFileUnchecked.
		/// </summary>
		protected virtual bool ShouldSerializeImageFileUnchecked()
		{
			return (!string.IsNullOrEmpty(ImageFileUnchecked));
		}

		/// <summary>
		/// Resets the ImageFileUnchecked.
		/// </summary>
		/// <remarks>If ResetImageFileUnchecked is called, you must also call DisposeObject or ResetImageResxUnchecked.</remarks>
		protected virtual void ResetImageFileUnchecked()
		{
			ImageFileUnchecked = string.Empty;
		}

		PngImage imageUncheckedFocused;
		/// <summary>
		/// Gets or sets the focused unchecked image file of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageFileUnchecked is the normal image).</remarks>
		public string ImageFileUncheckedFocused
		{
			get { return GetPngImageFromFileString(imageUncheckedFocused); }
			set { SetPngImageFromFileString(ref imageUncheckedFocused, ref m_ImageFocused, value); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageFileUncheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeImageFileUncheckedFocused()
		{
			return (!string.IsNullOrEmpty(ImageFileUncheckedFocused));
		}

		/// <summary>
		/// Resets the ImageFileUncheckedFocused.
		/// </summary>
		/// <remarks>If ResetImageFileUncheckedFocused is called, you must also call DisposeObject or ResetImageResxUncheckedFocused.</remarks>
		protected virtual void ResetImageFileUncheckedFocused()
		{
			ImageFileUncheckedFocused = string.Empty;
		}

		PngImage imageChecked;
		/// <summary>
		/// Gets or sets the checked image file of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageFileUnchecked is the normal image).</remarks>
		public string ImageFileChecked
		{
			get { return GetPngImageFromFileString(imageChecked); }
			set { SetPngImageFromFileString(ref imageChecked, ref m_ImagePressed, value); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageFileChecked.
		/// </summary>
		protected virtual bool ShouldSerializeImageFileChecked()
		{
			return (!string.IsNullOrEmpty(ImageFileChecked));
		}

		/// <summary>
		/// Resets the ImageFileChecked.
		/// </summary>
		/// <remarks>If ResetImageFileChecked is called, you must also call DisposeObject or ResetImageResxChecked.</remarks>
		protected virtual void ResetImageFileChecked()
		{
			ImageFileChecked = string.Empty;
		}

		PngImage imageCheckedFocused;
		/// <summary>
		/// Gets or sets the focused checked image file of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageFileUnchecked is the normal image).</remarks>
		public string ImageFileCheckedFocused
		{
			get { return GetPngImageFromFileString(imageCheckedFocused); }
			set { SetPngImageFromFileString(ref imageCheckedFocused, ref m_ImageFocusedPressed, value); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageFileCheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeImageFileCheckedFocused()
		{
			return (!string.IsNullOrEmpty(ImageFileCheckedFocused));
		}

		/// <summary>
		/// Resets the ImageFileCheckedFocused.
		/// </summary>
		/// <remarks>If ResetImageFileCheckedFocused is called, you must also call DisposeObject or ResetImageResxCheckedFocused.</remarks>
		protected virtual void ResetImageFileCheckedFocused()
		{
			ImageFileCheckedFocused = string.Empty;
		}

		PngImage m_ImageCheckedDisabled;
		/// <summary>
		/// Gets or sets the disabled checked image file of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageFileUnchecked is the normal image).</remarks>
		public string ImageFileCheckedDisabled
		{
			get { return GetPngImageFromFileString(m_ImageCheckedDisabled); }
			set { SetPngImageFromFileString(ref m_ImageCheckedDisabled, ref m_ImageDisabledPressed, value); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageFileCheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeImageFileCheckedDisabled()
		{
			return (!string.IsNullOrEmpty(ImageFileCheckedDisabled));
		}

		/// <summary>
		/// Resets the ImageFileCheckedDisabled.
		/// </summary>
		/// <remarks>If ResetImageFileCheckedDisabled is called, you must also call DisposeObject or ResetImageResxCheckedDisabled.</remarks>
		protected virtual void ResetImageFileCheckedDisabled()
		{
			ImageFileCheckedDisabled = string.Empty;
		}

		PngImage imageDisabled;
		/// <summary>
		/// Gets or sets the disabled unchecked image file of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageFileUnchecked is the normal image).</remarks>
		public string ImageFileUncheckedDisabled
		{
			get { return GetPngImageFromFileString(imageDisabled); }
			set { SetPngImageFromFileString(ref imageDisabled, ref m_ImageDisabled, value); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageFileUncheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeImageFileUncheckedDisabled()
		{
			return (!string.IsNullOrEmpty(ImageFileUncheckedDisabled));
		}

		/// <summary>
		/// Resets the ImageFileUncheckedDisabled.
		/// </summary>
		/// <remarks>If ResetImageFileUncheckedDisabled is called, you must also call DisposeObject or ResetImageResxUncheckedDisabled.</remarks>
		protected virtual void ResetImageFileUncheckedDisabled()
		{
			ImageFileUncheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Gets or sets the normal unchecked image resource name of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageResxUnchecked is the normal image).</remarks>
		public string ImageResxUnchecked
		{
			get { return GetPngImageFromResxString(imageUnchecked); }
			// Unlike the Static*Resx setters, the instance resource setters do not consult
			// StaticAssemblyForResources. They always load from the assembly that set the
			// property.
			set { SetPngImageFromResxString(ref imageUnchecked, ref m_Image, value, Assembly.GetCallingAssembly()); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageResxUnchecked.
		/// </summary>
		protected virtual bool ShouldSerializeImageResxUnchecked()
		{
			return (!string.IsNullOrEmpty(ImageResxUnchecked));
		}

		/// <summary>
		/// Resets the ImageResxUnchecked.
		/// </summary>
		/// <remarks>If ResetImageResxUnchecked is called, you must also call DisposeObject or ResetImageFileUnchecked.</remarks>
		protected virtual void ResetImageResxUnchecked()
		{
			ImageResxUnchecked = string.Empty;
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		public void LoadImageResxUncheckedFromAssembly(Assembly sourceAssembly, string resourceName)
		{
			LoadImageResxUncheckedFromAssembly(sourceAssembly, resourceName, true);
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		/// <param name="redrawRequired">Whether to re-draw the control background after loading the image.</param>
		public void LoadImageResxUncheckedFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
		{
			// The cached bitmap is dropped before the PNG is replaced, so the next draw renders
			// the new image instead of the stale cache.
			DisposeObject(ref m_Image);
			LoadPngImageResxFromAssembly(ref imageUnchecked, sourceAssembly, resourceName);
			// Passing false lets a caller load several images and redraw once at the end.
			if (redrawRequired)
			{
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets the focused unchecked image resource name of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageResxUnchecked is the normal image).</remarks>
		public string ImageResxUncheckedFocused
		{
			get { return GetPngImageFromResxString(imageUncheckedFocused); }
			set { SetPngImageFromResxString(ref imageUncheckedFocused, ref m_ImageFocused, value, Assembly.GetCallingAssembly()); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageResxUncheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeImageResxUncheckedFocused()
		{
			return (!string.IsNullOrEmpty(ImageResxUncheckedFocused));
		}

		/// <summary>
		/// Resets the ImageResxUncheckedFocused.
		/// </summary>
		/// <remarks>If ResetImageResxUncheckedFocused is called, you must also call DisposeObject or ResetImageFileUncheckedFocused.</remarks>
		protected virtual void ResetImageResxUncheckedFocused()
		{
			ImageResxUncheckedFocused = string.Empty;
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		public void LoadImageResxUncheckedFocusedFromAssembly(Assembly sourceAssembly, string resourceName)
		{
			LoadImageResxUncheckedFocusedFromAssembly(sourceAssembly, resourceName, true);
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		/// <param name="redrawRequired">Whether to re-draw the control background after loading the image.</param>
		public void LoadImageResxUncheckedFocusedFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
		{
			DisposeObject(ref m_ImageFocused);
			LoadPngImageResxFromAssembly(ref imageUncheckedFocused, sourceAssembly, resourceName);
			if (redrawRequired)
			{
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets the checked image resource name of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageResxUnchecked is the normal image).</remarks>
		public string ImageResxChecked
		{
			get { return GetPngImageFromResxString(imageChecked); }
			set { SetPngImageFromResxString(ref imageChecked, ref m_ImagePressed, value, Assembly.GetCallingAssembly()); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageResxChecked.
		/// </summary>
		protected virtual bool ShouldSerializeImageResxChecked()
		{
			return (!string.IsNullOrEmpty(ImageResxChecked));
		}

		/// <summary>
		/// Resets the ImageResxChecked.
		/// </summary>
		/// <remarks>If ResetImageResxChecked is called, you must also call DisposeObject or ResetImageFileChecked.</remarks>
		protected virtual void ResetImageResxChecked()
		{
			ImageResxChecked = string.Empty;
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		public void LoadImageResxCheckedFromAssembly(Assembly sourceAssembly, string resourceName)
		{
			LoadImageResxCheckedFromAssembly(sourceAssembly, resourceName, true);
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		/// <param name="redrawRequired">Whether to re-draw the control background after loading the image.</param>
		public void LoadImageResxCheckedFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
		{
			DisposeObject(ref m_ImagePressed);
			LoadPngImageResxFromAssembly(ref imageChecked, sourceAssembly, resourceName);
			if (redrawRequired)
			{
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets the focused checked image resource name of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageResxUnchecked is the normal image).</remarks>
		public string ImageResxCheckedFocused
		{
			get { return GetPngImageFromResxString(imageCheckedFocused); }
			set { SetPngImageFromResxString(ref imageCheckedFocused, ref m_ImageFocusedPressed, value, Assembly.GetCallingAssembly()); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageResxCheckedFocused.
		/// </summary>
		protected virtual bool ShouldSerializeImageResxCheckedFocused()
		{
			return (!string.IsNullOrEmpty(ImageResxCheckedFocused));
		}

		/// <summary>
		/// Resets the ImageResxCheckedFocused.
		/// </summary>
		/// <remarks>If ResetImageResxCheckedFocused is called, you must also call DisposeObject or ResetImageFileCheckedFocused.</remarks>
		protected virtual void ResetImageResxCheckedFocused()
		{
			ImageResxCheckedFocused = string.Empty;
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		public void LoadImageResxCheckedFocusedFromAssembly(Assembly sourceAssembly, string resourceName)
		{
			LoadImageResxCheckedFocusedFromAssembly(sourceAssembly, resourceName, true);
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		/// <param name="redrawRequired">Whether to re-draw the control background after loading the image.</param>
		public void LoadImageResxCheckedFocusedFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
		{
			DisposeObject(ref m_ImageFocusedPressed);
			LoadPngImageResxFromAssembly(ref imageCheckedFocused, sourceAssembly, resourceName);
			if (redrawRequired)
			{
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets the disabled checked image resource name of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageResxUnchecked is the normal image).</remarks>
		public string ImageResxCheckedDisabled
		{
			get { return GetPngImageFromResxString(m_ImageCheckedDisabled); }
			set { SetPngImageFromResxString(ref m_ImageCheckedDisabled, ref m_ImageDisabledPressed, value, Assembly.GetCallingAssembly()); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageResxCheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeImageResxCheckedDisabled()
		{
			return (!string.IsNullOrEmpty(ImageResxCheckedDisabled));
		}

		/// <summary>
		/// Resets the ImageResxCheckedDisabled.
		/// </summary>
		/// <remarks>If ResetImageResxCheckedDisabled is called, you must also call DisposeObject or ResetImageFileCheckedDisabled.</remarks>
		protected virtual void ResetImageResxCheckedDisabled()
		{
			ImageResxCheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		public void LoadImageResxCheckedDisabledFromAssembly(Assembly sourceAssembly, string resourceName)
		{
			LoadImageResxCheckedDisabledFromAssembly(sourceAssembly, resourceName, true);
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		/// <param name="redrawRequired">Whether to re-draw the control background after loading the image.</param>
		public void LoadImageResxCheckedDisabledFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
		{
			DisposeObject(ref m_ImageDisabledPressed);
			LoadPngImageResxFromAssembly(ref m_ImageCheckedDisabled, sourceAssembly, resourceName);
			if (redrawRequired)
			{
				RedrawBackground();
			}
		}

		/// <summary>
		/// Gets or sets the disabled unchecked image resource name of the button.
		/// </summary>
		/// <remarks>Please also see the other Image properties for details (ImageResxUnchecked is the normal image).</remarks>
		public string ImageResxUncheckedDisabled
		{
			get { return GetPngImageFromResxString(imageDisabled); }
			set { SetPngImageFromResxString(ref imageDisabled, ref m_ImageDisabled, value, Assembly.GetCallingAssembly()); }
		}

		/// <summary>
		/// Gets whether to serialize the ImageResxUncheckedDisabled.
		/// </summary>
		protected virtual bool ShouldSerializeImageResxUncheckedDisabled()
		{
			return (!string.IsNullOrEmpty(ImageResxUncheckedDisabled));
		}

		/// <summary>
		/// Resets the ImageResxUncheckedDisabled.
		/// </summary>
		/// <remarks>If ResetImageResxUncheckedDisabled is called, you must also call DisposeObject or ResetImageFileUncheckedDisabled.</remarks>
		protected virtual void ResetImageResxUncheckedDisabled()
		{
			ImageResxUncheckedDisabled = string.Empty;
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		public void LoadImageResxUncheckedDisabledFromAssembly(Assembly sourceAssembly, string resourceName)
		{
			LoadImageResxUncheckedDisabledFromAssembly(sourceAssembly, resourceName, true);
		}

		/// <summary>
		/// Loads an Image into memory from a specified Assembly.
		/// </summary>
		/// <param name="sourceAssembly">The object whose Assembly to use to try to load the resource.</param>
		/// <param name="resourceName">The name of the PNG resource to load from the specified Assembly.</param>
		/// <param name="redrawRequired">Whether to re-draw the control background after loading the image.</param>
		public void LoadImageResxUncheckedDisabledFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
		{
			DisposeObject(ref m_ImageDisabled);
			LoadPngImageResxFromAssembly(ref imageDisabled, sourceAssembly, resourceName);
			if (redrawRequired)
			{
				RedrawBackground();
			}
		}

        /// <summary>
        /// Loads the checked image from the byte array (useful for images that are defined inline in the app)
        /// </summary>
        public void LoadImageCheckedFromArray(byte[] sourceArray)
        {
            // As the file and resource loaders do, the cached bitmap is dropped and redrawn.
            DisposeObject(ref m_ImagePressed);
            LoadImageFromByteArray(sourceArray, ref imageChecked);
            RedrawBackground();
        }

        /// <summary>
        /// Loads the checked focused image from the byte array (useful for images that are defined inline in the app)
        /// </summary>
        public void LoadImageCheckedFocusedFromArray(byte[] sourceArray)
        {
            DisposeObject(ref m_ImageFocusedPressed);
            LoadImageFromByteArray(sourceArray, ref imageCheckedFocused);
            RedrawBackground();
        }

        /// <summary>
        /// Loads the normal image from the byte array (useful for images that are defined inline in the app)
        /// </summary>
        public void LoadImageUncheckedFromArray(byte[] sourceArray)
        {
            DisposeObject(ref m_Image);
            LoadImageFromByteArray(sourceArray, ref imageUnchecked);
            RedrawBackground();
        }

        /// <summary>
        /// Loads the focused image from the byte array (useful for images that are defined inline in the app)
        /// </summary>
        public void LoadImageUncheckedFocusedFromArray(byte[] sourceArray)
        {
            DisposeObject(ref m_ImageFocused);
            LoadImageFromByteArray(sourceArray, ref imageUncheckedFocused);
            RedrawBackground();
        }

        /// <summary>
        /// Loads the checked disabled image from the byte array (useful for images that are defined inline in the app)
        /// </summary>
        public void LoadImageCheckedDisabledFromArray(byte[] sourceArray)
        {
            DisposeObject(ref m_ImageDisabledPressed);
            LoadImageFromByteArray(sourceArray, ref m_ImageCheckedDisabled);
            RedrawBackground();
        }

        /// <summary>
        /// Loads the unchecked disabled image from the byte array (useful for images that are defined inline in the app)
        /// </summary>
        public void LoadImageUncheckedDisabledFromArray(byte[] sourceArray)
        {
            DisposeObject(ref m_ImageDisabled);
            LoadImageFromByteArray(sourceArray, ref imageDisabled);
            RedrawBackground();
        }

        /// <summary>
        /// The image currently used by the control.
        /// </summary>
        [Obsolete("Please remove this line, the control will use the ImageUnchecked property automatically. That is not serialized in e.g. From1.Designer.cs")]
		public new Bitmap ImageUnchecked
		{
			// An instance image wins over the shared one. The setter ignores its value, so
			// assignments left in older designer code have no effect.
			get { if (imageUnchecked!=null) { return imageUnchecked.ImageInDesignerOnly; } else if (imageStaticUnchecked != null) { return imageStaticUnchecked.ImageInDesignerOnly; } else { return null; } }
			set { }
		}

		/// <summary>
		/// Gets whether to serialize the ImageUnchecked.
		/// </summary>
		[Obsolete("Please remove this line, the control will use the ImageUnchecked property automatically. That is not serialized in e.g. From1.Designer.cs")]
        protected virtual bool ShouldSerializeImageUnchecked()
        {
            // Never serialized, so the designer does not write the bitmap into form code.
            return false;
        }

        /// <summary>
        /// The image currently used by the control.
        /// </summary>
        public Bitmap ImageUncheckedDesignerOnly
        {
            get { return this.ImageUnchecked; }
            set { }
        }

        /// <summary>
        /// Gets whether to serialize the ImageUnchecked designer only.
        /// </summary>
        protected virtual bool ShouldSerializeImageUncheckedDesignerOnly()
        {
            return false;
        }

        /// <summary>
        /// The image currently used by the control.
        /// </summary>
        [Obsolete("Please remove this line, the control will use the ImageChecked property automatically. That is not serialized in e.g. From1.Designer.cs")]
		public Bitmap ImageChecked
		{
			get { if (imageChecked!=null) { return imageChecked.ImageInDesignerOnly; } else if (imageStaticChecked != null) { return imageStaticChecked.ImageInDesignerOnly; } else { return null; } }
			set { }
		}

		/// <summary>
		/// Gets whether to serialize the ImageChecked.
		/// </summary>
		protected virtual bool ShouldSerializeImageChecked()
		{
			return false;
		}

        /// <summary>
        /// The image currently used by the control.
        /// </summary>
		[Obsolete("Please remove this line, the control will use the ImageChecked property automatically. That is not serialized in e.g. From1.Designer.cs")]
        public Bitmap ImageCheckedDesignerOnly
        {
            get { return this.ImageChecked; }
            set { }
        }

		/// <summary>
		/// Gets whether to serialize the ImageChecked designer only.
		/// </summary>
        protected virtual bool ShouldSerializeImageCheckedDesignerOnly()
        {
            return false;
        }

		/// <summary>
		/// Simulates a click.
		/// </summary>
		public void PerformClick(int pressedTimeout)
		{
			// A disabled control ignores simulated clicks entirely.
			if (this.Enabled)
			{
				// Only OnClick toggles Checked, through Check(), as a real click does.
				OnMouseDownSimulate();
				// This blocks the calling thread for pressedTimeout milliseconds. Called on the UI
				// thread, it also stops painting for that time.
				Thread.Sleep(pressedTimeout);
				OnClick(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Handles mouse down for the control.
		/// </summary>
		/// <param name="e">Standard mouse button parameter. </param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Focus is taken even for non-left buttons, before the button filter below.
			if (!PreventFocus)
			{
				base.Focus();
			}

			if (e.Button!=System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			// The hover flag is set before the base handler runs so the base sees the pressed look
			// during the press.
			m_bHover = true;
			base.OnMouseDown(e);
		}

		/// <summary>
		/// Simulates a mouse down.
		/// </summary>
		protected virtual void OnMouseDownSimulate()
		{
			// The hover flag follows the checked state, as Checked's setter keeps it.
			m_bHover = m_bPressed;

			if (!PreventFocus)
			{
				base.Focus();
			}
		}

		/// <summary>
		/// Handles mouse move for the control.
		/// </summary>
		/// <param name="e">Standard mouse button parameter. </param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
			if (e.Button!=System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}
			// Dragging outside the bounds with the button held clears the hover flag. The flag is
			// not set again when the pointer returns.
			if (!Contains(e.X,e.Y)) 
			{
				m_bHover = false;
			}
		}

		/// <summary>
		/// Handles mouse up for the control.
		/// </summary>
		/// <param name="e">Standard mouse button parameter. </param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Releases of other buttons never reach the base, so they cannot complete a click.
			if (e.Button!=System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			base.OnMouseUp (e);
		}

		/// <summary>
		/// Handles a click on the control.
		/// </summary>
		/// <param name="e">Standard event parameters.</param>
		protected override void OnClick(EventArgs e)
		{
			// Base click handlers run before the toggle, so they see the state from before the
			// click.
			base.OnClick (e);

			Vibrate();

			PlaySound();

			// Toggled last, after feedback, so CheckStateChanged fires after the vibration and
			// sound calls.
			Check();
		}

		/// <summary>
		/// Checks the control.
		/// </summary>
		protected virtual void Check()
		{
			// Virtual so subclasses can change what a click does; the default just toggles.
			Checked = !Checked;
		}

		/// <summary>
		/// Handles the GotFocus event of the control.
		/// </summary>
		/// <param name="e">Standard parameter.</param>
		protected override void OnGotFocus(EventArgs e)
		{
			// The focused and unfocused images differ, so every focus change repaints.
			RedrawBackground();

			base.OnGotFocus (e);
		}

		/// <summary>
		/// Handles the LostFocus event of the control.
		/// </summary>
		/// <param name="e">Standard parameter.</param>
		protected override void OnLostFocus(EventArgs e)
		{
			RedrawBackground();

			base.OnLostFocus (e);
		}

		/// <summary>
		/// Gets the current image to draw on the button.
		/// </summary>
		protected override Bitmap CurrentImage
		{
			get
			{
				if (!Enabled)
				{
					if (m_bPressed)
					{
						// Checked wins over unchecked when disabled; each disabled path falls back
						// to its enabled, unfocused counterpart, so disabled never shows a focused
						// image.
						return PreferCheckedDisabled();
					}
					else
					{
						return PreferDisabled();
					}
				}
				else
				{
					// Focus is checked only while enabled. A focused image that is missing falls
					// back to the unfocused image of the same checked state, not to the other
					// state.
					if (Focused)
					{
						if (m_bPressed)
						{
							return PreferCheckedFocused();
						}
						else
						{
							return PreferUncheckedFocused();
						}
					}
					if (m_bPressed)
					{
						return PreferChecked();
					}
					else
					{
						return PreferNormal();
					}
				}
			}
		}

		/// <summary>
		/// The bitmap cached in m_ImageDisabled is returned first. The instance PNG is tried next,
		/// then the shared static PNG, and last the normal unchecked image. Once rendered, the
		/// bitmap is reused until something disposes m_ImageDisabled, so changing a PNG field alone
		/// does not change what is drawn.
		/// </summary>
		Bitmap PreferDisabled()
		{
			if (ImageDisabled!=null)
			{
				return ImageDisabled;
			}
			else
			{
				if (this.imageDisabled != null)
				{
					// The rendered bitmap is stored in the base-class field, so later calls take
					// the cached branch above.
					RenderImageOnBitmap(out m_ImageDisabled, imageDisabled);
					return ImageDisabled;
				}
				else
				{
					if (m_ImageStaticUncheckedDisabled != null)
					{
						RenderImageOnBitmap(out m_ImageDisabled, m_ImageStaticUncheckedDisabled);
						return ImageDisabled;
					}
					else
					{
						// With no disabled image of any kind, a disabled unchecked box looks the
						// same as an enabled unfocused one.
						return PreferNormal();
					}
				}
			}
		}

		/// <summary>
		/// Same lookup order as PreferDisabled, for the checked state. The result is cached in
		/// m_ImageDisabledPressed.
		/// </summary>
		Bitmap PreferCheckedDisabled()
		{
			if (ImageDisabledPressed!=null)
			{
				return ImageDisabledPressed;
			}
			else
			{
				if (m_ImageCheckedDisabled != null)
				{
					RenderImageOnBitmap(out m_ImageDisabledPressed, m_ImageCheckedDisabled);
					return ImageDisabledPressed;
				}
				else
				{
					if (m_ImageStaticCheckedDisabled != null)
					{
						RenderImageOnBitmap(out m_ImageDisabledPressed, m_ImageStaticCheckedDisabled);
						return ImageDisabledPressed;
					}
					else
					{
						// Falls back to the checked image, so the checked state stays visible
						// while disabled.
						return PreferChecked();
					}
				}
			}
		}

		/// <summary>
		/// Cache first, then the instance PNG, then the shared PNG, then the unfocused checked
		/// image. The result is cached in m_ImageFocusedPressed.
		/// </summary>
		Bitmap PreferCheckedFocused()
		{
			if (ImageFocusedPressed!=null)
			{
				return ImageFocusedPressed;
			}
			else
			{
				if (imageCheckedFocused != null)
				{
					RenderImageOnBitmap(out m_ImageFocusedPressed, imageCheckedFocused);
					return ImageFocusedPressed;
				}
				else
				{
					if (m_ImageStaticCheckedFocused != null)
					{
						RenderImageOnBitmap(out m_ImageFocusedPressed, m_ImageStaticCheckedFocused);
						return ImageFocusedPressed;
					}
					else
					{
						return PreferChecked();
					}
				}
			}
		}

		/// <summary>
		/// The checked state maps onto the base "pressed" slots. This is the end of every checked
		/// fallback chain, so it must always return a bitmap.
		/// </summary>
		Bitmap PreferChecked()
		{
			if (ImagePressed!=null)
			{
				return ImagePressed;
			}
			else
			{
				if (imageChecked != null)
				{
					RenderImageOnBitmap(out m_ImagePressed, imageChecked);
					return ImagePressed;
				}
				else
				{
					if (imageStaticChecked != null)
					{
						RenderImageOnBitmap(out m_ImagePressed, imageStaticChecked);
						return ImagePressed;
					}
					else
					{
						// The default PNG is loaded only once per instance, and only when no
						// instance or shared checked image exists.
						if (m_DefaultPngChecked==null)
						{
							LoadDefaultCheckedImage();
						}
						if (m_DefaultPngChecked!=null)
						{
							RenderImageOnBitmap(out m_ImagePressed, m_DefaultPngChecked);
						}
						// If the default resource is also missing, the call is made with a null
						// source so that a bitmap is still produced. Callers of CurrentImage then
						// get one even when nothing at all is loaded.
						if (ImagePressed == null)
						{
							RenderImageOnBitmap(out m_ImagePressed, null);
						}
						return ImagePressed;
					}
				}
			}
		}

        /// <summary>
        /// Loads the default checked image if no other checked image is set.
        /// </summary>
        /// <remarks>The default method loads it from the calling assembly "TCheckBox_Checked.png".</remarks>
        protected virtual void LoadDefaultCheckedImage()
		{
			// GetCallingAssembly here resolves to the assembly of the code that calls this method,
			// which is normally this class's own assembly. A subclass that overrides this method
			// can load the image from somewhere else.
			LoadPngImageResxFromAssembly(ref m_DefaultPngChecked, Assembly.GetCallingAssembly(), "TCheckBox_Checked.png");
        }

		/// <summary>
		/// Cache first, then the instance PNG, then the shared PNG, then the normal unchecked
		/// image. The result is cached in m_ImageFocused.
		/// </summary>
		Bitmap PreferUncheckedFocused()
		{
			if (ImageFocused!=null)
			{
				return ImageFocused;
			}
			else
			{
				if (imageUncheckedFocused != null)
				{
					RenderImageOnBitmap(out m_ImageFocused, imageUncheckedFocused);
					return ImageFocused;
				}
				else
				{
					if (m_ImageStaticUncheckedFocused != null)
					{
						RenderImageOnBitmap(out m_ImageFocused, m_ImageStaticUncheckedFocused);
						return ImageFocused;
					}
					else
					{
						return PreferNormal();
					}
				}
			}
		}

		/// <summary>
		/// This is the end of every unchecked fallback chain. Like PreferChecked, it always ends
		/// with a bitmap in m_Image, even if that means rendering from null.
		/// </summary>
		Bitmap PreferNormal()
		{
			if (Image!=null)
			{
				return Image;
			}
			else
			{
				if (imageUnchecked != null)
				{
					RenderImageOnBitmap(out m_Image, imageUnchecked);
					return Image;
				}
				else
				{
					if (imageStaticUnchecked != null)
					{
						RenderImageOnBitmap(out m_Image, imageStaticUnchecked);
						return Image;
					}
					else
					{
						// The default unchecked resource is loaded lazily and at most once, unless
						// the load fails and leaves the field null.
						if (m_DefaultPngUnchecked==null)
						{
							LoadDefaultUncheckedImage();
						}
						if (m_DefaultPngUnchecked!=null)
						{
							RenderImageOnBitmap(out m_Image, m_DefaultPngUnchecked);
						}
						if (Image == null)
						{
							RenderImageOnBitmap(out m_Image, null);
						}
                        return Image;
					}
				}
			}
		}

		/// <summary>
		/// Loads the default unchecked image if no other unchecked image is set.
		/// </summary>
		/// <remarks>The default method loads it from the calling assembly "TCheckBox_Unchecked.png".</remarks>
		protected virtual void LoadDefaultUncheckedImage()
		{
			// Same assembly rule as LoadDefaultCheckedImage.
			LoadPngImageResxFromAssembly(ref m_DefaultPngUnchecked, Assembly.GetCallingAssembly(), "TCheckBox_Unchecked.png");
		}

		/// <summary>
		/// Releases all resources used by the Button.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Only the instance PNGs, default ones included, are disposed. The static PNGs are
				// shared with other instances and stay alive.
				ReleaseManagedResources();
			}
			// The base class is disposed after these PNGs, presumably freeing its cached bitmaps.
			base.Dispose(disposing);
		}

		private void ReleaseManagedResources()
		{
			DisposeObject(ref this.imageChecked);
			DisposeObject(ref this.m_ImageCheckedDisabled);
			DisposeObject(ref this.imageCheckedFocused);
			DisposeObject(ref this.imageUnchecked);
			DisposeObject(ref this.imageDisabled);
			DisposeObject(ref this.imageUncheckedFocused);
			DisposeObject(ref this.m_DefaultPngChecked);
			DisposeObject(ref this.m_DefaultPngUnchecked);
		}

		/// <summary>
		/// Initializes a new instance of the TCheckBox class.
		/// </summary>
		public TCheckBox()
		{
			// Default size in pixels, 120 wide by 30 high. The image is placed middle-left, next
			// to the top-left text.
			this.Size = new Size(120, 30);

			this.TextAlignment = EvreRex.WaitingBar.Alignment.TopLeft;
			this.ImageAlignment = EvreRex.WaitingBar.Alignment.MiddleLeft;
		}
	}
}
