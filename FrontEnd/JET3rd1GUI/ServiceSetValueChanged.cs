/*
 * Changed service values numbered 1 to 7; 0 has no name, so an unset field matches none.
 */
namespace JET3rd1GUI
{
    public enum ServiceSetValueChanged
    {
        ServiceIntervalMonthChanged=1,
        ServiceIntervalHoursChanged,
        WorkingHoursSinceLastServiceChanged,
        WorkingHourMeterTotalChanged,
        TotalPrintCounterChanged,
        TotalInkDropCounterChanged,
        SerialNumberChanged
    };
}
