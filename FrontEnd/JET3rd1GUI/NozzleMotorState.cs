/*
 * Numbered 1 to 5, from NozzleOpening to NozzleBetween, so 0 has no name.
 */
namespace JET3rd1GUI
{
    public enum NozzleMotorState
    {
        NozzleOpening = 1,
        NozzleOpend,
        NozzleClosing,
        NozzleClosed,
        NozzleBetween
    };
}
