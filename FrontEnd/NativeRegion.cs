/// <summary>
/// Wrapper around a native GDI+ region handle. Each call saves its status in lastStatus, and
/// GetLastStatus reads and clears it.
/// </summary>
internal sealed class NativeRegion
{
    private GdiplusStatus lastStatus;
    internal RegionHandle handle;

    private NativeRegion()
    {
        RegionHandle newHandle;
        lastStatus = GdiPlus.CreateRegion(out newHandle);
        SetHandle(newHandle);
    }

    private NativeRegion(IntRect rect)
    {
        RegionHandle newHandle;
        lastStatus = GdiPlus.CreateRegionRectI(ref rect, out newHandle);
        SetHandle(newHandle);
    }

    private NativeRegion(NativeRectangleF rect)
    {
        RegionHandle newHandle;
        lastStatus = GdiPlus.CreateRegionRect(ref rect, out newHandle);
        SetHandle(newHandle);
    }

    /// <summary>
    /// Takes over an existing handle without any native call, so lastStatus keeps its default
    /// value.
    /// </summary>
    private NativeRegion(RegionHandle nativeHandle)
    {
        SetHandle(nativeHandle);
    }

    private NativeRegion(byte[] data)
    {
        RegionHandle newHandle;
        // Throws NullReferenceException on null data before the native call.
        lastStatus = GdiPlus.CreateRegionRgnData(data, data.Length, out newHandle);
        SetHandle(newHandle);
    }

    private NativeRegion(NativePath path)
    {
        RegionHandle newHandle;
        lastStatus = GdiPlus.CreateRegionPath(path.handle, out newHandle);
        SetHandle(newHandle);
    }

    private NativeRegion(HrgnHandle source)
    {
        RegionHandle newHandle;
        lastStatus = GdiPlus.CreateRegionHrgn(source, out newHandle);
        SetHandle(newHandle);
    }

    /// <summary>
    /// The clone gets a new handle of its own, and its status goes into this instance, not into the
    /// clone.
    /// </summary>
    private NativeRegion Clone()
    {
        RegionHandle cloneHandle;
        SetStatus(GdiPlus.CloneRegion(handle, out cloneHandle));
        return new NativeRegion(cloneHandle);
    }

    #region Complement
    private GdiplusStatus Complement(IntRect rect)
    {
        return SetStatus(GdiPlus.CombineRegionRectI(handle, ref rect, RegionCombineMode.Complement));
    }

    private GdiplusStatus Complement(NativeRectangleF rect)
    {
        return SetStatus(GdiPlus.CombineRegionRect(handle, ref rect, RegionCombineMode.Complement));
    }

    private GdiplusStatus Complement(NativePath path)
    {
        return SetStatus(GdiPlus.CombineRegionPath(handle, path.handle, RegionCombineMode.Complement));
    }

    private GdiplusStatus Complement(NativeRegion other)
    {
        return SetStatus(GdiPlus.CombineRegionRegion(handle, other.handle, RegionCombineMode.Complement));
    }
    #endregion

    /// <summary>
    /// Needs attributes to be non-null, because handle is read from it with no check.
    /// </summary>
    private bool IsEqual(NativeRegion other, NativeGraphics attributes)
    {
        bool equal = false;
        SetStatus(GdiPlus.IsEqualRegion(handle, other.handle, attributes.handle, out equal));
        return equal;
    }

    #region Exclude
    private GdiplusStatus Exclude(IntRect rect)
    {
        return SetStatus(GdiPlus.CombineRegionRectI(handle, ref rect, RegionCombineMode.Exclude));
    }

    private GdiplusStatus Exclude(NativeRectangleF rect)
    {
        return SetStatus(GdiPlus.CombineRegionRect(handle, ref rect, RegionCombineMode.Exclude));
    }

    private GdiplusStatus Exclude(NativePath path)
    {
        return SetStatus(GdiPlus.CombineRegionPath(handle, path.handle, RegionCombineMode.Exclude));
    }

    private GdiplusStatus Exclude(NativeRegion other)
    {
        return SetStatus(GdiPlus.CombineRegionRegion(handle, other.handle, RegionCombineMode.Exclude));
    }
    #endregion

