using System;
using System.Collections.Generic;
using JET3rd1GUI;
using JET3rd1GUI.Common;
using Microsoft.Win32;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Each test makes the keys the device has before a save and deletes what it made afterwards.
    /// </summary>
    public class RegistrySettingsTests : IDisposable
    {
        private readonly List<KeyValuePair<RegistryKey, string>> created = new List<KeyValuePair<RegistryKey, string>>();

        /// <summary>
        /// Notes the first missing key on the path, to be deleted afterwards.
        /// </summary>
        private void Track(RegistryKey hive, string path)
        {
            var missing = string.Empty;
            foreach (var part in path.Split('\\'))
            {
                missing = missing.Length == 0 ? part : missing + "\\" + part;
                if (hive.OpenSubKey(missing) == null)
                {
                    created.Add(new KeyValuePair<RegistryKey, string>(hive, missing));
                    break;
                }
            }
        }

        private RegistryKey Create(RegistryKey hive, string path)
        {
            Track(hive, path);
            return hive.CreateSubKey(path);
        }

        public void Dispose()
        {
            foreach (var key in created)
            {
                key.Key.DeleteSubKeyTree(key.Value, false);
            }
        }

        [Fact]
        public void NetworkSettingsAreSavedOnlyIntoAnExistingKeyAndReadBack()
        {
            RegistrySettings.SaveIpAdress("10.1.2.3");
            Assert.Equal(string.Empty, RegistrySettings.GetIPAdress());

            Create(Registry.LocalMachine, Constant.Reg_IPAdress).Close();
            RegistrySettings.SaveIpAdress("10", "1", "2", "3");
            RegistrySettings.SaveSubnetMask("255.255.0.0");
            RegistrySettings.SaveDefaultGateway("10", "1", "0", "1");
            RegistrySettings.SavePrimaryDNS("10.1.0.2");
            RegistrySettings.SavePrimaryWINS("10", "1", "0", "3");
            RegistrySettings.SaveDHCP(true);

            Assert.Equal("10.1.2.3", RegistrySettings.GetIPAdress());
            Assert.Equal("255.255.0.0", RegistrySettings.GetSubnetMask());
            Assert.Equal("10.1.0.1", RegistrySettings.GetDefaultGateway());
            Assert.Equal("10.1.0.2", RegistrySettings.GetPDNS());
            Assert.Equal("10.1.0.3", RegistrySettings.GetPWINS());
            Assert.True(RegistrySettings.GetDHCP());

            using (var key = Registry.LocalMachine.OpenSubKey(Constant.Reg_IPAdress, true))
            {
                key.SetValue("DhcpIPAddress", new[] { "10.1.9.9", "unused" });
            }
            Assert.Equal("10.1.9.9", RegistrySettings.GetDHCPIPAdress());
        }

        [Fact]
        public void IdentityAndShareCredentialsAreSavedAndCached()
        {
            Create(Registry.LocalMachine, Constant.Reg_Ident).Close();
            RegistrySettings.SaveDeviceName("printer7");
            RegistrySettings.SaveNetworkDomain("plant");
            RegistrySettings.SaveNetworkUserName("operator");
            RegistrySettings.SaveNetworkPassword("pw");
            RegistrySettings.SaveNetworkExternFolder(@"\\server\share");

            Assert.Equal("printer7", RegistrySettings.GetDeviceName());
            Assert.Equal("plant", RegistrySettings.GetComputerDomain());
            Assert.Equal("operator", RegistrySettings.GetUserName());
            Assert.Equal("operator", RegistrySettings.UserName);
            Assert.Equal("pw", RegistrySettings.Password);
            Assert.Equal(@"\\server\share", RegistrySettings.ExternFolder);
        }

        [Fact]
        public void VncPasswordIsStoredInVncFormatAndReadBack()
        {
            Create(Registry.CurrentUser, Constant.Reg_VncSettings).Close();
            RegistrySettings.SaveVncPassword("password");
            using (var key = Registry.CurrentUser.OpenSubKey(Constant.Reg_VncSettings))
            {
                Assert.Equal("dbd83cfd727a1458", VNCpassword.ByteArrayToHex((byte[])key.GetValue("Password")));
            }
            Assert.Equal("password", RegistrySettings.GetVncPassword());

            RegistrySettings.SaveVncPassword("toolongpassword");
            Assert.Equal("toolongp", RegistrySettings.GetVncPassword());
        }

        private static byte[] Tzi(int bias, int daylightBias, bool daylightRule)
        {
            var tzi = new byte[44];
            BitConverter.GetBytes(bias).CopyTo(tzi, 0);
            BitConverter.GetBytes(daylightBias).CopyTo(tzi, 8);
            if (daylightRule)
            {
                tzi[14] = 10;
                tzi[30] = 3;
            }
            return tzi;
        }

        [Fact]
        public void TimeZonesAreListedSavedAndFoundAgain()
        {
            using (var zone = Create(Registry.LocalMachine, Constant.Reg_LocalTimeZones + @"\W. Europe Standard Time"))
            {
                zone.SetValue("Display", "(GMT+01:00) Berlin");
                zone.SetValue("Std", "W. Europe Standard Time");
                zone.SetValue("Dlt", "W. Europe Daylight Time");
                zone.SetValue("TZI", Tzi(-60, -60, true), RegistryValueKind.Binary);
            }
            using (var zone = Create(Registry.LocalMachine, Constant.Reg_LocalTimeZones + @"\Arabian Standard Time"))
            {
                zone.SetValue("Display", "(GMT+04:00) Abu Dhabi");
                zone.SetValue("Std", "Arabian Standard Time");
                zone.SetValue("Dlt", "Arabian Daylight Time");
                zone.SetValue("TZI", Tzi(-240, -60, false), RegistryValueKind.Binary);
            }
            Create(Registry.LocalMachine, "Time").Close();

            Assert.Equal(new[] { "(GMT+01:00) Berlin", "(GMT+04:00) Abu Dhabi" }, RegistrySettings.GetTimeZoneList());
            Assert.Equal("No selected entry", RegistrySettings.GetCurrentTimeZone());

            var daylight = false;
            RegistrySettings.SaveTimeZone("(GMT+01:00) Berlin", ref daylight);
            Assert.True(daylight);
            Assert.Equal("(GMT+01:00) Berlin", RegistrySettings.GetCurrentTimeZone());
            Assert.Equal(-60, RegistrySettings.NewBias);

            RegistrySettings.SaveTimeZone("(GMT+04:00) Abu Dhabi", ref daylight);
            Assert.False(daylight);
            Assert.Equal(-120, RegistrySettings.OldBias);
            Assert.Equal(-300, RegistrySettings.NewBias);
            Assert.Equal("(GMT+04:00) Abu Dhabi", RegistrySettings.GetCurrentTimeZone());
        }

        [Fact]
        public void AnAsianKeyboardRegistersItsInputMethodEachTimeItIsSelected()
        {
            Track(Registry.CurrentUser, @"keyboard layout\Preload\10");
            Track(Registry.CurrentUser, @"ControlPanel\Sip");
            Track(Registry.LocalMachine, @"HARDWARE\DEVICEMAP\KEYBD");
            Track(Registry.LocalMachine, @"Software\Microsoft\FontLink\SkipTable");
            Track(Registry.ClassesRoot, @"CLSID\{8D018493-3945-4c6a-A3B1-BABAEEC568D6}\IsSIPInputMethod");
            Track(Registry.ClassesRoot, @"CLSID\{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}\IsSIPInputMethod");
            Track(Registry.ClassesRoot, @"CLSID\{28BD0FFF-23E2-4976-A685-C419CB8011DC}\IsSIPInputMethod");
            Track(Registry.ClassesRoot, @"CLSID\{E18BFD41-BEB8-11D1-8F9F-00AA00B58D45}\IsSIPInputMethod");
            // A failure would stop in a message box, so the selections run on a thread of their own.
            var selections = new System.Threading.Thread(() =>
            {
                RegistrySettings.AsiaKeyboardToRegistry("KoreanKeyboard");
                RegistrySettings.AsiaKeyboardToRegistry("JapanKeyboard");
                RegistrySettings.AsiaKeyboardToRegistry("KoreanKeyboard");
            }) { IsBackground = true };
            selections.Start();
            Assert.True(selections.Join(10000));
            using (var korean = Registry.ClassesRoot.OpenSubKey(@"CLSID\{8D018493-3945-4c6a-A3B1-BABAEEC568D6}"))
            using (var japanese = Registry.ClassesRoot.OpenSubKey(@"CLSID\{1D07E4B2-DFAC-11D1-A2E5-0000F8757270}"))
            {
                Assert.Equal("KoreanKeyboard", korean.GetValue(""));
                Assert.Null(japanese.GetValue(""));
            }
        }

        [Fact]
        public void FlagsAreReadAsTheDeviceStoresThem()
        {
            Assert.True(RegistrySettings.GetUniScribe());
            Track(Registry.LocalMachine, @"System\GDI\UNISCRIBE");
            RegistrySettings.SaveUniScribe(true);
            Assert.False(RegistrySettings.GetUniScribe());

            Create(Registry.LocalMachine, @"Software\Microsoft\Clock").Close();
            RegistrySettings.SaveDaylight(true);
            Assert.True(RegistrySettings.GetDaylightSaving());
            RegistrySettings.SaveDaylight(false);
            Assert.False(RegistrySettings.GetDaylightSaving());

            // Under Mono a key closed by the code under test closes every open handle to it, so each
            // value is set through a handle of its own.
            Create(Registry.LocalMachine, @"Drivers\BuiltIn\USB1").Close();
            Assert.Equal("High speed", RegistrySettings.GetUSBdriver());
            using (var usb = Registry.LocalMachine.OpenSubKey(@"Drivers\BuiltIn\USB1", true))
            {
                usb.SetValue("ForceFullSpeed", 1, RegistryValueKind.DWord);
            }
            Assert.Equal("Full speed", RegistrySettings.GetUSBdriver());

            Create(Registry.LocalMachine, "Platform").Close();
            Assert.Equal(KernelVersionEnum.V4040, RegistrySettings.GetKernelVersionAsEnum());
            using (var platform = Registry.LocalMachine.OpenSubKey("Platform", true))
            {
                platform.SetValue("AldenoKernelVersion", "V4.0.5.12");
            }
            Assert.Equal(KernelVersionEnum.V4050, RegistrySettings.GetKernelVersionAsEnum());
            Assert.Equal("V4.0.5.12", RegistrySettings.GetKernelVersionAsString());

            using (var phonetic = Create(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Phonetic"))
            {
                phonetic.SetValue("Data2", new byte[44], RegistryValueKind.Binary);
            }
            Assert.Equal(GesicherteSolventNr.UNGESICHERT, RegistrySettings.GetSolventCodeFromRegistry());
            RegistrySettings.SetSolventCodeToRegistry(GesicherteSolventNr.KOREA);
            Assert.Equal(GesicherteSolventNr.KOREA, RegistrySettings.GetSolventCodeFromRegistry());
        }
    }
}
