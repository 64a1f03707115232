/// <summary>
/// The GDI+ CombineMode, how a region is combined with another shape.
/// </summary>
internal enum RegionCombineMode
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
internal enum ColorAdjustType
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
internal enum HatchStyle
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
internal enum BaseLineCap
{
	Flat,
	Square,
	Round,
	Triangle
}

/// <summary>
/// The GDI+ LineCap of a custom line cap's start and end stroke.
/// </summary>
internal enum LineCap
{
	Flat,
	Square,
	Round,
	Triangle
}

/// <summary>
/// The GDI+ LinearGradientMode of a line brush made from a rectangle.
/// </summary>
internal enum LinearGradientMode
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
