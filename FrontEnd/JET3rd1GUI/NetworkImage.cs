/*
 * ConnectNotOK is 0, so an unset value reads as not connected.
 */
namespace JET3rd1GUI
{
    public enum NetworkImage
    {
        ConnectNotOK, ConnectOK
    }
}
