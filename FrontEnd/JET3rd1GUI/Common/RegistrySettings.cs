/*
 * Reads and writes device settings in the Windows registry: TCP/IP addresses, identity and
 * network-share credentials, a VNC password, time zone data, display, keyboard and USB options,
 * and a few flags. Each getter opens its key, reads one value and swallows any exception so that a
 * fallback value is returned instead. Most setters open the key for writing, set, flush and close
 * it, and also swallow errors; the keyboard setup alone reports failures in a message box. Three
 * string properties cache identity values in static fields, and the matching Save methods refresh
 * that cache after a successful write. Time zone selection turns the 44-byte registry TZI record
 * and the zone names into the 172-byte TIME_ZONE_INFORMATION layout, stores the old and new total
 * bias for OldBias and NewBias, and then writes the result.
 */
#region Usings

using System;
using System.Collections.Generic;
using Microsoft.Win32;

#endregion

namespace JET3rd1GUI.Common
{
  public static class RegistrySettings
  {

    #region Static Attributes

    /// <summary>
    /// Cache behind ExternFolder; a null or empty value counts as "not loaded yet", so the getter
    /// goes back to the registry.
    /// </summary>
    private static string externFolderM;
    /// <summary>
    /// Cache behind Password, loaded on demand from the Password value under Constant.Reg_Ident.
    /// </summary>
    private static string passwordM;
    /// <summary>
    /// Cache behind UserName, loaded on demand from the Username value under Constant.Reg_Ident.
    /// </summary>
    private static string userNameM;
    /// <summary>
    /// Total bias in minutes (Bias plus the standard or daylight part) of the zone active before
    /// the last SaveTimeZone call; stays 0 until that method runs.
    /// </summary>
    private static int oldBias;
    /// <summary>
    /// Total bias in minutes of the zone chosen in the last SaveTimeZone call, built with the same
    /// standard-or-daylight choice as oldBias.
    /// </summary>
    private static int newBias;

    #endregion


    #region Static Properties
    /// <summary>
    /// Lazily loaded network share folder; later reads come from the cache until the setter or
    /// SaveNetworkExternFolder replaces it.
    /// </summary>
    public static string ExternFolder
    {
      get
      {
        // Because an empty string counts as unloaded, an empty registry value is read again on
        // every access rather than cached.
        if (String.IsNullOrEmpty(externFolderM))
        {
          externFolderM = GetExternFolder();
        }
        return externFolderM;
      }
      // The setter changes only the cache; the registry is written by SaveNetworkExternFolder.
      set { externFolderM = value; }
    }

    /// <summary>
    /// Lazily loaded network password, following the same cache rule as ExternFolder.
    /// </summary>
    public static string Password
    {
      get
      {
        if (String.IsNullOrEmpty(passwordM))
        {
          passwordM = GetNetworkPassword();
        }
        return passwordM;
      }
      set { passwordM = value; }
    }

    /// <summary>
    /// Lazily loaded network user name, following the same cache rule as ExternFolder.
    /// </summary>
    public static string UserName
    {
      get
      {
        if (String.IsNullOrEmpty(userNameM))
        {
          userNameM = GetUserName();
        }
        return userNameM;
      }
      set { userNameM = value; }
    }

    /// <summary>
    /// Read-only view of the bias stored by SaveTimeZone before it writes the new zone.
    /// </summary>
    public static int OldBias
    {
      get { return oldBias; }
    }

    public static int NewBias
    {
      get { return newBias; }
    }


    #endregion

    #region Api

    #region Get Methods

