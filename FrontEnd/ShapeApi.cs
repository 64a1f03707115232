using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using EvreRex.WaitingBar;

/// <summary>
/// Managed drawing of InkRenderer's shapes: gradient fills from the four InkColor colours in the
/// given direction, clipped to the outline, then the border. The outline is the one the native
/// path draws too.
/// </summary>
internal static class ShapeApi
{
	public static void FillRoundedRectangle(Graphics graphics, Rectangle bounds, int radius, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		FillShape(graphics, bounds, radius, InkShapeKind.CapRound, ink, borderColor, borderWidth, direction);
	}

	/// <summary>
	/// A square of the shorter side, rounded by half that side.
	/// </summary>
	public static void FillCircle(Graphics graphics, Rectangle bounds, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		int side = Math.Min(bounds.Width, bounds.Height);
		FillRoundedRectangle(graphics, new Rectangle(bounds.X, bounds.Y, side, side), side / 2, ink, borderColor, borderWidth, direction);
	}

	public static void FillShape(Graphics graphics, Rectangle bounds, int radius, InkShapeKind kind, InkColor ink, Color borderColor, float borderWidth, GradientFillDirection direction)
	{
		using (GraphicsPath path = CreatePath(bounds, radius, kind))
		{
			Region clip = graphics.Clip;
			graphics.SetClip(path, CombineMode.Intersect);
			float[] positions = { 0f, 0.49f, 0.5f, 1f };
			Color[] colors = { ink.Color1, ink.Color2, ink.Color3, ink.Color4 };
			int from = 0;
			for (int to = 1; to < colors.Length; to++)
			{
				// An empty middle colour is no stop, as in InkRenderer's native fill.
				if (to < colors.Length - 1 && colors[to].Equals(Color.Empty))
				{
					continue;
				}
				FillBand(graphics, bounds, positions[from], positions[to], colors[from], colors[to], direction);
				from = to;
			}
			graphics.Clip = clip;
			if (!Color.Transparent.Equals(borderColor))
			{
				using (Pen pen = new Pen(borderColor, borderWidth))
				{
					graphics.DrawPath(pen, path);
				}
			}
		}
	}

	public static void DrawRoundedRectangle(Graphics graphics, Rectangle bounds, int radius, Color color, float width)
	{
		using (GraphicsPath path = CreatePath(bounds, radius, InkShapeKind.CapRound))
		using (Pen pen = new Pen(color, width))
		{
			graphics.DrawPath(pen, path);
		}
	}

	/// <summary>
	/// The outline of a shape, handed to arc and line as it is built, clockwise from the bottom
	/// left. A rounded end has corners of the radius (at most half the shorter side); a triangle
	/// end points out by the radius; a square end is straight.
	/// </summary>
	internal static void BuildOutline(float x, float y, float width, float height, float radius, InkShapeKind kind,
		Action<float, float, float, float, float, float> arc, Action<float, float, float, float> line)
	{
		float diameter = Math.Min(2 * radius, Math.Min(width, height));
		bool roundLeft = kind != InkShapeKind.SquareCap && diameter > 0;
		bool roundRight = (kind == InkShapeKind.CapRound || kind == InkShapeKind.SquareCap) && diameter > 0;
		float right = x + width;
		float bottom = y + height;
		if (roundLeft)
		{
			arc(x, bottom - diameter, diameter, diameter, 90, 90);
			arc(x, y, diameter, diameter, 180, 90);
		}
		else
		{
			line(x, bottom, x, y);
		}
		if (roundRight)
		{
			arc(right - diameter, y, diameter, diameter, 270, 90);
			arc(right - diameter, bottom - diameter, diameter, diameter, 0, 90);
		}
		else if (kind == InkShapeKind.CapTriangle)
		{
			line(right - radius, y, right, y + height / 2);
			line(right, y + height / 2, right - radius, bottom);
		}
		else
		{
			line(right, y, right, bottom);
		}
	}

	private static GraphicsPath CreatePath(Rectangle bounds, int radius, InkShapeKind kind)
	{
		GraphicsPath path = new GraphicsPath();
		BuildOutline(bounds.X, bounds.Y, bounds.Width, bounds.Height, radius, kind, path.AddArc, path.AddLine);
		path.CloseFigure();
		return path;
	}

	/// <summary>
	/// Fills the part of bounds between two positions (0 to 1) along the direction. The managed
	/// gradient code counts its directions the other way round.
	/// </summary>
	private static void FillBand(Graphics graphics, Rectangle bounds, float from, float to, Color start, Color end, GradientFillDirection direction)
	{
		Rectangle band;
		GradientRenderer.GradientDirection gradientDirection;
		if (direction == GradientFillDirection.TopToBottom)
		{
			int top = bounds.Y + (int)(bounds.Height * from);
			band = new Rectangle(bounds.X, top, bounds.Width, bounds.Y + (int)(bounds.Height * to) - top);
			gradientDirection = GradientRenderer.GradientDirection.TopToBottom;
		}
		else
		{
			int left = bounds.X + (int)(bounds.Width * from);
			band = new Rectangle(left, bounds.Y, bounds.X + (int)(bounds.Width * to) - left, bounds.Height);
			gradientDirection = GradientRenderer.GradientDirection.LeftToRight;
		}
		if (band.Width > 0 && band.Height > 0)
		{
			GradientRenderer.FillGradientManaged(graphics, band, start, end, gradientDirection);
		}
	}
}
