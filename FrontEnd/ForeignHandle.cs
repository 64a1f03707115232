using System;

/// <summary>
/// A native GDI+ object pointer as the brush classes keep it.
/// </summary>
internal struct ForeignHandle
{
	public IntPtr handle;

	public IntPtr Handle
	{
		get { return handle; }
		set { handle = value; }
	}
}
