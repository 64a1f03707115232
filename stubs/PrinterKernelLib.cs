// Stand-in for the printer's kernel library (PrinterKernelLib), a device library that these
// machines do not have. It lets NetworkFileAccess run; resetting the network adapter does nothing.
namespace PrinterKernelLib
{
    public interface ILTools
    {
        void ResetNetworkAdapter();
    }

    public class LTools : ILTools
    {
        public void ResetNetworkAdapter()
        {
        }
    }
}
