/// <summary>
/// The GDI+ CombineMode, how a region is combined with another shape.
/// </summary>
internal enum TransformMode
{
	Replace,
	Intersect,
	Union,
	Xor,
	Exclude,
	Complement
}

/// <summary>
/// The GDI+ ColorAdjustType, which object kind image attributes apply to.
/// </summary>
internal enum FillSource
{
	Default,
	Bitmap,
	Brush,
	Pen,
	Text
}

/// <summary>
/// The GDI+ HatchStyle of a hatch brush.
/// </summary>
internal enum NativeHandleRef
{
	Horizontal,
	Vertical,
	ForwardDiagonal,
	BackwardDiagonal,
	Cross,
	DiagonalCross
}

/// <summary>
/// The GDI+ LineCap a custom line cap is based on.
/// </summary>
internal enum PolyFillOption
{
	Flat,
	Square,
	Round,
	Triangle
}

/// <summary>
/// The GDI+ LineCap of a custom line cap's start and end stroke.
/// </summary>
internal enum PathSet
{
	Flat,
	Square,
	Round,
	Triangle
}

/// <summary>
/// The GDI+ LinearGradientMode of a line brush made from a rectangle.
/// </summary>
internal enum GradientType
{
	Horizontal,
	Vertical,
	ForwardDiagonal,
	BackwardDiagonal
}

/// <summary>
/// The GDI+ WrapMode of a brush.
/// </summary>
internal enum WrapMode
{
	Tile,
	TileFlipX,
	TileFlipY,
	TileFlipXY,
	Clamp
}
