/*
 * Rights numbered from zero through 19 in order, then 21 and 22, so no member has the value 20.
 */
namespace JET3rd1GUI
{
    public enum AccessRights1
    { PrintCheck,
        NozzleCheck,
        SystemOffCheck,
        NewJob,
        OpenJobEdit,
        EditCurJob,
        LoadJobPrint,
        CreateNewJoblist,
        OpenJoblistEdit,
        EditCurJoblist,
        LoadJoblistPrint,
        BasicSetCheck,
        LangUnitCheck,
        DateTimeCheck,
        IntervalCheck,
        EncInterfaceCheck,
        FacSetResCheck,
        HydSetCheck,
        IOSetCheck,
        IPAdressCheck,
        /// <summary>
        /// The explicit value skips 20, which makes MacroButtonSettings 22.
        /// </summary>
        EditCurJobUnlimitedCheck = 21,
        MacroButtonSettings
    };
}
