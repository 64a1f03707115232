using System;

/// <summary>
/// Small wrapper around a native pointer that converts to and from System.IntPtr without any cast
/// at the call site.
/// </summary>
internal struct NativeHandle3
{
    /// <summary>
    /// Only a null string converts, giving a zero handle, so a null literal can be passed where a
    /// handle is expected; any other string throws ArgumentException.
    /// </summary>
    public static implicit operator NativeHandle3(string str)
    {
        if(str == null)
        {
            return new NativeHandle3();
        }
        else
        {
            throw new System.ArgumentException();
        }
    }
    public static implicit operator NativeHandle3(global::System.IntPtr n)
    {
        NativeHandle3 ret = new NativeHandle3();
        ret.ptr = n;                      
        return ret;
    }
    public static implicit operator global::System.IntPtr(NativeHandle3 ptr)
    {
        return ptr.ptr;
    }
    private global::System.IntPtr ptr;
}
