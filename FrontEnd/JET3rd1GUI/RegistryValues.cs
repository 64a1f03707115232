/*
 * Seventeen setting keys numbered 0 to 16; EndofRegistryValueList is 17, their count, and can
 * bound a loop over them.
 */
namespace JET3rd1GUI
{
    public enum RegistryValues
    {
        AdditionalKeyboard,
        LeftRightDetection,
        DateFormat,
        Timezone,
        DaylightSaving,
        IP_Adress,
        Subnetmask,
        StandardGateway,
        Prim_DNS,
        Prim_WINS,
        DHCP,
        Network_Username,
        Network_Password,
        Network_Domain,
        Network_DeviceName,
        Network_Path,
        VNC_Password,
        EndofRegistryValueList
    }
}
