using System;

/// <summary>
/// A native GDI+ object pointer as the brush classes keep it.
/// </summary>
internal struct ForeignHandle
{
	public IntPtr qt;

	public IntPtr Handle
	{
		get { return qt; }
		set { qt = value; }
	}
}
