/*
 * Wraps a raw native brush pointer and converts it to and from ForeignHandle by copying the
 * pointer value across.
 */
using System;

internal struct BrushHandle
{
	private IntPtr handle;

	public static implicit operator ForeignHandle(BrushHandle value)
	{
		ForeignHandle result = new ForeignHandle();
		result.Handle = value.handle;
		return result;
	}

	public static explicit operator BrushHandle(ForeignHandle value)
	{
		BrushHandle result = new BrushHandle();
		result.handle = value.Handle;
		return result;
	}
}
