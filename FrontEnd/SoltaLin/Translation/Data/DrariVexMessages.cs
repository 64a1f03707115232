namespace SoltaLin.Translation.Data
{
    /// <summary>
    /// Tells whether a text is shown in a message box or set on a control label.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// Show a Messagebox
        /// </summary>
        Message,
        /// <summary>
        /// Set control label
        /// </summary>
        Label
    }

    /// <summary>
    /// Enumeration of all error codes
    /// <remarks>All numbers without comments need special conversion before showing.</remarks>
    /// </summary>
    public enum DrariVexError
    {
        /// <summary>
        /// No error
        /// </summary>
        NoError = 1,
        // Errors:
        [DrariVexError(IsConfigurable = false, HasErrorImage = true)]
        InternalComError2 = 2,
        /// <summary>
        /// Entries without metadata attributes take their defaults: not configurable, no image,
        /// length and rows zero.
        /// </summary>
        InternalComErrorData = 3,
        InternalComError4 = 4,
        InternalComError5 = 5,
        InternalComErrorDataTooMuch = 6,
        InternalComError7 = 7,
        InternalInterfaceError = 20,
        InternalInterfaceError21 = 21,
        InternalInterfaceError22 = 22,
        InternalInterfaceError23 = 23,
        InternalInterfaceError24 = 24,
        // Information:
        LIP_IN_PROGRESS = 100,
        InternalComError101 = 101,
        InternalComError102 = 102,
        InternalComError103 = 103,
        InternalComError104 = 104,
        InternalComErrorTooMuch105 = 105,
        InternalComError109 = 109,
        InternalComError110 = 110,
        InternalComError111 = 111,
        InternalComError112 = 112,
        InternalComError113 = 113,
        InternalComError114 = 114,
        InternalComError115 = 115,
        InternalComError116 = 116,
        InternalInterfaceError117 = 117,
        InternalComError118 = 118,
        InternalComError119 = 119,
        InternalComError120 = 120,
        InternalComError121 = 121,
        InternalComError122 = 122,
        FaultyMemoryReservation = 123,
        InternalComError124 = 124,
        // Load errors:
        JLIST_LOAD = 1000,
        BEGINJOB_LOAD = 1001,
        JOBPAR_LOAD = 1002,
        CNT_LOAD = 1003,
        BC_LOAD = 1004,
        OBJ_LOAD = 1005,
        REPL_LOAD = 1006,
        TimeLoad = 1007,
        ShiftLoad = 1008,
        // text download error
        EXTTEXT_LOAD = 1009,
        TOO_MANY_OBJ = 1010,
        FONT_MISSING = 1011,
        BC_ILLEGAL_CHAR = 1012,
        BC_LEN = 1013,
        MAIL_DATA_TOO_LONG = 1014,
        MAIL_FIFO_OVERRUN = 1015,
        MAIL_FIFO_UNDERRUN = 1016,
        // counter file error
        COUNTER_LOAD = 1017,
        DatabseIndexInvalid = 1018,
        Database = 1019,
        //External text source not available.
        ExternText_DoublePrint = 1021,
        ErrVisionErrorLevel = 1022,
        ErrVisionErrorWarning = 1023,
        ErrVisionSignalLost = 1024,
        ErrVisionFastWarning = 1025,
        ErrVisionFastError = 1026,
        ErrJobScriptError = 1027,
        // External errors:
        MemoryErrorSRAM = 1200,
        CheckSumErrorCheckBatteryVoltage = 1201,
        MemoryAccessErrorSRAM = 1202,
        LowBattery = 1203,
        [DrariVexError(IsConfigurable = false, HasErrorImage = false)]
        BMP_PGOVERRUN = 1210,
        MAX_STROKES_EXCEED = 1211,
        LAST_WYSIWYG_NOT_FINISHED = 1212,
        Job_DataTooLarge = 1213,
        Job_TooMuchStrokes = 1214,
        Joblist_Empty = 1215,
        /// <summary>
        /// This error-code must be converted to 121601 ... 121604 befor showing.
        /// </summary>
        RIP_OutOfMemory = 1216,
        ExternText_TooLarge = 1217,
        Output_X3Overloaded = 1218,
        Input_PowerOverloaded = 1219,
        /// <summary>
        /// Configurable errors are marked here. The flag is read elsewhere through reflection.
        /// </summary>
        [DrariVexError(IsConfigurable = true, HasErrorImage = false)]
        Job_ObjectCounterReachedEnd = 1220,
        [DrariVexError(IsConfigurable = true, HasErrorImage = false)]
        JobList_EndReached = 1221,
        Job_NotLoaded = 1222,
        [DrariVexError(IsConfigurable = true, HasErrorImage = false)]
        LastDatabaseRecordPrinted = 1223,
        [DrariVexError(IsConfigurable = true, HasErrorImage = false)]
        StopCountReached = 1224,
        /// <summary>
        /// This error-code must be converted to 122501 ... 122504 befor showing.
        /// </summary>
        AuthenticityFailed = 1226,
        /// <summary>
        /// This error-code must be converted to 123001 ... 123005 befor showing.
        /// </summary>
        Supply_5VFailed = 1230,
        Supply_24VPumpFailed = 1231,
        Supply_24VValveFailed = 1232,
        Supply_5VExternal = 1233,
        Supply_24VExternal = 1234,
        /// <summary>
        /// This error-code must be converted to 123501 ... 123504 befor showing.
        /// </summary>
        Supply_USB = 1235,
        Rip_Trouble1236 = 1236, 
        Rip_Trouble1237 = 1237, 
        MaxSupplyPeak = 1238,
        MaxSupplyPeakSolve = 1239,
        MaxBoardTemperature = 1240,
        ProductLengthTolerance = 1241,
        /// <summary>
        /// This error-code must be converted to 125001 ... 125002 befor showing.
        /// </summary>
        ComWdTriggered = 1242,
        UndervoltageHeadHeat = 1243,
        UndervoltageViskopump = 1244,
        /// <summary>
        /// This error-code must be converted to 124501 ... 124510 befor showing.
        /// </summary>
        HeadHeatNoSensor = 1245,
        HeadHeatCableBreak = 1246,
        HeadHeatTempRange = 1247,
        HeadHeatOvercurrent = 1248,
        HeadHeatInvalidPara = 1249,
        HeadHeatHeadNotFound = 1250,
        HeadHeatInkTempToHigh = 1251,
        HeadHeatInkTempToLow = 1252,
        Timedifference_negativ = 1253,
        ProductLengthTolerance2 = 1254,
        // Nozzle errors:
        /// <summary>
        /// This error-code must be converted to 130001 ... 130005 befor showing.
        /// </summary>
        ViscoMeasurement1300 = 1300,
        ViscoMeasurement1301 = 1301,
        ViscoMeasurement1302 = 1302,
        ViscoMeasurement1303 = 1303,
        ViscoMeasurement1304 = 1304,
        InkThick = 1305,
        InkThin = 1306,
        InkFlowPressure = 1307,
        PressureFault = 1308,
        InkFlowSensor = 1309,
        InkTankLow = 1310,
        SolventTankLow = 1311,
        Hydraulic_Leakage = 1312,
        Hydraulic_InvalidSettings = 1313,
        Hydraulic_FunstionNotSupported = 1314,
        InktypNotSupported = 1315,
        MainPumpFlow = 1316,
        /// <summary>
        /// This error-code must be converted to 131701 ... 131702 befor showing.
        /// </summary>
        SignalHydraulicSensor = 1317, 
        SignalInkSolvSensor = 1318,
        SensocontrolPrintGo = 1400,
        SensorcontrolPrintGoGateSensor = 1401,
        CameraTriggerDelayTooLarge = 1402,
        PowerFailSignalPermanentLow = 1480,
        PowerFailSignalWithoutFail = 1481,
        Charge_ElectrodeDirty = 5000,
        Phasing_CheckCharge = 5001,
        Charge_ResponseMissing = 5002,
        DropBreakOffIncorrect = 5003,
        Phasing_TimeIntervalTooSmall = 5004,
        DropAdjustment_RangeTooSmall = 5005,
        DropAdjustment_DropBreakOffNotFound = 5006,
        Nozzle_MotorStartOn = 5010,
        Nozzle_MotorStartOff = 5011,
        Nozzle_MotorOn = 5012,
        Nozzle_MotorOff = 5013,
        Nozzle_MotorPower = 5014,
        MotorDirectionIncorrect = 5015,
        NozzleOpenDuringPowerOn = 5016,
        HVTooHigh = 5020,
        /// <summary>
        /// Perhaps Sensorcontrol is not connected - smoothly open/close valves.
        /// </summary>
        [DrariVexError(IsConfigurable = true, HasErrorImage = false)]
        StrokesRateLost = 5030,
        /// <summary>
        /// Length of one pixel ist greater than limit (X1 = 14cm X2 = 30cm).
        /// </summary>
        [DrariVexError(IsConfigurable = false, HasErrorImage = false)]
        PrintingSpeedToHigh = 5031,
        Sensorcontrol_NoEncoderPulse = 5032,
        Sensorcontrol_PrintNotStarted = 5033,
        IntComError5041 = 5041,
        DropCalculationTooSlow = 5042,
        Mailing_EmptyBuffer = 5043,
        WrongPrintmode = 5044,
        PrintGo_ShortDistance = 5050,
        /// <summary>
        /// Perhaps Sensorcontrol is not ready.
        /// <remarks>The error-code must be converted to 500101 befor showing.</remarks>
        /// </summary>
        [DrariVexError(IsConfigurable = true, HasErrorImage = false)]
        PrintGo_DuringPrint = 5051,
        TooManyPrintGosDelay = 5052,
        Flighttime_Compensation = 5053,
        PrintGo_Control_LowerLimit = 5054,
        PrintGo_Control_UpperLimit = 5055,
        ChargeOverload = 5060,
        PiezoOverload = 5061,
        piezoOverload2 = 5063,
        IntComError5070 = 5070,
        IntComError5071 = 5071,
        IntComError5072 = 5072,
        IntComError5073 = 5073,
        IntComError5074 = 5074,
        IntComError5075 = 5075,
        // Host errors:
        DebugPort = 10000,
        ComPortError = 10005,
        FontError = 10006,
        JobfileError = 10007,
        TooManyFonts = 10009,
        NotOpenHardware = 10100,
        NotWriteHardware = 10105,
        NotOpenRIP = 10110,
        NotOpenSDC = 10115,
        HistroryLost = 10120,
        ErrorListLost = 10125,
        PreviewCorrupted = 10130,
        OperationHoursError = 10200,
        ServiceRequiredWorkingHours = 10201,
        [DrariVexError(IsConfigurable = false, HasErrorImage = false)]
        ServiceRequiredTime = 10202,
        RTCClockDataLost = 10205,
        ServiceIntervalFourWeeks = 10210,
        ServiceIntervalThreeWeeks = 10211,
        ServiceIntervalTwoWeeks = 10212,
        ServiceIntervalOneWeeks = 10213,
        /// <summary>
        /// This error-code must be converted to 102201 ... 102213 befor showing.
        /// </summary>
        ServiceOverdue = 10220,
        OpenHeadCover = 11000,
        NozzleUncontrolled = 11005,
        SystemStarted = 11010,
        RIP_SDC_NoFound = 11015,
        NozzleMustClosed = 11020,
        NozzleNotOpen = 11025,
        NoPhasing = 11030,
        JobNotLoaded = 11035,
        PrintstartImpossible = 11041,
        NozzleAlreadyOpen = 11045,
        /// <summary>
        /// This errorcode has to be handled differently!
        /// </summary>
        DatabaseSource = 11050,
        ChargeVoltageLogSaved = 11100,
        // Remote control errors:
        InvalidPacketReceived = 12000,
        TimeoutRemoteControl = 12002,
        TCP_BufferFailed = 12005,
        UnkownParameter = 12010,
        UnknownAction = 12015,
        Job_CurrentJobNotFound = 12020,
        RequestedFileNotFound = 12025,
        NotWriteReceivedFile = 12030,
        FiletransferWrongBlocknumber = 12035,
        WriteFailedReceivedFile = 12040,
        /// <summary>
        /// Jobfile not valid
        /// </summary>
        Job_ErrorReceivingCurrentJobScript = 12045,

        Job_ErrorReceivingCurrentJob = 12050,
        /// <summary>
        /// Value to set is out of range
        /// </summary>
        WrongParameter = 12055,
        /// <summary>
        /// Telretec-Fehler im Controller Abfrage des Boards ergibt TXmessage = [TEST]:ADC.LSTATUS=.... --&gt; Networkerror
        /// </summary>
        Telretec_Networkerror = 12060,
        // TAG errors:
        NozzleNotOpenCheck = 12100,
        NozzleNotClosedCheck = 12105,
        TAG_Installed = 12106,
        TAG_InkActivation = 12107,
        TAG_InkActivationShutdown = 12108,
        TAG_SolventActivationShutdown = 12109,
        TAG_SolventActivation = 12110,
        TAG_PrinterLockedInk = 12111,
        TAG_PrinterLockedSolvent = 12112,
        TAG_InkRefilled = 12113,
        TAG_SolventRefilled = 12114,
        /// <summary>
        /// No TAG-reader installed/ initialized/available.
        /// </summary>
        TAG_ReaderMissing = 12115,
        /// <summary>
        /// before formating the harddisk a diskspace test must be made. If it fails, the CF card is not reliable.
        /// </summary>
        LessDiskspace = 12116,
        Job_IncorrectData = 12200,
        SerialnumberMissing = 12400,
        TAG_InkActivationSuccessful = 12500,
        TAG_SolventActivationSuccessful = 12501,
        TAG_ServiceActivationSuccessful = 12502,
        TAG_IntensifiedActivationSuccessful = 12503,
        TAG_LotusInkActivationSuccessful = 12504,
        TAG_ActivationFailed = 12510,
        TAG_ServiceTAGActivationFailed = 12511,
        TAG_InkActivatedRefilled = 12520,
        TAG_SolventActivatedRefilled = 12530,
        ErrorShutdown30Min = 12600,
        InkAcknowledgeShutdown = 12610,
        SolventAcknowledgeShutdown = 12620,
        LowInkShutdown = 12630,
        LowSolventShutdown = 12640,
        ExpiredInk = 12650,
        ExpiredSolvent = 12660,
        /// <summary>
        /// If the TAG-Reader is powered but no "Signal to printer" is recognized, after PowerFail and recovery this error has occured
        /// </summary>
        IP65SignalFailed = 12661,
        NetworkAccessFailed = 12700,
        NetworkAccessDenied = 12705,
        VNC_RemoteAccessFailed = 12710,
        NetworkNotPresent = 12722,
        NetworkPathNotFound = 12753,
        NetworkUnexpectedError = 12759,
        NetworkNameNotFound = 12767,
        // Shutdown errors:
        PrinterTurnedOffUncontrolled = 13000,
        PrinterTurnedOffByFastShutdown = 13001,
        PrinterTurnedOffByResetButton = 13002,
        PrinterTurnedOffByBasicSettings = 13003,
        PrinterTurnedOffByFactoryReset = 13004,
        ImportantInformation = 13005,
        PrinterTurnedOffByExternSignal = 13006,
        // "Remote" information codes:
        TAG_LowInk = 21310,
        TAG_LowSolvent = 21311,
        PrintGo_MonitoringActive = 30001,
        // General errors:
        NotLicensed = 110001
    }
}
