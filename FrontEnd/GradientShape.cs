/// <summary>
/// The outline of a native gradient shape: "Cap" is a rounded end, the other word the shape of
/// the other end, start (left) first. CapRound is rounded at both ends.
/// </summary>
internal enum GradientShape
{
	CapRound,
	CapSquare,
	SquareCap,
	CapTriangle
}

/// <summary>
/// The same outlines for the managed shape drawing; the values match GradientShape.
/// </summary>
internal enum InkShapeKind
{
	CapRound,
	CapSquare,
	SquareCap,
	CapTriangle
}
