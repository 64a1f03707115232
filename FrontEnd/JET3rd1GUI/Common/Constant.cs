namespace JET3rd1GUI.Common
{
    /// <summary>
    /// Registry key paths that RegistrySettings reads and writes.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// The TCP/IP settings of the network adapter, under HKEY_LOCAL_MACHINE.
        /// </summary>
        public const string Reg_IPAdress = @"Comm\ENET1\Parms\TcpIp";

        /// <summary>
        /// The device identity and the network share's logon, under HKEY_LOCAL_MACHINE.
        /// </summary>
        public const string Reg_Ident = "Ident";

        /// <summary>
        /// The time zone list, under HKEY_LOCAL_MACHINE; each subkey holds Display, Std, Dlt and TZI.
        /// </summary>
        public const string Reg_LocalTimeZones = "Time Zones";

        /// <summary>
        /// The VNC server's settings, under HKEY_CURRENT_USER.
        /// </summary>
        public const string Reg_VncSettings = @"Software\ORL\WinVNC3";
    }
}
