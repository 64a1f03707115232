using System;
using System.Drawing;
using EvreRex.WaitingBar;

/// <summary>
/// A native GDI+ Graphics made on a device context, for InkRenderer's native drawing. Shapes are
/// built as GDI+ paths with ShapeApi's outline and filled with a GDI+ line brush.
/// </summary>
internal sealed class ImageAttributes : IDisposable
{
	/// <summary>
	/// The native Graphics.
	/// </summary>
	internal DeviceHandle yl;

	public ImageAttributes(IntPtr hdc)
	{
		GeometryEngine.CreateFromHDC(hdc, out yl);
	}

	public static ImageAttributes FromHdc(IntPtr hdc)
	{
		return new ImageAttributes(hdc);
	}

	public void SetSmoothingMode(SmoothingMode mode)
	{
		GeometryEngine.SetSmoothingMode(yl, mode);
	}

	public void DrawLine(NativePen pen, IntVector start, IntVector end)
	{
		GeometryEngine.DrawLineI(yl, pen.handle, start.X, start.Y, end.X, end.Y);
	}

	public void DrawLines(NativePen pen, FloatPoint[] points)
	{
		GeometryEngine.DrawLines(yl, pen.handle, points, points.Length);
	}

	public void FillPolygon(NativeSolidBrush brush, FloatPoint[] points)
	{
		GeometryEngine.FillPolygon(yl, brush.qz, points, points.Length, 0);
	}

	public void DrawEllipse(NativePen pen, int x, int y, int width, int height)
	{
		GeometryEngine.DrawEllipseI(yl, pen.handle, x, y, width, height);
	}

	public void FillEllipse(NativeSolidBrush brush, int x, int y, int width, int height)
	{
		GeometryEngine.FillEllipseI(yl, brush.qz, x, y, width, height);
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
		RectangleF2 rect = new RectangleF2(x, y, width, height);
		GradientType mode = stops.Direction == GradientFillDirection.TopToBottom ? GradientType.Vertical : GradientType.Horizontal;
		ObjectHandle brush;
		GeometryEngine.ga(ref rect, colors[0], colors[colors.Length - 1], mode, WrapMode.TileFlipXY, out brush);
		GeometryEngine.nn(brush, colors, positions, colors.Length);
		IntPtr path = CreatePath(x, y, width, height, shape, radius);
		GeometryEngine.FillPath(yl, brush, path);
		GeometryEngine.DeletePath(path);
		GeometryEngine.DeleteBrush(brush);
	}

	public void DrawShape(NativePen pen, float x, float y, float width, float height, GradientShape shape, float radius)
	{
		IntPtr path = CreatePath(x, y, width, height, shape, radius);
		GeometryEngine.DrawPath(yl, pen.handle, path);
		GeometryEngine.DeletePath(path);
	}

	public void Dispose()
	{
		GeometryEngine.DeleteGraphics(yl);
	}

	private static IntPtr CreatePath(float x, float y, float width, float height, GradientShape shape, float radius)
	{
		IntPtr path;
		GeometryEngine.CreatePath(0, out path);
		ShapeApi.BuildOutline(x, y, width, height, radius, (InkShapeKind)shape,
			(ax, ay, aw, ah, start, sweep) => GeometryEngine.AddPathArc(path, ax, ay, aw, ah, start, sweep),
			(x1, y1, x2, y2) => GeometryEngine.AddPathLine(path, x1, y1, x2, y2));
		GeometryEngine.ClosePathFigure(path);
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
		GeometryEngine.CreatePen1(color.ToArgb(), width, 0, out handle);
	}

	public void Dispose()
	{
		GeometryEngine.DeletePen(handle);
	}
}
