/*
 * Single-bit values that combine with OR, so Visco | HeadCover is 3; without the Flags attribute,
 * ToString on 3 gives "3".
 */
namespace JET3rd1GUI
{
    public enum ErrorFilter
    {
        Visco = 1,
        HeadCover = 2,
        HighVoltage = 4,
        FillUp = 8,
        Leakage = 16,
        MainPumpControl = 32,
        CompressorControl = 64,
        InkFlowControl = 128,
        SDCPHasing = 256
    }
}
