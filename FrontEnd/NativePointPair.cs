/*
 * Groups two native pointers, named for a bitmap and a stream, in one value.
 */
using System;

internal struct NativePointPair
{
    private IntPtr m_nativeBitmap;
    private IntPtr m_nativeStream;
}
