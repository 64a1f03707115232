/*
 * Shades a bitmap region with an elliptical vignette, wraps several GDI+ native objects (custom
 * line caps, linear gradient brushes, hatch brush handles), caches shared brushes and pens, and
 * provides an integer rectangle type. The vignette path runs from DrawVignetteTo or
 * ApplyVignetteInPlace, which copy a region into a temporary bitmap, through ApplyVignette, which
 * rewrites its pixels, and then draws the result back at the region's position. GdiResourceCache
 * keeps process-wide brush, pen and wrapper tables that every caller shares until DisposeAll
 * releases them. The native wrappers hold a handle and record the status codes returned by GdiPlus
 * calls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

/// <summary>
/// Carries a native custom line cap pointer; the implicit conversion lets it be passed wherever an
/// IntPtr is expected.
/// </summary>
struct CustomLineCapHandle
{
	private IntPtr handle;

	public static implicit operator IntPtr(CustomLineCapHandle value)
	{
		return value.handle;
	}
}
sealed class VignetteRenderer
{
	public VignetteRenderer()
	{
	}

	/// <summary>
	/// Captures the bounds area through ScreenCapture.CaptureBitmap, shades the copy and draws it
	/// back unscaled at bounds.X, bounds.Y; the temporary bitmap is disposed when the using block
	/// ends.
	/// </summary>
	internal static void DrawVignetteTo(Graphics graphics, Rectangle bounds, Color centerColor, Color edgeColor)
	{
		using (Bitmap bitmap = ScreenCapture.CaptureBitmap(graphics, bounds))
		{
			ApplyVignette(bitmap, centerColor, edgeColor);
			graphics.DrawImage(bitmap, bounds.X, bounds.Y);
		}
	}

	/// <summary>
	/// The bounds region is copied into a bitmap at the origin, shaded, and then drawn back onto
	/// the target at the same position.
	/// </summary>
	internal static void ApplyVignetteInPlace(Bitmap target, Rectangle bounds, Color centerColor, Color edgeColor)
	{
		using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
		{
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				// Source rectangle is bounds and destination starts at the origin with the same
				// size, so pixel (bounds.X, bounds.Y) lands at (0, 0) of the copy.
				graphics.DrawImage(target, new Rectangle(0, 0, bounds.Width, bounds.Height), bounds, GraphicsUnit.Pixel);
			}
			ApplyVignette(bitmap, centerColor, edgeColor);
			// The Graphics over the copy is already disposed here, before the copy's pixels were
			// locked and edited in ApplyVignette.
			using (Graphics targetGraphics = Graphics.FromImage(target))
			{
				targetGraphics.DrawImage(bitmap, bounds.X, bounds.Y);
			}
		}
	}

	/// <summary>
	/// Locks the pixels as 24bpp, so each pixel is three bytes in blue, green, red order, and rows
	/// are Stride bytes apart, which can include padding. Pixels whose elliptical distance from the
	/// centre exceeds centerX keep their colour; the rest are blended so the centre gets
	/// centerColor and the ellipse edge gets edgeColor.
	/// </summary>
	internal static void ApplyVignette(Bitmap bitmap, Color centerColor, Color edgeColor)
	{
		BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
		IntPtr scan = bitmapData.Scan0;
		int length = bitmapData.Stride * bitmapData.Height;
		byte[] pixels = new byte[length];
		Marshal.Copy(scan, pixels, 0, length);
		int centerX = bitmap.Width / 2;
		int centerY = bitmap.Height / 2;
		for (int i = 0; i < bitmap.Height; i++)
		{
			for (int j = 0; j < bitmap.Width; j++)
			{
				int offset = i * bitmapData.Stride + j * 3;
				// Coordinates are shifted by one, so the exact centre colour falls on pixel
				// (centerX - 1, centerY - 1); for a 100x50 bitmap that is pixel (49, 24).
				double distance = Distance(j + 1, i + 1, centerX, centerY);
				// With 100x50, centerX is 50 and centerY 25. Pixel (99, 24) gives dx = 50, dy = 0
				// and distance 50, so it is blended at factor 1. Pixel (0, 0) gives dx = -49 and
				// dy = -24 / 0.5 = -48, so distance is about 68.6 and the corner stays unchanged.
				if (!(distance > (double)centerX))
				{
					// The exact centre gets centerColor directly and skips the blend.
					if (distance == 0.0)
					{
						pixels[offset] = centerColor.B;
						pixels[offset + 1] = centerColor.G;
						pixels[offset + 2] = centerColor.R;
						continue;
					}
					// Color.Transparent as edgeColor means the pixel's own colour is the outer
					// end, so the centre tint fades into the existing image instead of into a
					// fixed colour.
					Color outerColor = ((edgeColor == Color.Transparent) ? Color.FromArgb(pixels[offset + 2], pixels[offset + 1], pixels[offset]) : edgeColor);
					Color color = Blend(outerColor, centerColor, distance / (double)centerX);
					pixels[offset] = color.B;
					pixels[offset + 1] = color.G;
					pixels[offset + 2] = color.R;
				}
			}
		}
		// pixels is a managed copy, so the edits reach the bitmap only through this copy back,
		// which must happen before UnlockBits.
		Marshal.Copy(pixels, 0, scan, length);
		bitmap.UnlockBits(bitmapData);
	}

	/// <summary>
	/// Divides the vertical offset by height/width so the distance reaches centerX at both the left
	/// and right edges and the top and bottom edges, which makes the affected area an ellipse. With
	/// centerX 50 and centerY 25, a pixel 25 rows from the centre counts as 50.
	/// </summary>
	private static double Distance(int x, int y, int centerX, int centerY)
	{
		double ratio = (float)centerY / (float)centerX;
		return Math.Sqrt((x - centerX) * (x - centerX) + (y - centerY) / ratio * ((y - centerY) / ratio));
	}

	/// <summary>
	/// Interpolates each channel linearly: factor 0 gives inner and factor 1 gives outer. For inner
	/// R 200, outer R 0 and factor 0.5, R becomes 200 - 100 = 100. The byte cast truncates, and the
	/// result is always fully opaque.
	/// </summary>
	private static Color Blend(Color outer, Color inner, double factor)
	{
		byte blue = (byte)(inner.B + (outer.B - inner.B) * factor);
		byte red = (byte)(inner.R + (outer.R - inner.R) * factor);
		byte green = (byte)(inner.G + (outer.G - inner.G) * factor);
		return Color.FromArgb(red, green, blue);
	}
}
/// <summary>
/// Pairs an index with a tint colour in mutable public fields.
/// </summary>
sealed class IndexedColor
{
	public int Index;

	public Color Tint;

	public IndexedColor(int index, Color tint)
	{
		Index = index;
		Tint = tint;
	}
}
/// <summary>
/// Owns a native custom line cap handle; status holds the result of creation or of the last failed
/// call.
/// </summary>
sealed class CustomLineCap
{
	internal GdiplusStatus status;

	internal CustomLineCapHandle handle;

	public CustomLineCap()
	{
		status = GdiplusStatus.Ok;
	}

	public CustomLineCap(CustomLineCapHandle handle, GdiplusStatus status)
	{
		this.status = status;
		SetHandle(handle);
	}

	/// <summary>
	/// A null path contributes a default, zero handle to the native creation call; the creation
	/// result becomes status and handle comes back through the out parameter.
	/// </summary>
	public CustomLineCap(NativePath first, NativePath second, BaseLineCap fillOption, float tolerance)
	{
		handle = default(CustomLineCapHandle);
		PathHandle firstHandle = default(PathHandle);
		PathHandle secondHandle = default(PathHandle);
		if (first != null)
		{
			firstHandle = first.handle;
		}
		if (second != null)
		{
			secondHandle = second.handle;
		}
		status = GdiPlus.CreateCustomLineCap(firstHandle, secondHandle, fillOption, tolerance, out handle);
	}

	/// <summary>
	/// Frees the native cap through GdiPlus.DeleteCustomLineCap without clearing the handle field,
	/// so the handle must not be used afterwards.
	/// </summary>
	private void ReleaseHandle()
	{
		GdiPlus.DeleteCustomLineCap(handle);
	}

	private void SetHandle(CustomLineCapHandle value)
	{
		handle = value;
	}

	/// <summary>
	/// Only failures are stored, so a later successful call never clears an earlier error from
	/// status; the value passed in is returned either way.
	/// </summary>
	private GdiplusStatus SetStatus(GdiplusStatus value)
	{
		if (value != GdiplusStatus.Ok)
		{
			return status = value;
		}
		return value;
	}

	/// <summary>
	/// Sets the native start and end stroke caps; a failure is kept in status by SetStatus.
	/// </summary>
	public GdiplusStatus Execute(LineCap first, LineCap second)
	{
		return SetStatus(GdiPlus.SetCustomLineCapStrokeCaps(handle, first, second));
	}
}
/// <summary>
/// Static tables of shared GDI objects: each cached brush, pen or wrapper is handed to every
/// caller, so callers must not dispose it themselves.
/// </summary>
static class GdiResourceCache
{
	private static Hashtable brushes;

	private static Hashtable wrappers;

	private static Hashtable pens;

	static GdiResourceCache()
	{
		brushes = new Hashtable();
		pens = new Hashtable();
		wrappers = new Hashtable();
	}

	public static SolidBrush GetBrush(Color color)
	{
		// A missing key yields null from Hashtable, which fails the type test and leads to
		// creation. Keys use Color equality, which also compares whether a colour is named, so a
		// named colour and an ARGB-equal unnamed colour get separate brushes, unlike pens, which
		// key on ToArgb.
		if (brushes[color] is SolidBrush)
		{
			return (SolidBrush)brushes[color];
		}
		SolidBrush solidBrush = new SolidBrush(color);
		brushes[color] = solidBrush;
		return solidBrush;
	}

	public static Pen GetPen(Color color, float width)
	{
		// The whole colour, alpha included, and the exact width make the key.
		Tuple<int, float> key = Tuple.Create(color.ToArgb(), width);
		if (pens[key] is Pen)
		{
			return (Pen)pens[key];
		}
		Pen pen = new Pen(color, width);
		pens[key] = pen;
		return pen;
	}

	/// <summary>
	/// Disposes and forgets every cached object; any brush or pen obtained earlier is disposed too,
	/// and the next Get call creates a fresh one.
	/// </summary>
	public static void DisposeAll()
	{
		foreach (object brush in brushes.Values)
		{
			if (brush is IDisposable)
			{
				((IDisposable)brush).Dispose();
			}
		}
		brushes.Clear();
		foreach (object pen in pens.Values)
		{
			if (pen is IDisposable)
			{
				((IDisposable)pen).Dispose();
			}
		}
		pens.Clear();
		foreach (object wrapper in wrappers.Values)
		{
			if (wrapper is IDisposable)
			{
				((IDisposable)wrapper).Dispose();
			}
		}
		wrappers.Clear();
	}

	/// <summary>
	/// Same lookup-or-create pattern as GetBrush, keeping one NativeSolidBrush per colour.
	/// </summary>
	public static NativeSolidBrush GetWrapper(Color color)
	{
		if (wrappers[color] is NativeSolidBrush)
		{
			return (NativeSolidBrush)wrappers[color];
		}
		NativeSolidBrush wrapper = new NativeSolidBrush(color);
		wrappers[color] = wrapper;
		return wrapper;
	}
}
/// <summary>
/// Integer rectangle whose right and bottom edges, X + Width and Y + Height, are exclusive.
/// </summary>
struct IntRect
{
	public int X;

	public int Y;

	public int Width;

	public int Height;

	public IntRect(int x, int y, int width, int height)
	{
		X = x;
		Y = y;
		Width = width;
		Height = height;
	}

	public IntRect(IntVector position, IntSize size)
	{
		X = position.X;
		Y = position.Y;
		Width = size.width;
		Height = size.height;
	}

	public IntRect Clone()
	{
		return new IntRect(X, Y, Width, Height);
	}

	public void ExportPosition(out IntVector position)
	{
		position.X = X;
		position.Y = Y;
	}

	public void ExportSize(out IntSize size)
	{
		size.width = Width;
		size.height = Height;
	}

	public void CopyTo(out IntRect target)
	{
		target.X = X;
		target.Y = Y;
		target.Width = Width;
		target.Height = Height;
	}

	public int GetLeft()
	{
		return X;
	}

	public int GetTop()
	{
		return Y;
	}

	public int GetRight()
	{
		return X + Width;
	}

	public int GetBottom()
	{
		return Y + Height;
	}

	/// <summary>
	/// Empty when either width or height is zero or negative.
	/// </summary>
	public bool IsEmpty()
	{
		if (Width > 0)
		{
			return Height <= 0;
		}
		return true;
	}

	public override bool Equals(object obj)
	{
		if (obj == null || !(obj is IntRect))
		{
			return false;
		}
		return IsEqualTo((IntRect)obj);
	}

	public bool IsEqualTo(IntRect other)
	{
		if (X == other.X && Y == other.Y && Width == other.Width)
		{
			return Height == other.Height;
		}
		return false;
	}

	/// <summary>
	/// Half-open test: for (0, 0, 10, 10), point (9, 9) is inside and (10, 0) is not.
	/// </summary>
	public bool Contains(int x, int y)
	{
		if (x >= X && x < X + Width && y >= Y)
		{
			return y < Y + Height;
		}
		return false;
	}

	public bool ContainsPoint(IntVector point)
	{
		return Contains(point.X, point.Y);
	}

	/// <summary>
	/// Edges may coincide, so a rectangle contains itself.
	/// </summary>
	public bool ContainsRect(IntRect other)
	{
		if (X <= other.X && other.GetRight() <= GetRight() && Y <= other.Y)
		{
			return other.GetBottom() <= GetBottom();
		}
		return false;
	}

	/// <summary>
	/// Moves each side outward by dx or dy: (10, 10, 20, 20) inflated by (2, 3) becomes (8, 7, 24,
	/// 26); negative amounts shrink it.
	/// </summary>
	public void Inflate(int dx, int dy)
	{
		X -= dx;
		Y -= dy;
		Width += 2 * dx;
		Height += 2 * dy;
	}

	public void InflateBy(IntVector amount)
	{
		Inflate(amount.X, amount.Y);
	}

	/// <summary>
	/// Overwrites this rectangle with the overlap even when there is none, which can leave a
	/// negative width or height.
	/// </summary>
	public bool IntersectWith(IntRect other)
	{
		return Intersect(out this, this, other);
	}

	/// <summary>
	/// (0, 0, 10, 10) and (5, 5, 10, 10) give (5, 5, 5, 5) and true; disjoint inputs give a
	/// non-positive size and false.
	/// </summary>
	public static bool Intersect(out IntRect result, IntRect first, IntRect second)
	{
		int right = Math.Min(first.GetRight(), second.GetRight());
		int bottom = Math.Min(first.GetBottom(), second.GetBottom());
		int left = Math.Max(first.GetLeft(), second.GetLeft());
		int top = Math.Max(first.GetTop(), second.GetTop());
		result.X = left;
		result.Y = top;
		result.Width = right - left;
		result.Height = bottom - top;
		return !result.IsEmpty();
	}

	/// <summary>
	/// Strict comparisons, so rectangles that only share an edge do not intersect.
	/// </summary>
	public bool IntersectsWith(IntRect other)
	{
		if (GetLeft() < other.GetRight() && GetTop() < other.GetBottom() && GetRight() > other.GetLeft())
		{
			return GetBottom() > other.GetTop();
		}
		return false;
	}

	/// <summary>
	/// Produces the bounding rectangle of both inputs; an empty input's coordinates still widen the
	/// result.
	/// </summary>
	public static bool Union(out IntRect result, IntRect first, IntRect second)
	{
		int right = Math.Max(first.GetRight(), second.GetRight());
		int bottom = Math.Max(first.GetBottom(), second.GetBottom());
		int left = Math.Min(first.GetLeft(), second.GetLeft());
		int top = Math.Min(first.GetTop(), second.GetTop());
		result.X = left;
		result.Y = top;
		result.Width = right - left;
		result.Height = bottom - top;
		return !result.IsEmpty();
	}

	public void OffsetBy(IntVector amount)
	{
		Offset(amount.X, amount.Y);
	}

	public void Offset(int dx, int dy)
	{
		X += dx;
		Y += dy;
	}
}
/// <summary>
/// Wraps a GDI+ linear gradient brush. Each constructor creates the native brush with WrapMode.Tile
/// from ARGB colours, records the creation status in lastStatus and hands the handle to the base
/// through SetNativeBrush.
/// </summary>
sealed class GradientBrush : BrushBase
{
	public GradientBrush()
	{
	}

	private GradientBrush(IntVector start, IntVector end, Color startColor, Color endColor)
	{
		BrushHandle brush;
		lastStatus = GdiPlus.CreateLineBrushI(ref start, ref end, startColor.ToArgb(), endColor.ToArgb(), WrapMode.Tile, out brush);
		SetNativeBrush((ForeignHandle)brush);
	}

	public GradientBrush(FloatPoint start, FloatPoint end, Color startColor, Color endColor)
	{
		BrushHandle brush;
		lastStatus = GdiPlus.CreateLineBrush(ref start, ref end, startColor.ToArgb(), endColor.ToArgb(), WrapMode.Tile, out brush);
		SetNativeBrush((ForeignHandle)brush);
	}

	private GradientBrush(IntRect bounds, Color startColor, Color endColor, LinearGradientMode gradientType)
	{
		BrushHandle brush;
		lastStatus = GdiPlus.CreateLineBrushFromRectI(ref bounds, startColor.ToArgb(), endColor.ToArgb(), gradientType, WrapMode.Tile, out brush);
		SetNativeBrush((ForeignHandle)brush);
	}

	public GradientBrush(NativeRectangleF bounds, Color startColor, Color endColor, LinearGradientMode gradientType)
	{
		BrushHandle brush;
		lastStatus = GdiPlus.CreateLineBrushFromRect(ref bounds, startColor.ToArgb(), endColor.ToArgb(), gradientType, WrapMode.Tile, out brush);
		SetNativeBrush((ForeignHandle)brush);
	}

	private GradientBrush(IntRect bounds, Color startColor, Color endColor, float angle, bool isAngleScalable)
	{
		BrushHandle brush;
		lastStatus = GdiPlus.CreateLineBrushFromRectWithAngleI(ref bounds, startColor.ToArgb(), endColor.ToArgb(), angle, isAngleScalable, WrapMode.Tile, out brush);
		SetNativeBrush((ForeignHandle)brush);
	}

	private GradientBrush(NativeRectangleF bounds, Color startColor, Color endColor, float angle, bool isAngleScalable)
	{
		BrushHandle brush;
		lastStatus = GdiPlus.CreateLineBrushFromRectWithAngle(ref bounds, startColor.ToArgb(), endColor.ToArgb(), angle, isAngleScalable, WrapMode.Tile, out brush);
		SetNativeBrush((ForeignHandle)brush);
	}

	/// <summary>
	/// The element count sent to GDI+ is factors.Length, so positions must be at least that long.
	/// </summary>
	private GdiplusStatus GetBlend(float[] factors, float[] positions)
	{
		return SetStatus(GdiPlus.GetLineBlend((BrushHandle)nativeBrush, factors, positions, factors.Length));
	}

	/// <summary>
	/// count starts at zero, so a failed call returns 0.
	/// </summary>
	private int GetBlendCount()
	{
		int count = 0;
		SetStatus(GdiPlus.GetLineBlendCount((BrushHandle)nativeBrush, out count));
		return count;
	}

	private bool GetGammaCorrection()
	{
		bool useGammaCorrection;
		SetStatus(GdiPlus.GetLineGammaCorrection((BrushHandle)nativeBrush, out useGammaCorrection));
		return useGammaCorrection;
	}

	private int GetPresetBlendCount()
	{
		int count = 0;
		SetStatus(GdiPlus.GetLinePresetBlendCount((BrushHandle)nativeBrush, out count));
		return count;
	}

	/// <summary>
	/// The caller sizes colors to the number of preset entries; the ARGB values are converted back
	/// only on Ok, otherwise colors is left unchanged.
	/// </summary>
	private GdiplusStatus GetPresetBlend(Color[] colors, float[] positions)
	{
		int count = colors.Length;
		int[] argb = new int[count];
		GdiplusStatus status = SetStatus(GdiPlus.GetLinePresetBlend((BrushHandle)nativeBrush, argb, positions, argb.Length));
		if (status == GdiplusStatus.Ok)
		{
			for (int i = 0; i < count; i++)
			{
				colors[i] = Color.FromArgb(argb[i]);
			}
		}
		return status;
	}

	/// <summary>
	/// colors needs at least two slots, which receive the start and end colours.
	/// </summary>
	private GdiplusStatus GetColors(Color[] colors)
	{
		int[] argb = new int[2];
		GdiplusStatus status = SetStatus(GdiPlus.GetLineColors((BrushHandle)nativeBrush, argb));
		if (status == GdiplusStatus.Ok)
		{
			colors[0] = Color.FromArgb(argb[0]);
			colors[1] = Color.FromArgb(argb[1]);
		}
		return status;
	}

	private GdiplusStatus GetRectangle(out IntRect bounds)
	{
		return SetStatus(GdiPlus.GetLineRectI((BrushHandle)nativeBrush, out bounds));
	}

	private GdiplusStatus GetRectangleF(out NativeRectangleF bounds)
	{
		return SetStatus(GdiPlus.GetLineRect((BrushHandle)nativeBrush, out bounds));
	}

	private WrapMode GetWrapMode()
	{
		WrapMode wrapMode;
		SetStatus(GdiPlus.GetLineWrapMode((BrushHandle)nativeBrush, out wrapMode));
		return wrapMode;
	}

	private GdiplusStatus SetBlend(float[] factors, float[] positions)
	{
		return SetStatus(GdiPlus.SetLineBlend((BrushHandle)nativeBrush, factors, positions, factors.Length));
	}

	private GdiplusStatus SetSigmaBlend(float focus, float scale)
	{
		return SetStatus(GdiPlus.SetLineSigmaBlend((BrushHandle)nativeBrush, focus, scale));
	}

	private GdiplusStatus SetLinearBlend(float focus, float scale)
	{
		return SetStatus(GdiPlus.SetLineLinearBlend((BrushHandle)nativeBrush, focus, scale));
	}

	private GdiplusStatus SetGammaCorrection(bool useGammaCorrection)
	{
		return SetStatus(GdiPlus.SetLineGammaCorrection((BrushHandle)nativeBrush, useGammaCorrection));
	}

	/// <summary>
	/// Converts each colour to ARGB first; the count passed is colors.Length, so positions should
	/// match it.
	/// </summary>
	private GdiplusStatus SetPresetBlend(Color[] colors, float[] positions)
	{
		int count = colors.Length;
		int[] argb = new int[count];
		for (int i = 0; i < count; i++)
		{
			argb[i] = colors[i].ToArgb();
		}
		return SetStatus(GdiPlus.SetLinePresetBlend((BrushHandle)nativeBrush, argb, positions, argb.Length));
	}

	private GdiplusStatus SetColors(Color startColor, Color endColor)
	{
		return SetStatus(GdiPlus.SetLineColors((BrushHandle)nativeBrush, startColor.ToArgb(), endColor.ToArgb()));
	}

	private GdiplusStatus SetWrapMode(WrapMode wrapMode)
	{
		return SetStatus(GdiPlus.SetLineWrapMode((BrushHandle)nativeBrush, wrapMode));
	}
}
/// <summary>
/// Converts between the hatch brush handle and the generic ForeignHandle by copying the raw
/// pointer. The conversion back is explicit because any foreign handle could be passed in.
/// </summary>
struct HatchBrushHandle
{
	private IntPtr handle;

	public static implicit operator ForeignHandle(HatchBrushHandle value)
	{
		return new ForeignHandle
		{
			handle = value.handle
		};
	}

	public static explicit operator HatchBrushHandle(ForeignHandle value)
	{
		HatchBrushHandle result = default(HatchBrushHandle);
		result.handle = value.handle;
		return result;
	}
}
