/*
 * Four editor modes numbered 0 to 3; EditCurrent is the default.
 */
namespace JET3rd1GUI
{
    public enum JobEditorLoadType
    {
        EditCurrent,
        EditNew,
        EditLoad,
        EditNewJobList,
    };
}
