using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EvreRex.Common;

namespace EvreRex.TransparentControls
{


/// <summary>
/// Provides a image button transparent mobile or CF control for
/// the usage on Compact Framework. Images can be drawn
/// with transparency (using PNG images) and very smoothly.
/// This control has no row or column needs.
/// </summary>
/// <remarks>
/// In the properties inspector, the 3 major overridable properties
/// make a TImageButton to a button with an arbitrary shape:
/// TBaseWindow.ImageFileTransparentPartWhenUntiled,
/// TBaseWindow.ImageFileNormal
/// TBaseWindow.ImageFilePressed.
/// </remarks>
public class TImageButton : TButtonBase
{


    #region Public Event Section
    /// <summary>
    /// Raised on mouse down and on a simulated press, before the click, so listeners react as soon
    /// as the button goes down, not on release.
    /// </summary>
    public event EventHandler Pressed;
    private void OnPressed()
    {
        // If Someone is listening...
        if (null != Pressed)
        {
            // Raise "Pressed" event.
            Pressed(this, EventArgs.Empty);
        }
    }
#endregion


    #region Public static field section.
// Lets the user set the assembly of the static resources, because
// the parent's Static Assembly cannot be set
// if there are two different derived class form same parent.
public static Assembly StaticAssemblyForResources = null;
#endregion


    #region Private field section
    /// <summary>
    /// Per-instance PNG sources. Each one takes priority over the matching ms_sImageStatic field,
    /// and this control disposes them in DisposeControls. The static ones are never disposed here.
    /// </summary>
    private PngImage m_ImageNormalDynamic;
    private PngImage m_ImagePressedDynamic;


/// <summary>
/// These static images are shared by every TImageButton in the process. Setting one through any
/// instance changes it for all buttons that have no per-instance image of the same state, but only
/// the setting instance's cached bitmap is cleared. Other buttons keep their old rendered bitmap
/// until their own cache is disposed.
/// </summary>
private static PngImage ms_sImageStaticDisabled = null;
private static PngImage ms_sImageStaticFocused = null;
private static PngImage ms_sImageStaticIcon = null;
private static PngImage ms_sImageStaticNormal = null;
private static PngImage ms_sImageStaticPressed = null;

private PngImage m_ImageDisabledDynamic;
private PngImage m_ImageFocusedDynamic;
#endregion


#region Public Property Section
    /// <summary>
    /// Gets or sets the normal image the
    /// TImageButton displays. If there is a file referred
    /// to by the TImageButton.Image property an excetion will
    /// be thrown.
    /// </summary>    
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    public virtual string ImageFileNormal
    {
        get
        {
            // Return normal from file.
            return GetPngImageFromFileString(m_ImageNormalDynamic);
        }
        // The normal file is stored in the per-instance field, and the old cached bitmap in
        // m_Image is passed along so that it can be replaced. The getter reads back the
        // per-instance source only.
        set
        {
            // Set normal from file.
            SetPngImageFromFileString(ref m_ImageNormalDynamic, ref m_Image, value);
        }
    }
    
    /// <summary>
    /// Decision about showing property ImageFileNormal in designer.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageFileNormal()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageFileNormal));
    }

    /// <summary>
    /// Resets the value of ImageFileNormal property in the designer
    /// to an empty string.
    /// </summary>
    protected virtual void ResetImageFileNormal()
    {
        // Setting an empty string is how the designer removes the image. The setter helper
        // receives the empty value and clears the image.
        ImageFileNormal = (string.Empty);
    }



    /// <summary>
    /// Gets or sets the pressed image of
    /// custom TImageButton. Pressed image shows when user holds
    /// the button down with mouse or stylus. The default
    /// value is null. If there is a file referred to
    /// by the TImageButton.Image property an exception will
    /// be thrown.
    /// </summary>    
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    public virtual string ImageFilePressed
    {
        get
        {
            // Return pressed from file.
            return GetPngImageFromFileString(m_ImagePressedDynamic);
        }
        set
        {
            // Set pressed from file.
            SetPngImageFromFileString(ref m_ImagePressedDynamic, ref m_ImagePressed, value);
        }
    }
    
    /// <summary>
    /// Decision about showing property ImageFilePressed in designer.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageFilePressed()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageFilePressed));
    }

    /// <summary>
    /// Resets the value of ImageFilePressed property in the designer
    /// to an empty string.
    /// </summary>
    protected virtual void ResetImageFilePressed()
    {
        ImageFilePressed = (string.Empty);
    }


/// <summary>
/// Gets or sets the disabled image from PNG file.
/// </summary>    
public string StaticImageFileDisabled
{
    get
    {
        // Return disabled from file.
        return GetPngImageFromFileString(ms_sImageStaticDisabled);
    }
    // This writes the static source shared by all buttons, but it clears only this instance's
    // cached disabled bitmap.
    set
    {
        // Set disabled from file.
        SetPngImageFromFileString(ref ms_sImageStaticDisabled, ref m_ImageDisabled, value);
    }    
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageFileDisabled()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageFileDisabled));
}

/// <summary>
/// Resets the StaticImageFileDisabled setting in designer.
/// </summary>
protected virtual void ResetStaticImageFileDisabled()
{
    StaticImageFileDisabled = (string.Empty);
}


/// <summary>
/// Gets or sets the disabled image from embedded resource.
/// </summary>
public string StaticImageResxDisabled
{
    get
    {
        // Return disabled image from resouce.
        return GetPngImageFromResxString(ms_sImageStaticDisabled);
    }
    set
    {
        // Static images are shared, so the assembly to search may be fixed once through
        // StaticAssemblyForResources. Otherwise the assembly that called this setter is used,
        // which in designer-generated code is usually the form's assembly.
        if (StaticAssemblyForResources != null)
            // Set disabled from resource.
            SetPngImageFromResxString(ref ms_sImageStaticDisabled, ref m_ImageDisabled, value, StaticAssemblyForResources);
        else
            // Set disabled from resource.
            SetPngImageFromResxString(ref ms_sImageStaticDisabled, ref m_ImageDisabled, value, Assembly.GetCallingAssembly());

    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageResxDisabled()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageResxDisabled));
}

