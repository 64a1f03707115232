/*
 * TraversApplication, the only member, is 0 and so also the default.
 */
namespace JET3rd1GUI
{
    public enum SpecialFunction
    {
        TraversApplication
    }
}
