/*
 * Declares the COM stream interface by its interface ID so managed code can call a native stream
 * object; with InterfaceIsIUnknown the methods bind by position, so their order must stay exactly
 * as declared.
 */
using System;
using System.Runtime.InteropServices;

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// DataStreams
    /// </summary>
    [ComImport,
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    Guid("0000000c-0000-0000-C000-000000000046")]
    internal interface IStream
    {
        void Read([Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 0)] byte[] pv,
        int cb, IntPtr pcbRead);
        void Write([MarshalAs(UnmanagedType.LPArray, SizeConst = 0)] byte[] pv, int cb, IntPtr pcbWritten);
        void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition);
        void SetSize(long libNewSize);
        void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten);
        void Commit(int grfCommitFlags);
        void Revert();
        void LockRegion(long libOffset, long cb, int dwLockType);
        void UnlockRegion(long libOffset, long cb, int dwLockType);
        /// <summary>
        /// Stat fills a StatStorageInfo record describing the stream.
        /// </summary>
        void Stat(out StatStorageInfo pstatstg, int grfStatFlag);
        void Clone(out IStream ppstm);
    }
}
