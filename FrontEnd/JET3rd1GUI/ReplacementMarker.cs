/*
 * Two zero-based enums: a region format, Euro or USA, and seven replacement kinds.
 */
namespace JET3rd1GUI
{
    public enum ReplacementRegionFormat
    {
        Euro,
        USA
    }

    public enum ReplacementType
    {
        Figures,
        Weekdays,
        Month,
        Years,
        Days,
        Hours,
        Meridiem
    };
}
