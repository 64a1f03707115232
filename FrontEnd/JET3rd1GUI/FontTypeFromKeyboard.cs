/*
 * Numbered from 1 to 11, so 0, the default of an unset field, has no name; note that
 * KeyboardForISO_5 is 4, not 5.
 */
namespace JET3rd1GUI
{
    public enum FontTypeFromKeyboard
    {
        KeyboardForISO_1 = 1,
        KeyboardForISO_2 = 2,
        KeyboardForISO_3 = 3,
        KeyboardForISO_5 = 4,
        KeyboardForISO_7 = 5,
        KeyboardFor_Farsi = 6,
        KeyboardFor_Arabic = 7,
        KeyboardFor_Korean = 8,
        KeyboardFor_Thai = 9,
        KeyboardFor_Chinese = 10,
        KeyboardFor_Taiwanese = 11,
    };
}
