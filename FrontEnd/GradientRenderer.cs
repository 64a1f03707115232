using System;
using System.Drawing;
using System.Drawing.Imaging;

internal sealed class GradientRenderer
{
    /// <summary>
    /// Gradient drawing with the native GradientFill call and a managed line-by-line fallback.
    /// </summary>
    internal static bool ManagedFallbackEnabled;

    /// <summary>
    /// Direction of the gradient fill.
    /// </summary>
    public enum GradientDirection
    {
        LeftToRight = 0,
        TopToBottom = 1
    }

    #region Gradient
    public static bool FillGradientNative(Graphics gx, Rectangle gradientRectangle, Color colorStart, Color colorEnd, GradientDirection gradientDirection)
    {
        // The HDC must always be released, even when the native call throws, so the Graphics
        // object can be used again.
        IntPtr hdc = gx.GetHdc();
        GradientFillNative.GradientVertex[] trivertex = new GradientFillNative.GradientVertex[2];
        trivertex[0] = new GradientFillNative.GradientVertex(gradientRectangle.X, gradientRectangle.Y, colorStart);
        // Two vertices at opposite corners define the rectangle. The mode value picks a horizontal
        // or vertical blend.
        trivertex[1] = new GradientFillNative.GradientVertex(gradientRectangle.Right, gradientRectangle.Bottom, colorEnd);
        GradientFillNative.GradientRect[] grect = new GradientFillNative.GradientRect[1];
        grect[0] = new GradientFillNative.GradientRect(0, 1);
        bool ret;
        try
        {
            // The enum values 0 and 1 are passed as the native mode value, so they must keep these
            // numbers.
            ret = GradientFillNative.GradientFillDispatch(hdc, trivertex, (uint)trivertex.Length, grect, (uint)grect.Length, (uint)gradientDirection);
        }
        finally
        {
            gx.ReleaseHdc(hdc);
        }
        return ret;
    }

    /// <summary>
    /// Draws one line per pixel row or column and blends each channel linearly. Alpha is ignored.
    /// </summary>
    public static bool FillGradientManaged(Graphics gx, Rectangle gradientRectangle, Color colorStart, Color colorEnd, GradientDirection gradientDirection)
    {
        int height = gradientRectangle.Height;
        int width = gradientRectangle.Width;
        if (gradientDirection == GradientDirection.TopToBottom)
        {
            // One line per row inside the rectangle, as the native fill: a height of 4 draws the lines at
            // 0, 0.25, 0.5 and 0.75. A height of zero draws nothing.
            for (int line = 0; line < height; ++line)
            {
                double percent = (double)line / height;
                int red = (int)(colorStart.R + (colorEnd.R - colorStart.R) * percent);
                int green = (int)(colorStart.G + (colorEnd.G - colorStart.G) * percent);
                int blue = (int)(colorStart.B + (colorEnd.B - colorStart.B) * percent);
                Color grad = Color.FromArgb(red, green, blue);
                using (Pen pen = new Pen(grad))
                    gx.DrawLine(pen, gradientRectangle.X, gradientRectangle.Y + line,
                        gradientRectangle.Right - 1, gradientRectangle.Y + line);
            }
        }
        else
        {
            for (int line = 0; line < width; ++line)
            {
                double percent = (double)line / width;
                int red = (int)(colorStart.R + (colorEnd.R - colorStart.R) * percent);
                int green = (int)(colorStart.G + (colorEnd.G - colorStart.G) * percent);
                int blue = (int)(colorStart.B + (colorEnd.B - colorStart.B) * percent);
                Color grad = Color.FromArgb(red, green, blue);
                using (Pen pen = new Pen(grad))
                    gx.DrawLine(pen, gradientRectangle.X + line, gradientRectangle.Y,
                    gradientRectangle.X + line, gradientRectangle.Bottom - 1);
            }
        }

        return true;
    }
    #endregion

    #region Wrappers
    /// <summary>
    /// Draw gradient from color <paramref name="colorStart"/> to color <paramref name="colorEnd"/>
    /// into rectangle <paramref name="gradientRectangle"/> on direction
    /// <paramref name="gradientDirection"/>. Exception safe.
    /// </summary>
    /// <param name="gx">Graphics context for drawing.</param>
    /// <param name="gradientRectangle">Desired gradient rectangle.</param>
    /// <param name="colorStart">Gradient strat color.</param>
    /// <param name="colorEnd">Gradient end color.</param>
    /// <param name="gradientDirection">Gradient direction <see cref="GradientDirection"/>.</param>
    /// <returns>True on success.</returns>
    public static bool FillGradient(Graphics gx, Rectangle gradientRectangle, Color colorStart, Color colorEnd, GradientDirection gradientDirection)
    {
        // Once the native call has failed, the shared flag sends every later call straight to the
        // managed path.
        if (EvreRex.WaitingBar.WaitingBar.UseManagedGradient == true)
        {
            FillGradientManaged(gx, gradientRectangle, colorStart, colorEnd, gradientDirection);
        }
        else
        {
            try
            {
                // An exception, such as a missing entry point, turns the managed path on for good;
                // a native call that draws nothing falls back for this call alone.
                if (!FillGradientNative(gx, gradientRectangle, colorStart, colorEnd, gradientDirection))
                {
                    FillGradientManaged(gx, gradientRectangle, colorStart, colorEnd, gradientDirection);
                }
            }
            catch (Exception)
            {
                // If it fails use managed version of the drawing.
                EvreRex.WaitingBar.WaitingBar.UseManagedGradient = true;
                FillGradientManaged(gx, gradientRectangle, colorStart, colorEnd, gradientDirection);
            }
        }

        // Returns true, whichever path drew the gradient.
        return true;
    }
    #endregion
}
