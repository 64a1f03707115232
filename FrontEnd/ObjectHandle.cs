using System;

/// <summary>
/// Converting to ForeignHandle is implicit; converting back must be explicit.
/// </summary>
internal struct ObjectHandle
{
	private IntPtr handle;

	public static implicit operator ForeignHandle(ObjectHandle value)
	{
		ForeignHandle result = new ForeignHandle();
		result.Handle = value.handle;
		return result;
	}

	public static explicit operator ObjectHandle(ForeignHandle value)
	{
		ObjectHandle result = new ObjectHandle();
		result.handle = value.Handle;
		return result;
	}
}
