using System;

/// <summary>
/// Holds a native GDI+ region pointer; it has no members that use it.
/// </summary>
internal struct RegionHandle
{
    private IntPtr m_nativeRegion;
}
