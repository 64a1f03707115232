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
        ObjectHandle strongRef;
        qy = GeometryEngine.gv(color.ToArgb(), out strongRef);
        rd((ForeignHandle)strongRef);
        _Color = color;
    }

    private GdiplusStatus GetColor(out Color color)
    {
        int r1;
        // Updates the cached color from the native brush, so the hash follows the native state.
        // The status from this call is not returned: qy is returned instead.
        re(GeometryEngine.mf((ObjectHandle)qz, out r1));
        color = Color.FromArgb(r1);
        _Color = color;
        return qy;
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
        return re(GeometryEngine.ow((ObjectHandle)qz, pColor.ToArgb()));
    }
}
