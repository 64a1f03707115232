using System.Drawing;
using System.Windows.Forms;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Paints a control the way Windows Forms does when it is shown, into a bitmap.
    /// </summary>
    internal static class Render
    {
        public static Bitmap Control(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }
    }
}
