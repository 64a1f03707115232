/// <summary>
/// Stand-in for the code's hidden string table, which is not part of this source. It holds no
/// table and decodes nothing: every id gives an empty string (never null, since callers pass the
/// result on to Type.GetType and string concatenation).
/// </summary>
internal static class StringResources
{
	public static string GetString(int id)
	{
		return string.Empty;
	}
}
