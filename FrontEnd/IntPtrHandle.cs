/*
 * Wraps an IntPtr with implicit conversions both ways, so a handle and a raw pointer swap freely.
 * Only a null string converts, giving a zero handle; any other string throws ArgumentException.
 */
using System;

internal struct IntPtrHandle
{
    public static implicit operator IntPtrHandle(string str)
    {
        if(str == null)
        {
            return new IntPtrHandle();
        }
        else
        {
            throw new System.ArgumentException();
        }
    }
    public static implicit operator IntPtrHandle(global::System.IntPtr n)
    {
        IntPtrHandle ret = new IntPtrHandle();
        ret.ptr = n;                      
        return ret;
    }
    public static implicit operator global::System.IntPtr(IntPtrHandle ptr)
    {
        return ptr.ptr;
    }
    private global::System.IntPtr ptr;
}
