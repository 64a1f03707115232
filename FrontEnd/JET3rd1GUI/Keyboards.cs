namespace JET3rd1GUI
{
    /// <summary>
    /// Values 1 to 11 equal those of FontTypeFromKeyboard member for member, so ISO5_Keyboard is 4,
    /// not 5.
    /// </summary>
    public enum Keyboards
    {
        ISO1_Keyboard = 1,     //	"ISO - 1 (647)"
        ISO2_Keyboard = 2,     //	"ISO - 2 (Britisch)"
        ISO3_Keyboard = 3,     //	"ISO - 3 (German)"
        ISO5_Keyboard = 4,     //	"ISO - 5 (French)"
        ISO7_Keyboard = 5,     //	"ISO - 7 (Nordic)"
        Farsi_Keyboard = 6,    // "Farsi Keyboard"
        Arabic_Keyboard = 7,    // "Arabic Keyboard"
        Korean_Keyboard = 8,    // "Korean Keyboard"
        Thai_Keyboard = 9,    // "Thai Keyboard"
        Chinese_Keyboard = 10,    // "Chinese Keyboard"
        Taiwanese_Keyboard = 11,   // "Taiwanese Keyboard"
        /// <summary>
        /// Values 12 to 15 have no counterpart in FontTypeFromKeyboard.
        /// </summary>
        Standard_Keyboard = 12,   //"Standard Keyboard"
        Vietnamese_Keyboard = 13,   //"Vietnamese Keyboard"
        Hebrew_Keyboard = 14,   // "Hebrew Keyboard"
        Japanese_Keyboard = 15    // "Japanese Keyboard"
    };
}
