/*
 * Button kinds numbered 0 to 5; Last is 6, one past No.
 */
namespace JET3rd1GUI
{
    public enum MessageButtonTypes
    {
        Invisible,
        Ok,
        Cancel,
        Yes,
        YesToAll,
        No,
        Last
    };
}