/// <summary>
/// Resets the StaticImageResxDisabled setting in designer.
/// </summary>
protected virtual void ResetStaticImageResxDisabled()
{
    StaticImageResxDisabled = (string.Empty);
}


/// <summary>
/// Gets or sets the focused image from PNG file.
/// </summary>    
public string StaticImageFileFocused
{
    get
    {
        // Return focused image from file.
        return GetPngImageFromFileString(ms_sImageStaticFocused);
    }
    set
    {
        // Set focused from file.
        SetPngImageFromFileString(ref ms_sImageStaticFocused, ref m_ImageFocused, value);
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageFileFocused()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageFileFocused));
}

/// <summary>
/// Resets the StaticImageFileFocused setting in designer.
/// </summary>
protected virtual void ResetStaticImageFileFocused()
{
    StaticImageFileFocused = (string.Empty);
}


/// <summary>
/// Gets or sets the focused image from embedded resource.
/// </summary>
public string StaticImageResxFocused
{
    get
    {
        // Return focused image from resouce.
        return GetPngImageFromResxString(ms_sImageStaticFocused);
    }
    set
    {
        // Same assembly choice as the disabled resource: the shared override wins, otherwise the
        // calling assembly is used.
        if (StaticAssemblyForResources != null)
            // Set focused from resource.
            SetPngImageFromResxString(ref ms_sImageStaticFocused, ref m_ImageFocused, value, StaticAssemblyForResources);
        else
            // Set focused from resource.
            SetPngImageFromResxString(ref ms_sImageStaticFocused, ref m_ImageFocused, value, Assembly.GetCallingAssembly());
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageResxFocused()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageResxFocused));
}

/// <summary>
/// Resets the StaticImageResxFocused setting in designer.
/// </summary>
protected virtual void ResetStaticImageResxFocused()
{
    StaticImageResxFocused = (string.Empty);
}


/// <summary>
/// Gets or sets the image icon from PNG file.
/// </summary>    
public string StaticImageFileIcon
{
    get
    {
        // Return icon image from file.
        return GetPngImageFromFileString(ms_sImageStaticIcon);
    }
    // The icon is drawn onto the composed bitmaps, so these are disposed to make the next paint
    // draw the new icon.
    set
    {
        // Set icon from file.
        SetPngImageFromFileString(ref ms_sImageStaticIcon, ref m_Image, value);
        // Dispose bitmaps for redrawing the new icon.
        DisposeBitmaps();
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageFileIcon()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageFileIcon));
}

/// <summary>
/// Resets the StaticImageFileIcon setting in designer.
/// </summary>
protected virtual void ResetStaticImageFileIcon()
{
    StaticImageFileIcon = (string.Empty);
}



/// <summary>
/// Gets or sets the image icon from embedded resource.
/// </summary>
public string StaticImageResxIcon
{
    get
    {
        // Return icon image from resouce.
        return GetPngImageFromResxString(ms_sImageStaticIcon);
    }
    set
    {
        // Same assembly choice as the other static resources. The bitmaps are then disposed so
        // that the next paint composes the new icon.
        if (StaticAssemblyForResources != null)
            // Set icon from resource.
            SetPngImageFromResxString(ref ms_sImageStaticIcon, ref m_Image, value, StaticAssemblyForResources);
        else
            // Set icon from resource.
            SetPngImageFromResxString(ref ms_sImageStaticIcon, ref m_Image, value, Assembly.GetCallingAssembly());

        // Dispose bitmaps for redrawing the new icon.
        DisposeBitmaps();
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageResxIcon()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageResxIcon));
}

/// <summary>
/// Resets the StaticImageResxIcon setting in designer.
/// </summary>
protected virtual void ResetStaticImageResxIcon()
{
    StaticImageResxIcon = (string.Empty);
}




/// <summary>
/// Gets or sets the normal state image from PNG file.
/// </summary>    
public string StaticImageFileNormal
{
    get
    {
        // Return normal image from file.
        return GetPngImageFromFileString(ms_sImageStaticNormal);
    }
    set
    {
        // Set normal from file.
        SetPngImageFromFileString(ref ms_sImageStaticNormal, ref m_Image, value);
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageFileNormal()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageFileNormal));
}

/// <summary>
/// Resets the StaticImageFileNormal setting in designer.
/// </summary>
protected virtual void ResetStaticImageFileNormal()
{
    StaticImageFileNormal = (string.Empty);
}



/// <summary>
/// Gets or sets the normal image from embedded resource.
/// </summary>
public string StaticImageResxNormal
{
    get
    {
        // Return normal image from resouce.
        return GetPngImageFromResxString(ms_sImageStaticNormal);
    }
    set
    {
        // Same assembly choice as the other static resources. With no override set, the resource
        // name must exist in the assembly that sets this property.
        if (StaticAssemblyForResources != null)
            // Set normal from resource.
            SetPngImageFromResxString(ref ms_sImageStaticNormal, ref m_Image, value, StaticAssemblyForResources);
        else
            // Set normal from resource.
            SetPngImageFromResxString(ref ms_sImageStaticNormal, ref m_Image, value, Assembly.GetCallingAssembly());
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageResxNormal()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageResxNormal));
}

/// <summary>
/// Resets the StaticImageResxNormal setting in designer.
/// </summary>
protected virtual void ResetStaticImageResxNormal()
{
    StaticImageResxNormal = (string.Empty);
}


