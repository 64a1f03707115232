/*
 * Names which basic setting changed, numbered implicitly from 0 (DummyChanged) to 43
 * (AutoLogOffTimeChanged).
 */
namespace JET3rd1GUI
{
    public enum BasicSetValueChanged
    {
        DummyChanged,
        LanguageChanged,
        AsiaKeyboardChanged,
        UnitChanged,
        UniScribeChanged,
        DateChanged,
        TimeChanged,
        TimeZoneChanged,
        DateFormatChanged,
        SuWiChanged,
        /// <summary>
        /// The interval entries alternate on and off for three intervals and take the values 10 to
        /// 15.
        /// </summary>
        IntervallOn1Changed,
        IntervallOff1Changed,
        IntervallOn2Changed,
        IntervallOff2Changed,
        IntervallOn3Changed,
        IntervallOff3Changed,
        ViscoControllChanged,
        EncoderChanged,
        DebounceOffChanged,
        IpAdressChanged,
        SubnetMaskChanged,
        DefaultGatewayChanged,
        HostIpAdressChanged,
        KeyCodeChanged,
        ContactDetailsChanged,
        PGmonitoringChanged,
        SpecialFunctionChanged,
        ErrorConfigChanged,
        FactorySettingsChanged,
        PDNS_Changed,
        PWINS_Changed,
        DHCP_Changed,
        NetworkDomainChanged,
        NetworkUserNameChanged,
        NetworkPasswordChanged,
        NetworkExternFolderChanged,
        DeviceNameChanged,   // = 36
        /// <summary>
        /// Values are implicit, so inserting an entry above would shift this one and every later
        /// one, and the 36 noted above would no longer hold.
        /// </summary>
        NetworkActivatedChanged,
        VNCpasswordChanged,
        VisionSensorChanged,
        InversJobSelectChanged,
        SureShotFunctionChanged,
        AutoLogOffFunctionChanged,
        AutoLogOffTimeChanged
    }
}
