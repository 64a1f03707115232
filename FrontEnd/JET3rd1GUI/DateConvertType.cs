/*
 * Three date formatting styles, GermanNormal being 0 and the default.
 */
namespace JET3rd1GUI
{
    public enum DateConvertType
    {
        GermanNormal,
        USANormal,
        GermanWithMonthString
    };
}
