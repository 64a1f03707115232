/// <summary>
/// A float size laid out as the native SizeF.
/// </summary>
internal struct NativeSizeF
{
	public float Width;

	public float Height;
}
