/// <summary>
/// A float size; qu is the width and qv the height.
/// </summary>
internal struct SizeF2
{
	public float qu;

	public float qv;
}
