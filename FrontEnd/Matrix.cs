/// <summary>
/// Wraps a native GDI+ matrix handle made through GdiPlus calls: default construction, six explicit
/// elements, a rectangle with a point array, an existing handle, or a copy of another matrix's
/// elements. Each native call's status passes through SetStatus, which keeps only failures in
/// lastStatus; GetLastStatus returns that value and resets it to Ok. Elements use the order m11,
/// m12, m21, m22, dx, dy, so OffsetX and OffsetY read indexes 4 and 5 and return 0 when reading
/// fails. IsEqual compares all six floats exactly, Reset writes 1, 0, 0, 1, 0, 0, and Release
/// deletes the native handle.
/// </summary>
internal sealed class Matrix
{
	protected GdiplusStatus lastStatus;

	internal MatrixHandle handle;

	private Matrix()
	{
		MatrixHandle created;
		lastStatus = GdiPlus.CreateMatrix(out created);
		this.SetHandle(created);
	}

	protected Matrix(MatrixHandle nativeHandle)
	{
		lastStatus = GdiplusStatus.Ok;
		this.SetHandle(nativeHandle);
	}

	/// <summary>
	/// Creates a native matrix and copies the six elements of another matrix into it.
	/// </summary>
	private Matrix(Matrix other) : this()
	{
		float[] elements = new float[6];
		other.GetElements(elements);
		this.SetElements(elements[0], elements[1], elements[2], elements[3], elements[4], elements[5]);
	}

	private Matrix(NativeRectangleF rect, FloatPoint[] points)
	{
		MatrixHandle created;
		lastStatus = GdiPlus.CreateMatrix3(rect, points, out created);
		this.SetHandle(created);
	}

	private Matrix(float m11, float m12, float m21, float m22, float dx, float dy)
	{
		MatrixHandle created;
		lastStatus = GdiPlus.CreateMatrix2(m11, m12, m21, m22, dx, dy, out created);
		this.SetHandle(created);
	}

	private bool IsEqual(Matrix other)
	{
		float[] elements = new float[6];
		float[] otherElements = new float[6];
		this.GetElements(elements);
		other.GetElements(otherElements);
		for (int i = 0; i < 6; i++)
		{
			if (elements[i] != otherElements[i])
			{
				return false;
			}
		}
		return true;
	}

	private void Release()
	{
		GdiPlus.DeleteMatrix(handle);
	}

	private GdiplusStatus GetElements(float[] elements)
	{
		return this.SetStatus(GdiPlus.GetMatrixElements(this.handle, elements));
	}

	private GdiplusStatus GetLastStatus()
	{
		GdiplusStatus result = lastStatus;
		lastStatus = GdiplusStatus.Ok;
		return result;
	}

	private float OffsetX()
	{
		float[] array = new float[6];
		if (GetElements(array) == 0)
		{
			return array[4];
		}
		return 0f;
	}

	private float OffsetY()
	{
		float[] array = new float[6];
		if (GetElements(array) == 0)
		{
			return array[5];
		}
		return 0f;
	}

	private GdiplusStatus Reset()
	{
		return SetStatus(GdiPlus.SetMatrixElements(handle, 1f, 0f, 0f, 1f, 0f, 0f));
	}

	private GdiplusStatus SetElements(float m11, float m12, float m21, float m22, float dx, float dy)
	{
		return SetStatus(GdiPlus.SetMatrixElements(handle, m11, m12, m21, m22, dx, dy));
	}

	private void SetHandle(MatrixHandle nativeHandle)
	{
		handle = nativeHandle;
	}

	private GdiplusStatus SetStatus(GdiplusStatus status)
	{
		if (status != 0)
		{
			return lastStatus = status;
		}
		return status;
	}
}
