using System;

/// <summary>
/// Thin wrapper over an HDC pointer that converts implicitly both ways.
/// </summary>
internal struct HdcHandle
{
	public IntPtr Value;

	private HdcHandle(IntPtr value)
	{
		this.Value = value;
	}

	public static implicit operator IntPtr(HdcHandle handle)
	{
		return handle.Value;
	}

	public static implicit operator HdcHandle(IntPtr value)
	{
		return new HdcHandle(value);
	}
}
