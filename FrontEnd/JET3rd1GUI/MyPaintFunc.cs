/*
 * Eight drawing tools numbered 0 to 7, Selection being the default.
 */
namespace JET3rd1GUI
{
    public enum MyPaintFunc
    {
        Selection,
        Dot,
        Line,
        Rectangle,
        Ellipse,
        Row,
        Column,
        Paste,
    };
}
