/*
 * F_64kHz is 0 and the rest run 2 to 4, leaving value 1 unnamed.
 */
namespace JET3rd1GUI
{
    public enum Frequency
    {
        F_64kHz,
        F_96kHz = 2,
        F_115kHz,
        F_128kHz
    };
}
