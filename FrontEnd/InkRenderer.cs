/*
 * Draws lines, circles, ellipses, polygons and gradient-filled bars, pills, capsules and rounded
 * shapes onto a Graphics, choosing a branch on every call. The managed System.Drawing branch,
 * often through ShapeApi, runs when the static forceManaged flag or Platform.UseManagedDrawing is
 * set. Otherwise a native branch takes the Graphics' HDC, wraps it in a NativeGraphics, draws, and
 * releases the HDC. All renderers share one static startup token and instance count: the
 * constructor starts the native library when no token is held, and the last Dispose shuts it down.
 * Gradient fills first turn an InkColor into a ColorStopCollection.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using EvreRex.WaitingBar;

internal sealed class InkRenderer : IDisposable
{
	/// <summary>
	/// When set, every method that branches on the drawing mode takes the managed path. The
	/// constructor, ReleaseNativeContext and Dispose then also leave the native library untouched.
	/// </summary>
	internal static bool forceManaged;

	/// <summary>
	/// Filled by Platform.Startup and not read anywhere in this class.
	/// </summary>
	private static NativePointPair startupOutput;

	/// <summary>
	/// Zero means the native library is not running. The constructor starts it only then, and both
	/// shutdown paths reset it to zero, so a renderer constructed later starts it again.
	/// </summary>
	private static IntPtr token;

	/// <summary>
	/// The renderers not yet disposed; the shared context is shut down with the last of them.
	/// </summary>
	private static int instances;

	/// <summary>
	/// Applied to the canvas by the line, polygon, rounded-bar and ink-fill native paths.
	/// DrawCircleNative always uses anti-aliasing, and the polyline and ellipse native paths set no
	/// mode. Until SetSmoothingMode runs, it holds the enum's default value.
	/// </summary>
	private SmoothingMode smoothingMode;

	/// <summary>
	/// Stops a second Dispose from decrementing the shared instance count again.
	/// </summary>
	private bool disposed;

	/// <summary>
	/// Every new renderer is counted, even when forceManaged means nothing is started, so Dispose
	/// can match each construction with one decrement.
	/// </summary>
	public InkRenderer()
	{
		if (!InkRenderer.forceManaged && (InkRenderer.token == IntPtr.Zero))
		{
			Platform.Startup(out token, new GdiplusStartupInput(), out startupOutput);
		}
		InkRenderer.instances++;
	}

	/// <summary>
	/// Shuts the shared context down at once for every live renderer but leaves the instance count
	/// unchanged. Later native draws by existing renderers run with no token held. A new renderer
	/// restarts the library, and Dispose skips the shutdown while the token is zero.
	/// </summary>
	public void ReleaseNativeContext()
	{
		if (!InkRenderer.forceManaged && (InkRenderer.token != IntPtr.Zero))
		{
			Platform.Shutdown(InkRenderer.token);
			InkRenderer.token = IntPtr.Zero;
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Draws a circle whose size is the shorter side of bounds, anchored at the bounds' top-left
	/// corner rather than centred in them.
	/// </summary>
	public void DrawCircle(Graphics graphics, Color color, Rectangle bounds, float width)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.DrawCircleManaged(graphics, color, bounds, width);
		}
		else
		{
			this.DrawCircleNative(graphics, color, bounds, width);
		}
	}

	/// <summary>
	/// Both branches outline the ellipse fitted to bounds. The native branch sets no smoothing mode
	/// on its canvas.
	/// </summary>
	public void DrawEllipseOutline(Graphics graphics, Color color, Rectangle bounds, float width)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			using (Pen pen = new Pen(color, width))
			{
				graphics.DrawEllipse(pen, bounds);
			}
		}
		else
		{
			this.DrawEllipseOutlineNative(graphics, color, bounds, width);
		}
	}

	/// <summary>
	/// Both gradient methods ignore forceManaged and UseManagedDrawing and always delegate to
	/// VignetteRenderer.
	/// </summary>
	public void FillBitmapGradient(Bitmap bitmap, Rectangle bounds, Color innerColor, Color outerColor)
	{
		VignetteRenderer.ApplyVignetteInPlace(bitmap, bounds, innerColor, outerColor);
	}

	public void FillRectangleGradient(Graphics graphics, Rectangle bounds, Color innerColor, Color outerColor)
	{
		VignetteRenderer.DrawVignetteTo(graphics, bounds, innerColor, outerColor);
	}

	public void DrawLine(Graphics graphics, Color color, float x1, float y1, float x2, float y2, float width)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			using (Pen pen = new Pen(color, width))
			{
				// Float coordinates are truncated toward zero, so x1 = 10.9 starts the line at 10.
				// The native branch truncates the same way when it builds its IntVectors.
				graphics.DrawLine(pen, (int) x1, (int) y1, (int) x2, (int) y2);
			}
		}
		else
		{
			this.DrawLineNative(graphics, color, x1, y1, x2, y2, width);
		}
	}

	/// <summary>
	/// Connects the points in array order. The managed branch hands the int array straight to
	/// DrawLines, while the native branch copies it to floats first.
	/// </summary>
	public void DrawPolyline(Graphics graphics, Point[] points, Color color, float width)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.DrawPolylineManaged(graphics, points, color, width);
		}
		else
		{
			this.DrawPolylineNative(graphics, points, color, width);
		}
	}

	/// <summary>
	/// Outline only, with no fill. The radius is not capped in either branch, and the managed
	/// branch truncates it to int.
	/// </summary>
	public void DrawRoundedBar(Graphics graphics, Rectangle bounds, float radius, Color color, float width)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.DrawRoundedBarManaged(graphics, bounds, radius, color, width);
		}
		else
		{
			this.DrawRoundedBarNative(graphics, bounds, radius, color, width);
		}
	}

	/// <summary>
	/// Managed drawing uses ShapeApi.FillCircle. The native path instead fills a square of the
	/// shorter side with a corner radius of half that side, which gives a circle: bounds 30x12
	/// become a 12x12 square with radius 6 at (X, Y).
	/// </summary>
	public void FillGradientBar(Graphics graphics, Rectangle bounds, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			ShapeApi.FillCircle(graphics, bounds, ink, borderColor, borderWidth, direction);
		}
		else
		{
			this.FillGradientBarNative(graphics, bounds, ink, borderColor, borderWidth, direction);
		}
	}

	public void FillEllipse(Graphics graphics, Color color, Rectangle bounds)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			using (SolidBrush solidBrush = new SolidBrush(color))
			{
				graphics.FillEllipse(solidBrush, bounds);
			}
		}
		else
		{
			this.FillEllipseNative(graphics, color, bounds);
		}
	}

	public void FillPolygon(Graphics graphics, Color color, Point[] points)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			using (SolidBrush solidBrush = new SolidBrush(color))
			{
				graphics.FillPolygon(solidBrush, points);
				// Returning inside the using block still disposes the brush, and it skips the
				// native block below.
				return;
			}
		}
		// The points are converted one by one into a FloatPoint array of the same length, because
		// the native fill takes floats.
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = NativeGraphics.FromHdc(hdc))
		{
			FloatPoint[] floatPoints = new FloatPoint[points.Length];
			for (int i = 0; i < points.Length; i++)
			{
				floatPoints[i] = new FloatPoint(points[i].X, points[i].Y);
			}
			canvas.SetSmoothingMode(smoothingMode);
			using (NativeSolidBrush brush = new NativeSolidBrush(color))
			{
				canvas.FillPolygon(brush, floatPoints);
			}
		}
		// The native canvas is disposed before the HDC goes back to the Graphics; the Graphics
		// cannot be drawn on until ReleaseHdc runs.
		graphics.ReleaseHdc(hdc);
	}

	public void FillInkRectangle(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.FillInkRectangleManaged(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
			return;
		}
		this.FillInkRectangleNative(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
	}

	public void FillInkCapsule(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.FillInkCapsuleManaged(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
			return;
		}
		this.FillInkCapsuleNative(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
	}

	public void FillInkBar(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.FillInkBarManaged(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
			return;
		}
		this.FillInkBarNative(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
	}

	/// <summary>
	/// Uses a 1-pixel border and a top-to-bottom gradient. On the native path the border is still
	/// skipped when borderColor is Color.Transparent.
	/// </summary>
	public void FillInkBarDefault(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor)
	{
		this.FillInkBar(graphics, bounds, radius, ink, borderColor, 1f, GradientFillDirection.TopToBottom);
	}

	public void FillInkPill(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.FillInkPillManaged(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
			return;
		}
		this.FillInkPillNative(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
	}

	public void FillInkPillDefault(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor)
	{
		this.FillInkPill(graphics, bounds, radius, ink, borderColor, 1f, GradientFillDirection.TopToBottom);
	}

	/// <summary>
	/// The only ink fill that goes through FillRoundedRectangle in both branches rather than a
	/// shaped fill with a cap kind.
	/// </summary>
	public void FillInkShape(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		if (InkRenderer.forceManaged || Platform.UseManagedDrawing)
		{
			this.FillInkShapeManaged(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
			return;
		}
		this.FillInkShapeNative(graphics, bounds, radius, ink, borderColor, borderWidth, direction);
	}

	/// <summary>
	/// Calls made while Platform.UseManagedDrawing is set are dropped and the earlier mode stays.
	/// forceManaged does not block the call.
	/// </summary>
	public void SetSmoothingMode(SmoothingMode mode)
	{
		if (!Platform.UseManagedDrawing)
		{
			smoothingMode = mode;
		}
	}

	/// <summary>
	/// Builds the stops at positions 0, 49, 50 and 100. Color1 and Color4 always take the ends, and
	/// Color2 and Color3 are added only when they differ from Color.Empty. An ink with only Color1
	/// and Color4 set gives two stops, at 0 and 100; with all four set it gives four stops.
	/// </summary>
	private ColorStopCollection CreateColorStops(InkColor ink, GradientFillDirection direction)
	{
		ColorStopCollection stops = new ColorStopCollection();
		stops.Direction = direction;
		stops.Add(new IndexedColor(0, ink.Color1));
		// Color.Equals also compares the named-colour state, so Color.Transparent or
		// Color.FromArgb(0) counts as set and still adds a stop.
		Color empty = Color.Empty;
		if (!ink.Color2.Equals(empty))
		{
			stops.Add(new IndexedColor(49, ink.Color2));
		}
		if (!ink.Color3.Equals(empty))
		{
			stops.Add(new IndexedColor(50, ink.Color3));
		}
		stops.Add(new IndexedColor(100, ink.Color4));
		return stops;
	}

	private void DrawLineNative(Graphics graphics, Color color, float x1, float y1, float x2, float y2, float width)
	{
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = NativeGraphics.FromHdc(hdc))
		{
			canvas.SetSmoothingMode(smoothingMode);
			using (NativePen pen = new NativePen(color, width))
			{
				canvas.DrawLine(pen, new IntVector((int) x1, (int) y1), new IntVector((int) x2, (int) y2));
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void DrawPolylineNative(Graphics graphics, Point[] points, Color color, float width)
	{
		// The points are copied to floats before the HDC is taken, so the Graphics is locked only
		// while drawing. Unlike the line and fill paths, no smoothing mode is applied here.
		FloatPoint[] floatPoints = new FloatPoint[points.Length];
		int index = 0;
		while (index < points.Length)
		{
			floatPoints[index].X = points[index].X;
			floatPoints[index].Y = points[index].Y;
			index++;
		}
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = NativeGraphics.FromHdc(hdc))
		{
			using (NativePen pen = new NativePen(color, width))
			{
				canvas.DrawLines(pen, floatPoints);
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void DrawPolylineManaged(Graphics graphics, Point[] points, Color color, float width)
	{
		using (Pen pen = new Pen(color, width))
		{
			graphics.DrawLines(pen, points);
		}
	}

	private void FillInkBarNative(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		// The border is drawn from a float copy of bounds, while the fill takes the int fields.
		// Both describe the same rectangle.
		RectangleF rectangleF = bounds;
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = new NativeGraphics(hdc))
		{
			canvas.SetSmoothingMode(smoothingMode);
			ColorStopCollection stops = this.CreateColorStops(ink, direction);
			float cornerRadius = radius;
			// The radius is capped at half the width using integer division. With width 25 the cap
			// is 12, so a radius of 20 becomes 12 and a radius of 10 is kept.
			if (radius > ((float) (bounds.Width / 2)))
			{
				cornerRadius = bounds.Width / 2;
			}
			canvas.FillShape(stops, bounds.X, bounds.Y, bounds.Width, bounds.Height, GradientShape.CapRound, cornerRadius);
			// Only a colour equal to Color.Transparent skips the border. Any other colour, even
			// one with zero alpha, still creates a pen and draws.
			if (!Color.Transparent.Equals(borderColor))
			{
				using (NativePen pen = new NativePen(borderColor, borderWidth))
				{
					canvas.DrawShape(pen, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, GradientShape.CapRound, cornerRadius);
				}
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void FillInkBarManaged(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		// Truncating to int turns a radius of 6.9 into 6. Unlike the native branch, this branch
		// applies no half-width cap.
		InkShapeKind kind = InkShapeKind.CapRound;
		ShapeApi.FillShape(graphics, bounds, (int) radius, kind, ink, borderColor, borderWidth, direction);
	}

	private void FillInkPillNative(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		RectangleF rectangleF = bounds;
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = new NativeGraphics(hdc))
		{
			canvas.SetSmoothingMode(smoothingMode);
			ColorStopCollection stops = this.CreateColorStops(ink, direction);
			float cornerRadius = radius;
			// The same half-width cap as the bar path, here with the CapSquare shape.
			if (radius > ((float) (bounds.Width / 2)))
			{
				cornerRadius = bounds.Width / 2;
			}
			canvas.FillShape(stops, bounds.X, bounds.Y, bounds.Width, bounds.Height, GradientShape.CapSquare, cornerRadius);
			if (!Color.Transparent.Equals(borderColor))
			{
				using (NativePen pen = new NativePen(borderColor, borderWidth))
				{
					canvas.DrawShape(pen, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, GradientShape.CapSquare, cornerRadius);
				}
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void FillInkPillManaged(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		InkShapeKind kind = InkShapeKind.CapSquare;
		ShapeApi.FillShape(graphics, bounds, (int) radius, kind, ink, borderColor, borderWidth, direction);
	}

	private void FillInkCapsuleNative(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		RectangleF rectangleF = bounds;
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = new NativeGraphics(hdc))
		{
			canvas.SetSmoothingMode(smoothingMode);
			ColorStopCollection stops = this.CreateColorStops(ink, direction);
			// The capsule's radius reaches the native fill and border uncapped.
			canvas.FillShape(stops, bounds.X, bounds.Y, bounds.Width, bounds.Height, GradientShape.SquareCap, radius);
			if (!Color.Transparent.Equals(borderColor))
			{
				using (NativePen pen = new NativePen(borderColor, borderWidth))
				{
					canvas.DrawShape(pen, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, GradientShape.SquareCap, radius);
				}
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void FillInkCapsuleManaged(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		// ShapeApi gets the SquareCap kind, matching the native GradientShape, and the radius
		// truncated to int.
		InkShapeKind kind = InkShapeKind.SquareCap;
		ShapeApi.FillShape(graphics, bounds, (int) radius, kind, ink, borderColor, borderWidth, direction);
	}

	private void FillInkRectangleNative(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		RectangleF rectangleF = bounds;
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = new NativeGraphics(hdc))
		{
			canvas.SetSmoothingMode(smoothingMode);
			ColorStopCollection stops = this.CreateColorStops(ink, direction);
			float cornerRadius = radius;
			// This shape is capped at half the height instead of the width. A height of 15 caps
			// the radius at 7, so a radius of 9 becomes 7.
			if (radius > ((float) (bounds.Height / 2)))
			{
				cornerRadius = bounds.Height / 2;
			}
			canvas.FillShape(stops, bounds.X, bounds.Y, bounds.Width, bounds.Height, GradientShape.CapTriangle, cornerRadius);
			if (!Color.Transparent.Equals(borderColor))
			{
				using (NativePen pen = new NativePen(borderColor, borderWidth))
				{
					canvas.DrawShape(pen, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, GradientShape.CapTriangle, cornerRadius);
				}
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void FillInkRectangleManaged(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		// The managed branch gets the CapTriangle kind with the radius truncated but not capped.
		InkShapeKind kind = InkShapeKind.CapTriangle;
		ShapeApi.FillShape(graphics, bounds, (int) radius, kind, ink, borderColor, borderWidth, direction);
	}

	private void FillInkShapeNative(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		RectangleF rectangleF = bounds;
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = new NativeGraphics(hdc))
		{
			// The smoothing mode is set first, so the fill gets it as well as the border.
			canvas.SetSmoothingMode(smoothingMode);
			ColorStopCollection stops = this.CreateColorStops(ink, direction);
			// Unlike the bar, pill and rectangle paths, the radius is not capped, and the fill
			// takes the float rectangle directly.
			canvas.FillRoundedRectangle(stops, rectangleF, radius);
			if (!Color.Transparent.Equals(borderColor))
			{
				using (NativePen pen = new NativePen(borderColor, borderWidth))
				{
					canvas.DrawRoundedRectangle(pen, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, radius);
				}
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void FillInkShapeManaged(Graphics graphics, Rectangle bounds, float radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		// The radius is truncated to int before ShapeApi draws the rounded rectangle.
		ShapeApi.FillRoundedRectangle(graphics, bounds, (int) radius, ink, borderColor, borderWidth, direction);
	}

	private void DrawRoundedBarNative(Graphics graphics, Rectangle bounds, float radius, Color color, float width)
	{
		RectangleF rectangleF = bounds;
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = new NativeGraphics(hdc))
		{
			canvas.SetSmoothingMode(smoothingMode);
			using (NativePen pen = new NativePen(color, width))
			{
				// Outline only. The radius passes through uncapped, as in the managed branch.
				canvas.DrawRoundedRectangle(pen, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, radius);
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void DrawRoundedBarManaged(Graphics graphics, Rectangle bounds, float radius, Color color, float width)
	{
		ShapeApi.DrawRoundedRectangle(graphics, bounds, (int) radius, color, width);
	}

	private void DrawEllipseOutlineNative(Graphics graphics, Color color, Rectangle bounds, float width)
	{
		IntPtr hdc = graphics.GetHdc();
		// Neither the ellipse outline nor the ellipse fill sets a smoothing mode on the canvas.
		using (NativeGraphics canvas = NativeGraphics.FromHdc(hdc))
		{
			using (NativePen pen = new NativePen(color, width))
			{
				canvas.DrawEllipse(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void FillEllipseNative(Graphics graphics, Color color, Rectangle bounds)
	{
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = NativeGraphics.FromHdc(hdc))
		{
			using (NativeSolidBrush brush = new NativeSolidBrush(color))
			{
				canvas.FillEllipse(brush, bounds.X, bounds.Y, bounds.Width, bounds.Height);
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void DrawCircleNative(Graphics graphics, Color color, Rectangle bounds, float width)
	{
		IntPtr hdc = graphics.GetHdc();
		using (NativeGraphics canvas = NativeGraphics.FromHdc(hdc))
		{
			// Always anti-aliased, whatever SetSmoothingMode stored.
			canvas.SetSmoothingMode(SmoothingMode.SmoothingModeAntiAlias);
			using (NativePen pen = new NativePen(color, width))
			{
				// The shorter side is passed as the circle's size, and the height is used when the
				// sides are equal.
				if (bounds.Height <= bounds.Width)
				{
					canvas.DrawCircle(pen, bounds.X, bounds.Y, bounds.Height);
				}
				else
				{
					canvas.DrawCircle(pen, bounds.X, bounds.Y, bounds.Width);
				}
			}
		}
		graphics.ReleaseHdc(hdc);
	}

	private void DrawCircleManaged(Graphics graphics, Color color, Rectangle bounds, float width)
	{
		Rectangle rect = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
		// Shrinks the longer side to match the shorter one, keeping the top-left corner: bounds
		// 40x20 at (5, 5) give a 20x20 circle at (5, 5).
		if (bounds.Height <= bounds.Width)
		{
			rect.Width = rect.Height;
		}
		else
		{
			rect.Height = rect.Width;
		}
		using (Pen pen = new Pen(color, width))
		{
			graphics.DrawEllipse(pen, rect);
		}
	}

	private void FillGradientBarNative(Graphics graphics, Rectangle bounds, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		// The radius uses integer division before the float cast, so a height of 13 gives a 13x13
		// square with radius 6.
		if (bounds.Height <= bounds.Width)
		{
			this.FillInkShapeNative(graphics, new Rectangle(bounds.X, bounds.Y, bounds.Height, bounds.Height), (float) (bounds.Height / 2), ink, borderColor, borderWidth, direction);
		}
		else
		{
			this.FillInkShapeNative(graphics, new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Width), (float) (bounds.Width / 2), ink, borderColor, borderWidth, direction);
		}
	}

	/// <summary>
	/// Shuts down the shared native context when the last renderer is disposed; later calls only
	/// mark it disposed.
	/// </summary>
	protected void Dispose(bool disposing)
	{
		// The order of the checks matters. disposed is tested first, so a repeat call skips the
		// decrement. The count is decremented even when forceManaged is set or the token is
		// already zero, and shutdown happens only when the count reaches zero.
		if (!disposed && (--InkRenderer.instances == 0) && !InkRenderer.forceManaged && (InkRenderer.token != IntPtr.Zero))
		{
			Platform.Shutdown(InkRenderer.token);
			InkRenderer.token = IntPtr.Zero;
		}
		disposed = true;
	}
}
