/*
 * Thirty rights numbered consecutively from 0 (IOTestCheck) to 29 (JobHistory); the numbers
 * overlap those of AccessRights1, so a value names a right only together with its enum type.
 */
namespace JET3rd1GUI
{
    public enum AccessRights2
    { IOTestCheck,
        HydCheck,
        PHCheck,
        DataLogViewCheck,
        DataLogEditCheck,
        ServIntCheck,
        ErrorFormatCheck,
        TestPrintCheck,
        DirPStartCheck,
        StopAtProdCheck,
        ProdCntSetCheck,
        ResetAllCntCheck,
        PWCheck,
        InterfaceSetCheck,
        FontEditCheck,
        GraphicEditCheck,
        ExplorerCheck,
        ReportCheck,
        RCCheck,
        ReloadFontsCheck,
        DatabaseCheck,
        SCounterCheck,
        PWaktivcheck,
        ViewLogFileCheck,
        CopyLogFileCheck,
        DelLogFileCheck,
        RemoteCheck,
        TouchCaCheck,
        DeleteExternMemory,
        JobHistory
    };
}