    /// <summary>
    /// Frees the native handle. The field keeps the old value afterwards, so the instance must not
    /// be used again.
    /// </summary>
    private void Release()
    {
        GdiPlus.DeleteRegion(handle);
    }

    /// <summary>
    /// Returns null, not an instance, when the native call fails.
    /// </summary>
    private NativeRegion FromNative(HrgnHandle source)
    {
        RegionHandle newHandle;
        if (GdiPlus.CreateRegionHrgn(source, out newHandle) == GdiplusStatus.Ok)
        {
            return new NativeRegion(newHandle);
        }
        return null;
    }

    private GdiplusStatus GetBounds(out IntRect bounds, NativeGraphics attributes)
    {
        return SetStatus(GdiPlus.GetRegionBoundsI(handle, attributes.handle, out bounds));
    }

    private GdiplusStatus GetBounds(out NativeRectangleF bounds, NativeGraphics attributes)
    {
        return SetStatus(GdiPlus.GetRegionBounds(handle, attributes.handle, out bounds));
    }

    /// <summary>
    /// The buffer length is passed as its capacity. GetDataSize gives the size needed.
    /// </summary>
    private GdiplusStatus GetData(byte[] buffer, out uint filled)
    {
        return SetStatus(GdiPlus.GetRegionData(handle, buffer, (uint)buffer.Length, out filled));
    }

    private uint GetDataSize()
    {
        uint size = 0u;
        SetStatus(GdiPlus.GetRegionDataSize(handle, out size));
        return size;
    }

    private HrgnHandle GetNativeData(NativeGraphics attributes)
    {
        HrgnHandle data;
        SetStatus(GdiPlus.GetRegionHRgn(handle, attributes.handle, out data));
        return data;
    }

    /// <summary>
    /// Reading the status resets it to Ok, so a second call shows only errors that came later.
    /// </summary>
    private GdiplusStatus GetLastStatus()
    {
        GdiplusStatus status = lastStatus;
        lastStatus = GdiplusStatus.Ok;
        return status;
    }

    /// <summary>
    /// count goes in as the array capacity and comes back as the number filled in.
    /// </summary>
    private GdiplusStatus GetScans(Matrix matrix, IntRect[] rects, out int count)
    {
        count = rects.Length;
        return SetStatus(GdiPlus.GetRegionScansI(handle, rects, ref count, matrix.handle));
    }

    private GdiplusStatus GetScans(Matrix matrix, NativeRectangleF[] rects, out int count)
    {
        count = rects.Length;
        return SetStatus(GdiPlus.GetRegionScans(handle, rects, ref count, matrix.handle));
    }

    private uint GetScansCount(Matrix matrix)
    {
        uint count = 0u;
        SetStatus(GdiPlus.GetRegionScansCount(handle, out count, matrix.handle));
        return count;
    }

    #region Intersect
    private GdiplusStatus Intersect(IntRect rect)
    {
        return SetStatus(GdiPlus.CombineRegionRectI(handle, ref rect, RegionCombineMode.Intersect));
    }

    private GdiplusStatus Intersect(NativeRectangleF rect)
    {
        return SetStatus(GdiPlus.CombineRegionRect(handle, ref rect, RegionCombineMode.Intersect));
    }

    private GdiplusStatus Intersect(NativePath path)
    {
        return SetStatus(GdiPlus.CombineRegionPath(handle, path.handle, RegionCombineMode.Intersect));
    }

    private GdiplusStatus Intersect(NativeRegion other)
    {
        return SetStatus(GdiPlus.CombineRegionRegion(handle, other.handle, RegionCombineMode.Intersect));
    }
    #endregion

    private bool IsEmpty(NativeGraphics attributes)
    {
        bool empty = false;
        SetStatus(GdiPlus.IsEmptyRegion(handle, attributes.handle, out empty));
        return empty;
    }

    private bool IsInfinite(NativeGraphics attributes)
    {
        bool infinite = false;
        SetStatus(GdiPlus.IsInfiniteRegion(handle, attributes.handle, out infinite));
        return infinite;
    }

