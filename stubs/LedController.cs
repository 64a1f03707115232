// Stand-in for the device's vibration LED, which these machines do not have. It lets the buttons'
// vibrate-on-click run; flashing does nothing.
namespace EvreRex.Common
{
    public class LedController
    {
        public void Flash(int milliseconds)
        {
        }
    }
}
