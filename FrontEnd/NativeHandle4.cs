using System;

/// <summary>
/// Handle that can only be built empty: conversion from string accepts null alone.
/// </summary>
internal struct NativeHandle4
{
    private IntPtr handle;

    public static implicit operator IntPtr(NativeHandle4 value)
    {
        return value.handle;
    }

    /// <summary>
    /// Any non-null string throws, so the result always holds a zero handle.
    /// </summary>
    public static implicit operator NativeHandle4(string value)
    {
        if (value != null)
        {
            throw new ArgumentException();
        }
        NativeHandle4 result = new NativeHandle4();
        return result;
    }
}
