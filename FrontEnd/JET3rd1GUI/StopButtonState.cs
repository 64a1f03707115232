/*
 * Three stop-button states numbered 0 to 2, BtnStopOff being the default.
 */
namespace JET3rd1GUI
{
    public enum StopButtonState
    {
        BtnStopOff,
        BtnStopOn,
        BtnStopOnPushed
    };
}
