using System;

/// <summary>
/// Thin wrapper over a device-context pointer that converts implicitly both ways.
/// </summary>
internal struct DeviceHandle
{
	public IntPtr Value;

	private DeviceHandle(IntPtr value)
	{
		this.Value = value;
	}

	public static implicit operator IntPtr(DeviceHandle handle)
	{
		return handle.Value;
	}

	public static implicit operator DeviceHandle(IntPtr value)
	{
		return new DeviceHandle(value);
	}
}