/// <summary>
/// Gets or sets the pressed image from PNG file.
/// </summary>    
public string StaticImageFilePressed
{
    get
    {
        // Return pressed image from file.
        return GetPngImageFromFileString(ms_sImageStaticPressed);
    }
    set
    {
        // Set pressed from file.
        SetPngImageFromFileString(ref ms_sImageStaticPressed, ref m_ImagePressed, value);
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageFilePressed()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageFilePressed));
}

/// <summary>
/// Resets the StaticImageFilePressed setting in designer.
/// </summary>
protected virtual void ResetStaticImageFilePressed()
{
    StaticImageFilePressed = (string.Empty);
}



/// <summary>
/// Gets or sets the pressed image from embedded resource.
/// </summary>
public string StaticImageResxPressed
{
    get
    {
        // Return pressed image from resouce.
        return GetPngImageFromResxString(ms_sImageStaticPressed);
    }
    set
    {
        // Same assembly choice as the other static resources, here for the pressed image.
        if (StaticAssemblyForResources != null)
            // Set pressed from resource.
            SetPngImageFromResxString(ref ms_sImageStaticPressed, ref m_ImagePressed, value, StaticAssemblyForResources);
        else
            // Set pressed from resource.
            SetPngImageFromResxString(ref ms_sImageStaticPressed, ref m_ImagePressed, value, Assembly.GetCallingAssembly());
    }
}

/// <summary>
/// Defines the if it should serialized.
/// </summary>
/// <returns>
/// True if it should be serialized,
/// otherwise returns false.
/// </returns>
protected virtual bool ShouldSerializeStaticImageResxPressed()
{
    // Show property in designer if
    // it has a non-empty value.
    return (!String.IsNullOrEmpty(StaticImageResxPressed));
}

