using System.Drawing;

internal sealed class NativeHatchBrush : BrushBase
{
    /// <summary>
    /// The status of creating the native brush is kept in lastStatus, and the returned handle is
    /// stored through SetNativeBrush.
    /// </summary>
    public NativeHatchBrush(HatchStyle hatchStyle, Color startColor, Color endColor)
    {
        HatchBrushHandle brush;
        lastStatus = GdiPlus.CreateHatchBrush(hatchStyle, startColor.ToArgb(), endColor.ToArgb(), out brush);
        SetNativeBrush((ForeignHandle)brush);
    }

    private GdiplusStatus GetStartColor(out Color color)
    {
        int argb;
        // The native call's status goes through SetStatus before it is returned; the color comes from
        // the ARGB integer that the call filled in.
        GdiplusStatus ret = SetStatus(GdiPlus.GetHatchBackgroundColor((HatchBrushHandle)nativeBrush, out argb));
        color = Color.FromArgb(argb);
        return ret;
    }

    private GdiplusStatus GetEndColor(out Color color)
    {
        int argb;
        GdiplusStatus ret = SetStatus(GdiPlus.GetHatchForegroundColor((HatchBrushHandle)nativeBrush, out argb));
        color = Color.FromArgb(argb);
        return ret;
    }

    private HatchStyle GetReference()
    {
        HatchStyle hatchStyle;
        // The status from SetStatus is dropped here, so a failed call still returns whatever the
        // out parameter holds.
        SetStatus(GdiPlus.GetHatchStyle((HatchBrushHandle)nativeBrush, out hatchStyle));
        return hatchStyle;
    }
}
