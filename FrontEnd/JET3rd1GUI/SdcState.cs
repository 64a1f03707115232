/*
 * NozzelOpened is set to 5, the same value as HeadEngineState1, so a value of 5 matches both
 * names.
 */
namespace JET3rd1GUI
{
    public enum SdcState
    {
        PrintReady = 0, PrintStarted, OscillatorVoltageSettingRunning, HeadCoverClosed,
        HeadEngineState0, HeadEngineState1, HeadEngineState2, LastPrintFinished,
        NozzelOpened = 5
    };
}
