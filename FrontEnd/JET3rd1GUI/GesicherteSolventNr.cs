/*
 * Four entries numbered 0 to 3; UNGESICHERT is 0 and the default.
 */
namespace JET3rd1GUI
{
    public enum GesicherteSolventNr
    {
        UNGESICHERT,
        CHINA,
        KOREA,
        MACE,
    };
}
