using System;
using System.Runtime.InteropServices;
using EvreRex.WaitingBar;

/// <summary>
/// P/Invoke declarations into the native GDI+ flat API (gdiplus.dll; Mono maps it to libgdiplus).
/// Each member's entry point names the GDI+ function it wraps.
/// </summary>
internal static class GeometryEngine
{
	private const string Gdiplus = "gdiplus.dll";

	#region Startup
	[DllImport(Gdiplus, EntryPoint = "GdiplusStartup")]
	internal static extern GdiplusStatus Startup(out IntPtr token, ContextOptions input, out NativePointPair output);

	[DllImport(Gdiplus, EntryPoint = "GdiplusShutdown")]
	internal static extern void Shutdown(IntPtr token);
	#endregion

	#region Graphics
	[DllImport(Gdiplus, EntryPoint = "GdipCreateFromHDC")]
	internal static extern GdiplusStatus CreateFromHDC(IntPtr hdc, out DeviceHandle graphics);

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteGraphics")]
	internal static extern GdiplusStatus DeleteGraphics(DeviceHandle graphics);

	[DllImport(Gdiplus, EntryPoint = "GdipSetSmoothingMode")]
	internal static extern GdiplusStatus SetSmoothingMode(DeviceHandle graphics, SmoothingMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawLineI")]
	internal static extern GdiplusStatus DrawLineI(DeviceHandle graphics, IntPtr pen, int x1, int y1, int x2, int y2);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawLines")]
	internal static extern GdiplusStatus DrawLines(DeviceHandle graphics, IntPtr pen, FloatPoint[] points, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipFillPolygon")]
	internal static extern GdiplusStatus FillPolygon(DeviceHandle graphics, ForeignHandle brush, FloatPoint[] points, int count, int fillMode);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawEllipseI")]
	internal static extern GdiplusStatus DrawEllipseI(DeviceHandle graphics, IntPtr pen, int x, int y, int width, int height);

	[DllImport(Gdiplus, EntryPoint = "GdipFillEllipseI")]
	internal static extern GdiplusStatus FillEllipseI(DeviceHandle graphics, ForeignHandle brush, int x, int y, int width, int height);

	[DllImport(Gdiplus, EntryPoint = "GdipFillPath")]
	internal static extern GdiplusStatus FillPath(DeviceHandle graphics, ForeignHandle brush, IntPtr path);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawPath")]
	internal static extern GdiplusStatus DrawPath(DeviceHandle graphics, IntPtr pen, IntPtr path);
	#endregion

	#region Paths and pens
	[DllImport(Gdiplus, EntryPoint = "GdipCreatePath")]
	internal static extern GdiplusStatus CreatePath(int fillMode, out IntPtr path);

	[DllImport(Gdiplus, EntryPoint = "GdipDeletePath")]
	internal static extern GdiplusStatus DeletePath(IntPtr path);

	[DllImport(Gdiplus, EntryPoint = "GdipAddPathArc")]
	internal static extern GdiplusStatus AddPathArc(IntPtr path, float x, float y, float width, float height, float startAngle, float sweepAngle);

	[DllImport(Gdiplus, EntryPoint = "GdipAddPathLine")]
	internal static extern GdiplusStatus AddPathLine(IntPtr path, float x1, float y1, float x2, float y2);

	[DllImport(Gdiplus, EntryPoint = "GdipClosePathFigure")]
	internal static extern GdiplusStatus ClosePathFigure(IntPtr path);

	[DllImport(Gdiplus, EntryPoint = "GdipCreatePen1")]
	internal static extern GdiplusStatus CreatePen1(int argb, float width, int unit, out IntPtr pen);

	[DllImport(Gdiplus, EntryPoint = "GdipDeletePen")]
	internal static extern GdiplusStatus DeletePen(IntPtr pen);
	#endregion

	#region Brushes
	[DllImport(Gdiplus, EntryPoint = "GdipDeleteBrush")]
	internal static extern GdiplusStatus DeleteBrush(ForeignHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateSolidFill")]
	internal static extern GdiplusStatus gv(int argb, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipGetSolidFillColor")]
	internal static extern GdiplusStatus mf(ObjectHandle brush, out int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipSetSolidFillColor")]
	internal static extern GdiplusStatus ow(ObjectHandle brush, int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateHatchBrush")]
	internal static extern GdiplusStatus fx(NativeHandleRef hatchStyle, int foreArgb, int backArgb, out NativeBrushRef brush);

	[DllImport(Gdiplus, EntryPoint = "GdipGetHatchBackgroundColor")]
	internal static extern GdiplusStatus ju(NativeBrushRef brush, out int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipGetHatchForegroundColor")]
	internal static extern GdiplusStatus jv(NativeBrushRef brush, out int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipGetHatchStyle")]
	internal static extern GdiplusStatus jw(NativeBrushRef brush, out NativeHandleRef hatchStyle);
	#endregion

	#region Line brushes
	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrush")]
	internal static extern GdiplusStatus fz(ref FloatPoint point1, ref FloatPoint point2, int argb1, int argb2, WrapMode wrapMode, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRect")]
	internal static extern GdiplusStatus ga(ref RectangleF2 rect, int argb1, int argb2, GradientType mode, WrapMode wrapMode, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRectI")]
	internal static extern GdiplusStatus gb(ref IntRect rect, int argb1, int argb2, GradientType mode, WrapMode wrapMode, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRectWithAngle")]
	internal static extern GdiplusStatus gc(ref RectangleF2 rect, int argb1, int argb2, float angle, bool isAngleScalable, WrapMode wrapMode, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRectWithAngleI")]
	internal static extern GdiplusStatus gd(ref IntRect rect, int argb1, int argb2, float angle, bool isAngleScalable, WrapMode wrapMode, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushI")]
	internal static extern GdiplusStatus ge(ref IntVector point1, ref IntVector point2, int argb1, int argb2, WrapMode wrapMode, out ObjectHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineBlend")]
	internal static extern GdiplusStatus kc(ObjectHandle brush, float[] factors, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineBlendCount")]
	internal static extern GdiplusStatus kd(ObjectHandle brush, out int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineColors")]
	internal static extern GdiplusStatus ke(ObjectHandle brush, int[] argb);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineGammaCorrection")]
	internal static extern GdiplusStatus kf(ObjectHandle brush, out bool useGammaCorrection);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLinePresetBlend")]
	internal static extern GdiplusStatus kg(ObjectHandle brush, int[] argb, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLinePresetBlendCount")]
	internal static extern GdiplusStatus kh(ObjectHandle brush, out int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineRect")]
	internal static extern GdiplusStatus ki(ObjectHandle brush, out RectangleF2 rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineRectI")]
	internal static extern GdiplusStatus kj(ObjectHandle brush, out IntRect rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineWrapMode")]
	internal static extern GdiplusStatus kk(ObjectHandle brush, out WrapMode wrapMode);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineBlend")]
	internal static extern GdiplusStatus nj(ObjectHandle brush, float[] factors, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineColors")]
	internal static extern GdiplusStatus nk(ObjectHandle brush, int argb1, int argb2);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineGammaCorrection")]
	internal static extern GdiplusStatus nl(ObjectHandle brush, bool useGammaCorrection);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineLinearBlend")]
	internal static extern GdiplusStatus nm(ObjectHandle brush, float focus, float scale);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLinePresetBlend")]
	internal static extern GdiplusStatus nn(ObjectHandle brush, int[] argb, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineSigmaBlend")]
	internal static extern GdiplusStatus no(ObjectHandle brush, float focus, float scale);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineWrapMode")]
	internal static extern GdiplusStatus np(ObjectHandle brush, WrapMode wrapMode);
	#endregion

	#region Custom line caps
	[DllImport(Gdiplus, EntryPoint = "GdipCreateCustomLineCap")]
	internal static extern GdiplusStatus fs(NativeHandle4 fillPath, NativeHandle4 strokePath, PolyFillOption baseCap, float baseInset, out NativeHandle customCap);

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteCustomLineCap")]
	internal static extern GdiplusStatus hc(NativeHandle customCap);

	[DllImport(Gdiplus, EntryPoint = "GdipSetCustomLineCapStrokeCaps")]
	internal static extern GdiplusStatus nc(NativeHandle customCap, PathSet startCap, PathSet endCap);
	#endregion

	#region Regions
	[DllImport(Gdiplus, EntryPoint = "GdipCloneRegion")]
	internal static extern GdiplusStatus fl(NativeSurfaceHandle region, out NativeSurfaceHandle clone);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionPath")]
	internal static extern GdiplusStatus fo(NativeSurfaceHandle region, NativeHandle4 path, TransformMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionRect")]
	internal static extern GdiplusStatus fp(NativeSurfaceHandle region, ref RectangleF2 rect, TransformMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionRectI")]
	internal static extern GdiplusStatus fq(NativeSurfaceHandle region, ref IntRect rect, TransformMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionRegion")]
	internal static extern GdiplusStatus fr(NativeSurfaceHandle region, NativeSurfaceHandle other, TransformMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegion")]
	internal static extern GdiplusStatus go(out NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionHrgn")]
	internal static extern GdiplusStatus gp(HdcHandle hrgn, out NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionPath")]
	internal static extern GdiplusStatus gq(NativeHandle4 path, out NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionRect")]
	internal static extern GdiplusStatus gs(ref RectangleF2 rect, out NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionRectI")]
	internal static extern GdiplusStatus gt(ref IntRect rect, out NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionRgnData")]
	internal static extern GdiplusStatus gu(byte[] data, int size, out NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteRegion")]
	internal static extern GdiplusStatus hh(NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionBounds")]
	internal static extern GdiplusStatus lv(NativeSurfaceHandle region, DeviceHandle graphics, out RectangleF2 rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionBoundsI")]
	internal static extern GdiplusStatus lw(NativeSurfaceHandle region, DeviceHandle graphics, out IntRect rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionData")]
	internal static extern GdiplusStatus lx(NativeSurfaceHandle region, byte[] buffer, uint bufferSize, out uint sizeFilled);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionDataSize")]
	internal static extern GdiplusStatus ly(NativeSurfaceHandle region, out uint bufferSize);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionHRgn")]
	internal static extern GdiplusStatus lz(NativeSurfaceHandle region, DeviceHandle graphics, out HdcHandle hrgn);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionScans")]
	internal static extern GdiplusStatus ma(NativeSurfaceHandle region, RectangleF2[] rects, ref int count, NativeHandle2 matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionScansCount")]
	internal static extern GdiplusStatus mb(NativeSurfaceHandle region, out uint count, NativeHandle2 matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionScansI")]
	internal static extern GdiplusStatus mc(NativeSurfaceHandle region, IntRect[] rects, ref int count, NativeHandle2 matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipIsEmptyRegion")]
	internal static extern GdiplusStatus mi(NativeSurfaceHandle region, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsEqualRegion")]
	internal static extern GdiplusStatus mj(NativeSurfaceHandle region, NativeSurfaceHandle other, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsInfiniteRegion")]
	internal static extern GdiplusStatus mk(NativeSurfaceHandle region, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionPoint")]
	internal static extern GdiplusStatus mp(NativeSurfaceHandle region, float x, float y, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionPointI")]
	internal static extern GdiplusStatus mq(NativeSurfaceHandle region, int x, int y, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionRect")]
	internal static extern GdiplusStatus mr(NativeSurfaceHandle region, float x, float y, float width, float height, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionRectI")]
	internal static extern GdiplusStatus ms(NativeSurfaceHandle region, int x, int y, int width, int height, DeviceHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipSetEmpty")]
	internal static extern GdiplusStatus nd(NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipSetInfinite")]
	internal static extern GdiplusStatus ni(NativeSurfaceHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipTranslateRegion")]
	internal static extern GdiplusStatus pa(NativeSurfaceHandle region, float dx, float dy);

	[DllImport(Gdiplus, EntryPoint = "GdipTranslateRegionI")]
	internal static extern GdiplusStatus pb(NativeSurfaceHandle region, int dx, int dy);
	#endregion

	#region Matrices
	[DllImport(Gdiplus, EntryPoint = "GdipCreateMatrix")]
	internal static extern GdiplusStatus CreateMatrix(out NativeHandle2 matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateMatrix2")]
	internal static extern GdiplusStatus CreateMatrix2(float m11, float m12, float m21, float m22, float dx, float dy, out NativeHandle2 matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateMatrix3")]
	private static extern GdiplusStatus CreateMatrix3(ref RectangleF2 rect, FloatPoint[] points, out NativeHandle2 matrix);

	internal static GdiplusStatus CreateMatrix3(RectangleF2 rect, FloatPoint[] points, out NativeHandle2 matrix)
	{
		return CreateMatrix3(ref rect, points, out matrix);
	}

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteMatrix")]
	internal static extern GdiplusStatus DeleteMatrix(NativeHandle2 matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipGetMatrixElements")]
	internal static extern GdiplusStatus GetMatrixElements(NativeHandle2 matrix, float[] elements);

	[DllImport(Gdiplus, EntryPoint = "GdipSetMatrixElements")]
	internal static extern GdiplusStatus SetMatrixElements(NativeHandle2 matrix, float m11, float m12, float m21, float m22, float dx, float dy);
	#endregion

	#region Image attributes
	[DllImport(Gdiplus, EntryPoint = "GdipCreateImageAttributes")]
	internal static extern GdiplusStatus CreateImageAttributes(out NativePointerHandle imageAttributes);

	[DllImport(Gdiplus, EntryPoint = "GdipCloneImageAttributes")]
	internal static extern GdiplusStatus CloneImageAttributes(NativePointerHandle imageAttributes, out NativePointerHandle clone);

	[DllImport(Gdiplus, EntryPoint = "GdipDisposeImageAttributes")]
	internal static extern GdiplusStatus DisposeImageAttributes(NativePointerHandle imageAttributes);

	[DllImport(Gdiplus, EntryPoint = "GdipResetImageAttributes")]
	internal static extern GdiplusStatus ResetImageAttributes(NativePointerHandle imageAttributes, FillSource type);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesColorKeys")]
	internal static extern GdiplusStatus SetImageAttributesColorKeys(NativePointerHandle imageAttributes, FillSource type, bool enableFlag, int colorLow, int colorHigh);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesGamma")]
	internal static extern GdiplusStatus SetImageAttributesGamma(NativePointerHandle imageAttributes, FillSource type, bool enableFlag, float gamma);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesNoOp")]
	internal static extern GdiplusStatus SetImageAttributesNoOp(NativePointerHandle imageAttributes, FillSource type, bool enableFlag);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesToIdentity")]
	internal static extern GdiplusStatus SetImageAttributesToIdentity(NativePointerHandle imageAttributes, FillSource type);
	#endregion
}
