/*
 * Three start-button states numbered 0 to 2, BtnStartOff being the default.
 */
namespace JET3rd1GUI
{
    public enum StartButtonState
    {
        BtnStartOff,
        BtnStartOn,
        BtnStartOffPushed
    };
}
