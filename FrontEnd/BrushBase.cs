using System;

/// <summary>
/// Base of the native brushes: nativeBrush is the native brush, lastStatus the first failing
/// status.
/// </summary>
internal abstract class BrushBase : IDisposable
{
	internal GdiplusStatus lastStatus;

	internal ForeignHandle nativeBrush;

	protected void SetNativeBrush(ForeignHandle handle)
	{
		nativeBrush = handle;
	}

	/// <summary>
	/// Only failures are recorded; the call's own status is returned.
	/// </summary>
	protected GdiplusStatus SetStatus(GdiplusStatus status)
	{
		if (status != GdiplusStatus.Ok)
		{
			lastStatus = status;
		}
		return status;
	}

	public void Dispose()
	{
		if (nativeBrush.handle != IntPtr.Zero)
		{
			GdiPlus.DeleteBrush(nativeBrush);
			nativeBrush.handle = IntPtr.Zero;
		}
	}
}
