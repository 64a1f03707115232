/*
 * Six load outcomes numbered 0 to 5; LoadCurrent is the default.
 */
namespace JET3rd1GUI
{
    public enum JobEditorLoadRetval
    {
        LoadCurrent,
        LoadNew,
        LoadSelected,
        JoblistLoadSelected,
        LoadCancel,
        LoadPrintWithoutSaving
    };
}
