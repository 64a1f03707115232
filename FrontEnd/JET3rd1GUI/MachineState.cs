namespace JET3rd1GUI
{
    /// <summary>
    /// Values follow order from Off = 0 up to PrintBusy = 19, so inserting a state renumbers all
    /// later ones.
    /// </summary>
    public enum MachineState
    {
        Off = 0,            // Kernel has not finished initialisation - No GUI	
        Standby,            // System is initialized - Buttons [Init] / [Exit]enabled - no printing
        Exit,               // Start Exit rinitialisation - Buttons disabled
        Init,               // Start Init rinitialisation  - Buttons disabled

        ControlOff,         // System is not controled - Buttons [Rinse] [Bleed] / [Go To Phasing] enabled
        PumpsOn,            // Pumps are on - Button [Nozzle Open] enabled
        ControlOn,          // System is controled
        InkOff,             // Ink valve off
        InkOnBusy,          // Ink valve turns on
        InkOn,              // Ink valve on
        IntervalMode,       // System running in interval mode

        /// <summary>
        /// These are 11 to 14 here, unlike NozzleMotorState, where NozzleClosed is 4.
        /// </summary>
        NozzleClosed,		// Nozzle movement closed - ready for print
        NozzleClosing,		// Nozzle is moving to close
        NozzleOpening,		// Nozzle is moving to open
        NozzleOpened,       // Nozzle movement open

        Phasing,            // Phasing is running in the moment - Phasing button is flashing - other buttons disabled
        PrintStop,          // Phasing is finished - buttons [Start Print] / [Nozzle Close and Start Print] / [Exit] enabled
        PrintStart,         // (temporaray state) Start sending text to constructor
        PrintReady,			// Constructor is available  (no condition relevant)
        /// <summary>
        /// Described by the comment after the closing brace.
        /// </summary>
        PrintBusy
    };										// Constructor is busy   (no condition relevant)
}
