using System;

/// <summary>
/// Holds a native GDI+ image attributes pointer; it has no members that use it.
/// </summary>
internal struct ImageAttributesHandle
{
    private IntPtr m_pointer;
}
