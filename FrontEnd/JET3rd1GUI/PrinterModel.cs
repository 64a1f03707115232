/*
 * Six printer models numbered 0 to 5; the first is the default.
 */
namespace JET3rd1GUI
{
    public enum PrinterModel
    {
        JET3up,
        JET3Rapid,
        JET3RapidWithOptionSpeedPlus,
        JET3RapidWire,
        JET3RapidWirePI,
        JET2neo//MX
    }
}
