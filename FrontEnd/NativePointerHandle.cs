using System;

/// <summary>
/// Holds a single native pointer value; it has no members that use it.
/// </summary>
internal struct NativePointerHandle
{
    private IntPtr m_pointer;
}
