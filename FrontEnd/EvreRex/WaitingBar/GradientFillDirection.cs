#region Using directives
#endregion

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// Wrapper for values that define the orientation of a linear gradient. This means if the gradient is drawn horizontally left to right or vertically from top to bottom.
    /// </summary>
    public enum GradientFillDirection
    {
        /// <summary>
        /// Specifies that the colors of the gradient will spread vertically from top to bottom.
        /// </summary>
        TopToBottom = 0,
        /// <summary>
        /// Specifies that the colors of the gradient will spread horizontally from left to right.
        /// </summary>
        LeftToRight = 1,
    }

}
