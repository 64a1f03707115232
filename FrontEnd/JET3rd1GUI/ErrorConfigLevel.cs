/*
 * Error, Warning and Info are 0 to 2; None stands apart at 99.
 */
namespace JET3rd1GUI
{
    public enum ErrorConfigLevel
    {
        Error,
        Warning,
        Info,
        None = 99
    }
}
