/*
 * Form outcomes; Ok is 0 and so the default.
 */
namespace JET3rd1GUI
{
    public enum FormResult
    {
        Ok, Cancel, Close
    }
}
