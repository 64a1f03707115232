/*
 * Five call contexts numbered 0 to 4, NewJob being the default.
 */
namespace JET3rd1GUI
{
    public enum CallTypeKeyboardFontSettings
    {
        NewJob,
        UnselectedObject,
        SelectedObject,
        DependsOnFont,
        DependsOnKeyboard
    };
}
