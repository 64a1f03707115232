using System;

/// <summary>
/// Thin wrapper over an HRGN pointer that converts implicitly both ways.
/// </summary>
internal struct HrgnHandle
{
	public IntPtr Value;

	private HrgnHandle(IntPtr value)
	{
		this.Value = value;
	}

	public static implicit operator IntPtr(HrgnHandle handle)
	{
		return handle.Value;
	}

	public static implicit operator HrgnHandle(IntPtr value)
	{
		return new HrgnHandle(value);
	}
}
