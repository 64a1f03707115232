using System;

/// <summary>
/// Base of the native brushes: qz is the native brush, qy the first failing status.
/// </summary>
internal abstract class BrushBase : IDisposable
{
	internal GdiplusStatus qy;

	internal ForeignHandle qz;

	protected void rd(ForeignHandle handle)
	{
		qz = handle;
	}

	/// <summary>
	/// Only failures are recorded; the call's own status is returned.
	/// </summary>
	protected GdiplusStatus re(GdiplusStatus status)
	{
		if (status != GdiplusStatus.Ok)
		{
			qy = status;
		}
		return status;
	}

	public void Dispose()
	{
		if (qz.qt != IntPtr.Zero)
		{
			GeometryEngine.DeleteBrush(qz);
			qz.qt = IntPtr.Zero;
		}
	}
}