/// <summary>
/// Resets the StaticImageResxPressed setting in designer.
/// </summary>
protected virtual void ResetStaticImageResxPressed()
{
    StaticImageResxPressed = (string.Empty);
}

    /// <summary>
    /// Gets or sets the disabled state image from PNG file.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    public virtual string ImageFileDisabled
    {
        get
        {
            // Return disabled image from file.
            return GetPngImageFromFileString(m_ImageDisabledDynamic);
        }
        set
        {
            // Set disabled from file.
            SetPngImageFromFileString(ref m_ImageDisabledDynamic, ref m_ImageDisabled, value);
        }
    }
    
    /// <summary>
    /// Defines the if it should serialized.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageFileDisabled()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageFileDisabled));
    }
    
    /// <summary>
    /// Resets the ImageFileDisabled setting in designer.
    /// </summary>
    protected void ResetImageFileDisabled()
    {
        ImageFileDisabled = (string.Empty);
    }
    
    /// <summary>
    /// Gets or sets the focused state image from PNG file.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    public virtual string ImageFileFocused
    {
        get
        {
            // Return focused image from file.
            return GetPngImageFromFileString(m_ImageFocusedDynamic);
        }
        set
        {
            // Set focused from file.
            SetPngImageFromFileString(ref m_ImageFocusedDynamic, ref m_ImageFocused, value);
        }
    }
    
    /// <summary>
    /// Defines the if it should serialized.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageFileFocused()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageFileFocused));
    }
    
    /// <summary>
    /// Resets the ImageFileFocused setting in designer.
    /// </summary>
    protected virtual void ResetImageFileFocused()
    {
        ImageFileFocused = (string.Empty);
    }
    
    /// <summary>
    /// Gets or sets the normal image from embedded resource.
    /// </summary>
    public virtual string ImageResxNormal
    {
        get
        {
            // Return normal image from resource.
            return GetPngImageFromResxString(m_ImageNormalDynamic);
        }
        // The resource is looked up in the calling assembly, so the name has to include that
        // assembly's default namespace, as in "MySample.Sample.png".
        set
        {
            // Set normal from resource.
            SetPngImageFromResxString(ref m_ImageNormalDynamic, ref m_Image, value, Assembly.GetCallingAssembly());
        }
    }
    
    /// <summary>
    /// Defines the if it should serialized.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageResxNormal()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageResxNormal));
    }

    /// <summary>
    /// Resets the ImageResxNormal setting in designer.
    /// </summary>
    protected virtual void ResetImageResxNormal()
    {
        ImageResxNormal = (string.Empty);
    }
    
    /// <summary>
    /// Gets or sets the pressed image from embedded resource.
    /// </summary>
    public virtual string ImageResxPressed
    {
        get
        {
            // Return pressed image from resource.
            return GetPngImageFromResxString(m_ImagePressedDynamic);
        }
        set
        {
            // Set pressed from resource.
            SetPngImageFromResxString(ref m_ImagePressedDynamic, ref m_ImagePressed, value, Assembly.GetCallingAssembly());
        }
    }
    
    /// <summary>
    /// Defines the if it should serialized.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageResxPressed()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageResxPressed));
    }
    
    /// <summary>
    /// Resets the ImageResxPressed setting in designer.
    /// </summary>
    protected virtual void ResetImageResxPressed()
    {
        ImageResxPressed = (string.Empty);
    }
    
    /// <summary>
    /// Gets or sets the disabled image from embedded resource.
    /// </summary>
    public virtual string ImageResxDisabled
    {
        get
        {
            // Return disabled image from resource.
            return GetPngImageFromResxString(m_ImageDisabledDynamic);
        }
        set
        {
            // Set disabled from resource.
            SetPngImageFromResxString(ref m_ImageDisabledDynamic, ref m_ImageDisabled, value, Assembly.GetCallingAssembly());
        }
    }
    
    /// <summary>
    /// Defines the if it should serialized.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageResxDisabled()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageResxDisabled));
    }
    
    /// <summary>
    /// Resets the ImageResxDisabled setting in designer.
    /// </summary>
    protected virtual void ResetImageResxDisabled()
    {
        ImageResxDisabled = (string.Empty);
    }
    
    /// <summary>
    /// Gets or sets the focused image from embedded resource.
    /// </summary>
    public virtual string ImageResxFocused
    {
        get
        {
            // Return focused image from resource.
            return GetPngImageFromResxString(m_ImageFocusedDynamic);
        }
        set
        {
            // Set focused from resource.
            SetPngImageFromResxString(ref m_ImageFocusedDynamic, ref m_ImageFocused, value, Assembly.GetCallingAssembly());
        }
    }
    
    /// <summary>
    /// Defines the if it should serialized.
    /// </summary>
    /// <returns>
    /// True if it should be serialized,
    /// otherwise returns false.
    /// </returns>
    protected virtual bool ShouldSerializeImageResxFocused()
    {
        // Show property in designer if
        // it has a non-empty value.
        return (!String.IsNullOrEmpty(ImageResxFocused));
    }
    
    /// <summary>
    /// Resets the ImageResxFocused setting in designer.
    /// </summary>
    protected virtual void ResetImageResxFocused()
    {
        ImageResxFocused = (string.Empty);
    }

    /// <summary>
    /// Gets or sets the normal image to be displayed by a design.
    /// </summary>
    [Obsolete("Please remove this line, the control will use the ImageDesignerOnlyNormal property automatically. That is not serialized in e.g. From1.Designer.cs")]
    public virtual Bitmap ImageDesignerNormal
    {
        // The designer preview comes from the per-instance image first, then from the static one,
        // or is null when neither is set.
        get
        {
            // If normal dynamic is available...
            if(null != m_ImageNormalDynamic)
            {
                // Return designer only image from it.
                return m_ImageNormalDynamic.ImageInDesignerOnly;
            }
            // If normal static is available...
            else if (null != ms_sImageStaticNormal)
            {
                // Return designer only image from it.
                return ms_sImageStaticNormal.ImageInDesignerOnly;
            }
            else
            {
                // Return null.
                return null;
            }
        }
        // The setter ignores its value and exists only so that older designer code that still
        // assigns it keeps compiling.
        set
        {
            // Just here for compatibility.
            // This object will be never changed.
        }
    }

    /// <summary>
    /// Stub for possible designer serialization.
    /// </summary>
    /// <returns>
    /// Always false to never show or
    /// serialized in the designer.
    /// </returns>
    protected virtual bool ShouldSerializeImageDesignerNormal()
    {
        // Always false, so the designer never writes this obsolete bitmap into the form code.
        return (false);
    }
    
    /// <summary>
    /// Gets or sets the normal image to be displayed by a design.
    /// </summary>
    [Obsolete("Please remove this line, the control will use the ImageNormal property automatically. That is not serialized in e.g. From1.Designer.cs")]
    public virtual Bitmap ImageDesignerOnlyNormal
    {
        get
        {
            // This obsolete alias returns the same preview as ImageDesignerNormal.
            return ImageDesignerNormal;
        }
        set
        {
            // Just here for compatibility.
            // This object will be never changed.
        }
    }

    /// <summary>
    /// Stub for possible designer serialization.
    /// </summary>
    /// <returns>
    /// Always false to never show or
    /// serialized in the designer.
    /// </returns>
    protected virtual bool ShouldSerializeImageDesignerOnlyNormal()
    {
        return (false);
    }

    /// <summary>
    /// Gets or sets the pressed image to be displayed by a design.
    /// </summary>
    [Obsolete("Please remove this line, the control will use the ImagePressed property automatically. That is not serialized in e.g. From1.Designer.cs")]
    public virtual Bitmap ImageDesignerPressed
    {
        get
        {
            // If pressed dynamic is available...
            if (null != m_ImagePressedDynamic)
            {
                // Return designer only image from it.
                return m_ImagePressedDynamic.ImageInDesignerOnly;
            }
            // If pressed static is available...
            else if(null != ms_sImageStaticPressed)
            {
                // Return designer only image from it.
                return ms_sImageStaticPressed.ImageInDesignerOnly;
            }
            else
            {
                // Return null.
                return null;
            }
        }
        set
        {
            // Just here for compatibility.
            // This object will be never changed.
        }
    }

    /// <summary>
    /// Stub for possible designer serialization.
    /// </summary>
    /// <returns>
    /// Always false to never show or
    /// serialized in the designer.
    /// </returns>
    protected virtual bool ShouldSerializeImageDesignerPressed()
    {
        return (false);
    }
    
    /// <summary>
    /// Gets or sets the disabled image to be displayed by a design.
    /// </summary>
    [Obsolete("Please remove this line, the control will use the ImageDisabled property automatically. That is not serialized in e.g. From1.Designer.cs")]
    public virtual Bitmap ImageDesignerDisabled
    {
        get
        {
            // If disabled dynamic is set.
            if (null != m_ImageDisabledDynamic)
            {
                // Return designer only image from it.
                return m_ImageDisabledDynamic.ImageInDesignerOnly;
            }
            // If disabled static is set.
            else if (null != ms_sImageStaticDisabled)
            {
                // Return designer only image from it.
                return ms_sImageStaticDisabled.ImageInDesignerOnly;
            }
            else
            {
                // Return null.
                return null;
            }
        }
        set
        {
            // Just here for compatibility.
            // This object will be never changed.
        }
    }

    /// <summary>
    /// Stub for possible designer serialization.
    /// </summary>
    /// <returns>
    /// Always false to never show or
    /// serialized in the designer.
    /// </returns>
    protected virtual bool ShouldSerializeImageDesignerDisabled()
    {
        return (false);
    }

    /// <summary>
    /// Gets or sets the text margin in one shot
    /// (i.e. an integer) vertically. If you want
    /// to set the top and bottom margins with
    /// different values please use
    /// TextMarginTop and TextMarginBottom properties.
    /// </summary>
    [Obsolete("Please use TextMarginTop and TextMarginBottom property instead.")]
    public int TextMarginTopBottom
    {
        set
        {
            if (this.TextMarginTop != value || this.TextMarginBottom != value)
            {
                this.TextMarginTop = value;
                this.TextMarginBottom = value;
                // Cached bitmaps include the text layout, so they are dropped before the repaint
                // or the old margins would still show.
                DisposeBitmaps();
                RedrawBackground();
            }
        }
        get
        {
            return (this.TextMarginTop);
        }
    }
    
    /// <summary>
    /// Handles the visibility of TextMarginTopBottom in the designer.
    /// </summary>
    /// <returns>
    /// True, if it should be shown, otherwise false.
    /// It always returns false, because it is obsolete.
    /// </returns>
    protected virtual bool ShouldSerializeTextMarginTopBottom()
    {
        return (false);
    }
    
    /// <summary>
    /// Resets the TextMarginTopBottom setting in designer.
    /// </summary>
    protected virtual void ResetTextMarginTopBottom()
    {
        TextMarginTopBottom = 0;
    }
    
    /// <summary>
    /// Gets or sets the text margin in one shot
    /// (i.e. an integer) horizontally. If you want
    /// to set the left and right margins with
    /// different values please use
    /// TextMarginLeft and TextMarginRight properties.
    /// </summary>
    [Obsolete("Please use TextMarginLeft and TextMarginRight property instead.")]
    public int TextMarginLeftRight
    {
        set
        {
            if (this.TextMarginLeft != value || this.TextMarginRight != value)
            {
                this.TextMarginLeft = value;
                this.TextMarginRight = value;
                // The cached bitmaps hold the old margins, so they are disposed first and the next
                // redraw renders them again.
                DisposeBitmaps();
                RedrawBackground();
            }
        }
        get
        {
            return (this.TextMarginLeft);
        }
    }
    
    /// <summary>
    /// Handles the visibility of TextMarginLeftRight in the designer.
    /// </summary>
    /// <returns>
    /// True, if it should be shown, otherwise false.
    /// It always returns false, because it is obsolete.
    /// </returns>
    protected virtual bool ShouldSerializeTextMarginLeftRight()
    {
        return (false);
    }
    
    /// <summary>
    /// Resets the TextMarginLeftRight setting in designer.
    /// </summary>
    protected virtual void ResetTextMarginLeftRight()
    {
        TextMarginLeftRight = 0;
    }

    #endregion

    #region Public Methods Section
