/*
 * Empty is -1, so an unset field defaults to All (0), not Empty.
 */
namespace JET3rd1GUI
{
    public enum LoadBackupSelection
    {
        Empty = -1,
        All = 0,
        PrinterData = 1,
        JobsFontsBitmapsData = 2,

    };
}
