using System;

/// <summary>
/// A native GDI+ path pointer that can only be built empty: conversion from string accepts null
/// alone.
/// </summary>
internal struct PathHandle
{
    private IntPtr handle;

    public static implicit operator IntPtr(PathHandle value)
    {
        return value.handle;
    }

    /// <summary>
    /// Any non-null string throws, so the result always holds a zero handle.
    /// </summary>
    public static implicit operator PathHandle(string value)
    {
        if (value != null)
        {
            throw new ArgumentException();
        }
        PathHandle result = new PathHandle();
        return result;
    }
}
