using System;
using System.Runtime.InteropServices;
using EvreRex.WaitingBar;

/// <summary>
/// P/Invoke declarations into the native GDI+ flat API (gdiplus.dll; Mono maps it to libgdiplus).
/// Each member's entry point names the GDI+ function it wraps.
/// </summary>
internal static class GdiPlus
{
	private const string Gdiplus = "gdiplus.dll";

	#region Startup
	[DllImport(Gdiplus, EntryPoint = "GdiplusStartup")]
	internal static extern GdiplusStatus Startup(out IntPtr token, GdiplusStartupInput input, out NativePointPair output);

	[DllImport(Gdiplus, EntryPoint = "GdiplusShutdown")]
	internal static extern void Shutdown(IntPtr token);
	#endregion

	#region Graphics
	[DllImport(Gdiplus, EntryPoint = "GdipCreateFromHDC")]
	internal static extern GdiplusStatus CreateFromHDC(IntPtr hdc, out GraphicsHandle graphics);

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteGraphics")]
	internal static extern GdiplusStatus DeleteGraphics(GraphicsHandle graphics);

	[DllImport(Gdiplus, EntryPoint = "GdipSetSmoothingMode")]
	internal static extern GdiplusStatus SetSmoothingMode(GraphicsHandle graphics, SmoothingMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawLineI")]
	internal static extern GdiplusStatus DrawLineI(GraphicsHandle graphics, IntPtr pen, int x1, int y1, int x2, int y2);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawLines")]
	internal static extern GdiplusStatus DrawLines(GraphicsHandle graphics, IntPtr pen, FloatPoint[] points, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipFillPolygon")]
	internal static extern GdiplusStatus FillPolygon(GraphicsHandle graphics, ForeignHandle brush, FloatPoint[] points, int count, int fillMode);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawEllipseI")]
	internal static extern GdiplusStatus DrawEllipseI(GraphicsHandle graphics, IntPtr pen, int x, int y, int width, int height);

	[DllImport(Gdiplus, EntryPoint = "GdipFillEllipseI")]
	internal static extern GdiplusStatus FillEllipseI(GraphicsHandle graphics, ForeignHandle brush, int x, int y, int width, int height);

	[DllImport(Gdiplus, EntryPoint = "GdipFillPath")]
	internal static extern GdiplusStatus FillPath(GraphicsHandle graphics, ForeignHandle brush, IntPtr path);

	[DllImport(Gdiplus, EntryPoint = "GdipDrawPath")]
	internal static extern GdiplusStatus DrawPath(GraphicsHandle graphics, IntPtr pen, IntPtr path);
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
	internal static extern GdiplusStatus CreateSolidFill(int argb, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipGetSolidFillColor")]
	internal static extern GdiplusStatus GetSolidFillColor(BrushHandle brush, out int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipSetSolidFillColor")]
	internal static extern GdiplusStatus SetSolidFillColor(BrushHandle brush, int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateHatchBrush")]
	internal static extern GdiplusStatus CreateHatchBrush(HatchStyle hatchStyle, int foreArgb, int backArgb, out HatchBrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipGetHatchBackgroundColor")]
	internal static extern GdiplusStatus GetHatchBackgroundColor(HatchBrushHandle brush, out int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipGetHatchForegroundColor")]
	internal static extern GdiplusStatus GetHatchForegroundColor(HatchBrushHandle brush, out int argb);

	[DllImport(Gdiplus, EntryPoint = "GdipGetHatchStyle")]
	internal static extern GdiplusStatus GetHatchStyle(HatchBrushHandle brush, out HatchStyle hatchStyle);
	#endregion

	#region Line brushes
	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrush")]
	internal static extern GdiplusStatus CreateLineBrush(ref FloatPoint point1, ref FloatPoint point2, int argb1, int argb2, WrapMode wrapMode, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRect")]
	internal static extern GdiplusStatus CreateLineBrushFromRect(ref NativeRectangleF rect, int argb1, int argb2, LinearGradientMode mode, WrapMode wrapMode, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRectI")]
	internal static extern GdiplusStatus CreateLineBrushFromRectI(ref IntRect rect, int argb1, int argb2, LinearGradientMode mode, WrapMode wrapMode, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRectWithAngle")]
	internal static extern GdiplusStatus CreateLineBrushFromRectWithAngle(ref NativeRectangleF rect, int argb1, int argb2, float angle, bool isAngleScalable, WrapMode wrapMode, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushFromRectWithAngleI")]
	internal static extern GdiplusStatus CreateLineBrushFromRectWithAngleI(ref IntRect rect, int argb1, int argb2, float angle, bool isAngleScalable, WrapMode wrapMode, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateLineBrushI")]
	internal static extern GdiplusStatus CreateLineBrushI(ref IntVector point1, ref IntVector point2, int argb1, int argb2, WrapMode wrapMode, out BrushHandle brush);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineBlend")]
	internal static extern GdiplusStatus GetLineBlend(BrushHandle brush, float[] factors, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineBlendCount")]
	internal static extern GdiplusStatus GetLineBlendCount(BrushHandle brush, out int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineColors")]
	internal static extern GdiplusStatus GetLineColors(BrushHandle brush, int[] argb);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineGammaCorrection")]
	internal static extern GdiplusStatus GetLineGammaCorrection(BrushHandle brush, out bool useGammaCorrection);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLinePresetBlend")]
	internal static extern GdiplusStatus GetLinePresetBlend(BrushHandle brush, int[] argb, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLinePresetBlendCount")]
	internal static extern GdiplusStatus GetLinePresetBlendCount(BrushHandle brush, out int count);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineRect")]
	internal static extern GdiplusStatus GetLineRect(BrushHandle brush, out NativeRectangleF rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineRectI")]
	internal static extern GdiplusStatus GetLineRectI(BrushHandle brush, out IntRect rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetLineWrapMode")]
	internal static extern GdiplusStatus GetLineWrapMode(BrushHandle brush, out WrapMode wrapMode);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineBlend")]
	internal static extern GdiplusStatus SetLineBlend(BrushHandle brush, float[] factors, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineColors")]
	internal static extern GdiplusStatus SetLineColors(BrushHandle brush, int argb1, int argb2);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineGammaCorrection")]
	internal static extern GdiplusStatus SetLineGammaCorrection(BrushHandle brush, bool useGammaCorrection);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineLinearBlend")]
	internal static extern GdiplusStatus SetLineLinearBlend(BrushHandle brush, float focus, float scale);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLinePresetBlend")]
	internal static extern GdiplusStatus SetLinePresetBlend(BrushHandle brush, int[] argb, float[] positions, int count);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineSigmaBlend")]
	internal static extern GdiplusStatus SetLineSigmaBlend(BrushHandle brush, float focus, float scale);

	[DllImport(Gdiplus, EntryPoint = "GdipSetLineWrapMode")]
	internal static extern GdiplusStatus SetLineWrapMode(BrushHandle brush, WrapMode wrapMode);
	#endregion

	#region Custom line caps
	[DllImport(Gdiplus, EntryPoint = "GdipCreateCustomLineCap")]
	internal static extern GdiplusStatus CreateCustomLineCap(PathHandle fillPath, PathHandle strokePath, BaseLineCap baseCap, float baseInset, out CustomLineCapHandle customCap);

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteCustomLineCap")]
	internal static extern GdiplusStatus DeleteCustomLineCap(CustomLineCapHandle customCap);

	[DllImport(Gdiplus, EntryPoint = "GdipSetCustomLineCapStrokeCaps")]
	internal static extern GdiplusStatus SetCustomLineCapStrokeCaps(CustomLineCapHandle customCap, LineCap startCap, LineCap endCap);
	#endregion

	#region Regions
	[DllImport(Gdiplus, EntryPoint = "GdipCloneRegion")]
	internal static extern GdiplusStatus CloneRegion(RegionHandle region, out RegionHandle clone);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionPath")]
	internal static extern GdiplusStatus CombineRegionPath(RegionHandle region, PathHandle path, RegionCombineMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionRect")]
	internal static extern GdiplusStatus CombineRegionRect(RegionHandle region, ref NativeRectangleF rect, RegionCombineMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionRectI")]
	internal static extern GdiplusStatus CombineRegionRectI(RegionHandle region, ref IntRect rect, RegionCombineMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCombineRegionRegion")]
	internal static extern GdiplusStatus CombineRegionRegion(RegionHandle region, RegionHandle other, RegionCombineMode mode);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegion")]
	internal static extern GdiplusStatus CreateRegion(out RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionHrgn")]
	internal static extern GdiplusStatus CreateRegionHrgn(HrgnHandle hrgn, out RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionPath")]
	internal static extern GdiplusStatus CreateRegionPath(PathHandle path, out RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionRect")]
	internal static extern GdiplusStatus CreateRegionRect(ref NativeRectangleF rect, out RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionRectI")]
	internal static extern GdiplusStatus CreateRegionRectI(ref IntRect rect, out RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateRegionRgnData")]
	internal static extern GdiplusStatus CreateRegionRgnData(byte[] data, int size, out RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteRegion")]
	internal static extern GdiplusStatus DeleteRegion(RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionBounds")]
	internal static extern GdiplusStatus GetRegionBounds(RegionHandle region, GraphicsHandle graphics, out NativeRectangleF rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionBoundsI")]
	internal static extern GdiplusStatus GetRegionBoundsI(RegionHandle region, GraphicsHandle graphics, out IntRect rect);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionData")]
	internal static extern GdiplusStatus GetRegionData(RegionHandle region, byte[] buffer, uint bufferSize, out uint sizeFilled);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionDataSize")]
	internal static extern GdiplusStatus GetRegionDataSize(RegionHandle region, out uint bufferSize);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionHRgn")]
	internal static extern GdiplusStatus GetRegionHRgn(RegionHandle region, GraphicsHandle graphics, out HrgnHandle hrgn);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionScans")]
	internal static extern GdiplusStatus GetRegionScans(RegionHandle region, NativeRectangleF[] rects, ref int count, MatrixHandle matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionScansCount")]
	internal static extern GdiplusStatus GetRegionScansCount(RegionHandle region, out uint count, MatrixHandle matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipGetRegionScansI")]
	internal static extern GdiplusStatus GetRegionScansI(RegionHandle region, IntRect[] rects, ref int count, MatrixHandle matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipIsEmptyRegion")]
	internal static extern GdiplusStatus IsEmptyRegion(RegionHandle region, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsEqualRegion")]
	internal static extern GdiplusStatus IsEqualRegion(RegionHandle region, RegionHandle other, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsInfiniteRegion")]
	internal static extern GdiplusStatus IsInfiniteRegion(RegionHandle region, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionPoint")]
	internal static extern GdiplusStatus IsVisibleRegionPoint(RegionHandle region, float x, float y, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionPointI")]
	internal static extern GdiplusStatus IsVisibleRegionPointI(RegionHandle region, int x, int y, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionRect")]
	internal static extern GdiplusStatus IsVisibleRegionRect(RegionHandle region, float x, float y, float width, float height, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipIsVisibleRegionRectI")]
	internal static extern GdiplusStatus IsVisibleRegionRectI(RegionHandle region, int x, int y, int width, int height, GraphicsHandle graphics, out bool result);

	[DllImport(Gdiplus, EntryPoint = "GdipSetEmpty")]
	internal static extern GdiplusStatus SetEmpty(RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipSetInfinite")]
	internal static extern GdiplusStatus SetInfinite(RegionHandle region);

	[DllImport(Gdiplus, EntryPoint = "GdipTranslateRegion")]
	internal static extern GdiplusStatus TranslateRegion(RegionHandle region, float dx, float dy);

	[DllImport(Gdiplus, EntryPoint = "GdipTranslateRegionI")]
	internal static extern GdiplusStatus TranslateRegionI(RegionHandle region, int dx, int dy);
	#endregion

	#region Matrices
	[DllImport(Gdiplus, EntryPoint = "GdipCreateMatrix")]
	internal static extern GdiplusStatus CreateMatrix(out MatrixHandle matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateMatrix2")]
	internal static extern GdiplusStatus CreateMatrix2(float m11, float m12, float m21, float m22, float dx, float dy, out MatrixHandle matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipCreateMatrix3")]
	private static extern GdiplusStatus CreateMatrix3(ref NativeRectangleF rect, FloatPoint[] points, out MatrixHandle matrix);

	internal static GdiplusStatus CreateMatrix3(NativeRectangleF rect, FloatPoint[] points, out MatrixHandle matrix)
	{
		return CreateMatrix3(ref rect, points, out matrix);
	}

	[DllImport(Gdiplus, EntryPoint = "GdipDeleteMatrix")]
	internal static extern GdiplusStatus DeleteMatrix(MatrixHandle matrix);

	[DllImport(Gdiplus, EntryPoint = "GdipGetMatrixElements")]
	internal static extern GdiplusStatus GetMatrixElements(MatrixHandle matrix, float[] elements);

	[DllImport(Gdiplus, EntryPoint = "GdipSetMatrixElements")]
	internal static extern GdiplusStatus SetMatrixElements(MatrixHandle matrix, float m11, float m12, float m21, float m22, float dx, float dy);
	#endregion

	#region Image attributes
	[DllImport(Gdiplus, EntryPoint = "GdipCreateImageAttributes")]
	internal static extern GdiplusStatus CreateImageAttributes(out ImageAttributesHandle imageAttributes);

	[DllImport(Gdiplus, EntryPoint = "GdipCloneImageAttributes")]
	internal static extern GdiplusStatus CloneImageAttributes(ImageAttributesHandle imageAttributes, out ImageAttributesHandle clone);

	[DllImport(Gdiplus, EntryPoint = "GdipDisposeImageAttributes")]
	internal static extern GdiplusStatus DisposeImageAttributes(ImageAttributesHandle imageAttributes);

	[DllImport(Gdiplus, EntryPoint = "GdipResetImageAttributes")]
	internal static extern GdiplusStatus ResetImageAttributes(ImageAttributesHandle imageAttributes, ColorAdjustType type);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesColorKeys")]
	internal static extern GdiplusStatus SetImageAttributesColorKeys(ImageAttributesHandle imageAttributes, ColorAdjustType type, bool enableFlag, int colorLow, int colorHigh);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesGamma")]
	internal static extern GdiplusStatus SetImageAttributesGamma(ImageAttributesHandle imageAttributes, ColorAdjustType type, bool enableFlag, float gamma);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesNoOp")]
	internal static extern GdiplusStatus SetImageAttributesNoOp(ImageAttributesHandle imageAttributes, ColorAdjustType type, bool enableFlag);

	[DllImport(Gdiplus, EntryPoint = "GdipSetImageAttributesToIdentity")]
	internal static extern GdiplusStatus SetImageAttributesToIdentity(ImageAttributesHandle imageAttributes, ColorAdjustType type);
	#endregion
}
