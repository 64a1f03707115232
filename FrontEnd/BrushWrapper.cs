using System.Drawing;

/// <summary>
/// Holds a native handle plus a sticky error status, as in GDI+ wrappers.
/// </summary>
internal sealed class BrushWrapper
{
	private GdiplusStatus lastStatus;

	internal NativePointerHandle handle;

	private BrushWrapper()
	{
		handle = default(NativePointerHandle);
		// The creation status is kept so a failed create shows up in GetLastStatus.
		lastStatus = GeometryEngine.CreateImageAttributes(out handle);
	}

	internal BrushWrapper(NativePointerHandle nativeHandle, GdiplusStatus status)
	{
		SetHandle(nativeHandle);
		lastStatus = status;
	}

	/// <summary>
	/// Passing false to the native call turns the colour key off for this fill source.
	/// </summary>
	private GdiplusStatus ClearColorKey(FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesColorKeys(handle, source, false, 0, 0));
	}

	private GdiplusStatus ClearGamma(FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesGamma(handle, source, false, 0f));
	}

	private GdiplusStatus ClearNoOp(FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesNoOp(handle, source, false));
	}

	/// <summary>
	/// The clone inherits this wrapper's last status, including any failure from the clone call.
	/// </summary>
	private BrushWrapper Clone()
	{
		NativePointerHandle clone;
		SetStatus(GeometryEngine.CloneImageAttributes(handle, out clone));
		return new BrushWrapper(clone, lastStatus);
	}

	private void Release()
	{
		GeometryEngine.DisposeImageAttributes(handle);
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

	private GdiplusStatus SetToIdentity(FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesToIdentity(handle, source));
	}

	/// <summary>
	/// Colours are passed as packed ARGB ints; the key spans colorLow to colorHigh.
	/// </summary>
	private GdiplusStatus SetColorKey(Color colorLow, Color colorHigh, FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesColorKeys(handle, source, true, colorLow.ToArgb(), colorHigh.ToArgb()));
	}

	private GdiplusStatus SetGamma(float gamma, FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesGamma(handle, source, true, gamma));
	}

	internal void SetHandle(NativePointerHandle nativeHandle)
	{
		handle = nativeHandle;
	}

	private GdiplusStatus SetNoOp(FillSource source)
	{
		return SetStatus(GeometryEngine.SetImageAttributesNoOp(handle, source, true));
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

	private GdiplusStatus Reset(FillSource source)
	{
		return this.SetStatus(GeometryEngine.ResetImageAttributes(this.handle, source));
	}
}
