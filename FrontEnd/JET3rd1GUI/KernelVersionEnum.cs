/*
 * Two kernel versions; V4040 is 0 and V4050 is 1.
 */
namespace JET3rd1GUI
{
    public enum KernelVersionEnum
    {
        V4040,
        V4050
    }
}
