/*
 * Three Asian keyboard kinds; ChineseKeyboard is 0 and thus the default value.
 */
namespace JET3rd1GUI
{
    public enum AsiaKeyboardType
    {
        ChineseKeyboard,
        KoreanKeyboard,
        TaiwanKeyboard
    };
}