    #region IsVisible
    /// <summary>
    /// Null attributes become a default GraphicsHandle, unlike the other members, which need
    /// attributes to be set.
    /// </summary>
    private bool IsVisible(IntVector point, NativeGraphics attributes)
    {
        bool visible = false;
        GraphicsHandle adjustment = attributes != null ? attributes.handle : default(GraphicsHandle);
        SetStatus(GdiPlus.IsVisibleRegionPointI(handle, point.X, point.Y, adjustment, out visible));
        return visible;
    }

    private bool IsVisible(FloatPoint point, NativeGraphics attributes)
    {
        bool visible = false;
        GraphicsHandle adjustment = attributes != null ? attributes.handle : default(GraphicsHandle);
        SetStatus(GdiPlus.IsVisibleRegionPoint(handle, point.x, point.y, adjustment, out visible));
        return visible;
    }

    private bool IsVisible(IntRect rect, NativeGraphics attributes)
    {
        bool visible = false;
        GraphicsHandle adjustment = attributes != null ? attributes.handle : default(GraphicsHandle);
        SetStatus(GdiPlus.IsVisibleRegionRectI(handle, rect.X, rect.Y, rect.Width, rect.Height, adjustment, out visible));
        return visible;
    }

    private bool IsVisible(NativeRectangleF rect, NativeGraphics attributes)
    {
        bool visible = false;
        GraphicsHandle adjustment = attributes != null ? attributes.handle : default(GraphicsHandle);
        SetStatus(GdiPlus.IsVisibleRegionRect(handle, rect.X, rect.Y, rect.Width, rect.Height, adjustment, out visible));
        return visible;
    }
    #endregion

    private GdiplusStatus MakeEmpty()
    {
        return SetStatus(GdiPlus.SetEmpty(handle));
    }

    private GdiplusStatus MakeInfinite()
    {
        return SetStatus(GdiPlus.SetInfinite(handle));
    }

    private void SetHandle(RegionHandle nativeHandle)
    {
        handle = nativeHandle;
    }

    private GdiplusStatus SetStatus(GdiplusStatus status)
    {
        lastStatus = status;
        return status;
    }

    private GdiplusStatus Translate(int dx, int dy)
    {
        return SetStatus(GdiPlus.TranslateRegionI(handle, dx, dy));
    }

    private GdiplusStatus Translate(float dx, float dy)
    {
        return SetStatus(GdiPlus.TranslateRegion(handle, dx, dy));
    }

    #region Union
    private GdiplusStatus Union(IntRect rect)
    {
        return SetStatus(GdiPlus.CombineRegionRectI(handle, ref rect, RegionCombineMode.Union));
    }

    private GdiplusStatus Union(NativeRectangleF rect)
    {
        return SetStatus(GdiPlus.CombineRegionRect(handle, ref rect, RegionCombineMode.Union));
    }

    private GdiplusStatus Union(NativePath path)
    {
        return SetStatus(GdiPlus.CombineRegionPath(handle, path.handle, RegionCombineMode.Union));
    }

    private GdiplusStatus Union(NativeRegion other)
    {
        return SetStatus(GdiPlus.CombineRegionRegion(handle, other.handle, RegionCombineMode.Union));
    }
    #endregion

    #region Xor
    private GdiplusStatus Xor(IntRect rect)
    {
        return SetStatus(GdiPlus.CombineRegionRectI(handle, ref rect, RegionCombineMode.Xor));
    }

    private GdiplusStatus Xor(NativeRectangleF rect)
    {
        return SetStatus(GdiPlus.CombineRegionRect(handle, ref rect, RegionCombineMode.Xor));
    }

    private GdiplusStatus Xor(NativePath path)
    {
        return SetStatus(GdiPlus.CombineRegionPath(handle, path.handle, RegionCombineMode.Xor));
    }

    private GdiplusStatus Xor(NativeRegion other)
    {
        return SetStatus(GdiPlus.CombineRegionRegion(handle, other.handle, RegionCombineMode.Xor));
    }
    #endregion
}
