/// <summary>
/// Holds a Win32 FILETIME as low and high 32-bit halves.
/// </summary>
internal struct FileTimeValue
{
    public int LowDateTime;
    public int HighDateTime;
}
