/// <summary>
/// An integer size; rf is the width and rg the height.
/// </summary>
internal struct IntSize
{
	public int rf;

	public int rg;

	public int Width
	{
		get { return rf; }
	}

	public int Height
	{
		get { return rg; }
	}
}
