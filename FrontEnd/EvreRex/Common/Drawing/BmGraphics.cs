using System.Drawing;
using System.Drawing.Imaging;

namespace EvreRex.Common.Drawing
{
    /// <summary>
    /// Bitmap drawing helpers.
    /// </summary>
    internal static class BmGraphics
    {
        /// <summary>
        /// Draws the bitmap at x, y with its alpha scaled by alpha (0 transparent, 255 as it is).
        /// </summary>
        public static void DrawAlpha(Graphics graphics, Bitmap bitmap, byte alpha, int x, int y)
        {
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = alpha / 255f;
            using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                graphics.DrawImage(bitmap, new Rectangle(x, y, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
