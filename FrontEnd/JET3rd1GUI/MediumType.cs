/*
 * Flags enum in which Harddisc | USBstick is 3 and prints as "Harddisc, USBstick".
 */
namespace JET3rd1GUI
{
    [System.Flags]
    public enum MediumType
    {
        Harddisc = 1,
        USBstick = 2,
        Network = 4
    };
}
