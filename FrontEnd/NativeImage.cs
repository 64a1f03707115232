/// <summary>
/// Wrapper around a native surface handle. Each call saves its status in lastStatus, and
/// GetLastStatus reads and clears it.
/// </summary>
internal sealed class NativeImage
{
    private GdiplusStatus lastStatus;
    internal NativeSurfaceHandle handle;

    private NativeImage()
    {
        NativeSurfaceHandle newHandle;
        lastStatus = GeometryEngine.go(out newHandle);
        SetHandle(newHandle);
    }

    private NativeImage(IntRect rect)
    {
        NativeSurfaceHandle newHandle;
        lastStatus = GeometryEngine.gt(ref rect, out newHandle);
        SetHandle(newHandle);
    }

    private NativeImage(RectangleF2 rect)
    {
        NativeSurfaceHandle newHandle;
        lastStatus = GeometryEngine.gs(ref rect, out newHandle);
        SetHandle(newHandle);
    }

    /// <summary>
    /// Takes over an existing handle without any native call, so lastStatus keeps its default
    /// value.
    /// </summary>
    private NativeImage(NativeSurfaceHandle nativeHandle)
    {
        SetHandle(nativeHandle);
    }

    private NativeImage(byte[] data)
    {
        NativeSurfaceHandle newHandle;
        // Throws NullReferenceException on null data before the native call.
        lastStatus = GeometryEngine.gu(data, data.Length, out newHandle);
        SetHandle(newHandle);
    }

    private NativeImage(NativePath path)
    {
        NativeSurfaceHandle newHandle;
        lastStatus = GeometryEngine.gq(path.aex, out newHandle);
        SetHandle(newHandle);
    }

    private NativeImage(HdcHandle source)
    {
        NativeSurfaceHandle newHandle;
        lastStatus = GeometryEngine.gp(source, out newHandle);
        SetHandle(newHandle);
    }

    /// <summary>
    /// The clone gets a new handle of its own, and its status goes into this instance, not into the
    /// clone.
    /// </summary>
    private NativeImage Clone()
    {
        NativeSurfaceHandle cloneHandle;
        SetStatus(GeometryEngine.fl(handle, out cloneHandle));
        return new NativeImage(cloneHandle);
    }

    #region Complement
    private GdiplusStatus Complement(IntRect rect)
    {
        return SetStatus(GeometryEngine.fq(handle, ref rect, TransformMode.Complement));
    }

    private GdiplusStatus Complement(RectangleF2 rect)
    {
        return SetStatus(GeometryEngine.fp(handle, ref rect, TransformMode.Complement));
    }

    private GdiplusStatus Complement(NativePath path)
    {
        return SetStatus(GeometryEngine.fo(handle, path.aex, TransformMode.Complement));
    }

    private GdiplusStatus Complement(NativeImage other)
    {
        return SetStatus(GeometryEngine.fr(handle, other.handle, TransformMode.Complement));
    }
    #endregion

    /// <summary>
    /// Needs attributes to be non-null, because yl is read from it with no check.
    /// </summary>
    private bool IsEqual(NativeImage other, ImageAttributes attributes)
    {
        bool equal = false;
        SetStatus(GeometryEngine.mj(handle, other.handle, attributes.yl, out equal));
        return equal;
    }

    #region Exclude
    private GdiplusStatus Exclude(IntRect rect)
    {
        return SetStatus(GeometryEngine.fq(handle, ref rect, TransformMode.Exclude));
    }

    private GdiplusStatus Exclude(RectangleF2 rect)
    {
        return SetStatus(GeometryEngine.fp(handle, ref rect, TransformMode.Exclude));
    }

    private GdiplusStatus Exclude(NativePath path)
    {
        return SetStatus(GeometryEngine.fo(handle, path.aex, TransformMode.Exclude));
    }

    private GdiplusStatus Exclude(NativeImage other)
    {
        return SetStatus(GeometryEngine.fr(handle, other.handle, TransformMode.Exclude));
    }
    #endregion

    /// <summary>
    /// Frees the native handle. The field keeps the old value afterwards, so the instance must not
    /// be used again.
    /// </summary>
    private void Release()
    {
        GeometryEngine.hh(handle);
    }

    /// <summary>
    /// Returns null, not an instance, when the native call fails.
    /// </summary>
    private NativeImage FromNative(HdcHandle source)
    {
        NativeSurfaceHandle newHandle;
        if (GeometryEngine.gp(source, out newHandle) == GdiplusStatus.Ok)
        {
            return new NativeImage(newHandle);
        }
        return null;
    }

    private GdiplusStatus GetBounds(out IntRect bounds, ImageAttributes attributes)
    {
        return SetStatus(GeometryEngine.lw(handle, attributes.yl, out bounds));
    }

    private GdiplusStatus GetBounds(out RectangleF2 bounds, ImageAttributes attributes)
    {
        return SetStatus(GeometryEngine.lv(handle, attributes.yl, out bounds));
    }

    /// <summary>
    /// The buffer length is passed as its capacity. GetDataSize gives the size needed.
    /// </summary>
    private GdiplusStatus GetData(byte[] buffer, out uint filled)
    {
        return SetStatus(GeometryEngine.lx(handle, buffer, (uint)buffer.Length, out filled));
    }

    private uint GetDataSize()
    {
        uint size = 0u;
        SetStatus(GeometryEngine.ly(handle, out size));
        return size;
    }

