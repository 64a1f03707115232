using System.Drawing;

namespace EvreRex.Common
{
    /// <summary>
    /// Facts about the display the controls run on.
    /// </summary>
    internal static class HardwareParameters
    {
        /// <summary>
        /// The display's scale against 96 dpi, which the controls scale their drawings by.
        /// </summary>
        internal static class ScaleFactor
        {
            private static SizeF scaleDimensions = new SizeF(1f, 1f);

            /// <summary>
            /// Width and height multipliers; 1 at 96 dpi, 2 at 192 dpi.
            /// </summary>
            public static SizeF ScaleDimensions
            {
                get { return scaleDimensions; }
            }

            /// <summary>
            /// Takes the scale from a control's AutoScaleDimensions (its dpi when it scales by
            /// dpi); an empty size keeps the scale known so far.
            /// </summary>
            public static void DetectResolutionSize(SizeF autoScaleDimensions)
            {
                if (autoScaleDimensions.Width > 0 && autoScaleDimensions.Height > 0)
                {
                    scaleDimensions = new SizeF(autoScaleDimensions.Width / 96f, autoScaleDimensions.Height / 96f);
                }
            }
        }
    }
}
