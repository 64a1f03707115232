/*
 * Copies a rectangle of pixels from a Graphics into a new bitmap with BitBlt, importing it from
 * coredll.dll on Windows CE and from gdi32.dll elsewhere.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

internal sealed class ScreenCapture
{
	[DllImport("coredll.dll", EntryPoint = "BitBlt")]
	internal static extern int BitBltCoreDll(IntPtr hdcDest, int destX, int destY, int width, int height, IntPtr hdcSrc, int srcX, int srcY, uint rop);

	[DllImport("gdi32.dll", EntryPoint = "BitBlt")]
	internal static extern int BitBltGdi32(IntPtr hdcDest, int destX, int destY, int width, int height, IntPtr hdcSrc, int srcX, int srcY, uint rop);

	[DllImport("coredll.dll", EntryPoint = "GetDC")]
	internal static extern IntPtr GetDC(IntPtr hwnd);

	internal static int BitBltForPlatform(IntPtr hdcDest, int destX, int destY, int width, int height, IntPtr hdcSrc, int srcX, int srcY, uint rop)
	{
		// The platform is checked on every call, so only the matching library's import is ever
		// invoked.
		if (Environment.OSVersion.Platform == PlatformID.WinCE)
		{
			return ScreenCapture.BitBltCoreDll(hdcDest, destX, destY, width, height, hdcSrc, srcX, srcY, rop);
		}
		return ScreenCapture.BitBltGdi32(hdcDest, destX, destY, width, height, hdcSrc, srcX, srcY, rop);
	}

	/// <summary>
	/// The caller owns the returned bitmap and must dispose it.
	/// </summary>
	public static Bitmap CaptureBitmap(Graphics source, Rectangle bounds)
	{
		// A 24-bit RGB bitmap, so alpha is dropped.
		Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format24bppRgb);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			IntPtr hdc = graphics.GetHdc();
			IntPtr sourceHdc = source.GetHdc();
			// The copy reads the source from bounds' top-left and writes to 0,0. Bounds (10, 5,
			// 100, 50) copy source pixels 10 to 109 across and 5 to 54 down into a 100x50 bitmap.
			ScreenCapture.BitBltForPlatform(hdc, 0, 0, bounds.Width, bounds.Height, sourceHdc, bounds.Left, bounds.Top, 13369376u);
			// Both device contexts are released after the copy and before the bitmap's Graphics is
			// disposed.
			graphics.ReleaseHdc(hdc);
			source.ReleaseHdc(sourceHdc);
		}
		return bitmap;
	}
}
