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
	/// Passing false to the native call turns the colour key off for this adjust type.
	/// </summary>
	private GdiplusStatus ClearColorKey(ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesColorKeys(handle, adjustType, false, 0, 0));
	}

	private GdiplusStatus ClearGamma(ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesGamma(handle, adjustType, false, 0f));
	}

	private GdiplusStatus ClearNoOp(ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesNoOp(handle, adjustType, false));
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

	private GdiplusStatus SetToIdentity(ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesToIdentity(handle, adjustType));
	}

	/// <summary>
	/// Colours are passed as packed ARGB ints; the key spans colorLow to colorHigh.
	/// </summary>
	private GdiplusStatus SetColorKey(Color colorLow, Color colorHigh, ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesColorKeys(handle, adjustType, true, colorLow.ToArgb(), colorHigh.ToArgb()));
	}

	private GdiplusStatus SetGamma(float gamma, ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesGamma(handle, adjustType, true, gamma));
	}

	internal void SetHandle(ImageAttributesHandle nativeHandle)
	{
		handle = nativeHandle;
	}

	private GdiplusStatus SetNoOp(ColorAdjustType adjustType)
	{
		return SetStatus(GdiPlus.SetImageAttributesNoOp(handle, adjustType, true));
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

	private GdiplusStatus Reset(ColorAdjustType adjustType)
	{
		return this.SetStatus(GdiPlus.ResetImageAttributes(this.handle, adjustType));
	}
}
