/*
 * Six progress stages numbered 0 to 5, NoProgress being the default.
 */
namespace JET3rd1GUI
{
    public enum PhasingProgress
    {
        NoProgress, Bleeding, DropAdjust, ShutDown, InitReady,
        IntervalMode
    }
}
