namespace EvreRex.Common.TextRenderer
{
    /// <summary>
    /// How TextWrapper.DrawText breaks text into lines.
    /// </summary>
    public enum TextWrappingModes
    {
        /// <summary>
        /// Lines break only where the text has line breaks.
        /// </summary>
        NoWrap = 0,
        /// <summary>
        /// The same as NoWrap.
        /// </summary>
        NoWrapper = NoWrap,
        /// <summary>
        /// Words are also wrapped to the width of the text rectangle.
        /// </summary>
        WordWrap = 1
    }
}
