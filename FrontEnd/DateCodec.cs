using System;
using System.Globalization;

/// <summary>
/// The date format that TrialChecker stores: year, month and day as yyyyMMdd.
/// </summary>
internal static class DateCodec
{
	private const string Format = "yyyyMMdd";

	public static DateTime pk(string text)
	{
		return DateTime.ParseExact(text, Format, CultureInfo.InvariantCulture);
	}

	public static string pj(DateTime date)
	{
		return date.ToString(Format, CultureInfo.InvariantCulture);
	}
}
