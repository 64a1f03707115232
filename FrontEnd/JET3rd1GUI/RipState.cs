/*
 * Values sit in three runs, 0 to 9, 16 to 27 and 29 to 31, and leave 10 to 15 and 28 without a
 * name.
 */
namespace JET3rd1GUI
{
    public enum RipState
    {
        TextFifoEmpty,
        TextFifoHalfFull,
        TextFifoFull,
        Ready,
        PrintState,
        WysiwygNew,
        ProductCounterStopsPrinting,
        DebugModeJumper,
        JobHasMail,
        JobHasCounter,

        /// <summary>
        /// The explicit 16 restarts numbering, so ReverseFlowControl ends at 27.
        /// </summary>
        ViscoPump = 16,
        Compressor,
        SuctionPump,
        MainPump,
        InkValve,
        BleedValve,
        MixerValve,
        AirRelease,
        InkTankEmpty,
        SolventTankEmpty,
        BottomSensorLeakage,
        ReverseFlowControl,

        StandRegulationActive = 29,
        SpecialfunctionActive,
        HydraulicControlCancelled
    };
}