/// <summary>
/// Loads disabled image from embedded resource dynamically.
/// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    /// <param name="redrawRequired">Whether redraw is required after image load.</param>
    public void LoadImageResxDisabledFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
    {
        // Clean up the image before load it.
        DisposeObject<Bitmap>(ref m_ImageDisabled);
        // Make a dynamic load of disabled image.
        LoadPngImageResxFromAssembly(ref m_ImageDisabledDynamic, sourceAssembly, resourceName);         
        // Callers that load several images in a row can pass false and redraw once at the end.
        if(redrawRequired)
        {
            // Redraw the button.
            RedrawBackground();
        }
    }

    /// <summary>
    /// Loads disabled image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    public void LoadImageResxDisabledFromAssembly(Assembly sourceAssembly, string resourceName)
    {
        // This overload always redraws after loading.
        LoadImageResxDisabledFromAssembly(sourceAssembly, resourceName, true);
    }

    /// <summary>
    /// Loads focused image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    /// <param name="redrawRequired">Whether redraw is required after image load.</param>
    public void LoadImageResxFocusedFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
    {
        // Clean up the image before load it.
        DisposeObject<Bitmap>(ref m_ImageFocused);
        // Make a dynamic load of focused image.
        LoadPngImageResxFromAssembly(ref m_ImageFocusedDynamic, sourceAssembly, resourceName);
        // Pass false to batch several loads and then redraw once.
        if (redrawRequired)
        {
            // Redraw the button.
            RedrawBackground();
        }
    }

    /// <summary>
    /// Loads focused image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    public void LoadImageResxFocusedFromAssembly(Assembly sourceAssembly, string resourceName)
    {
        LoadImageResxFocusedFromAssembly(sourceAssembly, resourceName, true);
    }

    /// <summary>
    /// Loads normal image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    /// <param name="redrawRequired">Whether redraw is required after image load.</param>
    public void LoadImageResxNormalFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
    {
        // Clean up the image before load it.
        DisposeObject<Bitmap>(ref m_Image);
        // Make a dynamic load of normal image.
        LoadPngImageResxFromAssembly(ref m_ImageNormalDynamic, sourceAssembly, resourceName);

        // The old normal bitmap was disposed above, so the next paint renders it again from the
        // new PNG even if no redraw happens here.
        if (redrawRequired)
        {
            // Redraw the button.
            RedrawBackground();
        }
    }

    /// <summary>
    /// Loads normal image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    public void LoadImageResxNormalFromAssembly(Assembly sourceAssembly, string resourceName)
    {
        LoadImageResxNormalFromAssembly(sourceAssembly, resourceName, true);
    }

    /// <summary>
    /// Loads pressed image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    /// <param name="redrawRequired">Whether redraw is required after image load.</param>
    public void LoadImageResxPressedFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
    {
        // Clean up the image before load it.
        DisposeObject<Bitmap>(ref m_ImagePressed);
        // Make a dynamic load of pressed image.
        LoadPngImageResxFromAssembly(ref m_ImagePressedDynamic, sourceAssembly, resourceName);
        // The pressed bitmap is rendered again lazily on the next pressed paint.
        if (redrawRequired)
        {
            // Redraw the button.
            RedrawBackground();
        }
    }

    /// <summary>
    /// Loads pressed image from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    public void LoadImageResxPressedFromAssembly(Assembly sourceAssembly, string resourceName)
    {
        LoadImageResxPressedFromAssembly(sourceAssembly, resourceName, true);
    }

    /// <summary>
    /// Loads image icon from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    /// <param name="redrawRequired">Whether redraw is required after image load.</param>
    public void LoadImageResxIconFromAssembly(Assembly sourceAssembly, string resourceName, bool redrawRequired)
    {
        // Load the icon PNG from resource.
        LoadPngImageResxFromAssembly(ref m_ImageIcon, sourceAssembly, resourceName);
        // Dispose bitmaps.
        DisposeBitmaps();
        // The bitmaps are already disposed, so the new icon appears on the next paint even when no
        // redraw is requested here.
        if (redrawRequired)
        {
            // Redraw the button.
            RedrawBackground();
        }
    }

    /// <summary>
    /// Loads image icon from embedded resource dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceAssembly">Source assembly where the bitmap is located.</param>
    /// <param name="resourceName">
    /// Resource name (usually the file name, such as under Assets folder,
    /// Sample.png, and it is in the root of your assemby. The name of assembly is MySample, therefore, "MySample.Sample.png"
    /// must be passed to this method as a parameter..
    /// </param>
    public void LoadImageResxIconFromAssembly(Assembly sourceAssembly, string resourceName)
    {
        // This overload always redraws after loading.
        LoadImageResxIconFromAssembly(sourceAssembly, resourceName, true);
    }


    /// <summary>
    /// Loads disabled image from byte array dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceArray">
    /// Array of bytes that hold the disabled PNG image.
    /// </param>
    public void LoadImageDisabledFromByteArray(byte[] sourceArray)
    {
        // Load the bitmap.
        DisposeObject<Bitmap>(ref m_ImageDisabled);
        LoadImageFromByteArray(sourceArray, ref m_ImageDisabledDynamic);
        RedrawBackground();
    }

