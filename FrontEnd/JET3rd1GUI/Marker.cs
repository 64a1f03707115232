/*
 * Deselect is 0 and the default; Select is 1.
 */
namespace JET3rd1GUI
{
    public enum Marker
    {
        Deselect,
        Select
    }
}
