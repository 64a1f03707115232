/*
 * Eight interface choices numbered 0 to 7, with Off as 0.
 */
namespace JET3rd1GUI
{
    public enum InterfaceType
    {
        Off,
        RS232,
        TcpIp,
        Modem,
        ExtText_RS232,
        ExtText_TcpIp,
        Database_RS232,
        Database_TcpIp
    }
}