/// <summary>
/// Loads focused image from byte array dynamically.
/// </summary>
/// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
/// <param name="sourceArray">
/// Array of bytes that hold the focused PNG image.
/// </param>
    public void LoadImageFocusedFromByteArray(byte[] sourceArray)
    {
        // Load the bitmap.
        DisposeObject<Bitmap>(ref m_ImageFocused);
        LoadImageFromByteArray(sourceArray, ref m_ImageFocusedDynamic);
        RedrawBackground();
    }

    /// <summary>
    /// Loads image icon from byte array dynamically.
    /// </summary>
    /// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
    /// <param name="sourceArray">
    /// Array of bytes that hold the icon PNG image.
    /// </param>
    public void LoadImageIconFromByteArray(byte[] sourceArray)
    {
        // Load the bitmap.
        LoadImageFromByteArray(sourceArray, ref m_ImageIcon);
    }

/// <summary>
/// Loads normal image from byte array dynamically.
/// </summary>
/// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
/// <param name="sourceArray">
/// Array of bytes that hold the normal PNG image.
/// </param>
    public void LoadImageNormalFromByteArray(byte[] sourceArray)
    {
        // Load the bitmap.
        DisposeObject<Bitmap>(ref m_Image);
        LoadImageFromByteArray(sourceArray, ref m_ImageNormalDynamic);
        RedrawBackground();
    }

/// <summary>
/// Loads pressed image from byte array dynamically.
/// </summary>
/// <remarks>
    /// In the properties inspector, the 3 major overridable properties
    /// make a TImageButton to a button with an arbitrary shape:
    /// TBaseWindow.ImageFileTransparentPartWhenUntiled,
    /// TBaseWindow.ImageFileNormal
    /// TBaseWindow.ImageFilePressed.
    /// </remarks>
/// <param name="sourceArray">
/// Array of bytes that hold the pressed PNG image.
/// </param>
    public void LoadImagePressedFromByteArray(byte[] sourceArray)
    {
        // Load the bitmap.
        DisposeObject<Bitmap>(ref m_ImagePressed);
        LoadImageFromByteArray(sourceArray, ref m_ImagePressedDynamic);
        RedrawBackground();
    }


    /// <summary>
    /// Sets ImageAlignment property value.
    /// </summary>
    public void ResetImageAlignment()
    {
        // Set ImageAlignment property to its default value.
        base.ResetImageAlignment();
    }

    /// <summary>
    /// Simulates click on the control.
    /// </summary>
    public void PerformClick(int pressedTimeout)
    {
        // If button is disabled...
        if (!this.Enabled)
        {
            // Doesn't allow the click.
            return;
        }

        // Simulate mouse down.
        this.OnMouseDownSimulate();
        // Wait asked milleseconds.
        System.Threading.Thread.Sleep(pressedTimeout);
        // Fire OnClick event.
        base.OnClick(EventArgs.Empty);
        // Simulate mouse up.
        this.OnMouseUpSimulate();
        

    }

    #endregion


    #region Protected Property Section
    #endregion

    #region Protected Constructor Section
