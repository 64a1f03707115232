using System.Runtime.InteropServices;

/// <summary>
/// A float point laid out as the native PointF.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct FloatPoint
{
	public float x;

	public float y;

	public FloatPoint(float x, float y)
	{
		this.x = x;
		this.y = y;
	}

	public float X
	{
		get { return x; }
		set { x = value; }
	}

	public float Y
	{
		get { return y; }
		set { y = value; }
	}
}
