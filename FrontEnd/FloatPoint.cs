using System.Runtime.InteropServices;

/// <summary>
/// A float point laid out as the native PointF.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct FloatPoint
{
	public float aij;

	public float aik;

	public FloatPoint(float x, float y)
	{
		aij = x;
		aik = y;
	}

	public float X
	{
		get { return aij; }
		set { aij = value; }
	}

	public float Y
	{
		get { return aik; }
		set { aik = value; }
	}
}