/// <summary>
/// Standard constructor of TImageButton class.
/// </summary>
public TImageButton()
{
    // Set standard size of control.
    this.Size = new Size(120, 50);
}
    #endregion


    #region Protected Method Section

    /// <summary>
    /// Overrides mouse down event.
    /// </summary>
    /// <param name="e">
    /// Standard mouse event arguments.
    /// </param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Call base class mouse down event handler.
        base.OnMouseDown(e);
        // If it is not the left button pressed...
        if (e.Button != System.Windows.Forms.MouseButtons.Left)
        {
            // Don't bother me anymore.
            return;
        }

        // If button is not set to prevent focus...
        if (!this.PreventFocus)
        {
            // Accept focus.
            this.Focus();
        }

        // Indicate that it is pressed.
        m_bPressed = true;
        // Fire pressed event.
        this.OnPressed();
        // Indicate that mouse down event occured.
        m_bHover = true;
        // If this button has an image to redraw...
        if (null != m_ImagePressedDynamic || null != ms_sImageStaticPressed)
        {
            // Repaint all parts (Background, Icon and text) of the button.
            this.RedrawBackground();
        }
    }

    /// <summary>
    /// Mirrors OnMouseDown without a MouseEventArgs, but raises Pressed before taking focus, while
    /// the real mouse down takes focus first. Handlers of Pressed therefore see different focus
    /// states in the two paths.
    /// </summary>
    protected void OnMouseDownSimulate()
    {
        
        // Indicate that it is pressed.
        m_bPressed = true;
        // Fire pressed event.
        this.OnPressed();
        // Indicate that mouse down event occured.
        m_bHover = true;

        // If button is not set to prevent focus...
        if (!this.PreventFocus)
        {
            // Accept focus.
            this.Focus();
        }

        // If this button has an image to redraw...
        if (null != m_ImagePressedDynamic || null != ms_sImageStaticPressed)
        {
            // Repaint all parts (Background, Icon and text) of the button.
            this.RedrawBackground();
        }
        
    }
    
    /// <summary>
    /// Overrides mouse move event.
    /// </summary>
    /// <param name="e">
    /// Standard mouse event arguments.
    /// </param>
    protected override void OnMouseMove(MouseEventArgs e)
    {
        // Call base class mouse move event handler.
        base.OnMouseMove(e);

        // If it is not the left button pressed...
        if (e.Button != System.Windows.Forms.MouseButtons.Left)
        {
            // Return.
            return;
        }
        // If it is not pressed...
        if(this.m_bPressed == false)
        {
            // Moves without a preceding press are ignored, so dragging in from outside never shows
            // the pressed look.
            return;
        }
        // Is mouse cursor in the rect? 
        bool bResult = this.Contains(e.X, e.Y);

        // If current state is the same as previous...
        if(bResult == this.m_bHover)
        {
            // Return.
            return;
        }

        // Remember new current choice.
        this.m_bHover = bResult;


        // If this button has an image to redraw...
        if ((null != m_ImagePressedDynamic) || (null != ms_sImageStaticPressed))
        {
            // Repaint all parts (Background, Icon and text) of the button.
            this.RedrawBackground();
        }
    }

    /// <summary>
    /// Overrides mouse up event.
    /// </summary>
    /// <param name="e">
    /// Standard mouse event arguments.
    /// </param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        // Call the base class mouse up event handler.
        base.OnMouseUp(e);
        // If it is not the left button pressed...
        if (e.Button != System.Windows.Forms.MouseButtons.Left)
        {
            // Don't bother me anymore.
            return;
        }

        // Indicate that it already has been released.
        m_bPressed = false;
        // Indicate that it was released and click event has occured.
        m_bHover = false;
        
        // If this button has an image to redraw...
        if ((null != m_ImagePressedDynamic) || (null != ms_sImageStaticPressed))
        {
            // Repaint all parts (Background, Icon and text) of the button.
            this.RedrawBackground();
        }
    }

    /// <summary>
    /// Mirrors OnMouseUp. Clearing both flags returns CurrentImage to the focused or normal image.
    /// </summary>
    protected void OnMouseUpSimulate()
    {
        
        // Indicate that it already has been released.
        m_bPressed = false;
        // Indicate that it was released and click event has occured.
        m_bHover = false;
        
        // If this button has an image to redraw...
        if ((null != m_ImagePressedDynamic) || (null != ms_sImageStaticPressed))
        {
            // Repaint all parts (Background, Icon and text) of the button.
            this.RedrawBackground();
        }
    }
    /// <summary>
    /// Overrides on click event.
    /// </summary>
    /// <param name="e">
    /// Standard event arguments.
    /// </param>
    protected override void OnClick(EventArgs e)
    {
        // Base implementation of on click.
        base.OnClick(e);

        // Vibrate if needed.
        this.Vibrate();
        // Play sound if needed.
        this.PlaySound();

    }

    /// <summary>
    /// The repaint runs before the base handler, so that handler already sees the focused image.
    /// Focused is true at this point, so CurrentImage picks the focused bitmap.
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
        this.RedrawBackground();
        base.OnGotFocus(e);
    }
    /// <summary>
    /// The repaint happens on focus loss as well, so the focused image does not stay on screen.
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
        this.RedrawBackground();
        base.OnLostFocus(e);
    }

    /// <summary>
    /// Picks the bitmap for the current state in a fixed order: disabled wins over everything, then
    /// pressed (only while the pointer is still over the button), then focused, then normal. Moving
    /// the Focused test above the pressed test would keep a focused button from ever showing its
    /// pressed image, because a press focuses the button unless PreventFocus is set.
    /// </summary>
    protected override System.Drawing.Bitmap CurrentImage
    {
        get
        {
            // A disabled button shows its disabled image even while pressed or focused.
            if (!Enabled)
            {
                return InternalGetImageDisabled();
            }
            else if (m_bPressed && m_bHover)
            {
                return InternalGetImagePressed();
            }
            else if(Focused)
            {
                return InternalGetImageFocused();
            }
            else
            {
                return InternalGetImageNormal();
            }
            
        }
    }

    /// <summary>
    /// Returns the cached normal bitmap, or renders it once into m_Image and caches it. The
    /// per-instance image takes priority over the shared static one. Whatever sets m_Image to null
    /// forces the next paint to render again.
    /// </summary>
    private Bitmap InternalGetImageNormal()
    {
        // If a Normal is available...
        if(null != Image)
        {
            // Return it.
            return Image;
        }        
        else if (null != m_ImageNormalDynamic)
        {
            RenderImageOnBitmap(out m_Image, m_ImageNormalDynamic);
            return Image;
        }
        else if (null != ms_sImageStaticNormal)
        {
            RenderImageOnBitmap(out m_Image, ms_sImageStaticNormal);
            return Image;
        }
        else
        {
            // With neither a per-instance nor a static normal image, this renders from a null
            // PngImage, so the result depends on how RenderImageOnBitmap treats a null source.
            RenderImageOnBitmap(out m_Image, m_ImageNormalDynamic);
            return Image;
        }
    }
    /// <summary>
    /// Same lazy cache as the normal image, in the order: cached bitmap, per-instance PNG, static
    /// PNG. With none of these it falls back to the normal image, so a button with no disabled art
    /// looks normal when disabled.
    /// </summary>
    private Bitmap InternalGetImageDisabled()
    {
        // If the disabled image already set...
        if(null != ImageDisabled)            
        {
            // Return it.
            return ImageDisabled;
        }
        // If dynamic disabled image is available...
        if(null != m_ImageDisabledDynamic)
        {
            // Render the disabled image.
            this.RenderImageOnBitmap(out this.m_ImageDisabled, m_ImageDisabledDynamic);
            // The out parameter has just stored the rendered bitmap in m_ImageDisabled, so the
            // property read here returns that new cache.
            return ImageDisabled;
        }
        // Load static disabled.
        if (null != ms_sImageStaticDisabled)
        {
            // Render the disabled image.
            this.RenderImageOnBitmap(out this.m_ImageDisabled, ms_sImageStaticDisabled);
            return ImageDisabled;
        }

        // Otherwise return base's image.
        return InternalGetImageNormal();
    }
    /// <summary>
    /// Lazy cache for the pressed bitmap, in the order: cached bitmap, per-instance PNG, static
    /// PNG, then the normal image. The mouse handlers repaint only when a pressed PNG exists, which
    /// matches this fallback: without one, the pressed look equals the normal look and no repaint
    /// is needed.
    /// </summary>
    private Bitmap InternalGetImagePressed()
    {
        // If the pressed image already set...
        if(null != ImagePressed)
        {
            // Return it.
            return ImagePressed;
        }

        // If Dynamic load of pressed is already done...
        if(null != m_ImagePressedDynamic)
        {
            // Render the pressed image and return.
            this.RenderImageOnBitmap(out this.m_ImagePressed, m_ImagePressedDynamic);
            // The pressed bitmap is now cached, so later presses skip the render until the cache
            // is disposed.
            return ImagePressed;
        }

        // If static pressed image is available...
        if (null != ms_sImageStaticPressed)
        {
            // Render the pressed image and return.
            this.RenderImageOnBitmap(out this.m_ImagePressed, ms_sImageStaticPressed);
            return ImagePressed;
        }
        
        //Otherwise return base's image.
        return InternalGetImageNormal();
    }
    /// <summary>
    /// Lazy cache for the focused bitmap, with the same fallback order as the other states and the
    /// normal image last.
    /// </summary>
    private Bitmap InternalGetImageFocused()
    {
        // If the focused image already set...
        if (null != ImageFocused)
        {
            // Return it.
            return ImageFocused;
        }

        // If dynamic focused image is available...
        if (null != m_ImageFocusedDynamic)
        {
            // Render the focused image.
            this.RenderImageOnBitmap(out this.m_ImageFocused, m_ImageFocusedDynamic);
            // The focused bitmap is now cached, so later focus changes skip the render.
            return ImageFocused;
        }
        // Load static focused.
        if (null != ms_sImageStaticFocused)
        {
            // Render the focused image.
            this.RenderImageOnBitmap(out this.m_ImageFocused, ms_sImageStaticFocused);
            return ImageFocused;
        }

        // Otherwise return base's image.
        return InternalGetImageNormal();
    }

    /// <summary>
    /// Overrides with drawing the icon.
    /// </summary>
    /// <param name="gfx">
    /// Graphics object for icon drawing.
    /// </param>     
    protected override void DrawIcon(Graphics gfx)
    {
        // The per-instance icon takes priority over the static one. With neither set, nothing is
        // drawn.
        PngImage pngImgIcon = null;

        // If an icon dynamic image is available...
        if (null != ImageIcon)
        {
            // Use it for drawing.
            pngImgIcon = ImageIcon;
        }
        // If an icon static image is available...
        else if (null != ms_sImageStaticIcon)
        {
            // Use it for drawing.
            pngImgIcon = ms_sImageStaticIcon;
        }

        // If there is an icon image to show...
        if(null != pngImgIcon)
        {
            // Draw it with filters.
            pngImgIcon.Draw(gfx, new Rectangle(this.IconDrawingPosition.X, this.IconDrawingPosition.Y, pngImgIcon.Size.Width, pngImgIcon.Size.Height));
        }        
    }

    /// <summary>
    /// Cleans unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// True of called explicitly, false otherwise.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // If we need to dispose managed opreactiosn.
        if(disposing)
        {
            // Dispose controls.
            this.DisposeControls();
        }

        // Call base implementation.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Explicitely disposes the objects
    /// that we own.
    /// </summary>
    private void DisposeControls()
    {
        // Disposes the disabled PNG object.
        this.DisposeObject<PngImage>(ref this.m_ImageDisabledDynamic);
        // Dispose focused PNG object.
        this.DisposeObject<PngImage>(ref this.m_ImageFocusedDynamic);
        // Disposes the normal PNG object.
        this.DisposeObject<PngImage>(ref this.m_ImageNormalDynamic);
        // Disposes the pressed PNG object.
        this.DisposeObject<PngImage>(ref this.m_ImagePressedDynamic);
    }

    /// <summary>
    /// Returns the readable text for the control in the Inspector Designer.
    /// </summary>
    protected override string ControlText
    {
        // This label is the control text shown in the Inspector Designer.
        get
        {
            return "TImageButton";
        }
    }
    #endregion
}

}
