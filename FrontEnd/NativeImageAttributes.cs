using System.Drawing;

/// <summary>
/// Holds a native handle plus a sticky error status, as in GDI+ wrappers.
/// </summary>
internal sealed class NativeImageAttributes
{
	private GdiplusStatus lastStatus;

	internal ImageAttributesHandle handle;

	private NativeImageAttributes()
	{
		handle = default(ImageAttributesHandle);
		// The creation status is kept so a failed create shows up in GetLastStatus.
		lastStatus = GdiPlus.CreateImageAttributes(out handle);
	}

	internal NativeImageAttributes(ImageAttributesHandle nativeHandle, GdiplusStatus status)
	{
		SetHandle(nativeHandle);
		lastStatus = status;
	}

	/// <summary>
	/// Passing false to the native call turns the colour key off for this fill source.
	/// </summary>
	private GdiplusStatus ClearColorKey(ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesColorKeys(handle, source, false, 0, 0));
	}

	private GdiplusStatus ClearGamma(ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesGamma(handle, source, false, 0f));
	}

	private GdiplusStatus ClearNoOp(ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesNoOp(handle, source, false));
	}

	/// <summary>
	/// The clone inherits this wrapper's last status, including any failure from the clone call.
	/// </summary>
	private NativeImageAttributes Clone()
	{
		ImageAttributesHandle clone;
		SetStatus(GdiPlus.CloneImageAttributes(handle, out clone));
		return new NativeImageAttributes(clone, lastStatus);
	}

	private void Release()
	{
		GdiPlus.DisposeImageAttributes(handle);
	}

	/// <summary>
	/// Reads and resets the status: a second call returns Ok unless a new error occurred.
	/// </summary>
	private GdiplusStatus GetLastStatus()
	{
		GdiplusStatus result = lastStatus;
		lastStatus = GdiplusStatus.Ok;
		return result;
	}

	private GdiplusStatus SetToIdentity(ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesToIdentity(handle, source));
	}

	/// <summary>
	/// Colours are passed as packed ARGB ints; the key spans colorLow to colorHigh.
	/// </summary>
	private GdiplusStatus SetColorKey(Color colorLow, Color colorHigh, ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesColorKeys(handle, source, true, colorLow.ToArgb(), colorHigh.ToArgb()));
	}

	private GdiplusStatus SetGamma(float gamma, ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesGamma(handle, source, true, gamma));
	}

	internal void SetHandle(ImageAttributesHandle nativeHandle)
	{
		handle = nativeHandle;
	}

	private GdiplusStatus SetNoOp(ColorAdjustType source)
	{
		return SetStatus(GdiPlus.SetImageAttributesNoOp(handle, source, true));
	}

	/// <summary>
	/// Only failures are recorded; a later success never clears an earlier error.
	/// </summary>
	private GdiplusStatus SetStatus(GdiplusStatus status)
	{
		if (status != 0)
		{
			return lastStatus = status;
		}
		return status;
	}

	private GdiplusStatus Reset(ColorAdjustType source)
	{
		return this.SetStatus(GdiPlus.ResetImageAttributes(this.handle, source));
	}
}
