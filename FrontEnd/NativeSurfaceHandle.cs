using System;

/// <summary>
/// Holds a native graphics pointer; it has no members that use it.
/// </summary>
internal struct NativeSurfaceHandle
{
    private IntPtr m_nativeGraphics;
}
