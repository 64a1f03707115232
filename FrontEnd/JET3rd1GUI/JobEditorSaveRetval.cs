/*
 * Five save outcomes numbered 0 to 4; Cancel is the default.
 */
namespace JET3rd1GUI
{
    public enum JobEditorSaveRetval
    {
        Cancel,
        Save,
        SaveAs,
        PrintWithoutSave,
        Repeat,
    };
}
