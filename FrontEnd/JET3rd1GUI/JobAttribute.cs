/*
 * Four protection attributes numbered 0 to 3, Readprotected being 0.
 */
namespace JET3rd1GUI
{
    public enum JobAttribute
    {
        Readprotected,
        Writeprotected,
        Deleteprotected,
        Copyprotected
    };
}
