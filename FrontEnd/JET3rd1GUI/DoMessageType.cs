/*
 * Button sets for a message, numbered 0 to 6 starting with Ok.
 */
namespace JET3rd1GUI
{
    public enum DoMessageType
    {
        Ok, OkCancel, YesNo, YesNoCancel, YesNoAllCancel,
        NoButton,
        Cancel
    }
}
