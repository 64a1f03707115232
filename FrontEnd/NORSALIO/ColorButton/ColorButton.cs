/*
 * Declares three enums; Draw tests their integer values, where Rectangle and Vertical are zero.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORSALIO.ColorButton
{
    public enum ButtonShape { Rectangle, Ellipse }
    public enum ButtonAlign { User, Left, Center, Right }
    public enum Direction { Vertical, Horizontal }
}