    private HdcHandle GetNativeData(ImageAttributes attributes)
    {
        HdcHandle data;
        SetStatus(GeometryEngine.lz(handle, attributes.yl, out data));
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
        return SetStatus(GeometryEngine.mc(handle, rects, ref count, matrix.handle));
    }

    private GdiplusStatus GetScans(Matrix matrix, RectangleF2[] rects, out int count)
    {
        count = rects.Length;
        return SetStatus(GeometryEngine.ma(handle, rects, ref count, matrix.handle));
    }

    private uint GetScansCount(Matrix matrix)
    {
        uint count = 0u;
        SetStatus(GeometryEngine.mb(handle, out count, matrix.handle));
        return count;
    }

    #region Intersect
    private GdiplusStatus Intersect(IntRect rect)
    {
        return SetStatus(GeometryEngine.fq(handle, ref rect, TransformMode.Intersect));
    }

    private GdiplusStatus Intersect(RectangleF2 rect)
    {
        return SetStatus(GeometryEngine.fp(handle, ref rect, TransformMode.Intersect));
    }

    private GdiplusStatus Intersect(NativePath path)
    {
        return SetStatus(GeometryEngine.fo(handle, path.aex, TransformMode.Intersect));
    }

    private GdiplusStatus Intersect(NativeImage other)
    {
        return SetStatus(GeometryEngine.fr(handle, other.handle, TransformMode.Intersect));
    }
    #endregion

    private bool IsEmpty(ImageAttributes attributes)
    {
        bool empty = false;
        SetStatus(GeometryEngine.mi(handle, attributes.yl, out empty));
        return empty;
    }

    private bool IsInfinite(ImageAttributes attributes)
    {
        bool infinite = false;
        SetStatus(GeometryEngine.mk(handle, attributes.yl, out infinite));
        return infinite;
    }

    #region IsVisible
    /// <summary>
    /// Null attributes become a default DeviceHandle, unlike the other members, which need
    /// attributes to be set.
    /// </summary>
    private bool IsVisible(IntVector point, ImageAttributes attributes)
    {
        bool visible = false;
        DeviceHandle adjustment = attributes != null ? attributes.yl : default(DeviceHandle);
        SetStatus(GeometryEngine.mq(handle, point.X, point.Y, adjustment, out visible));
        return visible;
    }

    private bool IsVisible(FloatPoint point, ImageAttributes attributes)
    {
        bool visible = false;
        DeviceHandle adjustment = attributes != null ? attributes.yl : default(DeviceHandle);
        SetStatus(GeometryEngine.mp(handle, point.aij, point.aik, adjustment, out visible));
        return visible;
    }

    private bool IsVisible(IntRect rect, ImageAttributes attributes)
    {
        bool visible = false;
        DeviceHandle adjustment = attributes != null ? attributes.yl : default(DeviceHandle);
        SetStatus(GeometryEngine.ms(handle, rect.X, rect.Y, rect.Width, rect.Height, adjustment, out visible));
        return visible;
    }

    private bool IsVisible(RectangleF2 rect, ImageAttributes attributes)
    {
        bool visible = false;
        DeviceHandle adjustment = attributes != null ? attributes.yl : default(DeviceHandle);
        SetStatus(GeometryEngine.mr(handle, rect.X, rect.Y, rect.Width, rect.Height, adjustment, out visible));
        return visible;
    }
    #endregion

    private GdiplusStatus MakeEmpty()
    {
        return SetStatus(GeometryEngine.nd(handle));
    }

    private GdiplusStatus MakeInfinite()
    {
        return SetStatus(GeometryEngine.ni(handle));
    }

    private void SetHandle(NativeSurfaceHandle nativeHandle)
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
        return SetStatus(GeometryEngine.pb(handle, dx, dy));
    }

    private GdiplusStatus Translate(float dx, float dy)
    {
        return SetStatus(GeometryEngine.pa(handle, dx, dy));
    }

    #region Union
    private GdiplusStatus Union(IntRect rect)
    {
        return SetStatus(GeometryEngine.fq(handle, ref rect, TransformMode.Union));
    }

    private GdiplusStatus Union(RectangleF2 rect)
    {
        return SetStatus(GeometryEngine.fp(handle, ref rect, TransformMode.Union));
    }

    private GdiplusStatus Union(NativePath path)
    {
        return SetStatus(GeometryEngine.fo(handle, path.aex, TransformMode.Union));
    }

    private GdiplusStatus Union(NativeImage other)
    {
        return SetStatus(GeometryEngine.fr(handle, other.handle, TransformMode.Union));
    }
    #endregion

    #region Xor
    private GdiplusStatus Xor(IntRect rect)
    {
        return SetStatus(GeometryEngine.fq(handle, ref rect, TransformMode.Xor));
    }

    private GdiplusStatus Xor(RectangleF2 rect)
    {
        return SetStatus(GeometryEngine.fp(handle, ref rect, TransformMode.Xor));
    }

    private GdiplusStatus Xor(NativePath path)
    {
        return SetStatus(GeometryEngine.fo(handle, path.aex, TransformMode.Xor));
    }

    private GdiplusStatus Xor(NativeImage other)
    {
        return SetStatus(GeometryEngine.fr(handle, other.handle, TransformMode.Xor));
    }
    #endregion
}
