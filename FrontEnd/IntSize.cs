/// <summary>
/// An integer size laid out as the native Size.
/// </summary>
internal struct IntSize
{
	public int width;

	public int height;

	public int Width
	{
		get { return width; }
	}

	public int Height
	{
		get { return height; }
	}
}
