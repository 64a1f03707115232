using System;

/// <summary>
/// Holds a native GDI+ matrix pointer; it has no members that use it.
/// </summary>
internal struct MatrixHandle
{
    private IntPtr m_handle;
}
