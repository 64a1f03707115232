using System;

/// <summary>
/// Thin wrapper over a native GDI+ Graphics pointer that converts implicitly both ways.
/// </summary>
internal struct GraphicsHandle
{
	public IntPtr Value;

	private GraphicsHandle(IntPtr value)
	{
		this.Value = value;
	}

	public static implicit operator IntPtr(GraphicsHandle handle)
	{
		return handle.Value;
	}

	public static implicit operator GraphicsHandle(IntPtr value)
	{
		return new GraphicsHandle(value);
	}
}
