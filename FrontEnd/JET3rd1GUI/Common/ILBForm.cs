/*
 * Interface requiring only a readable and writable Name string.
 */
namespace JET3rd1GUI.Common
{
    public interface ILBForm
    {
        string Name { get; set; }
    }
}
