/*
 * Five keyboard layouts numbered 0 to 4, Layout_Text being the default.
 */
namespace JET3rd1GUI
{
    public enum VirtualKeyboard
    {
        Layout_Text,
        Layout_Num,
        Layout_FX,
        Layout_Calc,
        Layout_Navigation,
    }
}
