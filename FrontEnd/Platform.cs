using System;
using System.Runtime.InteropServices;

/// <summary>
/// Starts and shuts down the native GDI+ library. Where it cannot be started, UseManagedDrawing
/// sends the renderers to their managed paths.
/// </summary>
internal static class Platform
{
	internal static bool UseManagedDrawing;

	public static GdiplusStatus Startup(out IntPtr token, GdiplusStartupInput input, out NativePointPair output)
	{
		GdiplusStatus status;
		try
		{
			status = GdiPlus.Startup(out token, input, out output);
		}
		catch (Exception ex)
		{
			if (!(ex is DllNotFoundException) && !(ex is EntryPointNotFoundException))
			{
				throw;
			}
			token = IntPtr.Zero;
			output = default(NativePointPair);
			status = GdiplusStatus.GdiplusNotInitialized;
		}
		UseManagedDrawing = status != GdiplusStatus.Ok;
		return status;
	}

	public static void Shutdown(IntPtr token)
	{
		GdiPlus.Shutdown(token);
	}
}

/// <summary>
/// The GDI+ startup input.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal sealed class GdiplusStartupInput
{
	public int GdiplusVersion = 1;
	public IntPtr DebugEventCallback;
	public bool SuppressBackgroundThread;
	public bool SuppressExternalCodecs;
}
