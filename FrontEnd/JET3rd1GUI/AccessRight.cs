/*
 * Access levels numbered from zero in declaration order, so Level1 is 2, service is 7 and Last is
 * 9.
 */
namespace JET3rd1GUI
{
    /// <summary>
    /// Named rights numbered in declaration order from zero, with Last equal to 39, the number of
    /// rights before it.
    /// </summary>
    public enum AccessRight
    {
        PrintStartStop,
        NozzleOpenClose,
        SystemOff,
        NewJob,
        OpenJobToEdit,
        EditCurrentJob,
        LoadJobToPrint,
        NewJoblist,
        OpenJoblistToEdit,
        EditCurrentJoblist,
        LoadJoblistToPrint,
        BasicSettings,
        LanguageUnitSettings,
        DateTimeSettings,
        IntervallSettings,
        EncoderInterfaceSettings,
        FactoryResetSettings,
        HydraulicSettings,
        IOSettings,
        IPAdressSettings,
        /// <summary>
        /// From here the values part from AccessRights1: CamControlSettings is 20, a value
        /// AccessRights1 leaves unnamed, and PasswordActive is 21, where AccessRights1 has
        /// EditCurJobUnlimitedCheck.
        /// </summary>
        CamControlSettings,
        PasswordActive,
        PasswordSettings,
        IOTest,
        HydraulicPrintheadSettings,
        ServiceInterval,
        DataLog,
        TestPrint,
        DirectPrint,
        ProductCounter,
        ResetAllCounters,
        SaveCounters,
        InterfaceSettings,
        GraphicEdit,
        Explorer,
        SaveReport,
        MacroGenerator,
        TouchCalibration,
        ExtTextMemoryDelete,


        /// <summary>
        /// Adding a right before this entry raises Last by one and shifts every later value.
        /// </summary>
        Last
    };
}
