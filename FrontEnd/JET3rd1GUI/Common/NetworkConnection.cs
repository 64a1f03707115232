namespace JET3rd1GUI.Common
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Connects to a network share with the given logon until the instance is disposed.
    /// </summary>
    public class NetworkConnection : IDisposable
    {
        private readonly string networkName;

        /// <summary>
        /// Throws a Win32Exception whose Message is the error number when the share cannot be
        /// connected.
        /// </summary>
        public NetworkConnection(string networkName, NetworkCredential credentials)
        {
            this.networkName = networkName;

            var netResource = new NetResource
            {
                dwScope = (uint)ResourceScope.GlobalNetwork,
                dwType = (uint)ResourceType.Disk,
                dwDisplayType = (uint)ResourceDisplayType.Share,
                lpRemoteName = networkName
            };

            var userName = string.IsNullOrEmpty(credentials.Domain)
                ? credentials.UserName
                : string.Format(@"{0}\{1}", credentials.Domain, credentials.UserName);

            var result = WNetAddConnection2(ref netResource, credentials.Password, userName, 0);
            if (result != 0)
            {
                throw new Win32Exception(result, result.ToString());
            }
        }

        public void Dispose()
        {
            WNetCancelConnection2(networkName, 0, true);
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(ref NetResource netResource, string password, string username, int flags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);
    }
}
