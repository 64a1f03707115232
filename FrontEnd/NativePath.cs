/// <summary>
/// A native GDI+ path as the region and line cap wrappers take it.
/// </summary>
internal sealed class NativePath
{
	internal PathHandle handle;
}
