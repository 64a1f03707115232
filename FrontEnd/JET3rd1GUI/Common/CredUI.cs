/*
 * Interop declarations for the Windows credential and network-connection APIs: enums whose values
 * match the native constants, a NetResource struct laid out for marshalling, and Win32 error
 * codes. None of these types has an access modifier, so they are internal to the assembly, and
 * nothing here makes a call; the declarations only fix numeric values and memory layout for code
 * that passes them to native functions.
 */
using System.Runtime.InteropServices;
namespace JET3rd1GUI.Common
{
    #region Credentials User Interface
    /// <summary>
    /// Credential kinds stored as uint so they pass unchanged to native parameters of that type.
    /// </summary>
    enum CRED_TYPE : uint
    {
        CRED_TYPE_DOMAIN_PASSWORD = 0x10001,
        CRED_TYPE_NTLM = 0x10002,
        CRED_TYPE_KERBEROS = 0x10004,
        CRED_TYPE_PLAINTEXT_PASSWORD = 0x10006,
        CRED_TYPE_CERTIFICATE = 0x10008,
        CRED_TYPE_GENERIC = 0x1000A
    }

    /// <summary>
    /// Field order and types must stay as declared, since a struct marshals sequentially by default
    /// and native code reads the fields by position.
    /// </summary>
    struct NetResource
    {
        public uint dwScope;
        public uint dwType;
        public uint dwDisplayType;
        public uint dwUsage;
        /// <summary>
        /// Each string marshals as a pointer to a null-terminated UTF-16 string, and a null string
        /// becomes a null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpLocalName;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpRemoteName;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpComment;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpProvider;
    }

    enum ResourceScope : uint
    {
        Connected = 0x00000001,
        GlobalNetwork = 0x00000002,
        Remembered = 0x00000003,
        Recent = 0x00000004,
        Context = 0x00000005
    }

    enum ResourceType : uint
    {
        Any = 0x00000000,
        Disk = 0x00000001,
        Print = 0x00000002,
        Reserved = 0x00000008
    }

    enum ResourceUsage : uint
    {
        Connectable = 0x00000001,
        Container = 0x00000002,
        NoLocalDevice = 0x00000004,
        Sibling = 0x00000008,
        Attached = 0x00000010,
        /// <summary>
        /// Combines bits 0x1, 0x2 and 0x10 into 0x13; NoLocalDevice and Sibling are left out.
        /// </summary>
        All = (Connectable | Container | Attached)
    }

    enum ResourceDisplayType : uint
    {
        Generic = 0x00000000,
        Domain = 0x00000001,
        Server = 0x00000002,
        Share = 0x00000003,
        File = 0x00000004,
        Group = 0x00000005,
        Network = 0x00000006,
        Root = 0x00000007,
        Shareadmin = 0x00000008,
        Directory = 0x00000009,
        Tree = 0x0000000A,
        Ndscontainer = 0x0000000B
    }

    /// <summary>
    /// Connection option bits that can be OR-ed, for example CONNECT_INTERACTIVE with
    /// CONNECT_PROMPT gives 0x18.
    /// </summary>
    enum FLAGS : uint
    {
        CONNECT_UPDATE_PROFILE = 0x00000001,
        CONNECT_INTERACTIVE = 0x00000008,
        CONNECT_PROMPT = 0x00000010,
        CONNECT_REDIRECT = 0x00000080,
        CONNECT_COMMANDLINE = 0x00000800,
        CONNECT_CMD_SAVECRED = 0x00001000,
    }

    

    /// <summary>
    /// Unlike the other enums here this one is int-based, so comparing it with a uint code needs a
    /// cast.
    /// </summary>
    enum SystemError
    {
        /// <summary>
        /// ERROR_ACCESS_DENIED 5
        /// </summary>
        ERROR_ACCESS_DENIED = 5,
        /// <summary>
        /// ERROR_ALREADY_ASSIGNED 85
        /// </summary>
        ERROR_ALREADY_ASSIGNED = 85,
        /// <summary>
        /// ERROR_BAD_DEV_TYPE 66
        /// </summary>
        ERROR_BAD_DEV_TYPE = 66,
        /// <summary>
        /// ERROR_BAD_DEVICE_PATH 330
        /// </summary>
        ERROR_BAD_DEVICE_PATH = 330,
        /// <summary>
        /// ERROR_BAD_NET_NAME 67
        /// </summary>
        ERROR_BAD_NET_NAME = 67,
        /// <summary>
        /// ERROR_UNEXP_NET_ERR 59
        /// </summary>
        ERROR_UNEXP_NET_ERR = 59,
    }
    #endregion
}
