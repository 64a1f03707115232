using System;

/// <summary>
/// Holds a single native handle value; it has no members that use it.
/// </summary>
internal struct NativeHandle2
{
    private IntPtr m_handle;
}
