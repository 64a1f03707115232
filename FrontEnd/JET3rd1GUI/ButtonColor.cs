/*
 * Three button colours; Blue is 0 and so the default.
 */
namespace JET3rd1GUI
{
    public enum ButtonColor
    {
        Blue,
        Red,
        Green
    }
}
