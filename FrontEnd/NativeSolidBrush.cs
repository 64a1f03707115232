using System.Drawing;

internal sealed class NativeSolidBrush : BrushBase
{
    private Color _Color;

    public NativeSolidBrush()
    {
    }

    /// <summary>
    /// Creates the native solid brush from the color's ARGB value and also keeps the color for
    /// GetHashCode.
    /// </summary>
    public NativeSolidBrush(Color color)
    {
        BrushHandle brush;
        lastStatus = GdiPlus.CreateSolidFill(color.ToArgb(), out brush);
        SetNativeBrush((ForeignHandle)brush);
        _Color = color;
    }

    private GdiplusStatus GetColor(out Color color)
    {
        int argb;
        // Updates the cached color from the native brush, so the hash follows the native state.
        // The status from this call is not returned: lastStatus is returned instead.
        SetStatus(GdiPlus.GetSolidFillColor((BrushHandle)nativeBrush, out argb));
        color = Color.FromArgb(argb);
        _Color = color;
        return lastStatus;
    }

    public override int GetHashCode()
    {
        return _Color.GetHashCode();
    }

    /// <summary>
    /// Does not update _Color, so GetHashCode can show the old color until GetColor runs.
    /// </summary>
    private GdiplusStatus SetColor(Color pColor)
    {
        return SetStatus(GdiPlus.SetSolidFillColor((BrushHandle)nativeBrush, pColor.ToArgb()));
    }
}
