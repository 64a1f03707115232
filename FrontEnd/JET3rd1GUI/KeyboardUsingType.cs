namespace JET3rd1GUI
{
    /// <summary>
    /// UsingNormal_USA is 0, and values run by order to UsingJapaneseKanji at 6.
    /// </summary>
    public enum KeyboardUsingType
    {
        UsingNormal_USA,        // with unavailables chars => "keine Daten" / "no data"
        UsingDependsOnFont,     // with unavailables chars => special char / "[?]"
        UsingDependsOnLanguage,	// with unavailables chars => "keine Daten" / "no data"
        UsingChinese,
        UsingStandard,
        UsingJapaneseKana,
        UsingJapaneseKanji	// special keyboard 
    };
}
