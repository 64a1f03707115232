/*
 * Length units; mm is 0 and so the default.
 */
namespace JET3rd1GUI
{
    public enum Unit
    {
        mm,
        inch
    }
}