    /// <summary>
    /// Returns the static IP address from the IpAddress value under Constant.Reg_IPAdress, or an
    /// empty string when the key or value is missing or any read fails.
    /// </summary>
    public static string GetIPAdress()
    {
      var returnValue = String.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("IpAddress") != null))
          {
            // A multi-string value comes back as string[]; a plain string value makes this cast
            // yield null, so control moves to the else branch.
            var ipArray = localMachineKey.GetValue("IpAddress") as String[];
            if ((ipArray != null) && (!String.IsNullOrEmpty(ipArray[0])))
            {
              returnValue = ipArray[0];
            }
            else
            {
              // Handles a plain string value; for an array whose first entry is empty this cast
              // yields null, which is then returned.
              returnValue = localMachineKey.GetValue("IpAddress") as String;
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Same lookup as GetIPAdress but for the DhcpIPAddress value; this class reads that value and
    /// never writes it.
    /// </summary>
    public static string GetDHCPIPAdress()
    {
      var returnValue = String.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DhcpIPAddress") != null))
          {
            var ipArray = localMachineKey.GetValue("DhcpIPAddress") as String[];
            if ((ipArray != null) && (!String.IsNullOrEmpty(ipArray[0])))
            {
              returnValue = ipArray[0];
            }
            else
            {
              returnValue = localMachineKey.GetValue("DhcpIPAddress") as String;
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Reads the Subnetmask value with the same first-entry rule as GetIPAdress.
    /// </summary>
    public static string GetSubnetMask()
    {
      var returnValue = String.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("Subnetmask") != null))
          {
            var subnetMaskArray = localMachineKey.GetValue("Subnetmask") as String[];
            if ((subnetMaskArray != null) && (!String.IsNullOrEmpty(subnetMaskArray[0])))
            {
              returnValue = subnetMaskArray[0];
            }
            else
            {
              // Unlike the "as" casts above, this direct cast throws when the value is an array
              // with an empty first entry; the catch then leaves the result as an empty string
              // instead of null.
              returnValue = (string) localMachineKey.GetValue("Subnetmask");
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Reads the DhcpSubnetMask value with the same rules as GetSubnetMask.
    /// </summary>
    public static string GetDHCPSubnetMask()
    {
      var returnValue = String.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DhcpSubnetMask") != null))
          {
            var subnetMaskArray = localMachineKey.GetValue("DhcpSubnetMask") as String[];
            if ((subnetMaskArray != null) && (!String.IsNullOrEmpty(subnetMaskArray[0])))
            {
              returnValue = subnetMaskArray[0];
            }
            else
            {
              returnValue = (string) localMachineKey.GetValue("DhcpSubnetMask");
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Reads the DefaultGateway value with the same rules as GetSubnetMask, returning an empty
    /// string when nothing usable is found.
    /// </summary>
    public static string GetDefaultGateway()
    {
      var returnValue = String.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DefaultGateway") != null))
          {
            var gatewayArray = localMachineKey.GetValue("DefaultGateway") as String[];
            if ((gatewayArray != null) && (!String.IsNullOrEmpty(gatewayArray[0])))
            {
              returnValue = gatewayArray[0];
            }
            else
            {
              returnValue = (string) localMachineKey.GetValue("DefaultGateway");
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Reads the DhcpDefaultGateway value with the same rules as GetDefaultGateway.
    /// </summary>
    public static string GetDHCPDefaultGateway()
    {
      var returnValue = String.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DhcpDefaultGateway") != null))
          {
            var gatewayArray = localMachineKey.GetValue("DhcpDefaultGateway") as String[];
            if ((gatewayArray != null) && (!String.IsNullOrEmpty(gatewayArray[0])))
            {
              returnValue = gatewayArray[0];
            }
            else
            {
              returnValue = (string) localMachineKey.GetValue("DhcpDefaultGateway");
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Returns the kernel version text stored under HKLM\Platform, a dashed placeholder when the
    /// value can't be read, or an empty string when the key is absent.
    /// </summary>
    public static string GetKernelVersionAsString()
    {
      string returnValue = String.Empty;

      try
      {
        RegistryKey platform = Registry.LocalMachine.OpenSubKey("Platform");
        if (platform != null)
        {
          try
          {
            // A missing value makes GetValue return null, so ToString throws and the inner catch
            // supplies the placeholder.
            returnValue = platform.GetValue("AldenoKernelVersion").ToString();
          }
          catch
          {
            returnValue = "--.--.--.--";
          }
        }
        // When the key is absent this call throws, and the outer catch leaves the result as the
        // empty string.
        platform.Close();
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Classifies the same version text as V4050 or V4040.
    /// </summary>
    public static KernelVersionEnum GetKernelVersionAsEnum()
    {
      string returnValue = String.Empty;
      // V4050 is kept when the Platform key is missing or the outer read fails.
      var kernelVersionEnum = KernelVersionEnum.V4050;
      try
      {
        var platform = Registry.LocalMachine.OpenSubKey("Platform");
        if (platform != null)
        {
          try
          {
            returnValue = platform.GetValue("AldenoKernelVersion").ToString();
            kernelVersionEnum = returnValue.Contains("V4.0.5.") ? KernelVersionEnum.V4050 : KernelVersionEnum.V4040;
          }
          catch
          {
            // A missing value lands here through the null ToString call and is treated as V4040,
            // not as the outer default.
            kernelVersionEnum = KernelVersionEnum.V4040;
          }

          platform.Close();
        }
      }
      catch
      {
        // ignored
      }

      return kernelVersionEnum;
    }

    public static string GetPDNS()
    {
      var returnValue = "0.0.0.0";
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DNS") != null))
          {
            var dnsArray = localMachineKey.GetValue("DNS") as String[];
            if ((dnsArray != null) && (!String.IsNullOrEmpty(dnsArray[0])))
            {
              returnValue = dnsArray[0];
            }
            else
            {
              returnValue = localMachineKey.GetValue("DNS") as String;
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    public static string GetDHCP_DNS()
    {
      var returnValue = "0.0.0.0";
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DhcpDNS") != null))
          {
            var dnsArray = localMachineKey.GetValue("DhcpDNS") as String[];
            if ((dnsArray != null) && (!String.IsNullOrEmpty(dnsArray[0])))
            {
              returnValue = dnsArray[0];
            }
            else
            {
              returnValue = localMachineKey.GetValue("DhcpDNS") as String;
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    public static string GetPWINS()
    {
      var returnValue = "0.0.0.0";
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("WINS") != null))
          {
            var winsArray = localMachineKey.GetValue("WINS") as String[];
            if ((winsArray != null) && (!String.IsNullOrEmpty(winsArray[0])))
            {
              returnValue = winsArray[0];
            }
            else
            {
              returnValue = localMachineKey.GetValue("WINS") as String;
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    public static string GetDHCP_PWINS()
    {
      var returnValue = "0.0.0.0";
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("DhcpWINS") != null))
          {
            var winsArray = localMachineKey.GetValue("DhcpWINS") as String[];
            if ((winsArray != null) && (!String.IsNullOrEmpty(winsArray[0])))
            {
              returnValue = winsArray[0];
            }
            else
            {
              returnValue = localMachineKey.GetValue("DhcpWINS") as String;
            }
          }
        }
      }
      catch
      {
        // ignored
      }
      return returnValue;
    }

    /// <summary>
    /// Reports whether DHCP is enabled; false when the key or value is missing or unreadable.
    /// </summary>
    public static bool GetDHCP()
    {
      var returnValue = false;

      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("EnableDHCP") != null))
          {
            // The unboxing cast needs a DWORD; any other kind throws and the result stays false. A
            // value of 1 gives true, 0 gives false, and any value of 1 or more counts as enabled.
            returnValue = (int) localMachineKey.GetValue("EnableDHCP") >= 1;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Reads Username under Constant.Reg_Ident; a non-string value becomes null through the "as"
    /// cast, and a missing one gives an empty string.
    /// </summary>
    public static string GetUserName()
    {
      var returnValue = string.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("Username") != null))
          {
            returnValue = localMachineKey.GetValue("Username") as string;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Reads ComputerDomain under Constant.Reg_Ident with the same rules as GetUserName.
    /// </summary>
    public static string GetComputerDomain()
    {
      var returnValue = string.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("ComputerDomain") != null))
          {
            returnValue = localMachineKey.GetValue("ComputerDomain") as string;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Reads the device Name under Constant.Reg_Ident with the same rules as GetUserName.
    /// </summary>
    public static string GetDeviceName()
    {
      var returnValue = string.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("Name") != null))
          {
            returnValue = localMachineKey.GetValue("Name") as string;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Reads ExternFolder under Constant.Reg_Ident; used by the ExternFolder property to fill its
    /// cache.
    /// </summary>
    public static string GetExternFolder()
    {
      var returnValue = string.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("ExternFolder") != null))
          {
            returnValue = localMachineKey.GetValue("ExternFolder") as string;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Reads Password under Constant.Reg_Ident; used by the Password property to fill its cache.
    /// </summary>
    public static string GetNetworkPassword()
    {
      var returnValue = string.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true))
        {
          if (localMachineKey != null && (localMachineKey.GetValue("Password") != null))
          {
            returnValue = localMachineKey.GetValue("Password") as string;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Reads the stored VNC password from the current user's Constant.Reg_VncSettings key and
    /// returns it decrypted, or an empty string on any failure.
    /// </summary>
    public static string GetVncPassword()
    {
      var returnValue = string.Empty;
      try
      {
        using (var currentUserKey = Registry.CurrentUser.OpenSubKey(Constant.Reg_VncSettings, true))
        {
          if (currentUserKey != null && (currentUserKey.GetValue("Password") != null))
          {
            // The binary value is turned into a hex string and then decrypted, the reverse of the
            // steps in SaveVncPassword; a non-binary value makes the cast throw into the catch.
            returnValue = VNCpassword.ByteArrayToHex((byte[]) currentUserKey.GetValue("Password"));
            returnValue = VNCpassword.DecryptPassword(returnValue);
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Returns the DisableUniscribe flag; true when the key is missing or a read fails.
    /// </summary>
    public static bool GetUniScribe()
    {
      var returnValue = true;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(@"System\GDI\UNISCRIBE", true))
        {
          if (localMachineKey != null)
          {
            // Convert.ToBoolean gives false for a missing (null) value and true for any non-zero
            // DWORD, so this result is the inverse of the flag passed to SaveUniScribe.
            returnValue = Convert.ToBoolean(localMachineKey.GetValue("DisableUniscribe"));
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Returns the raw TIME_ZONE_INFORMATION bytes stored under HKLM\Time.
    /// </summary>
    public static byte[] GetTimeInfos()
    {
      // Zero-filled 172-byte fallback, so callers that index up to offset 171 can still read it
      // when the key is absent.
      var returnValue = new byte[172];
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey("Time", true))
        {
          if (localMachineKey != null)
          {
            // When the value is missing or not binary data, the byte[] cast throws and the
            // zero-filled fallback is kept.
            returnValue = (byte[]) localMachineKey.GetValue("TimeZoneInformation", RegistryValueKind.Binary);
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Finds the Display text of the zone whose Std name equals the standard name stored in the
    /// current TIME_ZONE_INFORMATION; returns "No selected entry" when no subkey matches.
    /// </summary>
    public static string GetCurrentTimeZone()
    {
      var currentZoneName = GetCurrentTimeZoneName(GetTimeInfos());
      string std;
      var displayEntry = "No selected entry";
      var tZSubkeyNameList = new List<string>();

      tZSubkeyNameList = GetTimeZoneSubkeyName();
      foreach (var subkeyName in tZSubkeyNameList)
      {
        try
        {
          using (var RegTimeZone = Registry.LocalMachine.OpenSubKey(@"Time Zones\" + subkeyName))
          {
            // A subkey that can't be opened throws here; the catch skips it and the loop moves to
            // the next name.
            std = (string) RegTimeZone.GetValue("Std");
            if (currentZoneName == std)
            {
              // The first matching subkey in sorted order wins, and the loop stops there.
              displayEntry = (string) RegTimeZone.GetValue("Display");
              break;
            }
          }
        }
        catch
        {
          // ignored
        }
      }

      return displayEntry;
    }

    /// <summary>
    /// Returns the time zone subkey names under Constant.Reg_LocalTimeZones, sorted with the
    /// default string comparer.
    /// </summary>
    public static List<string> GetTimeZoneSubkeyName()
    {
      string[] subKeyNames;
      // Starting at 1 means that when the key is missing or listing fails, the fallback array
      // holds one null entry, so the list then has a single null element rather than being empty.
      var subKeyCount = 1;
      var tZList = new List<string>();
      try
      {
        using (var localTimeZones = Registry.LocalMachine.OpenSubKey(Constant.Reg_LocalTimeZones))
        {
          if (localTimeZones != null)
          {
            subKeyCount = localTimeZones.SubKeyCount;
            subKeyNames = new string[subKeyCount];
            // GetSubKeyNames returns a new array, replacing the one sized from SubKeyCount on the
            // line before.
            subKeyNames = localTimeZones.GetSubKeyNames();
          }
          else
          {
            subKeyNames = new string[subKeyCount];
          }
        }
      }
      catch
      {
        subKeyNames = new string[subKeyCount];
      }

      foreach (var zone in subKeyNames)
      {
        tZList.Add(zone);
      }
      tZList.Sort();
      return tZList;
    }

    /// <summary>
    /// Builds the sorted list of Display names used to choose a zone; SaveTimeZone looks these
    /// strings up again to find the subkey.
    /// </summary>
    public static List<string> GetTimeZoneList()
    {
      var tZSubkeyNameList = new List<string>();
      var tZDisplayList = new List<string>();

      tZSubkeyNameList = GetTimeZoneSubkeyName();
      foreach (var subkeyName in tZSubkeyNameList)
      {
        try
        {
          using (var regTimeZone = Registry.LocalMachine.OpenSubKey(Constant.Reg_LocalTimeZones + "\\" + subkeyName))
          {
            // Subkeys that can't be opened or have no Display value throw here and are left out of
            // the list.
            tZDisplayList.Add(regTimeZone.GetValue("Display").ToString());
          }
        }
        catch
        {
          // ignored
        }
      }
      tZDisplayList.Sort();

      return tZDisplayList;
    }

    /// <summary>
    /// Extracts StandardName from a TIME_ZONE_INFORMATION buffer: 32 UTF-16 characters starting at
    /// byte offset 4.
    /// </summary>
    private static string GetCurrentTimeZoneName(byte[] TIME_ZONE_INFORMATION)
    {
      var currentZoneName = new char[32];
      char[] tmpLetter = new char[] {'\x0000'};
      var i = 0;
      // Only the low byte of each UTF-16 character is taken, so characters above 255 are not kept
      // intact; bytes 41 00 42 00 43 00 00 00... give "ABC".
      for (var j = 4; j < 4 + 64; j += 2)
      {
        currentZoneName[i] = Convert.ToChar(TIME_ZONE_INFORMATION[j]);
        i++;
      }
      var tmpZone = new string(currentZoneName, 0, 32);
      // Removes the NUL padding that fills the unused part of the 32-character field.
      tmpZone = tmpZone.Trim(tmpLetter);
      return tmpZone;
    }

    /// <summary>
    /// Reads AutoDST under Software\Microsoft\Clock; any value above 0 gives true, and a missing or
    /// non-DWORD value throws into the catch, giving false.
    /// </summary>
    public static bool GetDaylightSaving()
    {
      var returnValue = false;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Clock", true))
        {
          if (localMachineKey != null)
          {
            returnValue = (int) localMachineKey.GetValue("AutoDST") > 0;
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Returns the MobaKey value under SOFTWARE\KEY as text; a missing value makes ToString throw
    /// and an empty string is returned.
    /// </summary>
    public static string GetMobaKey()
    {
      var returnValue = string.Empty;
      try
      {
        using (var localMachineKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\KEY", true))
        {
          if (localMachineKey != null)
          {
            returnValue = localMachineKey.GetValue("MobaKey").ToString();
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    /// <summary>
    /// Maps ForceFullSpeed under Drivers\BuiltIn\USB1 to a label: exactly 1 gives "Full speed", and
    /// any other value, a missing key or a failed read gives "High speed".
    /// </summary>
    public static string GetUSBdriver()
    {
      string returnValue = "High speed";

      try
      {
        using (RegistryKey localMachine = Registry.LocalMachine.OpenSubKey(@"Drivers\BuiltIn\USB1", true))
        {
          if (localMachine != null)
          {
            if ((int) localMachine.GetValue("ForceFullSpeed", RegistryValueKind.DWord) == 1)
            {
              returnValue = "Full speed";
            }

            localMachine.Close();
          }
        }
      }
      catch
      {
        // ignored
      }

      return returnValue;
    }

    #endregion Get Methods

    #region Save Methods

    public static void SaveIpAdress(string IpAdressField1, string IpAdressField2, string IpAdressField3,
      string IpAdressField4)
    {
      try
      {
        string ipAddress = IpAdressField1 + "." + IpAdressField2 + "." +
                                  IpAdressField3 + "." + IpAdressField4;
        // OpenSubKey returns null when the key doesn't exist, and the following SetValue then
        // throws into the catch, so nothing is written and no error is reported.
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        // Stored as a plain REG_SZ string; the getters accept both this and a multi-string value.
        tcpIpKey.SetValue("IpAddress", ipAddress);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes an already formatted address string as IpAddress, with the same silent failure when
    /// the key is missing.
    /// </summary>
    public static void SaveIpAdress(string Ipadress)
    {
      try
      {
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("IpAddress", Ipadress);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Joins four fields with dots and stores the result as Subnetmask, as in the four-part
    /// SaveIpAdress.
    /// </summary>
    public static void SaveSubnetMask(string SubnetField1, string SubnetField2, string SubnetField3,
      string SubnetField4)
    {
      try
      {
        string subnetMask = SubnetField1 + "." + SubnetField2 + "." + SubnetField3 +
                                "." + SubnetField4;
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("Subnetmask", subnetMask);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes an already formatted mask as Subnetmask.
    /// </summary>
    public static void SaveSubnetMask(string SubnetMask)
    {
      try
      {
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("Subnetmask", SubnetMask);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Joins four fields with dots and stores the result as DefaultGateway.
    /// </summary>
    public static void SaveDefaultGateway(string GatewayField1, string GatewayField2,
      string GatewayField3, string GatewayField4)
    {
      try
      {
        string gateway = GatewayField1 + "." + GatewayField2 + "." + GatewayField3 +
                                 "." + GatewayField4;
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("DefaultGateway", gateway);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes an already formatted gateway as DefaultGateway.
    /// </summary>
    public static void SaveDefaultGateway(string DefaultGateway)
    {
      try
      {
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("DefaultGateway", DefaultGateway);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Joins four fields with dots and stores the result as the DNS value read by GetPDNS.
    /// </summary>
    public static void SavePrimaryDNS(string PDNS_Field1, string PDNS_Field2, string PDNS_Field3, string PDNS_Field4)
    {
      try
      {
        string primaryDns = PDNS_Field1 + "." + PDNS_Field2 + "." + PDNS_Field3 + "." +
                              PDNS_Field4;
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("DNS", primaryDns);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes an already formatted address as DNS.
    /// </summary>
    public static void SavePrimaryDNS(string PDNS)
    {
      try
      {
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("DNS", PDNS);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Joins four fields with dots and stores the result as the WINS value read by GetPWINS.
    /// </summary>
    public static void SavePrimaryWINS(string PWINS_Field1, string PWINS_Field2, string PWINS_Field3,
      string PWINS_Field4)
    {
      try
      {
        string primaryWins = PWINS_Field1 + "." + PWINS_Field2 + "." + PWINS_Field3 + "." +
                               PWINS_Field4;
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("WINS", primaryWins);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes an already formatted address as WINS.
    /// </summary>
    public static void SavePrimaryWINS(string PWINS)
    {
      try
      {
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("WINS", PWINS);
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Stores true as DWORD 1 and false as DWORD 0, which GetDHCP reads back with its "&gt;= 1"
    /// test.
    /// </summary>
    public static void SaveDHCP(bool DHCP)
    {
      try
      {
        RegistryKey tcpIpKey = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true);
        tcpIpKey.SetValue("EnableDHCP", Convert.ToInt32(DHCP));
        tcpIpKey.Flush();
        tcpIpKey.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes ComputerDomain as an explicit REG_SZ under Constant.Reg_Ident; the key must already
    /// exist.
    /// </summary>
    public static  void SaveNetworkDomain(string domain)
    {
      try
      {
        RegistryKey local = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true);
        local.SetValue("ComputerDomain", domain, RegistryValueKind.String);
        local.Flush();
        local.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes the device Name as REG_SZ under Constant.Reg_Ident; the key must already exist.
    /// </summary>
    public static void SaveDeviceName(string deviceName)
    {
      try
      {
        RegistryKey local = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true);
        local.SetValue("Name", deviceName, RegistryValueKind.String);
        local.Flush();
        local.Close();
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes Username as REG_SZ under Constant.Reg_Ident.
    /// </summary>
    public static void SaveNetworkUserName(string userName)
    {
      try
      {
        RegistryKey local = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true);
        local.SetValue("Username", userName, RegistryValueKind.String);
        local.Flush();
        local.Close();
        // The cache is updated only after the write and close succeed; on failure the earlier
        // cached value stays in place.
        UserName = userName;
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes ExternFolder and then refreshes the cached property, under the same rule as
    /// SaveNetworkUserName.
    /// </summary>
    public static void SaveNetworkExternFolder(string externFolder)
    {
      try
      {
        RegistryKey local = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true);
        local.SetValue("ExternFolder", externFolder, RegistryValueKind.String);
        local.Flush();
        local.Close();
        ExternFolder = externFolder;
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes Password and then refreshes the cached property, under the same rule as
    /// SaveNetworkUserName.
    /// </summary>
    public static void SaveNetworkPassword(string password)
    {
      try
      {
        RegistryKey local = Registry.LocalMachine.OpenSubKey(Constant.Reg_Ident, true);
        local.SetValue("Password", password, RegistryValueKind.String);
        local.Flush();
        local.Close();
        Password = password;
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Encrypts the password, converts the hex text to bytes and stores them as binary, the reverse
    /// of GetVncPassword.
    /// </summary>
    public static void SaveVncPassword(string vncPassword)
    {
      byte[] pwRegistry = new byte[8];
      // These two conversions sit outside the try, so any exception they raise reaches the caller.
      vncPassword = VNCpassword.EncryptPassword(vncPassword);
      pwRegistry = VNCpassword.HexToByteArray(vncPassword);
      try
      {
        // CreateSubKey creates the per-user key when it is missing, unlike the OpenSubKey-based
        // setters.
        RegistryKey current = Registry.CurrentUser.CreateSubKey(Constant.Reg_VncSettings);
        if (current != null)
        {
          current.SetValue("Password", pwRegistry, RegistryValueKind.Binary);
          current.Flush();
          current.Close();
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Stores the value as REG_SZ under SOFTWARE\KEY, creating the key if needed.
    /// </summary>
    public static void SaveMobaKey(string MobaPin)
    {
      try
      {
        using (RegistryKey local = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\KEY"))
        {
          if (local != null)
          {
            local.SetValue("MobaKey", MobaPin, RegistryValueKind.String);
          }
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// SelectedZone is a Display string from GetTimeZoneList; on entry DaylightInfo says whether
    /// the daylight part applies to the bias comparison, and on return it says whether the new zone
    /// has a daylight transition date.
    /// </summary>
    public static void SaveTimeZone(string SelectedZone, ref bool DaylightInfo)
    {
      string stdI18N = string.Empty;
      string dltI18N = string.Empty;
      string stdEnglisch = string.Empty;
      string displayName = string.Empty;
      // Registry TZI layout: Bias, StandardBias and DaylightBias (4 bytes each, little-endian),
      // then StandardDate and DaylightDate (16 bytes each).
      var TZI = new byte[44];
      var StdName = new byte[64];
      var DltName = new byte[64];
      var tmpLetter = new char[32];
      int Bias = 0;
      int StdBias = 0;
      int DltBias = 0;
      int revertValue = 0;
      int revertStandardBias = 0;
      int revertDaylightBias = 0;

      // Target TIME_ZONE_INFORMATION layout: Bias 0-3, StandardName 4-67, StandardDate 68-83,
      // StandardBias 84-87, DaylightName 88-151, DaylightDate 152-167, DaylightBias 168-171.
      var TimeZoneInformation = new byte[172];

      // Finds the subkey whose Display text equals the selection; the first match in sorted order
      // is used.
      List<string> tZSubkeyNames = GetTimeZoneSubkeyName();
      foreach (string subkeyName in tZSubkeyNames)
      {
        try
        {
          using (var RegTimeZone = Registry.LocalMachine.OpenSubKey(@"Time Zones\" + subkeyName, false))
          {
            displayName = (string) RegTimeZone.GetValue("Display");
            if (SelectedZone == displayName)
            {
              stdEnglisch = subkeyName;
              break;
            }
          }
        }
        catch
        {
          continue;
        }
      }

      try
      {
        using (var regTimeZone = Registry.LocalMachine.OpenSubKey(@"Time Zones\" + stdEnglisch, false))
        {
          // The localized standard and daylight names and the TZI record come from the matched
          // subkey; a failed read leaves the empty and zero defaults.
          dltI18N = (string) regTimeZone.GetValue("Dlt");
          stdI18N = (string) regTimeZone.GetValue("Std");
          TZI = (byte[]) regTimeZone.GetValue("TZI");
        }
      }
      catch
      {
        // ignored
      }

      tmpLetter = dltI18N.ToCharArray();
      int i = 0;
      int j;
      // Each character's low byte goes to an even offset while the odd bytes stay zero, giving
      // UTF-16LE for characters below 256: "ABC" becomes 41 00 42 00 43 00.
      for (j = 0; j < dltI18N.Length; j++)
      {
        DltName[i] = Convert.ToByte(tmpLetter[j]);
        i = i + 2;
      }

      tmpLetter = stdI18N.ToCharArray();
      i = 0;

      for (j = 0; j < stdI18N.Length; j++)
      {
        StdName[i] = Convert.ToByte(tmpLetter[j]);
        i = i + 2;
      }

      /*byte[]: von TZI nach TimeZoneInformation zusammenkopieren */
      i = 0;
      // Copies Bias (TZI 0-3) to offsets 0-3 unchanged.
      for (j = 0; j < 4; j++)
      {
        TimeZoneInformation[i] = TZI[j];
        i++;
      }
      // Rebuilds the little-endian Bias as an int: bytes C4 FF FF FF give 0xFFFFFFC4, i.e. -60,
      // because the unchecked shift wraps into the sign bit.
      for (j = 3; j >= 0; j--)
      {
        revertValue = revertValue << 8;
        revertValue = revertValue + TZI[j];
      }
      // StandardName fills offsets 4-67.
      for (j = 0; j < 64; j++)
      {
        TimeZoneInformation[i] = StdName[j];
        i++;
      }
      // StandardDate (TZI 12-27) goes to offsets 68-83.
      for (j = 12; j < 12 + 16; j++)
      {
        TimeZoneInformation[i] = TZI[j];
        i++;
      }
      // StandardBias (TZI 4-7) goes to offsets 84-87.
      for (j = 4; j < 4 + 4; j++)
      {
        TimeZoneInformation[i] = TZI[j];
        i++;
      }
      // Rebuilds StandardBias as an int in the same little-endian way as Bias.
      for (j = 4 + 3; j >= 4; j--)
      {
        revertStandardBias = revertStandardBias << 8;
        revertStandardBias = revertStandardBias + TZI[j];
      }
      // DaylightName fills offsets 88-151.
      for (j = 0; j < 64; j++)
      {
        TimeZoneInformation[i] = DltName[j];
        i++;
      }
      // DaylightDate (TZI 28-43) goes to offsets 152-167, the range that CheckIfDaylight tests.
      for (j = 28; j < 28 + 16; j++)
      {
        TimeZoneInformation[i] = TZI[j];
        i++;
      }
      // DaylightBias (TZI 8-11) goes to offsets 168-171, completing the 172 bytes.
      for (j = 8; j < 8 + 4; j++)
      {
        TimeZoneInformation[i] = TZI[j];
        i++;
      }
      for (j = 8 + 3; j >= 8; j--)
      {
        revertDaylightBias = revertDaylightBias << 8;
        revertDaylightBias = revertDaylightBias + TZI[j];
      }

      // Must run before the new structure is written, because it reads the stored value to get the
      // previous zone's biases.
      GetCurrentBias(ref Bias, ref StdBias, ref DltBias);

      // Both totals use the same part: e.g. previous Bias -60 with StdBias 0 gives oldBias -60,
      // and new Bias 300 with StdBias 0 gives newBias 300.
      if (DaylightInfo == false)
      {
        oldBias = Bias + StdBias;
        newBias = revertValue + revertStandardBias;
      }
      else
      {
        oldBias = Bias + DltBias;
        newBias = revertValue + revertDaylightBias;
      }

      // Overwrites the caller's flag with the new zone's daylight status, so the value passed in
      // no longer holds after the call.
      DaylightInfo = CheckIfDaylight(TimeZoneInformation);

      try
      {
        // Writes to the same Time key that GetTimeInfos reads, creating it if needed.
        using (RegistryKey NewTimeZone = Registry.LocalMachine.CreateSubKey("Time"))
        {
          NewTimeZone.SetValue("TimeZoneInformation", TimeZoneInformation, RegistryValueKind.Binary);
        }
      }
      catch
      {
        // ignored
      }
    }

    ///<summary>
    ///GetCurrentBias gets the nessesary Time informations. 
    ///It read them from registry key TimeZoneinformation
    ///</summary>
    ///<param name="TCurrentBias">This value ist to read.</param>
    ///<param name="TCurrentStandardBias">This value ist to read.</param>
    ///<param name="TCurrentDaylightBias">This value ist to read.</param>
    private static void GetCurrentBias(ref int TCurrentBias,
                                       ref int TCurrentStandardBias,
                                       ref int TCurrentDaylightBias)
    {
      // The outputs start at zero and are then built byte by byte.
      TCurrentBias = 0;
      TCurrentStandardBias = 0;
      TCurrentDaylightBias = 0;
      byte[] TimeZoneInformation = new byte[172];
      TimeZoneInformation = GetTimeInfos();

      // Little-endian Bias from offsets 0-3, assembled the same way as in SaveTimeZone.
      for (int i = 3; i >= 0; i--)
      {
        TCurrentBias = TCurrentBias << 8;
        TCurrentBias = TCurrentBias + TimeZoneInformation[i];
      }
      // StandardBias sits at offsets 84-87 of the 172-byte layout.
      for (int i = 87; i >= 84; i--)
      {
        TCurrentStandardBias = TCurrentStandardBias << 8;
        TCurrentStandardBias = TCurrentStandardBias + TimeZoneInformation[i];
      }
      // 84 + 4*21 = 168, so this reads DaylightBias at offsets 168-171.
      for (int i = 87 + 4 * 21; i >= 84 + 4 * 21; i--)
      {
        TCurrentDaylightBias = TCurrentDaylightBias << 8;
        TCurrentDaylightBias = TCurrentDaylightBias + TimeZoneInformation[i];
      }
    }

    ///<summary>
    ///CheckIfDaylight check if in the choosen Time Zone is a day
    ///light saving  time information</summary>
    ///<param name="timeZoneInfo">Read from registry.</param>

    public static bool CheckIfDaylight(byte[] timeZoneInfo)
    {
      var haveDaylight = false;
      // Offsets 152-167 hold the 16-byte DaylightDate; if all of them are zero, no daylight
      // transition is defined. The buffer must have at least 168 bytes.
      for (var i = 152; i < 152 + 16; i++)
      {
        if (timeZoneInfo[i] != 0)
        {
          haveDaylight = true;
          break;
        }
      }
      return haveDaylight;
    }

    public static void SaveUniScribe(bool DisplayFromRightToLeft)
    {
      try
      {
        using (var makeLocalMachineKey = Registry.LocalMachine.CreateSubKey(@"System\GDI\UNISCRIBE"))
        {
          // The flag is inverted: right-to-left display enabled writes DisableUniscribe 0, and
          // disabled writes 1.
          if (DisplayFromRightToLeft)
          {
            makeLocalMachineKey.SetValue("DisableUniscribe", 0, RegistryValueKind.DWord);
          }
          else
          {
            makeLocalMachineKey.SetValue("DisableUniscribe", 1, RegistryValueKind.DWord);
          }
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Sets AutoDST to 1 or 0; OpenSubKey needs the Clock key to exist, otherwise the null key
    /// throws into the catch and nothing is written.
    /// </summary>
    public static void SaveDaylight(bool DaylightSaving)
    {
      try
      {
        using (var regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Clock", true))
        {
          if (DaylightSaving)
          {
            regKey.SetValue("AutoDST", 1, RegistryValueKind.DWord);
          }
          else
          {
            regKey.SetValue("AutoDST", 0, RegistryValueKind.DWord);
          }
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Configures one of four Asian input setups by writing keyboard preload IDs, the matrix driver
    /// name, the default input method, font links and skip entries, registering the chosen input
    /// method CLSID and clearing the other three.
    /// </summary>
    public static void AsiaKeyboardToRegistry( String AsiaKeyboardSelected)
    {
      try
      {
        // Every key is opened or created before the branch, so each branch can set its own CLSID
        // entries and clear those of the others.
        RegistryKey Preload_BasicSet = Registry.CurrentUser.CreateSubKey(@"keyboard layout\Preload");
        RegistryKey Preload_1 = Registry.CurrentUser.CreateSubKey(@"keyboard layout\Preload\1");
        RegistryKey Preload_10 = Registry.CurrentUser.CreateSubKey(@"keyboard layout\Preload\10");
        RegistryKey Preload_4 = Registry.CurrentUser.CreateSubKey(@"keyboard layout\Preload\4");
        RegistryKey Preload_2 = Registry.CurrentUser.CreateSubKey(@"keyboard layout\Preload\2");
        RegistryKey Sip_BasicSet = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Sip");
        RegistryKey KeyboardMatrix = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\KEYBD");
        RegistryKey ClsId_BasicSet = Registry.ClassesRoot.CreateSubKey("CLSID");
        RegistryKey Fontlink = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\FontLink\SystemLink");
        RegistryKey FontSkipTable = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\FontLink\SkipTable");

        RegistryKey CLSID_0 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{28BD0FFF-23E2-4976-A685-C419CB8011DC}");
        RegistryKey CLSID_0_DefaultIcon =
          Registry.ClassesRoot.CreateSubKey(
            @"CLSID\{28BD0FFF-23E2-4976-A685-C419CB8011DC}\DefaultIcon");
        RegistryKey CLSID_0_InprocServer32 =
          Registry.ClassesRoot.CreateSubKey(
            @"CLSID\{28BD0FFF-23E2-4976-A685-C419CB8011DC}\InprocServer32");
        RegistryKey CLSID_0_IsSIPInputMethod =
          Registry.ClassesRoot.CreateSubKey(
            @"CLSID\{28BD0FFF-23E2-4976-A685-C419CB8011DC}\IsSIPInputMethod");

        RegistryKey CLSID_1 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{8D018493-3945-4c6a-A3B1-BABAEEC568D6}");
        RegistryKey CLSID_1_DefaultIcon =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{8D018493-3945-4c6a-A3B1-BABAEEC568D6}\DefaultIcon");
        RegistryKey CLSID_1_InprocServer32 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{8D018493-3945-4c6a-A3B1-BABAEEC568D6}\InprocServer32");
        RegistryKey CLSID_1_IsSIPInputMethod =
          Registry.ClassesRoot.CreateSubKey(
            @"CLSID\{8D018493-3945-4c6a-A3B1-BABAEEC568D6}\IsSIPInputMethod");

        RegistryKey CLSID_2 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{E18BFD41-BEB8-11D1-8F9F-00AA00B58D45}");
        RegistryKey CLSID_2_DefaultIcon =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{E18BFD41-BEB8-11D1-8F9F-00AA00B58D45}\DefaultIcon");
        RegistryKey CLSID_2_InprocServer32 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{E18BFD41-BEB8-11D1-8F9F-00AA00B58D45}\InprocServer32");
        RegistryKey CLSID_2_IsSIPInputMethod =
          Registry.ClassesRoot.CreateSubKey(
            @"CLSID\{E18BFD41-BEB8-11D1-8F9F-00AA00B58D45}\IsSIPInputMethod");

        RegistryKey CLSID_3 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}");
        RegistryKey CLSID_3_DefaultIcon =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}\DefaultIcon");
        RegistryKey CLSID_3_InprocServer32 =
          Registry.ClassesRoot.CreateSubKey(@"CLSID\{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}\InprocServer32");
        RegistryKey CLSID_3_IsSIPInputMethod =
          Registry.ClassesRoot.CreateSubKey(
            @"CLSID\{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}\IsSIPInputMethod");


        // Exact, case-sensitive comparison; any other string writes nothing, but all the keys are
        // still created, flushed and closed below.
        if (AsiaKeyboardSelected == "ChineseKeyboard")
        {
          Preload_BasicSet.SetValue("", "e0010804", Microsoft.Win32.RegistryValueKind.String);
          Preload_1.SetValue("", "e0010804", Microsoft.Win32.RegistryValueKind.String);
          Preload_4.SetValue("", "00000409", RegistryValueKind.String);
          // Passing false means no exception is thrown when the default value is already absent.
          Preload_2.DeleteValue("", false);
          KeyboardMatrix.SetValue("DriverName", "KbdMatrixUs.dll", RegistryValueKind.String);
          // DefaultIm names the same GUID as CLSID_0, which this branch registers below.
          Sip_BasicSet.SetValue("DefaultIm", "{28BD0FFF-23E2-4976-A685-C419CB8011DC}", RegistryValueKind.String);
          HelpMethode_Fontlink_Items(Fontlink, "\\Windows\\simsun.ttc,NSimSun");
          FontSkipTable.SetValue("Tahoma", "005c", RegistryValueKind.String);
          FontSkipTable.SetValue("Arial", "005c", RegistryValueKind.String);
          FontSkipTable.SetValue("Courier new", "005c", RegistryValueKind.String);
          CLSID_0.SetValue("", "ChineseKeyboard", RegistryValueKind.String);
          CLSID_0_DefaultIcon.SetValue("", "\\windows\\ssk3dim.dll,0", RegistryValueKind.String);
          CLSID_0_InprocServer32.SetValue("", "\\windows\\ssk3dim.dll", RegistryValueKind.String);
          CLSID_0_IsSIPInputMethod.SetValue("", "1", RegistryValueKind.String);
          // The other three input method CLSIDs lose their default values, so only the selected
          // one stays registered.
          HelpMethode_Delete_Items(CLSID_2, CLSID_2_DefaultIcon, CLSID_2_InprocServer32, CLSID_2_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_3, CLSID_3_DefaultIcon, CLSID_3_InprocServer32, CLSID_3_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_1, CLSID_1_DefaultIcon, CLSID_1_InprocServer32, CLSID_1_IsSIPInputMethod);
        }
        else if (AsiaKeyboardSelected == "TaiwanKeyboard")
        {
          Preload_BasicSet.SetValue("", "e0010404", Microsoft.Win32.RegistryValueKind.String);
          Preload_1.SetValue("", "e0010404", Microsoft.Win32.RegistryValueKind.String);
          Preload_4.SetValue("", "00000409", RegistryValueKind.String);
          // Only this branch sets a second preload entry; the others delete it.
          Preload_2.SetValue("", "e0020404", RegistryValueKind.String);
          KeyboardMatrix.SetValue("DriverName", "KbdMatrixUs.dll", RegistryValueKind.String);
          Sip_BasicSet.SetValue("DefaultIm", "{E18BFD41-BEB8-11D1-8F9F-00AA00B58D45}", RegistryValueKind.String);
          HelpMethode_Fontlink_Items(Fontlink, "\\Windows\\mingliu.ttc,PMingLiU");
          FontSkipTable.SetValue("Tahoma", "005c", RegistryValueKind.String);
          FontSkipTable.SetValue("Arial", "005c", RegistryValueKind.String);
          FontSkipTable.SetValue("Courier new", "005c", RegistryValueKind.String);
          CLSID_2.SetValue("", "TaiwanKeyboard", RegistryValueKind.String);
          CLSID_2_DefaultIcon.SetValue("", "\\windows\\phonim.dll,0", RegistryValueKind.String);
          CLSID_2_InprocServer32.SetValue("", "\\windows\\phonim.dll", RegistryValueKind.String);
          CLSID_2_IsSIPInputMethod.SetValue("", "1", RegistryValueKind.String);
          HelpMethode_Delete_Items(CLSID_0, CLSID_0_DefaultIcon, CLSID_0_InprocServer32, CLSID_0_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_3, CLSID_3_DefaultIcon, CLSID_3_InprocServer32, CLSID_3_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_1, CLSID_1_DefaultIcon, CLSID_1_InprocServer32, CLSID_1_IsSIPInputMethod);
        }
        else if (AsiaKeyboardSelected == "KoreanKeyboard")
        {
          Preload_BasicSet.SetValue("", "e0010412", Microsoft.Win32.RegistryValueKind.String);
          Preload_1.SetValue("", "e0010412", Microsoft.Win32.RegistryValueKind.String);
          Preload_4.SetValue("", "00000412", RegistryValueKind.String);
          Preload_2.DeleteValue("", false);
          KeyboardMatrix.SetValue("DriverName", "KbdMatrixUs.dll", RegistryValueKind.String);
          Sip_BasicSet.SetValue("DefaultIm", "{8D018493-3945-4c6a-A3B1-BABAEEC568D6}", RegistryValueKind.String);
          HelpMethode_Fontlink_Items(Fontlink, "\\Windows\\malgun.ttf,GulimChe");
          FontSkipTable.SetValue("Tahoma", "005c", RegistryValueKind.String);
          // The Korean and Japanese setups keep only the Tahoma skip entry and remove the Arial
          // and Courier new entries.
          FontSkipTable.DeleteValue("Arial", false);
          FontSkipTable.DeleteValue("Courier new", false);
          CLSID_1.SetValue("", "KoreanKeyboard", RegistryValueKind.String);
          // KBMode is set only for the Korean and Japanese CLSIDs; HelpMethode_Delete_Items
          // removes it again when another keyboard is chosen.
          CLSID_1.SetValue("KBMode", 5, RegistryValueKind.DWord);
          CLSID_1_DefaultIcon.SetValue("", "\\windows\\msimk.dll,0", RegistryValueKind.String);
          CLSID_1_InprocServer32.SetValue("", "\\windows\\msimk.dll", RegistryValueKind.String);
          CLSID_1_IsSIPInputMethod.SetValue("", "1", RegistryValueKind.String);
          HelpMethode_Delete_Items(CLSID_0, CLSID_0_DefaultIcon, CLSID_0_InprocServer32, CLSID_0_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_3, CLSID_3_DefaultIcon, CLSID_3_InprocServer32, CLSID_3_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_2, CLSID_2_DefaultIcon, CLSID_2_InprocServer32, CLSID_2_IsSIPInputMethod);
        }
        else if (AsiaKeyboardSelected == "JapanKeyboard")
        {
          Preload_BasicSet.SetValue("", "e0010411", Microsoft.Win32.RegistryValueKind.String);
          Preload_1.SetValue("", "e0010411", Microsoft.Win32.RegistryValueKind.String);
          Preload_4.SetValue("", "00000411", RegistryValueKind.String);
          Preload_2.DeleteValue("", false);
          KeyboardMatrix.SetValue("DriverName", "kbdmouse.dll", RegistryValueKind.String);
          Sip_BasicSet.SetValue("DefaultIm", "{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}", RegistryValueKind.String);
          HelpMethode_Fontlink_Items(Fontlink, "\\windows\\msgothic.ttc,MS PGothic");
          FontSkipTable.SetValue("Tahoma", "005c", RegistryValueKind.String);
          FontSkipTable.DeleteValue("Arial", false);
          FontSkipTable.DeleteValue("Courier new", false);
          CLSID_3.SetValue("", "JapanKeyboard", RegistryValueKind.String);
          CLSID_3.SetValue("KBMode", 2, RegistryValueKind.DWord);
          CLSID_3_DefaultIcon.SetValue("", "\\windows\\mskana.dll,0", RegistryValueKind.String);
          CLSID_3_InprocServer32.SetValue("", "\\windows\\mskana.dll", RegistryValueKind.String);
          CLSID_3_IsSIPInputMethod.SetValue("", "1", RegistryValueKind.String);
          HelpMethode_Delete_Items(CLSID_0, CLSID_0_DefaultIcon, CLSID_0_InprocServer32, CLSID_0_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_1, CLSID_1_DefaultIcon, CLSID_1_InprocServer32, CLSID_1_IsSIPInputMethod);
          HelpMethode_Delete_Items(CLSID_2, CLSID_2_DefaultIcon, CLSID_2_InprocServer32, CLSID_2_IsSIPInputMethod);
        }
        Preload_BasicSet.Flush();
        Preload_1.Flush();
        Preload_4.Flush();
        Preload_2.Flush();
        Preload_10.Flush();
        Fontlink.Flush();
        FontSkipTable.Flush();
        Sip_BasicSet.Flush();
        KeyboardMatrix.Flush();
        ClsId_BasicSet.Flush();
        // Flushes and then closes each group of four CLSID keys.
        HelpMethode_FlushAndClose_Items(CLSID_0, CLSID_0_DefaultIcon, CLSID_0_InprocServer32, CLSID_0_IsSIPInputMethod);
        HelpMethode_FlushAndClose_Items(CLSID_1, CLSID_1_DefaultIcon, CLSID_1_InprocServer32, CLSID_1_IsSIPInputMethod);
        HelpMethode_FlushAndClose_Items(CLSID_2, CLSID_2_DefaultIcon, CLSID_2_InprocServer32, CLSID_2_IsSIPInputMethod);
        HelpMethode_FlushAndClose_Items(CLSID_3, CLSID_3_DefaultIcon, CLSID_3_InprocServer32, CLSID_3_IsSIPInputMethod);


        Preload_BasicSet.Close();
        Preload_1.Close();
        Preload_4.Close();
        Preload_2.Close();
        Preload_10.Close();
        Fontlink.Close();
        FontSkipTable.Close();
        Sip_BasicSet.Close();
        KeyboardMatrix.Close();
        ClsId_BasicSet.Close();
      }
      catch (Exception exception)
      {

        // Unlike the other setters, a failure here is shown to the user instead of being ignored.
        System.Windows.Forms.MessageBox.Show("Trouble on AsiaKeyboardToRegistry_BasicSet\r\n" +
                                             exception.Message);
      }
    }

    /// <summary>
    /// Removes the default values from the four keys and KBMode from the CLSID key itself; the keys
    /// remain, and values that are already missing are skipped without error.
    /// </summary>
    private static void HelpMethode_Delete_Items(RegistryKey CLSID_Info_0, RegistryKey CLSID_Info_1,
                                        RegistryKey CLSID_Info_2, RegistryKey CLSID_Info_3)
    {
      CLSID_Info_0.DeleteValue("", false);
      CLSID_Info_0.DeleteValue("KBMode", false);
      CLSID_Info_1.DeleteValue("", false);
      CLSID_Info_2.DeleteValue("", false);
      CLSID_Info_3.DeleteValue("", false);
    }

    /// <summary>
    /// Flushes all four keys first and then closes them.
    /// </summary>
    private static void HelpMethode_FlushAndClose_Items(RegistryKey CLSID_Info_0, RegistryKey CLSID_Info_1,
                                        RegistryKey CLSID_Info_2, RegistryKey CLSID_Info_3)
    {
      CLSID_Info_0.Flush();
      CLSID_Info_1.Flush();
      CLSID_Info_2.Flush();
      CLSID_Info_3.Flush();

      CLSID_Info_0.Close();
      CLSID_Info_1.Close();
      CLSID_Info_2.Close();
      CLSID_Info_3.Close();
    }


    /// <summary>
    /// Links six common face names to the same font, given as "file,face name", e.g.
    /// "\Windows\simsun.ttc,NSimSun".
    /// </summary>
    private static void HelpMethode_Fontlink_Items(RegistryKey FontLinkPar, string Fontname)
    {
      FontLinkPar.SetValue("Segoe UI", Fontname, RegistryValueKind.String);
      FontLinkPar.SetValue("Tahoma", Fontname, RegistryValueKind.String);
      FontLinkPar.SetValue("Courier New", Fontname, RegistryValueKind.String);
      FontLinkPar.SetValue("Arial", Fontname, RegistryValueKind.String);
      FontLinkPar.SetValue("Times New Roman", Fontname, RegistryValueKind.String);
      FontLinkPar.SetValue("Symbol", Fontname, RegistryValueKind.String);
    }

    /// <summary>
    /// Writes DWORD 0 as DummyValue under HKLM\InfoDummy, creating the key if needed.
    /// </summary>
    public static void SaveDummy()
    {
      int mydummy = 0;
      try
      {
        using (RegistryKey local = Registry.LocalMachine.CreateSubKey("InfoDummy"))
        {
          local.SetValue("DummyValue", mydummy, RegistryValueKind.DWord);
          local.Flush();
          local.Close();
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Maps byte 9 of the binary Data2 value under the current user's Phonetic key: 96 gives CHINA,
    /// 80 gives KOREA, 128 gives MACE, and anything else gives UNGESICHERT.
    /// </summary>
    public static GesicherteSolventNr GetSolventCodeFromRegistry()
    {
      GesicherteSolventNr sNR = GesicherteSolventNr.UNGESICHERT;
      try
      {
        using (RegistryKey local = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Phonetic"))
        {
          if (local != null)
          {
            byte[] Data2 = new byte[44];
            // A missing value, or one shorter than 10 bytes, makes the next line throw; the catch
            // then returns UNGESICHERT.
            Data2 = (byte[])local.GetValue("Data2");
            switch (Data2[9])
            {
              case 96:
                sNR = GesicherteSolventNr.CHINA;
                break;
              case 80:
                sNR = GesicherteSolventNr.KOREA;
                break;
              case 128:
                sNR = GesicherteSolventNr.MACE;
                break;
              default:
                sNR = GesicherteSolventNr.UNGESICHERT;
                break;
            }
            local.Close();
          }
        }
      }
      catch
      {
        // ignored
      }

      return sNR;
    }

    /// <summary>
    /// The reverse mapping of GetSolventCodeFromRegistry; UNGESICHERT and unknown values write 32,
    /// which reads back as UNGESICHERT.
    /// </summary>
    public static void SetSolventCodeToRegistry(GesicherteSolventNr gesicherteSolventNr)
    {
      try
      {
        using (RegistryKey local = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Phonetic", true))
        {
          if (local != null)
          {
            byte[] Data2 = new byte[44];
            // The existing Data2 bytes are read first so that only byte 9 changes when the value
            // is written back; without an existing key or value nothing is written.
            Data2 = (byte[])local.GetValue("Data2");

            switch (gesicherteSolventNr)
            {
              case GesicherteSolventNr.CHINA:
                Data2[9] = 96;
                break;
              case GesicherteSolventNr.KOREA:
                Data2[9] = 80;
                break;
              case GesicherteSolventNr.MACE:
                Data2[9] = 128;
                break;
              case GesicherteSolventNr.UNGESICHERT:
              default:
                Data2[9] = 32;
                break;
            }

            local.SetValue("Data2", Data2, RegistryValueKind.Binary);
            local.Flush();
            local.Close();
          }
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes AutoCnct as a DWORD under the current user's ControlPanel\Comm; a missing key throws
    /// into the catch and nothing is written.
    /// </summary>
    public static void SetConnectionType(int value)
    {
      try
      {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"ControlPanel\Comm", true))
        {
          key.SetValue("AutoCnct", value, RegistryValueKind.DWord);
          key.Flush();
          key.Close();
        }
      }
      catch
      {
        // ignored
      }
    }

    /// <summary>
    /// Writes UseAuthentication as a DWORD under Comm\TELNETD; a missing key throws into the catch
    /// and nothing is written.
    /// </summary>
    public static void SetTelnetParameterAuthentication(int value)
    {
      try
      {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Comm\TELNETD", true))
        {
          key.SetValue("UseAuthentication", value, RegistryValueKind.DWord);
          key.Flush();
          key.Close();
        }
      }
      catch
      {
        // ignored
      }
    }
    #endregion Save Methods
    #endregion

  }
}
