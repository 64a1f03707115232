/*
 * Four list kinds numbered 0 to 3, Job being the default.
 */
namespace JET3rd1GUI
{
    public enum JobListType
    {
        Job,
        ExternSelect,
        Batch,
        Org
    };
}
