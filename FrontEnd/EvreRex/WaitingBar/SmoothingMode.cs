namespace EvreRex.WaitingBar
{
    #region Using directives

    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// Specifies whether smoothing (antialiasing) is applied to lines and curves and the edges of filled areas. 
    /// There is no guarantee this may be supported in the underlying runtime.
    /// </summary>
    public enum SmoothingMode
    {
        /// <summary>
        /// Indicates an invalid smoothing mode.
        /// </summary>
        SmoothingModeInvalid = -1,
        /// <summary>
        /// No smoothing specified.
        /// </summary>
        SmoothingModeDefault = 0,
        /// <summary>
        /// Specifies high speed, low quality rendering.
        /// </summary>
        SmoothingModeHighSpeed = 1,
        /// <summary>
        /// Specifies high quality, low speed rendering.
        /// </summary>
        SmoothingModeHighQuality = 2,
        /// <summary>
        /// Specifies no antialiasing.
        /// </summary>
        SmoothingModeNone = 3,
        /// <summary>
        /// Specifies antialiased rendering.
        /// </summary>
        SmoothingModeAntiAlias = 4,
    }
}
