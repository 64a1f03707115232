using System.Drawing;

internal sealed class NativeGradientBrush : BrushBase
{
    /// <summary>
    /// The status of creating the native brush is kept in qy, and the returned handle is stored
    /// through rd.
    /// </summary>
    public NativeGradientBrush(NativeHandleRef reference, Color startColor, Color endColor)
    {
        NativeBrushRef brushRef;
        qy = GeometryEngine.fx(reference, startColor.ToArgb(), endColor.ToArgb(), out brushRef);
        rd((ForeignHandle)brushRef);
    }

    private GdiplusStatus GetStartColor(out Color color)
    {
        int argb;
        // The native call's status goes through re before it is returned; the color comes from the
        // ARGB integer that the call filled in.
        GdiplusStatus ret = re(GeometryEngine.ju((NativeBrushRef)qz, out argb));
        color = Color.FromArgb(argb);
        return ret;
    }

    private GdiplusStatus GetEndColor(out Color color)
    {
        int argb;
        GdiplusStatus ret = re(GeometryEngine.jv((NativeBrushRef)qz, out argb));
        color = Color.FromArgb(argb);
        return ret;
    }

    private NativeHandleRef GetReference()
    {
        NativeHandleRef reference;
        // The status from re is dropped here, so a failed call still returns whatever the out
        // parameter holds.
        re(GeometryEngine.jw((NativeBrushRef)qz, out reference));
        return reference;
    }
}
