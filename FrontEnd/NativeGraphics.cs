using System;
using System.Drawing;
using EvreRex.WaitingBar;

/// <summary>
/// A native GDI+ Graphics made on a device context, for InkRenderer's native drawing. Shapes are
/// built as GDI+ paths with ShapeApi's outline and filled with a GDI+ line brush.
/// </summary>
internal sealed class NativeGraphics : IDisposable
{
	/// <summary>
	/// The native Graphics.
	/// </summary>
	internal GraphicsHandle handle;

	public NativeGraphics(IntPtr hdc)
	{
		GdiPlus.CreateFromHDC(hdc, out handle);
	}

	public static NativeGraphics FromHdc(IntPtr hdc)
	{
		return new NativeGraphics(hdc);
	}

	public void SetSmoothingMode(SmoothingMode mode)
	{
		GdiPlus.SetSmoothingMode(handle, mode);
	}

	public void DrawLine(NativePen pen, IntVector start, IntVector end)
	{
		GdiPlus.DrawLineI(handle, pen.handle, start.X, start.Y, end.X, end.Y);
	}

	public void DrawLines(NativePen pen, FloatPoint[] points)
	{
		GdiPlus.DrawLines(handle, pen.handle, points, points.Length);
	}

	public void FillPolygon(NativeSolidBrush brush, FloatPoint[] points)
	{
		GdiPlus.FillPolygon(handle, brush.nativeBrush, points, points.Length, 0);
	}

	public void DrawEllipse(NativePen pen, int x, int y, int width, int height)
	{
		GdiPlus.DrawEllipseI(handle, pen.handle, x, y, width, height);
	}

	public void FillEllipse(NativeSolidBrush brush, int x, int y, int width, int height)
	{
		GdiPlus.FillEllipseI(handle, brush.nativeBrush, x, y, width, height);
	}

	public void DrawCircle(NativePen pen, int x, int y, int diameter)
	{
		DrawEllipse(pen, x, y, diameter, diameter);
	}

	public void FillRoundedRectangle(ColorStopCollection stops, RectangleF bounds, float radius)
	{
		FillShape(stops, bounds.X, bounds.Y, bounds.Width, bounds.Height, GradientShape.CapRound, radius);
	}

	public void DrawRoundedRectangle(NativePen pen, float x, float y, float width, float height, float radius)
	{
		DrawShape(pen, x, y, width, height, GradientShape.CapRound, radius);
	}

	/// <summary>
	/// Fills the shape with a line brush along the stops' direction, the stops as its preset
	/// blend (indexes 0 to 100).
	/// </summary>
	public void FillShape(ColorStopCollection stops, float x, float y, float width, float height, GradientShape shape, float radius)
	{
		int[] colors = new int[stops.Count];
		float[] positions = new float[stops.Count];
		for (int i = 0; i < stops.Count; i++)
		{
			colors[i] = stops.GetStop(i).Tint.ToArgb();
			positions[i] = stops.GetStop(i).Index / 100f;
		}
		NativeRectangleF rect = new NativeRectangleF(x, y, width, height);
		LinearGradientMode mode = stops.Direction == GradientFillDirection.TopToBottom ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
		BrushHandle brush;
		GdiPlus.CreateLineBrushFromRect(ref rect, colors[0], colors[colors.Length - 1], mode, WrapMode.TileFlipXY, out brush);
		GdiPlus.SetLinePresetBlend(brush, colors, positions, colors.Length);
		IntPtr path = CreatePath(x, y, width, height, shape, radius);
		GdiPlus.FillPath(handle, brush, path);
		GdiPlus.DeletePath(path);
		GdiPlus.DeleteBrush(brush);
	}

	public void DrawShape(NativePen pen, float x, float y, float width, float height, GradientShape shape, float radius)
	{
		IntPtr path = CreatePath(x, y, width, height, shape, radius);
		GdiPlus.DrawPath(handle, pen.handle, path);
		GdiPlus.DeletePath(path);
	}

	public void Dispose()
	{
		GdiPlus.DeleteGraphics(handle);
	}

	private static IntPtr CreatePath(float x, float y, float width, float height, GradientShape shape, float radius)
	{
		IntPtr path;
		GdiPlus.CreatePath(0, out path);
		ShapeApi.BuildOutline(x, y, width, height, radius, (InkShapeKind)shape,
			(ax, ay, aw, ah, start, sweep) => GdiPlus.AddPathArc(path, ax, ay, aw, ah, start, sweep),
			(x1, y1, x2, y2) => GdiPlus.AddPathLine(path, x1, y1, x2, y2));
		GdiPlus.ClosePathFigure(path);
		return path;
	}
}

/// <summary>
/// A native GDI+ pen of a colour and width.
/// </summary>
internal sealed class NativePen : IDisposable
{
	internal IntPtr handle;

	public NativePen(Color color, float width)
	{
		GdiPlus.CreatePen1(color.ToArgb(), width, 0, out handle);
	}

	public void Dispose()
	{
		GdiPlus.DeletePen(handle);
	}
}
