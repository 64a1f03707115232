using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Paints a control the way Windows Forms does when it is shown, into a bitmap, and raises its
    /// events.
    /// </summary>
    internal static class Render
    {
        public static Bitmap Control(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>
        /// Calls one of the control's protected On... handlers, as the framework does for an event.
        /// </summary>
        public static void Raise(Control control, string handler, EventArgs args)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }
    }
}
