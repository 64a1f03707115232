/*
 * Mirrors the COM STATSTG record in sequential Unicode layout so IStream.Stat can fill it; the
 * times arrive as FILETIME halves and Name as a marshaled wide-string pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// ストリームの状態情報 (STATSTG)
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct StatStorageInfo
{
    [MarshalAs(UnmanagedType.LPWStr)]
    public string Name;
    public int Type;
    public long Size;
    public FileTimeValue ModifiedTime;
    public FileTimeValue CreationTime;
    public FileTimeValue AccessTime;
    public int Mode;
    public int LocksSupported;
    public Guid ClassId;
    public int StateBits;
    public int Reserved;
}
