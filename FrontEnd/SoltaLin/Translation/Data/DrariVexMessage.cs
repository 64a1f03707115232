/*
 * Gives each front-end screen text a fixed int value, and tags each entry with a DrariVexMessage
 * attribute that holds the text's limits. C# attribute lookup only accepts types derived from
 * System.Attribute, so the tag [DrariVexMessage] binds to an attribute class and never to this
 * enum. The values are sparse. Explicit numbers open blocks such as 100, 200, 400, 600, 1000, 5000
 * and 99980, and unnumbered entries count upward from the last explicit number. Because every
 * value comes from its position after the nearest explicit number, moving an entry changes its
 * value even when its name stays the same. The largest value, 100213, fits the default int
 * underlying type. A short (largest value 32767) could not hold the 99980 block or anything above
 * it.
 */
using System;
using System.Runtime.CompilerServices;

namespace SoltaLin.Translation.Data
{
	/// <summary>
	/// Every screen text is keyed by this enum. Each entry's DrariVexMessage attribute gives the space
	/// the text may take on screen (Length) and the number of text rows (Rows). A translation is
	/// checked against these two limits. Numbers are set explicitly at many points, and entries
	/// without a number take the previous value plus one. So inserting or removing an entry inside
	/// a run of unnumbered entries shifts every value after it, up to the next explicit number.
	/// </summary>
	public enum DrariVexMessage
	{
		/// <summary>
		/// Has no attribute and no explicit value, so it is 0. Code that reads Length or Rows by
		/// reflection must cope with this entry having no DrariVexMessage attribute.
		/// </summary>
		Empty,
		/// <summary>
		/// Takes value 2. With Empty at 0, no entry in this enum has the value 1. This entry sets
		/// Type = ControlType.Message, and the next entry, Off_RC, sets Type = ControlType.Label.
		/// No other entry sets Type, so every other entry keeps whatever value the attribute gives
		/// Type when it is not named. Its Length of 1200 is among the largest here; only the 1500
		/// and 2000 entries further down are larger.
		/// </summary>
		[DrariVexMessage(Length = 1200, Rows = 1, Type = ControlType.Message)]
		AfterStartingProcessTheDrarivex3PrinterSwitchesIntoStandbyMode_Splash = 2,
		/// <summary>
		/// Off_RC is fixed at 10 and Standby_Splash at 11. Init_Splash is fixed at 13, so no entry
		/// here has 12. Each of these entries has an explicit number, so adding or removing one of
		/// them leaves the others unchanged.
		/// </summary>
		[DrariVexMessage(Length = 180, Rows = 1, Type = ControlType.Label)]
		Off_RC = 10,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Standby_Splash = 11,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Init_Splash = 13,
		[DrariVexMessage(Length = 210, Rows = 1)]
		ControlOff_Splash = 14,
		/// <summary>
		/// PumpsOn_Splash is fixed at 15 and starts a run: ControlOn_Splash 16, InkOff_Splash 17,
		/// InkOnBusy_Splash 18, InkOn_Splash 19, IntervalMode_Main 20, NozzleClosed_Main 21,
		/// ClosingNozzle_Main 22, OpeningNozzle_Main 23, NozzleOpen_Main 24. PrintStop_Splash is
		/// fixed at 26, so only 25 is free. One new entry in this run fits. A second one would push
		/// NozzleOpen_Main to 26, the same value as PrintStop_Splash.
		/// </summary>
		[DrariVexMessage(Length = 210, Rows = 1)]
		PumpsOn_Splash = 15,
		[DrariVexMessage(Length = 210, Rows = 1)]
		ControlOn_Splash,
		[DrariVexMessage(Length = 180, Rows = 1)]
		InkOff_Splash,
		[DrariVexMessage(Length = 220, Rows = 1)]
		InkOnBusy_Splash,
		[DrariVexMessage(Length = 325, Rows = 1)]
		InkOn_Splash,
		/// <summary>
		/// IntervalMode_Main is the first entry that allows 2 rows. Every entry in this enum has 1,
		/// 2 or 3 rows, except SafteyModeStarUp_Main further down, which has 8. A translation for
		/// this key may use both rows, while every entry so far allows only 1.
		/// </summary>
		[DrariVexMessage(Length = 180, Rows = 2)]
		IntervalMode_Main,
		[DrariVexMessage(Length = 325, Rows = 1)]
		NozzleClosed_Main,
		[DrariVexMessage(Length = 325, Rows = 1)]
		ClosingNozzle_Main,
		[DrariVexMessage(Length = 325, Rows = 1)]
		OpeningNozzle_Main,
		[DrariVexMessage(Length = 325, Rows = 1)]
		NozzleOpen_Main,
		/// <summary>
		/// PrintStop_Splash is 26. PrintStart_Splash follows as 27 and PrintReady_Splash as 28. The
		/// explicit 29 on PrinterBusy_IOSet is the value it would get anyway, so inserting an entry
		/// before it makes PrintReady_Splash 29 as well and leaves two names on one value.
		/// </summary>
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrintStop_Splash = 26,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrintStart_Splash,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrintReady_Splash,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrinterBusy_IOSet = 29,
		/// <summary>
		/// Job_Editor starts a new block at 100, so no entry has a value from 30 to 99.
		/// FactorySettings_BasicSet is fixed at 101 and Extra_Main at 103, so 102 is free. The
		/// entries from 100 to 109 each carry an explicit number, so their values do not depend on
		/// their order.
		/// </summary>
		[DrariVexMessage(Length = 105, Rows = 1)]
		Job_Editor = 100,
		[DrariVexMessage(Length = 105, Rows = 3)]
		FactorySettings_BasicSet = 101,
		[DrariVexMessage(Length = 146, Rows = 2)]
		Extra_Main = 103,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Help_Help = 104,
		[DrariVexMessage(Length = 170, Rows = 2)]
		CreateNewJob_Main = 105,
		[DrariVexMessage(Length = 180, Rows = 2)]
		OpenJobToEdit_Main = 106,
		[DrariVexMessage(Length = 180, Rows = 2)]
		EditCurrentJob_Main = 107,
		[DrariVexMessage(Length = 180, Rows = 2)]
		LoadJobToPrint_Editor = 108,
		[DrariVexMessage(Length = 180, Rows = 2)]
		CreateNewJoblist_Main = 109,
		/// <summary>
		/// ExternJobselect_JLCreator is 110, and five unnumbered entries follow: BatchJob_JLCreator
		/// 111, JobOrganisator_JLCreator 112, OpenJoblistToEdit_Main 113, EditCurrentJoblist_Main
		/// 114 and LoadJoblistToPrint_JLCreator 115. BasicSettings_BasicSet is fixed at 116, so
		/// this run has no spare slot. One insertion makes LoadJoblistToPrint_JLCreator 116, the
		/// same value as BasicSettings_BasicSet. C# compiles such duplicates without error, and
		/// which name ToString then returns for 116 is not defined.
		/// </summary>
		[DrariVexMessage(Length = 400, Rows = 1)]
		ExternJobselect_JLCreator = 110,
		[DrariVexMessage(Length = 400, Rows = 1)]
		BatchJob_JLCreator,
		[DrariVexMessage(Length = 400, Rows = 1)]
		JobOrganisator_JLCreator,
		[DrariVexMessage(Length = 400, Rows = 1)]
		OpenJoblistToEdit_Main,
		[DrariVexMessage(Length = 400, Rows = 1)]
		EditCurrentJoblist_Main,
		[DrariVexMessage(Length = 400, Rows = 1)]
		LoadJoblistToPrint_JLCreator,
		/// <summary>
		/// BasicSettings_BasicSet is 116, and the run continues with HydraulicSettings_Main 117,
		/// IOSettings_IOSet 118, IOTest_Main 119 and HydraulicPrinthead_Password 120.
		/// ServiceInterval_Main is fixed at 123, so 121 and 122 are free and two entries can be
		/// added here without a clash.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 2)]
		BasicSettings_BasicSet = 116,
		[DrariVexMessage(Length = 200, Rows = 2)]
		HydraulicSettings_Main,
		[DrariVexMessage(Length = 200, Rows = 2)]
		IOSettings_IOSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		IOTest_Main,
		[DrariVexMessage(Length = 260, Rows = 2)]
		HydraulicPrinthead_Password,
		/// <summary>
		/// ServiceInterval_Main is 123 and opens a run of 26 unnumbered entries. ErrorFormat_Main
		/// is 124, Explorer_File 134, Disabled_ConnectSet 142 and HeadcoverClosed_Main 148.
		/// ReloadAllFonts_Main is fixed at 150, so only 149 is free. Two insertions anywhere in
		/// this run would move HeadcoverClosed_Main onto 150.
		/// </summary>
		[DrariVexMessage(Length = 170, Rows = 2)]
		ServiceInterval_Main = 123,
		[DrariVexMessage(Length = 260, Rows = 1)]
		ErrorFormat_Main,
		[DrariVexMessage(Length = 260, Rows = 1)]
		TestPrint_Main,
		[DrariVexMessage(Length = 270, Rows = 1)]
		DirectPrintstart_Main,
		[DrariVexMessage(Length = 300, Rows = 1)]
		StopAfterXProducts_Main,
		[DrariVexMessage(Length = 220, Rows = 2)]
		ProductCounterSettings_Main,
		[DrariVexMessage(Length = 200, Rows = 2)]
		ResetAllJobCounters_Main,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Editors_Main,
		[DrariVexMessage(Length = 200, Rows = 2)]
		InterfaceSettings_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		FontEditor_Main,
		[DrariVexMessage(Length = 220, Rows = 1)]
		GraphicEditor_GraphicEdit,
		/// <summary>
		/// Explorer_File is 134 and allows 3 rows in a Length of 140. A long translation here has
		/// to be split over lines instead of kept on one wide line. StopCounterSettings_Main (143)
		/// has the same Length of 140 and the same 3 rows.
		/// </summary>
		[DrariVexMessage(Length = 140, Rows = 3)]
		Explorer_File,
		[DrariVexMessage(Length = 260, Rows = 1)]
		RemoteControl_Main,
		[DrariVexMessage(Length = 220, Rows = 1)]
		IP65_Info,
		[DrariVexMessage(Length = 125, Rows = 1)]
		Info_Info,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Speed_Main,
		[DrariVexMessage(Length = 160, Rows = 1)]
		StopAfter_Main,
		[DrariVexMessage(Length = 300, Rows = 1)]
		TotalDropCounter_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		FreeMemoryFEP_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Disabled_ConnectSet,
		[DrariVexMessage(Length = 140, Rows = 3)]
		StopCounterSettings_Main,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Bleeding_Main,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Phasing_Main,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Initialization_Main,
		[DrariVexMessage(Length = 210, Rows = 2)]
		HeadcoverOpen_Main,
		[DrariVexMessage(Length = 210, Rows = 2)]
		HeadcoverClosed_Main,
		/// <summary>
		/// ReloadAllFonts_Main is 150. Shutdown_Main becomes 151, Settings_Main 152,
		/// Servicefunctions_Main 153 and TouchCalibration_Main 154. MacroGenerator_Main is fixed at
		/// 156, DataLog_Password follows at 157, and MenuShortCuts_Main is fixed at 159. The values
		/// 155 and 158 are free, one slot before each explicit number.
		/// </summary>
		[DrariVexMessage(Length = 260, Rows = 1)]
		ReloadAllFonts_Main = 150,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Shutdown_Main,
		[DrariVexMessage(Length = 145, Rows = 1)]
		Settings_Main,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Servicefunctions_Main,
		[DrariVexMessage(Length = 260, Rows = 2)]
		TouchCalibration_Main,
		[DrariVexMessage(Length = 260, Rows = 1)]
		MacroGenerator_Main = 156,
		[DrariVexMessage(Length = 260, Rows = 1)]
		DataLog_Password,
		[DrariVexMessage(Length = 260, Rows = 1)]
		MenuShortCuts_Main = 159,
		/// <summary>
		/// LanguageUnit_BasicSet starts the 200 block, and 19 unnumbered entries follow it:
		/// DateTime_BasicSet 201, Time_BasicSet 208, FactorySet_BasicSet 213, up to
		/// DefaultGateway_BasicSet 219. MenuLanguage_BasicSet is fixed at 220, so this run is
		/// exactly full. Adding any entry between 200 and 219 gives DefaultGateway_BasicSet the
		/// value 220, the same as MenuLanguage_BasicSet.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 3)]
		LanguageUnit_BasicSet = 200,
		[DrariVexMessage(Length = 210, Rows = 1)]
		DateTime_BasicSet,
		[DrariVexMessage(Length = 150, Rows = 3)]
		Interval_BasicSet,
		[DrariVexMessage(Length = 350, Rows = 1)]
		EncoderInterface_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		IPAddress_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Language_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		MeasuringUnit_BasicSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Date_BasicSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Time_BasicSet,
		[DrariVexMessage(Length = 710, Rows = 1)]
		DateChangeWillBeSetAtJobSettings_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		IntervalOn_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		IntervalOff_BasicSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EncoderSettings_BasicSet,
		[DrariVexMessage(Length = 340, Rows = 3)]
		FactorySet_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		RS422_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		TTL_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		HTL_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Subnetmask_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		MacAddress_BasicSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		DefaultGateway_BasicSet,
		/// <summary>
		/// MenuLanguage_BasicSet is 220 and TemporarySetPoint_InkSys is fixed at 224, so 221 to 223
		/// are free. Unlike most runs, this spot has room for entries between the two explicit
		/// numbers.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		MenuLanguage_BasicSet = 220,
		/// <summary>
		/// TemporarySetPoint_InkSys is 224 and starts the longest unnumbered run in this range, 41
		/// entries up to AndOutput_IOSet at 265. Along the way Refresh_DataLog is 234,
		/// ActivateNetwork_BasicSet 249 and Inputs_IOSet 250. Printstart_IOSet is fixed at 268, so
		/// 266 and 267 are free. A third insertion in this run would move AndOutput_IOSet onto 268.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		TemporarySetPoint_InkSys = 224,
		[DrariVexMessage(Length = 300, Rows = 1)]
		SetValue_InkSettings,
		[DrariVexMessage(Length = 175, Rows = 1)]
		ActualValue_InkSettings,
		[DrariVexMessage(Length = 180, Rows = 1)]
		PressureMbar_FuncInfo,
		[DrariVexMessage(Length = 230, Rows = 1)]
		SuctionPump_InkSettings,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ViscoCorrection_Info,
		[DrariVexMessage(Length = 230, Rows = 1)]
		FallTimeMsec_InkSettings,
		[DrariVexMessage(Length = 230, Rows = 1)]
		InkNumber_InkSettings,
		[DrariVexMessage(Length = 230, Rows = 1)]
		FrequencyKhz_InkSettings,
		[DrariVexMessage(Length = 240, Rows = 1)]
		DropBreakOffCurve_Info,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Refresh_DataLog,
		[DrariVexMessage(Length = 500, Rows = 1)]
		HydraulicSystemSettings_InkSettings,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Rev2_Info,
		[DrariVexMessage(Length = 200, Rows = 1)]
		VRZ_Info,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Rev1_Info,
		[DrariVexMessage(Length = 240, Rows = 1)]
		PrimaryDNS_BasicSet,
		[DrariVexMessage(Length = 240, Rows = 1)]
		PrimaryWINS_BasicSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		SpecifyIP_BasicSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		ObtainIP_BasicSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		UserName_BasicSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		Domain_BasicSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		DeviceName_BasicSet,
		[DrariVexMessage(Length = 320, Rows = 1)]
		ExternFolderName_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		NetworkID_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		CheckConnection_BasicSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		ActivateNetwork_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Inputs_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Outputs_IOSet,
		[DrariVexMessage(Length = 175, Rows = 1)]
		PlugPin_IOSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		EventSignal_IOSet,
		/// <summary>
		/// X49_IOSet is 254, followed by X410 255, X411 256, X422 257, X423 258, X424 259, X31 260
		/// and X32 261. These eight share the smallest Length in the enum, 60. Nr_JLCreator, at 65,
		/// is the only other entry below 70.
		/// </summary>
		[DrariVexMessage(Length = 60, Rows = 1)]
		X49_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X410_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X411_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X422_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X423_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X424_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X31_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X32_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Input_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		AndInput_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Output_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		AndOutput_IOSet,
		/// <summary>
		/// Printstart_IOSet is 268, and PrinterShutdown_IOSet 269, HorizontalMirroring_IOSet 270
		/// and CuttingSynchronisation_IOSet 271 follow. ProductCounterReachedValue_IOSet is fixed
		/// at 276, so 272 to 275 are free. Printgo_IOSet and EncoderSignalLeftRight_IOSet then
		/// become 277 and 278.
		/// </summary>
		[DrariVexMessage(Length = 325, Rows = 1)]
		Printstart_IOSet = 268,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrinterShutdown_IOSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		HorizontalMirroring_IOSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		CuttingSynchronisation_IOSet,
		[DrariVexMessage(Length = 420, Rows = 1)]
		ProductCounterReachedValue_IOSet = 276,
		[DrariVexMessage(Length = 140, Rows = 2)]
		Printgo_IOSet,
		[DrariVexMessage(Length = 600, Rows = 1)]
		EncoderSignalLeftRight_IOSet,
		/// <summary>
		/// X33_IOSet is fixed at 280, which leaves 279 free after EncoderSignalLeftRight_IOSet. The
		/// run continues X34 281, X39 282, X310 283, X311 284 and X312 285.
		/// AutoNozzleOpening_BasicSet is fixed at 290 and Sensor_IOTest at 300, so none of these
		/// values depends on the length of the run before it.
		/// </summary>
		[DrariVexMessage(Length = 60, Rows = 1)]
		X33_IOSet = 280,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X34_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X39_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X310_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X311_IOSet,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X312_IOSet,
		[DrariVexMessage(Length = 660, Rows = 1)]
		AutoNozzleOpening_BasicSet = 290,
		/// <summary>
		/// Sensor_IOTest is 300, and PrintgoSensor_IOTest 301, EncoderDirection_IOTest 302 and
		/// IOSignals_IOTest 303 follow. InputsPlugPin_IOTest jumps to 318, and the run goes on to
		/// Reset_IOTest at 324. Hydraulic_InkSys is fixed at 325, so the run from 318 has no spare
		/// slot. One insertion there makes Reset_IOTest equal Hydraulic_InkSys.
		/// </summary>
		[DrariVexMessage(Length = 220, Rows = 1)]
		Sensor_IOTest = 300,
		[DrariVexMessage(Length = 270, Rows = 1)]
		PrintgoSensor_IOTest,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EncoderDirection_IOTest,
		[DrariVexMessage(Length = 250, Rows = 1)]
		IOSignals_IOTest,
		[DrariVexMessage(Length = 220, Rows = 2)]
		InputsPlugPin_IOTest = 318,
		[DrariVexMessage(Length = 220, Rows = 2)]
		OutputsPlugPin_IOTest,
		[DrariVexMessage(Length = 200, Rows = 1)]
		ExternCounter_IOTest,
		[DrariVexMessage(Length = 237, Rows = 2)]
		JobSelectPlugPin_IOTest,
		[DrariVexMessage(Length = 180, Rows = 2)]
		Clockwise_IOTest,
		[DrariVexMessage(Length = 160, Rows = 2)]
		CounterClockwise_IOTest,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Reset_IOTest,
		/// <summary>
		/// Hydraulic_InkSys is 325 and Functions_InkSys follows at 326. The explicit 327 on
		/// Control_InkSys is the value it would get anyway. An entry inserted between
		/// Hydraulic_InkSys and Functions_InkSys would push Functions_InkSys to 327, the same value
		/// as Control_InkSys.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 2)]
		Hydraulic_InkSys = 325,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Functions_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Control_InkSys = 327,
		/// <summary>
		/// MainPump_InkSys is 328 and opens a run of 20 unnumbered entries: Compressor_DataLog 330,
		/// Percent_InkSys 336, FillUpRoutine_FuncInfo 344, up to InkValve_InkSys 347.
		/// HydraulicPrintheadTest_InkSys is fixed at 348, so this run is full. Any insertion gives
		/// InkValve_InkSys the value 348.
		/// </summary>
		[DrariVexMessage(Length = 250, Rows = 1)]
		MainPump_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		SuctionPump_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Compressor_DataLog,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ViscoPump_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		BleedValve_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		MixerValve_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		AirRelease_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		DiaphragmPosition_FuncInfo,
		[DrariVexMessage(Length = 80, Rows = 1)]
		Percent_InkSys,
		[DrariVexMessage(Length = 80, Rows = 1)]
		Mbar_InkSys,
		[DrariVexMessage(Length = 320, Rows = 1)]
		SpecialFunctionsTools_InkSys,
		[DrariVexMessage(Length = 240, Rows = 1)]
		Pressureless_InkSys,
		[DrariVexMessage(Length = 240, Rows = 1)]
		ConstantBleed_FuncInfo,
		[DrariVexMessage(Length = 300, Rows = 1)]
		BoardTemperature_InkSys,
		[DrariVexMessage(Length = 240, Rows = 1)]
		AddInk_FuncInfo,
		[DrariVexMessage(Length = 240, Rows = 1)]
		AddSolvent_FuncInfo,
		[DrariVexMessage(Length = 240, Rows = 1)]
		FillUpRoutine_FuncInfo,
		[DrariVexMessage(Length = 340, Rows = 2)]
		IgnoreErrorMessagesAndWarnings_InkSys,
		[DrariVexMessage(Length = 130, Rows = 2)]
		Printhead_InkSys,
		[DrariVexMessage(Length = 165, Rows = 1)]
		InkValve_InkSys,
		[DrariVexMessage(Length = 400, Rows = 1)]
		HydraulicPrintheadTest_InkSys = 348,
		/// <summary>
		/// InkFlowSensorActive_InkSys is fixed at 376 and InkOn_InkSys at 378, so 377 is free. From
		/// 378 the run counts InkOff_InkSys 379, PiezoTest_InkSys 380, NoChargeResponse_FuncInfo
		/// 386, up to CalibrateVoltage_CalibrateLSSS 391. History_DataLog starts at 400, so eight
		/// slots from 392 to 399 stay free.
		/// </summary>
		[DrariVexMessage(Length = 430, Rows = 1)]
		InkFlowSensorActive_InkSys = 376,
		[DrariVexMessage(Length = 170, Rows = 2)]
		InkOn_InkSys = 378,
		[DrariVexMessage(Length = 170, Rows = 2)]
		InkOff_InkSys,
		[DrariVexMessage(Length = 240, Rows = 2)]
		PiezoTest_InkSys,
		[DrariVexMessage(Length = 240, Rows = 2)]
		ChargeTest_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EmergencyOff_InkSys,
		[DrariVexMessage(Length = 200, Rows = 2)]
		JetAdjust_InkSys,
		[DrariVexMessage(Length = 260, Rows = 2)]
		ExternInkOnOffActiveX49_InkSys,
		[DrariVexMessage(Length = 240, Rows = 2)]
		DetectorTest_InkSys,
		[DrariVexMessage(Length = 400, Rows = 1)]
		NoChargeResponse_FuncInfo,
		[DrariVexMessage(Length = 400, Rows = 1)]
		ChargeResponse_FuncInfo,
		[DrariVexMessage(Length = 200, Rows = 1)]
		ChargeVoltage_CalibrateLSSS,
		[DrariVexMessage(Length = 290, Rows = 1)]
		ChargeOffset_CalibrateLSSS,
		[DrariVexMessage(Length = 420, Rows = 1)]
		PiezoVoltage_CalibrateLSSS,
		[DrariVexMessage(Length = 240, Rows = 1)]
		CalibrateVoltage_CalibrateLSSS,
		/// <summary>
		/// History_DataLog is 400 and starts a run through Refill_Main at 413; Format_Editor falls
		/// at 403 and Ink_DataLog at 410. InfoPrintHistoryLog is fixed at 415, so 414 is free.
		/// InfoPrintHistoryLog allows 3 rows in a Length of 660, which is more room than any other
		/// 3-row entry here.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 3)]
		History_DataLog = 400,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Export_DataLog,
		[DrariVexMessage(Length = 150, Rows = 2)]
		ErrorMessages_DataLog,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Format_Editor,
		[DrariVexMessage(Length = 160, Rows = 1)]
		FallTime_DataLog,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Diaphragm_DataLog,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Pressure_DataLog,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Mixture_DataLog,
		[DrariVexMessage(Length = 250, Rows = 1)]
		DataLogging_DataLog,
		[DrariVexMessage(Length = 135, Rows = 1)]
		Solvent_DataLog,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Ink_DataLog,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ViscoMeasurement_InkSys,
		[DrariVexMessage(Length = 190, Rows = 1)]
		DontRefill_Main,
		[DrariVexMessage(Length = 190, Rows = 1)]
		Refill_Main,
		[DrariVexMessage(Length = 660, Rows = 3)]
		InfoPrintHistoryLog = 415,
		/// <summary>
		/// After InfoPrintHistoryLog (415), InkLevel_DataLog takes 416 and SolventLevel_DataLog
		/// 417. WorkingHourMeter_Service is fixed at 426, so 418 to 425 are free.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		InkLevel_DataLog,
		[DrariVexMessage(Length = 300, Rows = 1)]
		SolventLevel_DataLog,
		/// <summary>
		/// WorkingHourMeter_Service is 426. The run goes WorkingHoursSince_Service 427,
		/// LastService_Service 428, Total_Service 429, Or_Service 430, H_Service 431,
		/// Service_Service 432, Year_Service 433, HalfYear_Service 434 and
		/// SetToFactoryValues_Service 435. The next explicit number is 450, so many slots remain
		/// free after this run.
		/// </summary>
		[DrariVexMessage(Length = 280, Rows = 1)]
		WorkingHourMeter_Service = 426,
		[DrariVexMessage(Length = 280, Rows = 1)]
		WorkingHoursSince_Service,
		[DrariVexMessage(Length = 220, Rows = 1)]
		LastService_Service,
		[DrariVexMessage(Length = 125, Rows = 1)]
		Total_Service,
		[DrariVexMessage(Length = 90, Rows = 1)]
		Or_Service,
		[DrariVexMessage(Length = 70, Rows = 1)]
		H_Service,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Service_Service,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Year_Service,
		[DrariVexMessage(Length = 150, Rows = 1)]
		HalfYear_Service,
		[DrariVexMessage(Length = 143, Rows = 3)]
		SetToFactoryValues_Service,
		/// <summary>
		/// ErrorMessageSettings_ErrorFormat is 450 and ViscoError_ErrorFormat 451.
		/// FillStateError_ErrorFormat is fixed at 454 and HydraulicLeakError_ErrorFormat follows at
		/// 455. Two entries whose names both begin with ErrorMessageSettings are far apart: one is
		/// 450 and the other, ErrorMessageSettings_ErrorMessage, is fixed at 460 and followed by
		/// 461 to 463.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		ErrorMessageSettings_ErrorFormat = 450,
		[DrariVexMessage(Length = 400, Rows = 1)]
		ViscoError_ErrorFormat,
		[DrariVexMessage(Length = 400, Rows = 1)]
		FillStateError_ErrorFormat = 454,
		[DrariVexMessage(Length = 400, Rows = 1)]
		HydraulicLeakError_ErrorFormat,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ErrorMessageSettings_ErrorMessage = 460,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ErrorMessageSettings_ErrorHandling,
		[DrariVexMessage(Length = 400, Rows = 1)]
		ErrorMessageSettings_DontStopPrint,
		[DrariVexMessage(Length = 400, Rows = 1)]
		ErrorMessageSettings_ForErrorNumber,
		/// <summary>
		/// One_PrintCnt is fixed at 475 and ProductCounter_Main follows at 476.
		/// ContactDetails_BasicSet is fixed at 478, so 477 is free. The run then gives
		/// ErrorConfig_BasicSet 479, SolventSavingMode_BasicSet 480, TimeUntilNozzleCloses_BasicSet
		/// 481 and MonitoringDeactivated_BasicSet 482, and nothing more until 500.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 1)]
		One_PrintCnt = 475,
		[DrariVexMessage(Length = 200, Rows = 1)]
		ProductCounter_Main,
		[DrariVexMessage(Length = 150, Rows = 3)]
		ContactDetails_BasicSet = 478,
		[DrariVexMessage(Length = 220, Rows = 1)]
		ErrorConfig_BasicSet,
		[DrariVexMessage(Length = 150, Rows = 3)]
		SolventSavingMode_BasicSet,
		[DrariVexMessage(Length = 330, Rows = 2)]
		TimeUntilNozzleCloses_BasicSet,
		[DrariVexMessage(Length = 440, Rows = 1)]
		MonitoringDeactivated_BasicSet,
		/// <summary>
		/// CommunicationInterface_ConnectSet is 500, and the run reaches
		/// ExternTextEthernet_ConnectSet at 509. DatabaseEthernet_ConnectSet is fixed at 511, so
		/// 510 is free. None, Odd, Even, Mark and Space then take 512 to 516, and
		/// ExternText_ConnectSet is fixed at 518, so 517 is also free.
		/// </summary>
		[DrariVexMessage(Length = 330, Rows = 1)]
		CommunicationInterface_ConnectSet = 500,
		[DrariVexMessage(Length = 155, Rows = 1)]
		Port_ConnectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Baudrate_ConnectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Parity_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		ModemSettings_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		SerialInterface_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Ethernet_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Modem_ConnectSet,
		[DrariVexMessage(Length = 330, Rows = 1)]
		ExternTextSeriellInterface_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		ExternTextEthernet_ConnectSet,
		[DrariVexMessage(Length = 420, Rows = 1)]
		DatabaseEthernet_ConnectSet = 511,
		[DrariVexMessage(Length = 135, Rows = 1)]
		None_ConnectSet,
		[DrariVexMessage(Length = 135, Rows = 1)]
		Odd_ConnectSet,
		[DrariVexMessage(Length = 135, Rows = 1)]
		Even_ConnectSet,
		[DrariVexMessage(Length = 135, Rows = 1)]
		Mark_ConnectSet,
		[DrariVexMessage(Length = 135, Rows = 1)]
		Space_ConnectSet,
		/// <summary>
		/// ExternText_ConnectSet is 518. LJ2 519, LJ3 520, CommunicationProtocol 521, Telvorix 522,
		/// Diamond 523 and Interfaces_Set 524 follow. File_GraphicEdit is fixed at 525, so this run
		/// is exactly full. One insertion puts Interfaces_Set on 525 next to File_GraphicEdit.
		/// </summary>
		[DrariVexMessage(Length = 260, Rows = 1)]
		ExternText_ConnectSet = 518,
		[DrariVexMessage(Length = 260, Rows = 1)]
		LJ2_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		LJ3_ConnectSet,
		[DrariVexMessage(Length = 240, Rows = 1)]
		CommunicationProtocol_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Telvorix_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Diamond_ConnectSet,
		[DrariVexMessage(Length = 260, Rows = 3)]
		Interfaces_Set,
		/// <summary>
		/// File_GraphicEdit is 525, and Function_FuncInfo 526 through ShowGrid_Editor 540 follow in
		/// order. Telretec_ConnectSet falls at 530 inside this run, so its value depends on the
		/// GraphicEdit entries before it. DotFunction_GraphicEdit is fixed at 542, which leaves 541
		/// free.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 1)]
		File_GraphicEdit = 525,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Function_FuncInfo,
		[DrariVexMessage(Length = 150, Rows = 1)]
		View_Editor,
		[DrariVexMessage(Length = 120, Rows = 1)]
		New_GraphicEdit,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Open_GraphicEdit,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Telretec_ConnectSet,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Selection_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Dot_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Line_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Rectangle_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Ellipse_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Row_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Column_GraphicEdit,
		[DrariVexMessage(Length = 150, Rows = 3)]
		ZoomIn_Editor,
		[DrariVexMessage(Length = 150, Rows = 3)]
		ZoomOut_Editor,
		[DrariVexMessage(Length = 150, Rows = 3)]
		ShowGrid_Editor,
		/// <summary>
		/// DotFunction_GraphicEdit is 542 and starts a run of click prompts and file actions up to
		/// SaveGraphic_Editor at 558; Accept_GraphicEdit is 554. CloneInternalMemory is fixed at
		/// 574, so 559 to 573 are free.
		/// </summary>
		[DrariVexMessage(Length = 350, Rows = 1)]
		DotFunction_GraphicEdit = 542,
		[DrariVexMessage(Length = 450, Rows = 1)]
		LineClickOnStartpoint_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		LineClickOnEndpoint_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		EllipseClickOnFirstCorner_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		EllipseClickOnSecondCorner_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		RectangleClickOnFirstCorner_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		RectangleClickOnSecondCorner_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		ColumnClickOnColumn_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		RowClickOnRow_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		SelectionClickOnFirstCorner_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		SelectionClickOnSecondCorner_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		PasteClickOnUpperLeftCorner_GraphicEdit,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Accept_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		OpenFont_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		OpenGraphic_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		SaveFont_GraphicEdit,
		[DrariVexMessage(Length = 450, Rows = 1)]
		SaveGraphic_Editor,
		/// <summary>
		/// CloneInternalMemory is 574. CopyToDevice_File becomes 575, Device_File 581, and the
		/// three Length 1200 messages become 582, 583 and 584, the last being
		/// JobNotfound_EditorForm. PortInUse_RC then starts a new block at 600.
		/// </summary>
		[DrariVexMessage(Length = 143, Rows = 3)]
		CloneInternalMemory = 574,
		[DrariVexMessage(Length = 132, Rows = 3)]
		CopyToDevice_File,
		[DrariVexMessage(Length = 132, Rows = 3)]
		CopyToInternalMemory_File,
		[DrariVexMessage(Length = 132, Rows = 2)]
		SelectAll_File,
		[DrariVexMessage(Length = 132, Rows = 3)]
		SelectNone_File,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Filter_File,
		[DrariVexMessage(Length = 170, Rows = 1)]
		InternalMemory_File,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Device_File,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		FontCouldNotBeLoaded_GraphicEdit,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		UnicodeCouldNotBeEdited_GraphicEdit,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		JobNotfound_EditorForm,
		/// <summary>
		/// PortInUse_RC is 600, and the _RC entries run in order to EndCall_RC at 612; Nine_RC is
		/// 608 and Connected_RC 609. SystemFrequencyKhz_Info is fixed at 625, so the values from
		/// 613 to 624 are free.
		/// </summary>
		[DrariVexMessage(Length = 460, Rows = 1)]
		PortInUse_RC = 600,
		[DrariVexMessage(Length = 460, Rows = 1)]
		ModemStandby_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		ConfiguringModem_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		InitializeDial_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		Dialing_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		LineIsBusy_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		LineNotAvailable_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		Disconnecting_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		Nine_RC,
		[DrariVexMessage(Length = 460, Rows = 1)]
		Connected_RC,
		[DrariVexMessage(Length = 280, Rows = 1)]
		DialNumber_RC,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Call_RC,
		[DrariVexMessage(Length = 200, Rows = 1)]
		EndCall_RC,
		/// <summary>
		/// SystemFrequencyKhz_Info is 625, InkTyp_Info 626, PressureMbar_Info 627 and
		/// PressureActSetMbar_Info 628. ViscoActSetMsec_Info is fixed at 630, which leaves 629
		/// free. The run then counts to LJVersion_Info at 635.
		/// </summary>
		[DrariVexMessage(Length = 260, Rows = 1)]
		SystemFrequencyKhz_Info = 625,
		[DrariVexMessage(Length = 260, Rows = 1)]
		InkTyp_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		PressureMbar_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		PressureActSetMbar_Info,
		[DrariVexMessage(Length = 300, Rows = 1)]
		ViscoActSetMsec_Info = 630,
		[DrariVexMessage(Length = 260, Rows = 1)]
		ViscoActMsec_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		MixingRatio_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		FepRipSdcRevision_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		RIPmodeRevision_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		LJVersion_Info,
		/// <summary>
		/// The explicit 636 on FEPSoftwareVersion_Info is the value it would get anyway, so the run
		/// from 630 has no spare slot. The run continues to WorkingHoursSinceLastService_Info at
		/// 642. KernelVersion_Info is fixed at 644, so 643 is free.
		/// </summary>
		[DrariVexMessage(Length = 260, Rows = 1)]
		FEPSoftwareVersion_Info = 636,
		[DrariVexMessage(Length = 260, Rows = 1)]
		FPGAVersion_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		RIPSoftwareVersion_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		SDCSoftwareVersion_Info,
		[DrariVexMessage(Length = 330, Rows = 1)]
		TotalWorkingHours_Info,
		[DrariVexMessage(Length = 330, Rows = 1)]
		DateOfLastService_Info,
		[DrariVexMessage(Length = 360, Rows = 1)]
		WorkingHoursSinceLastService_Info,
		/// <summary>
		/// KernelVersion_Info is 644, and Internal_Info 645, Custom_Info 646 and
		/// BreakOffCurrent_Info 647 to BreakOffLastCurrent_Info 649 follow. DialHeader_ModemSet is
		/// fixed at 650, so this run is full. One insertion puts BreakOffLastCurrent_Info on 650.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		KernelVersion_Info = 644,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Internal_Info,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Custom_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		BreakOffCurrent_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		BreakOffReference_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		BreakOffLastCurrent_Info,
		/// <summary>
		/// DialHeader_ModemSet is 650, DialTrailer_ModemSet 651, DialConfiguration_ModemSet 652 and
		/// DefaultSettings_BCFormat 653. The next explicit number is Filename_JobSel at 675, so a
		/// wide range of values is free here.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		DialHeader_ModemSet = 650,
		[DrariVexMessage(Length = 200, Rows = 1)]
		DialTrailer_ModemSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		DialConfiguration_ModemSet,
		[DrariVexMessage(Length = 240, Rows = 2)]
		DefaultSettings_BCFormat,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Filename_JobSel = 675,
		[DrariVexMessage(Length = 200, Rows = 1)]
		SearchIn_JobSel,
		/// <summary>
		/// SDCard_File is fixed at 678, after Filename_JobSel 675 and SearchIn_JobSel 676, so 677
		/// is free. USBStick_File 679, ActSuction_Info 680, SerialNo_Info 681, MacAddress_Info 682
		/// and PrintWithoutSaving_JobSel 683 follow. MainMenu_Main is fixed at 684, so this run is
		/// full.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		SDCard_File = 678,
		[DrariVexMessage(Length = 180, Rows = 1)]
		USBStick_File,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ActSuction_Info,
		[DrariVexMessage(Length = 200, Rows = 1)]
		SerialNo_Info,
		[DrariVexMessage(Length = 200, Rows = 1)]
		MacAddress_Info,
		[DrariVexMessage(Length = 200, Rows = 2)]
		PrintWithoutSaving_JobSel,
		[DrariVexMessage(Length = 140, Rows = 3)]
		MainMenu_Main = 684,
		/// <summary>
		/// GenerateMacro_Main is fixed at 688 and Macro1_Macro at 691. Macro2_Macro,
		/// ShortcutButton1_Macro and ShortcutButton2_Macro follow as 692, 693 and 694.
		/// Insert_Editor starts the 700 block.
		/// </summary>
		[DrariVexMessage(Length = 260, Rows = 1)]
		GenerateMacro_Main = 688,
		[DrariVexMessage(Length = 140, Rows = 3)]
		Macro1_Macro = 691,
		[DrariVexMessage(Length = 140, Rows = 3)]
		Macro2_Macro,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ShortcutButton1_Macro,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ShortcutButton2_Macro,
		/// <summary>
		/// Insert_Editor is 700, SaveJob_Editor 701 and SaveJobAs_Editor 702. Text_Editor is fixed
		/// at 704, so 703 is free, and Barcode_Editor and Graphic_Editor take 705 and 706.
		/// Counter_Editor is fixed at 708, so 707 is free as well.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		Insert_Editor = 700,
		[DrariVexMessage(Length = 200, Rows = 3)]
		SaveJob_Editor,
		[DrariVexMessage(Length = 200, Rows = 3)]
		SaveJobAs_Editor,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Text_Editor = 704,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Barcode_Editor,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Graphic_Editor,
		/// <summary>
		/// Counter_Editor is 708 and the run reaches CloseEditor_Editor at 719.
		/// ExternTextVariable_ObjectSet is fixed at 720, so this run of twelve is full. One
		/// insertion moves CloseEditor_Editor onto 720.
		/// </summary>
		[DrariVexMessage(Length = 170, Rows = 1)]
		Counter_Editor = 708,
		[DrariVexMessage(Length = 170, Rows = 1)]
		ShiftCode_Editor,
		[DrariVexMessage(Length = 170, Rows = 3)]
		ExternText_Editor,
		[DrariVexMessage(Length = 130, Rows = 3)]
		Printstyle_Editor,
		[DrariVexMessage(Length = 300, Rows = 1)]
		PrintParameter_Editor,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EncoderParameter_Editor,
		[DrariVexMessage(Length = 300, Rows = 1)]
		DateChangeParameter_Editor,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Object_Editor,
		[DrariVexMessage(Length = 245, Rows = 1)]
		CatchActive_Editor,
		[DrariVexMessage(Length = 240, Rows = 1)]
		EditorSettings_Editor,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Editor_Editor,
		[DrariVexMessage(Length = 210, Rows = 1)]
		CloseEditor_Editor,
		/// <summary>
		/// ExternTextVariable_ObjectSet is 720, Encoder_JobSet 721 and PrintstylePosition_JobSet
		/// 722. EditorSize_EditSet is fixed at 725, Grid_EditSet follows at 726 and
		/// DropPerPrint_Editor at 727. StrokesBar_BCDefFormat is fixed at 730.
		/// </summary>
		[DrariVexMessage(Length = 280, Rows = 1)]
		ExternTextVariable_ObjectSet = 720,
		[DrariVexMessage(Length = 143, Rows = 3)]
		Encoder_JobSet,
		[DrariVexMessage(Length = 140, Rows = 3)]
		PrintstylePosition_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EditorSize_EditSet = 725,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Grid_EditSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		DropPerPrint_Editor,
		/// <summary>
		/// StrokesBar_BCDefFormat is 730. The run gives Elem1 to Elem4 732 to 735,
		/// CharacterSpaceICG 736, BarHeight 737, Style 738, Fine, Middle and Large 739 to 741, and
		/// UserDefine_BCFormat 742. BarcodeFormat_BCFormat is fixed at 744, so 743 is free.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		StrokesBar_BCDefFormat = 730,
		[DrariVexMessage(Length = 200, Rows = 1)]
		StrokesSpace_BCDefFormat,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Elem1_BCDefFormat,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Elem2_BCDefFormat,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Elem3_BCDefFormat,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Elem4_BCDefFormat,
		[DrariVexMessage(Length = 280, Rows = 1)]
		CharacterSpaceICG_BCDefFormat,
		[DrariVexMessage(Length = 230, Rows = 1)]
		BarHeight_BCFormat,
		[DrariVexMessage(Length = 125, Rows = 1)]
		Style_BCFormat,
		[DrariVexMessage(Length = 180, Rows = 3)]
		Fine_BCDefFormat,
		[DrariVexMessage(Length = 180, Rows = 3)]
		Middle_BCDefFormat,
		[DrariVexMessage(Length = 180, Rows = 3)]
		Large_BCDefFormat,
		[DrariVexMessage(Length = 230, Rows = 1)]
		UserDefine_BCFormat,
		[DrariVexMessage(Length = 175, Rows = 2)]
		BarcodeFormat_BCFormat = 744,
		/// <summary>
		/// BarcodeFormatDefaultSettings_BCDefFormat is written as 745 and Dot1X1_BCFormat as 746,
		/// the same values counting would give them. Because they are explicit, a change to
		/// BarcodeFormat_BCFormat's number does not move them. Dot2X2 747, Dot3X3 748 and
		/// StrokeBarSpace_BCFormat 749 follow, and GlobalSettings_ObjectSet is fixed at 750, so
		/// that short run is full.
		/// </summary>
		[DrariVexMessage(Length = 500, Rows = 1)]
		BarcodeFormatDefaultSettings_BCDefFormat = 745,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Dot1X1_BCFormat = 746,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Dot2X2_BCFormat,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Dot3X3_BCFormat,
		[DrariVexMessage(Length = 120, Rows = 3)]
		StrokeBarSpace_BCFormat,
		[DrariVexMessage(Length = 130, Rows = 3)]
		GlobalSettings_ObjectSet = 750,
		[DrariVexMessage(Length = 130, Rows = 1)]
		Font_ObjectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Contrast_ObjectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Orientation_JobSet,
		/// <summary>
		/// Bold_ObjectSet is fixed at 755 after GlobalSettings 750, Font 751, Contrast 752 and
		/// Orientation 753, so 754 is free. Position 756, Mirrored 757, Invers 758, Alternate 759
		/// and Proportional 760 follow. AddedTo_ObjectSet is explicitly 761, the value counting
		/// gives it, so inserting here makes Proportional_ObjectSet collide with it.
		/// </summary>
		[DrariVexMessage(Length = 160, Rows = 1)]
		Bold_ObjectSet = 755,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Position_ObjectSet,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Mirrored_JobSet,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Invers_ObjectSet,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Alternate_ObjectSet,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Proportional_ObjectSet,
		/// <summary>
		/// AddedTo_ObjectSet is 761, and the counter settings run in order to Backward_ObjectSet at
		/// 775; StartValue_ObjectSet is 770. Repetition_JLCreator is fixed at 776, so this run is
		/// full. Any insertion moves Backward_ObjectSet onto 776.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		AddedTo_ObjectSet = 761,
		[DrariVexMessage(Length = 380, Rows = 1)]
		Content_ObjectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Typ_ObjectSet,
		[DrariVexMessage(Length = 240, Rows = 1)]
		CheckDigit_ObjectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Textposition_ObjectSet,
		[DrariVexMessage(Length = 270, Rows = 1)]
		Filename_ObjectSet,
		[DrariVexMessage(Length = 270, Rows = 1)]
		SearchIn_ObjectSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		CounterDigits_ObjectSet,
		[DrariVexMessage(Length = 230, Rows = 1)]
		StepWidth_ObjectSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		StartValue_ObjectSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EndValue_ObjectSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		InitialValue_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		CounterDirection_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Forward_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Backward_ObjectSet,
		/// <summary>
		/// Repetition_JLCreator is 776 and starts a run of 27 more entries: StopAtEnd 777, Hour
		/// 786, Year_ObjectSet 791, Space_ObjectSet 795, up to AvailableShiftTimes_ObjectSet at
		/// 803. Replacements_ObjectSet is fixed at 805, so only 804 is free and two insertions
		/// would collide.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 1)]
		Repetition_JLCreator = 776,
		[DrariVexMessage(Length = 270, Rows = 1)]
		StopAtEnd_ObjectSet,
		[DrariVexMessage(Length = 270, Rows = 1)]
		LoopAtEnd_ObjectSet,
		[DrariVexMessage(Length = 230, Rows = 1)]
		LeftHandZeros_ObjectSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		CounterReset_ObjectSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		CounterIncrement_ObjectSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		CounterBase_ObjectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Decimal_ObjectSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Hexadecimal_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		ExpiryDateOffset_ObjectSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Hour_ObjectSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Minute_ObjectSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Second_ObjectSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Day_ObjectSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Month_ObjectSet,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Year_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Weekday_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Julian_ObjectSet,
		[DrariVexMessage(Length = 290, Rows = 1)]
		CalenderWeek_ObjectSet,
		[DrariVexMessage(Length = 440, Rows = 1)]
		Space_ObjectSet,
		[DrariVexMessage(Length = 80, Rows = 1)]
		Days_ObjectSet,
		[DrariVexMessage(Length = 310, Rows = 1)]
		ExternTextWildcards_ObjectSet,
		[DrariVexMessage(Length = 310, Rows = 1)]
		DisplayedCharacter_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Fieldnumber_ObjectSet,
		[DrariVexMessage(Length = 190, Rows = 1)]
		ShiftTimes_ObjectSet,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Shiftcode_ObjectSet,
		[DrariVexMessage(Length = 130, Rows = 1)]
		Remove_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		AvailableShiftTimes_ObjectSet,
		/// <summary>
		/// Replacements_ObjectSet is 805 and Years_ObjectSet reaches 813. ObjectSettings_ObjectSet
		/// is fixed at 814, the value counting gives, so the run from 805 is full.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 3)]
		Replacements_ObjectSet = 805,
		[DrariVexMessage(Length = 130, Rows = 1)]
		Name_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Replacement_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		SetTyp_ObjectSet,
		[DrariVexMessage(Length = 190, Rows = 1)]
		Default_JobSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		Figures_ObjectSet,
		[DrariVexMessage(Length = 190, Rows = 1)]
		Weekdays_ObjectSet,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Months_ObjectSet,
		[DrariVexMessage(Length = 190, Rows = 1)]
		Years_ObjectSet,
		/// <summary>
		/// ObjectSettings_ObjectSet is 814, and the run reaches BarcodeCheckDigitFailed_ObjectSet
		/// at 828; None_ObjectSet is 820 and Left_ObjectSet 824. Joblist_File is fixed at 830, so
		/// only 829 is free.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		ObjectSettings_ObjectSet = 814,
		[DrariVexMessage(Length = 220, Rows = 1)]
		ICG_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Manual_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		ExternSignal_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		WithPrintgo_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		WithTextend_ObjectSet,
		[DrariVexMessage(Length = 120, Rows = 1)]
		None_ObjectSet,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Below_ObjectSet,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Above_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		NotAvailable_JobSet,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Left_ObjectSet,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Right_ObjectSet,
		[DrariVexMessage(Length = 190, Rows = 1)]
		Mailing_ObjectSet,
		[DrariVexMessage(Length = 230, Rows = 1)]
		AdditObject_ObjectSet,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		BarcodeCheckDigitFailed_ObjectSet,
		/// <summary>
		/// Joblist_File is 830, and JoblistSettings 831 through ReachedMaximumOf16Jobs_JLCreator
		/// 838 follow. RepetitionSelectedJob_JLCreator is fixed at 839, so this run is full.
		/// AfterLastJobPrinted 840, Loop 841, InputNo 842, Distance 843 and JoblistSaveAs 844
		/// follow, and Add_JLCreator is fixed at 846, which leaves 845 free.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		Joblist_File = 830,
		[DrariVexMessage(Length = 300, Rows = 1)]
		JoblistSettings_JLCreator,
		[DrariVexMessage(Length = 300, Rows = 1)]
		SaveJoblist_JLCreator,
		[DrariVexMessage(Length = 300, Rows = 1)]
		SaveJoblistAs_JLCreator,
		[DrariVexMessage(Length = 350, Rows = 1)]
		CloseJoblistCreator_JLCreator,
		[DrariVexMessage(Length = 120, Rows = 2)]
		ImportJob_JLCreator,
		[DrariVexMessage(Length = 120, Rows = 2)]
		DeleteJob_JLCreator,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		JobToEditNotfound_JLCreator,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		ReachedMaximumOf16Jobs_JLCreator,
		[DrariVexMessage(Length = 285, Rows = 1)]
		RepetitionSelectedJob_JLCreator = 839,
		[DrariVexMessage(Length = 340, Rows = 1)]
		AfterLastJobPrinted_JLCreator,
		[DrariVexMessage(Length = 110, Rows = 1)]
		Loop_JLCreator,
		[DrariVexMessage(Length = 150, Rows = 1)]
		InputNo_JLCreator,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Distance_JLCreator,
		[DrariVexMessage(Length = 300, Rows = 1)]
		JoblistSaveAs_JLCreator,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Add_JLCreator = 846,
		[DrariVexMessage(Length = 200, Rows = 1)]
		AddJob_JLCreator,
		[DrariVexMessage(Length = 350, Rows = 1)]
		JoblistCreator_JLCreator,
		/// <summary>
		/// Add_JLCreator is 846, AddJob_JLCreator 847, JoblistCreator_JLCreator 848 and
		/// JobListEntryChangedPleaseSave 849. PrintHeight_JobSet is fixed at 850, so this run is
		/// full.
		/// </summary>
		[DrariVexMessage(Length = 1200, Rows = 1)]
		JobListEntryChangedPleaseSave,
		[DrariVexMessage(Length = 250, Rows = 1)]
		PrintHeight_JobSet = 850,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Printmode_JobSet,
		[DrariVexMessage(Length = 280, Rows = 1)]
		DropFlighttimeCompensation_JobSet,
		[DrariVexMessage(Length = 110, Rows = 1)]
		MicroSec_JobSet,
		[DrariVexMessage(Length = 235, Rows = 1)]
		PrintgoDelay_JobSet,
		[DrariVexMessage(Length = 265, Rows = 1)]
		PrintgoDistance_JobSet,
		[DrariVexMessage(Length = 235, Rows = 1)]
		PrintgoRepeat_JobSet,
		[DrariVexMessage(Length = 215, Rows = 1)]
		Controls_JobSet,
		/// <summary>
		/// After Controls_JobSet at 857, Strokego_JobSet is fixed at 859, which leaves 858 free.
		/// The run reaches EncoderDirection_JobSet at 870. Both_JobSet is fixed at 873, so 871 and
		/// 872 are free. The run from 873 reaches UseEncoderDirectionForMirror_JobSet at 883, and
		/// PrintstopInterruptsPrintOutImmediately_JobSet is fixed at 885, so 884 is free.
		/// </summary>
		[DrariVexMessage(Length = 180, Rows = 1)]
		Strokego_JobSet = 859,
		[DrariVexMessage(Length = 340, Rows = 2)]
		PrintgoHoldoffDistance_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		PrintgoSource_JobSet,
		[DrariVexMessage(Length = 165, Rows = 1)]
		Intern_JobSet,
		[DrariVexMessage(Length = 165, Rows = 1)]
		Extern_JobSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		PosEdge_JobSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		NegEdge_JobSet,
		[DrariVexMessage(Length = 180, Rows = 1)]
		PrintgoGate_JobSet,
		[DrariVexMessage(Length = 240, Rows = 1)]
		HighLevelActive_JobSet,
		[DrariVexMessage(Length = 240, Rows = 1)]
		LowLevelActive_JobSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		EncoderSource_JobSet,
		[DrariVexMessage(Length = 270, Rows = 1)]
		EncoderDirection_JobSet,
		[DrariVexMessage(Length = 200, Rows = 2)]
		Both_JobSet = 873,
		[DrariVexMessage(Length = 200, Rows = 2)]
		LockBackward_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Resolution_JobSet,
		[DrariVexMessage(Length = 240, Rows = 1)]
		InternSpeed_JobSet,
		[DrariVexMessage(Length = 340, Rows = 1)]
		FontWidthStrokeDistance_JobSet,
		[DrariVexMessage(Length = 260, Rows = 2)]
		DateChangeOffset_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JobSettings_JobSet,
		[DrariVexMessage(Length = 130, Rows = 1)]
		Endless_JobSet,
		[DrariVexMessage(Length = 320, Rows = 1)]
		SensorPGEnc_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		HorizontalMirrored_JobSet,
		[DrariVexMessage(Length = 600, Rows = 1)]
		UseEncoderDirectionForMirror_JobSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		PrintstopInterruptsPrintOutImmediately_JobSet = 885,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrintGoLength_JobSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrintGoTolerance_JobSet,
		[DrariVexMessage(Length = 490, Rows = 1)]
		SensorDistanceX5_JobSet,
		[DrariVexMessage(Length = 170, Rows = 2)]
		SensorDistance_JobSet,
		[DrariVexMessage(Length = 650, Rows = 1)]
		GeneratePGwhenEncoderTurnsBackward_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ToggleCounterDirection_ObjectSet,
		/// <summary>
		/// PrintstopInterruptsPrintOutImmediately_JobSet is 885 and the run ends at
		/// ToggleCounterDirection_ObjectSet 891. SpecialFunctions_JobSet is fixed at 898 and
		/// SpeedDependentOutput_IOSet follows at 899. MMin_JobSet is fixed at 900, so the run from
		/// 898 is full.
		/// </summary>
		[DrariVexMessage(Length = 120, Rows = 3)]
		SpecialFunctions_JobSet = 898,
		[DrariVexMessage(Length = 325, Rows = 1)]
		SpeedDependentOutput_IOSet,
		/// <summary>
		/// From MMin_JobSet at 900, most entries down to Message_ErrorMessage at 933 carry an
		/// explicit number, so their order does not set their values. The numbers skip 906, 912,
		/// 914, 915 and 922.
		/// </summary>
		[DrariVexMessage(Length = 110, Rows = 1)]
		MMin_JobSet = 900,
		[DrariVexMessage(Length = 116, Rows = 1)]
		InchMin_JobSet = 901,
		[DrariVexMessage(Length = 87, Rows = 1)]
		Cur_Main = 902,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Max_Main = 903,
		[DrariVexMessage(Length = 119, Rows = 1)]
		ProdMin_Main = 904,
		[DrariVexMessage(Length = 119, Rows = 1)]
		FootPerMin_Main = 905,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Stop_FuncInfo = 907,
		[DrariVexMessage(Length = 115, Rows = 1)]
		Load_Main = 908,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JoblistLoad_Main = 909,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Edit_Editor = 910,
		[DrariVexMessage(Length = 280, Rows = 1)]
		JoblistEdit_Main = 911,
		[DrariVexMessage(Length = 100, Rows = 1)]
		OK_BasicSet = 913,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Close_DataLog = 916,
		[DrariVexMessage(Length = 100, Rows = 1)]
		On_InkSys = 917,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Off_InkSys = 918,
		[DrariVexMessage(Length = 120, Rows = 1)]
		State_DataLog = 919,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Delete_DataLog = 920,
		[DrariVexMessage(Length = 120, Rows = 2)]
		AddSolv_FuncInfo = 921,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Set_BasicSet = 923,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Cancel_BasicSet = 924,
		[DrariVexMessage(Length = 130, Rows = 1)]
		Save_Editor = 925,
		[DrariVexMessage(Length = 150, Rows = 2)]
		SaveAs_GraphicEdit = 926,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Cut_Editor = 927,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Copy_Editor = 928,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Paste_Editor = 929,
		[DrariVexMessage(Length = 120, Rows = 1)]
		X_Editor = 930,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Y_Editor = 931,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Unnamed_GraphicEdit = 932,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Message_ErrorMessage = 933,
		/// <summary>
		/// Yes_Message has no number and takes 934, which sits between Message_ErrorMessage (933)
		/// and Jobs_File (935). Any entry inserted right after Message_ErrorMessage would move
		/// Yes_Message onto 935, the value of Jobs_File.
		/// </summary>
		[DrariVexMessage(Length = 100, Rows = 1)]
		Yes_Message,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Jobs_File = 935,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Fonts_File,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Graphics_File,
		/// <summary>
		/// Next_BasicSet is explicitly 938, the value that follows Graphics_File 937. Error_Editor
		/// 939 and Quit_ErrorMessage 940 follow, and Height_EditSet is fixed at 941, so nothing can
		/// be inserted after Next_BasicSet without a clash. Height 941, Width 942 and
		/// JobEdit_Editor 943 likewise end exactly below JobLoad_IOSet at 944.
		/// </summary>
		[DrariVexMessage(Length = 120, Rows = 1)]
		Next_BasicSet = 938,
		[DrariVexMessage(Length = 550, Rows = 1)]
		Error_Editor,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Quit_ErrorMessage,
		[DrariVexMessage(Length = 110, Rows = 1)]
		Height_EditSet = 941,
		[DrariVexMessage(Length = 110, Rows = 1)]
		Width_EditSet,
		[DrariVexMessage(Length = 220, Rows = 1)]
		JobEdit_Editor,
		[DrariVexMessage(Length = 325, Rows = 1)]
		JobLoad_IOSet = 944,
		[DrariVexMessage(Length = 60, Rows = 1)]
		Mm_BasicSet,
		[DrariVexMessage(Length = 135, Rows = 1)]
		PulsesMm_JobSet,
		[DrariVexMessage(Length = 80, Rows = 1)]
		Inch_BasicSet,
		[DrariVexMessage(Length = 160, Rows = 1)]
		PulsesInch_JobSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Warning_ErrorMessage,
		/// <summary>
		/// BuzzerOff_BasicSet is 950, the value counting gives after Warning_ErrorMessage 949; the
		/// run from JobLoad_IOSet 944 is therefore full. IP65machine 951, YesAll 952, No 953,
		/// BatchJobReset 954, ShowSpeedInProductPerMinute 955 and MonitoringOfCabinetVentilation
		/// 956 follow. Increment_IOTest is fixed at 960.
		/// </summary>
		[DrariVexMessage(Length = 640, Rows = 1)]
		BuzzerOff_BasicSet = 950,
		[DrariVexMessage(Length = 250, Rows = 1)]
		IP65machine_BasicSet,
		[DrariVexMessage(Length = 135, Rows = 1)]
		YesAll_Message,
		[DrariVexMessage(Length = 100, Rows = 1)]
		No_Message,
		[DrariVexMessage(Length = 325, Rows = 1)]
		BatchJobReset_IOSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ShowSpeedInProductPerMinute_BasicSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		MonitoringOfCabinetVentilation_BasicSet,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Increment_IOTest = 960,
		/// <summary>
		/// Bit0X43_IOTest is fixed at 967, and Bit1 to Bit9 follow at 968 to 976. Bit9X420_IOTest
		/// has Length 180, while Bit0 to Bit8 have 120. UseX37AsBatchJobReset 977, X36 978, X37
		/// 979, X313 980, X314 981 and WithoutBorder_ObjectSet 982 continue the run.
		/// </summary>
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit0X43_IOTest = 967,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit1X416_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit2X44_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit3X417_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit4X45_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit5X418_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit6X46_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit7X419_IOTest,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Bit8X47_IOTest,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Bit9X420_IOTest,
		[DrariVexMessage(Length = 270, Rows = 2)]
		UseX37AsBatchJobReset_JLCreator,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X36_IOTest,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X37_IOTest,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X313_IOTest,
		[DrariVexMessage(Length = 60, Rows = 1)]
		X314_IOTest,
		[DrariVexMessage(Length = 150, Rows = 1)]
		WithoutBorder_ObjectSet,
		/// <summary>
		/// BatchJobResetHeadline_JLCreator is fixed at 990, and NotUsed 991, TriggersDirectly 992
		/// and TriggersAfterTextend 993 follow. Size_BCFormat is explicitly 994, the value counting
		/// gives, so this run is full.
		/// </summary>
		[DrariVexMessage(Length = 300, Rows = 1)]
		BatchJobResetHeadline_JLCreator = 990,
		[DrariVexMessage(Length = 290, Rows = 1)]
		NotUsed_JLCreator,
		[DrariVexMessage(Length = 290, Rows = 1)]
		TriggersDirectly_JLCreator,
		[DrariVexMessage(Length = 290, Rows = 1)]
		TriggersAfterTextend_JLCreator,
		[DrariVexMessage(Length = 230, Rows = 1)]
		Size_BCFormat = 994,
		/// <summary>
		/// DoYouWantToResetTheCounter_Main is 1000, and the run reaches
		/// WaitUntilInitializationIsReady_Main at 1006. AcceptingWillChangeThe_JLCreator is fixed
		/// at 1008, so 1007 is free, and PleasePressStop... is fixed at 1009, the value after 1008.
		/// The next run reaches CouldNotDelete_File at 1021, just below the explicit 1022.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouWantToResetTheCounter_Main = 1000,
		[DrariVexMessage(Length = 450, Rows = 1)]
		WaitWhileSystemIsShuttingDown_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TestPrintJobWillBeLoaded_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyWantToStartTestPrint_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		TestPrintJobIsLoaded_Main,
		[DrariVexMessage(Length = 450, Rows = 2)]
		WaitUntilDropAdjustmentIsReady_Main,
		[DrariVexMessage(Length = 450, Rows = 2)]
		WaitUntilInitializationIsReady_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		AcceptingWillChangeThe_JLCreator = 1008,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PleasePressStopButtonBeforeShuttingDownSystem_BasicSet = 1009,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouWantToResetAllCounters_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PressButtonStopToAllowThisFunctionToWork_BasicSet,
		[DrariVexMessage(Length = 520, Rows = 2)]
		SystemWillBeShutDownToSetFactorySettingsContinue_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AreAssignedToTheSameFunctionPleaseChange_IOSet,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PressButtonStopBeforeSwitchControlOff_InkSys,
		[DrariVexMessage(Length = 550, Rows = 2)]
		InkMustBeOnNozzleMustBeClosed_InkSys,
		[DrariVexMessage(Length = 550, Rows = 1)]
		FileNotSaved_GraphicEdit,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotWriteFile_EditorBitmap,
		[DrariVexMessage(Length = 550, Rows = 1)]
		FileExistsAlreadyOverwrite_Editor,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotCopy_File,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DeleteFile_File,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotDelete_File,
		/// <summary>
		/// The entries from 1022 to 1025 each state their value, and each matches the value
		/// counting would give. RemoveReflowTubeFromInkTankAndPutIt_FuncInfo 1026 and
		/// IntoAnEmptyBottle_FuncInfo 1027 follow. DependingOnTheFillLevelOfInkTank_FuncInfo is
		/// fixed at 1029, so 1028 is free. Values 1030 and 1031 are also explicit.
		/// </summary>
		[DrariVexMessage(Length = 600, Rows = 1)]
		ConstantBleedFunctionIsRunning_FuncInfo = 1022,
		[DrariVexMessage(Length = 600, Rows = 1)]
		PressButtonStopToAbortThisFunction_FuncInfo = 1023,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PleaseCloseNozzleBeforeShuttingDownSystem_Main = 1024,
		[DrariVexMessage(Length = 600, Rows = 1)]
		PressButtonNextToContinue_FuncInfo = 1025,
		[DrariVexMessage(Length = 600, Rows = 2)]
		RemoveReflowTubeFromInkTankAndPutIt_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		IntoAnEmptyBottle_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 2)]
		DependingOnTheFillLevelOfInkTank_FuncInfo = 1029,
		[DrariVexMessage(Length = 600, Rows = 1)]
		TheRoutineMayRunAFewMinutes_FuncInfo = 1030,
		[DrariVexMessage(Length = 550, Rows = 1)]
		JobnameNotPossible_Editor = 1031,
		/// <summary>
		/// ToContinuePressButtonNext_FuncInfo is 1044, RoutineMayRunAFewMinutes_FuncInfo 1046 and
		/// PressButtonCancelToAbortTheRoutine_FuncInfo 1049. A run from 1049 reaches
		/// DoYouWantToReloadTheOriginalLoadedJob_Editor at 1059. SaveFileNow_GraphicEdit is fixed
		/// at 1061, so 1060 is free.
		/// </summary>
		[DrariVexMessage(Length = 600, Rows = 1)]
		ToContinuePressButtonNext_FuncInfo = 1044,
		[DrariVexMessage(Length = 600, Rows = 1)]
		RoutineMayRunAFewMinutes_FuncInfo = 1046,
		[DrariVexMessage(Length = 600, Rows = 1)]
		PressButtonCancelToAbortTheRoutine_FuncInfo = 1049,
		[DrariVexMessage(Length = 600, Rows = 1)]
		SolventTankIsEmpty_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		PleaseFillUp_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		InkTankIsEmpty_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		FillUpRoutineWillBeStarted_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		FillUpRoutineIsStarted_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		FillUpRoutineIsFinished_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		PressButtonOK_FuncInfo,
		[DrariVexMessage(Length = 550, Rows = 2)]
		JobNotSavedDoYouWantToSaveNow_Editor,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AcceptingWillChangeTheCurrentlyPrintedJob_Editor,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DoYouWantToReloadTheOriginalLoadedJob_Editor,
		[DrariVexMessage(Length = 550, Rows = 1)]
		SaveFileNow_GraphicEdit = 1061,
		[DrariVexMessage(Length = 550, Rows = 2)]
		TheCounterWillNotProperlyCountWithTheseSettings_ObjectSet,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PleasePressButtonStopBeforeActivatingThisFunction_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DoYouReallyWantToLoadTheNewJob_Editor,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyWantToChange_Editor,
		/// <summary>
		/// CurrentlyPrintedJoblist_JLCreator is fixed at 1067 after DoYouReallyWantToChange_Editor
		/// at 1065, so 1066 is free. The run reaches PressOKToContinue_BasicSet at 1072.
		/// AddingInkOnly_FuncInfo is fixed at 1073, so this run is full.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		CurrentlyPrintedJoblist_JLCreator = 1067,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyWantToChange_JLCreator,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AndHeadcoverOpenedToRunFunction_InkSys,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PleaseCheckAgain_ObjectSet,
		[DrariVexMessage(Length = 520, Rows = 2)]
		PleaseWaitUntilSystemIsRestartedAutomatically_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PressOKToContinue_BasicSet,
		[DrariVexMessage(Length = 220, Rows = 2)]
		AddingInkOnly_FuncInfo = 1073,
		[DrariVexMessage(Length = 220, Rows = 2)]
		AddingSolventOnly_FuncInfo,
		[DrariVexMessage(Length = 550, Rows = 2)]
		ReportSavedToUSBStick_InfoForm,
		[DrariVexMessage(Length = 550, Rows = 2)]
		CouldNotSavedReportToUSBStick_InfoForm,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ReportSavedToSDCard_InfoForm,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotSavedReportToSDCard_InfoForm,
		[DrariVexMessage(Length = 550, Rows = 2)]
		InsertUSBStickOrSDCardToSaveReport,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PressButtonStopBeforeClosingTheNozzle_Main,
		[DrariVexMessage(Length = 450, Rows = 1)]
		ExportIsRunning_DataLog,
		[DrariVexMessage(Length = 550, Rows = 1)]
		JoblistSaved_JLCreator,
		/// <summary>
		/// WaitWhileSystemIsBleeding_Main is explicitly 1083, the value after
		/// JoblistSaved_JLCreator 1082, so the run from 1073 is full too. The run from 1083 counts
		/// 17 entries to HydraulicControlWillBeAutomaticallySwitchedOn_InkSys at 1099.
		/// User_Password is fixed at 1100, so one insertion in this run collides.
		/// </summary>
		[DrariVexMessage(Length = 450, Rows = 2)]
		WaitWhileSystemIsBleeding_Main = 1083,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyWantToDeleteAllItems_DataLog,
		[DrariVexMessage(Length = 520, Rows = 2)]
		InsertUSBStickToExportDataLog_DataLog,
		[DrariVexMessage(Length = 550, Rows = 1)]
		SavingJoblist_JLCreator,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DataLogSavedToUSBStick_DataLog,
		[DrariVexMessage(Length = 550, Rows = 2)]
		CouldNotSaveDataLogToUSBStick_DataLog,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DataLogSavedToSDCard_DataLog,
		[DrariVexMessage(Length = 550, Rows = 2)]
		CouldNotSaveDataLogToSDCard_DataLog,
		[DrariVexMessage(Length = 600, Rows = 1)]
		SystemIsPressurelessNow_FuncInfo,
		[DrariVexMessage(Length = 550, Rows = 1)]
		SystemWillBeSetPressureless_FuncInfo,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PleaseWait_FuncInfo,
		[DrariVexMessage(Length = 520, Rows = 2)]
		WrongPasswordPleaseEnterCorrectPassword_Log,
		[DrariVexMessage(Length = 550, Rows = 2)]
		ThePasswordBoxHasToBeCheckedAtLeastInOneLevel_Password,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		JoblistNotSavedDoYouWantToSaveNow_JLCreator,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyWantToShutDownThePrinter_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AttentionIfYouLeaveTheServiceMenu_InkSys,
		[DrariVexMessage(Length = 550, Rows = 2)]
		HydraulicControlWillBeAutomaticallySwitchedOn_InkSys,
		/// <summary>
		/// User_Password is 1100 and Job_Password reaches 1110. Extras_Password is fixed at 1112,
		/// so 1111 is free. The run from 1112 reaches BitmapExceedsTheMaximumLimitation_ObjectSet
		/// at 1132. INTERVALMODE_Main is fixed at 1133, so this run of 21 is full.
		/// </summary>
		[DrariVexMessage(Length = 180, Rows = 1)]
		User_Password = 1100,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Password_Log,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Set_Password,
		[DrariVexMessage(Length = 120, Rows = 1)]
		System_Password,
		[DrariVexMessage(Length = 400, Rows = 1)]
		PrintStartPrintStop_Password,
		[DrariVexMessage(Length = 400, Rows = 1)]
		NozzleOpenClose_Password,
		[DrariVexMessage(Length = 230, Rows = 1)]
		SystemOff_Password,
		[DrariVexMessage(Length = 400, Rows = 1)]
		FactorySettingsReset_Password,
		[DrariVexMessage(Length = 140, Rows = 1)]
		View_Password,
		[DrariVexMessage(Length = 140, Rows = 1)]
		Edit_Password,
		[DrariVexMessage(Length = 120, Rows = 1)]
		Job_Password,
		[DrariVexMessage(Length = 120, Rows = 3)]
		Extras_Password = 1112,
		[DrariVexMessage(Length = 240, Rows = 2)]
		PasswordSettings_Main,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Level1_Password,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Level2_Password,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Level3_Password,
		[DrariVexMessage(Length = 220, Rows = 1)]
		FactorySettings_Password,
		[DrariVexMessage(Length = 250, Rows = 1)]
		EncoderInterface_Password,
		[DrariVexMessage(Length = 240, Rows = 1)]
		ReportInfo_Password,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Level4_Password,
		[DrariVexMessage(Length = 160, Rows = 1)]
		Level5_Password,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DraverexAuthentication_Password,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DraverexUnauthorizedLevel_Password,
		[DrariVexMessage(Length = 200, Rows = 1)]
		CurrentLogin_Log,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Login_Log,
		[DrariVexMessage(Length = 550, Rows = 2)]
		TheNozzleHasToBeOpenToCarryOutThePrintStart_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		TheHeadcoverHasToBeClosedToCarryOutThePrintStart_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		WrongDropAdjustment_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PleaseCloseAndOpenTheNozzleOnceMore_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		ToPerformANewSetupForTheDropAdjustment_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		FactoryValuesSavedSuccessfully_Service,
		[DrariVexMessage(Length = 550, Rows = 1)]
		BitmapExceedsTheMaximumLimitation_ObjectSet,
		/// <summary>
		/// After INTERVALMODE_Main (1133), almost every entry here has its own number: 1135, 1137,
		/// 1140, 1145 and 1150. PleaseCheckTheFunctionOfAirReleaseAndBleedValve_FuncInfo has Length
		/// 680 with 2 rows, which is more room than any other 2-row entry near it.
		/// </summary>
		[DrariVexMessage(Length = 450, Rows = 1)]
		INTERVALMODE_Main = 1133,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyAcceptTheValues_InkSettings = 1135,
		[DrariVexMessage(Length = 400, Rows = 1)]
		RemoteModeActive_Main = 1137,
		[DrariVexMessage(Length = 220, Rows = 1)]
		Keyboard_BasicSet = 1140,
		[DrariVexMessage(Length = 150, Rows = 1)]
		CurrentSettings_ServiceTAG = 1145,
		[DrariVexMessage(Length = 600, Rows = 1)]
		Attention_FuncInfo = 1150,
		[DrariVexMessage(Length = 600, Rows = 1)]
		ItsImpossibleToMakeTheSystemPressureless_FuncInfo,
		[DrariVexMessage(Length = 680, Rows = 2)]
		PleaseCheckTheFunctionOfAirReleaseAndBleedValve_FuncInfo,
		/// <summary>
		/// ErrCorrLow_BCFormQR is fixed at 1155, and the M, Q and H entries follow at 1156, 1157
		/// and 1158. SaveDataToNetwork_Export is fixed at 1190, so the values in between are free.
		/// </summary>
		[DrariVexMessage(Length = 230, Rows = 1)]
		ErrCorrLow_BCFormQR = 1155,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ErrCorrM_BCFormatQR,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ErrCorrQ_BCFormatQR,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ErrCorrH_BCFormatQR,
		[DrariVexMessage(Length = 550, Rows = 1)]
		SaveDataToNetwork_Export = 1190,
		/// <summary>
		/// TouchCalibrationSuccessfully_Main is 1200, and the next three take 1201 to 1203.
		/// Printstop_IOSet is explicitly 1204, the value counting gives, so nothing fits between
		/// them. AttentionNewDropAdjutstment_DoMessage is 1210, and
		/// NextOpenNozzleNewCurveOfCompleteRange_InkSys is explicitly 1214 after
		/// NewCurveOfCompleteRange_InkSys at 1213.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		TouchCalibrationSuccessfully_Main = 1200,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		TouchCalibrationNotSuccessfullyPleaseTryItAgain_Main,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		AttentionYouHadSwitchedOffWithEmergencyShutdown_InkSys,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		FromSecurityTheHydraulicControlWasNotSwichtedOn_InkSys,
		[DrariVexMessage(Length = 325, Rows = 1)]
		Printstop_IOSet = 1204,
		[DrariVexMessage(Length = 550, Rows = 1)]
		AttentionNewDropAdjutstment_DoMessage = 1210,
		[DrariVexMessage(Length = 550, Rows = 1)]
		SoilingPrinthead_DoMessage,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CheckStates_DoMessage,
		[DrariVexMessage(Length = 300, Rows = 2)]
		NewCurveOfCompleteRange_InkSys,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		NextOpenNozzleNewCurveOfCompleteRange_InkSys = 1214,
		/// <summary>
		/// PrinterInfoSaved_Info is 1275 and CouldNotSavePrinterInfo_Info 1276.
		/// USBStickIsMissing_Basic is fixed at 1278, so 1277 is free. The backup messages then run
		/// from 1279 to BackupNowStarted at 1297. StandardJobNotChangable_JobSel is fixed at 1299,
		/// so only 1298 is free.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		PrinterInfoSaved_Info = 1275,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotSavePrinterInfo_Info,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		USBStickIsMissing_Basic = 1278,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		USBNotAvailable_Info,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		USB_WriteProtected,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		USB_NotDetected,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		USB_SuccessfullyDetected,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		JobIsWriteProtected,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		BackupDataAllreadyExists,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		BackupDataOverwriteNow,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		RestoreBackupData,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		CurrentSettingsOverwritten,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		RestoreDataNotPossible,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		SelectionEmpty,
		[DrariVexMessage(Length = 1200, Rows = 2)]
		StartBackup_Basic,
		[DrariVexMessage(Length = 1200, Rows = 2)]
		LoadBackup_Basic,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		MakeBackupFailed,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		LoadBackupFailed,
		[DrariVexMessage(Length = 500, Rows = 1)]
		RestoreAllPrinterSettings,
		[DrariVexMessage(Length = 500, Rows = 1)]
		RestoreAllJobsFontsBitmaps,
		[DrariVexMessage(Length = 500, Rows = 1)]
		PleaseWaitMessage,
		[DrariVexMessage(Length = 500, Rows = 1)]
		BackupNowStarted,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		StandardJobNotChangable_JobSel = 1299,
		/// <summary>
		/// The database entries from 1300 to 1311 mostly carry explicit numbers. The number 1305 is
		/// skipped. SaveCounters_Main 1312, PasswordActive_Log 1313, Logout_Log 1314,
		/// CalcDelayTime_InkSys 1315 and Exit_Splash 1316 follow by counting.
		/// </summary>
		[DrariVexMessage(Length = 500, Rows = 1)]
		DatabaseSettings_DataBaseExtra = 1300,
		[DrariVexMessage(Length = 170, Rows = 1)]
		Select_DataBaseExtra = 1301,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Filename_DataBaseExtra = 1302,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Startat_DBaseSettings = 1303,
		[DrariVexMessage(Length = 210, Rows = 1)]
		Stopat_DBaseSettings = 1304,
		[DrariVexMessage(Length = 310, Rows = 1)]
		ActivateDatabase_DataBaseExtra = 1306,
		[DrariVexMessage(Length = 225, Rows = 1)]
		EndOfFile_DBaseSettings = 1307,
		[DrariVexMessage(Length = 225, Rows = 1)]
		StartOfFile_DBaseSettings = 1308,
		[DrariVexMessage(Length = 400, Rows = 1)]
		SelectDatabaseFile_DataBaseExtra = 1309,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PleaseChangeTheJobname_JobSel = 1310,
		[DrariVexMessage(Length = 200, Rows = 1)]
		NozzleMicroM_InkSettings = 1311,
		[DrariVexMessage(Length = 310, Rows = 1)]
		SaveCounters_Main,
		[DrariVexMessage(Length = 330, Rows = 2)]
		PasswordActive_Log,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Logout_Log,
		[DrariVexMessage(Length = 240, Rows = 2)]
		CalcDelayTime_InkSys,
		[DrariVexMessage(Length = 150, Rows = 1)]
		Exit_Splash,
		/// <summary>
		/// LastPrintedDatabaseRecord_DBaseSettings is fixed at 1318, so 1317 is free.
		/// DepleteSolvent 1319, DepleteInk 1320 and TheInksystemWillBeDepleted 1321 fill up to
		/// Nr_JLCreator, which is explicitly 1322. The next run reaches 1328 and ends just below
		/// ViscoControl_BasicSet at 1329 and InkDrops_Service at 1330, both explicit.
		/// </summary>
		[DrariVexMessage(Length = 370, Rows = 1)]
		LastPrintedDatabaseRecord_DBaseSettings = 1318,
		[DrariVexMessage(Length = 240, Rows = 1)]
		DepleteSolvent_FuncInfo,
		[DrariVexMessage(Length = 240, Rows = 1)]
		DepleteInk_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		TheInksystemWillBeDepleted_FuncInfo,
		[DrariVexMessage(Length = 65, Rows = 1)]
		Nr_JLCreator = 1322,
		[DrariVexMessage(Length = 600, Rows = 1)]
		FunctionStopsAutomatically_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		WaitForLowLevel_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		LowLevelReachedFinishedIn_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		FunctionFailed_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		TheSolventsystemWillBeDepleted_FuncInfo,
		[DrariVexMessage(Length = 600, Rows = 1)]
		DependingOnTheFillLevelOfSolventTank_FuncInfo,
		[DrariVexMessage(Length = 300, Rows = 1)]
		ViscoControl_BasicSet = 1329,
		/// <summary>
		/// InkDrops_Service is 1330, and SolventDose 1331, TAGReaderResults 1332, Activate 1333,
		/// SolventNr 1334 and InkNr 1335 follow. DistributionDate_TAGread is fixed at 1337, so 1336
		/// is free. The explicit values 1337 to 1340 match the count, and
		/// WarningWrongINKNumber_TAGread is fixed at 1342, so 1341 is free.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		InkDrops_Service = 1330,
		[DrariVexMessage(Length = 260, Rows = 1)]
		SolventDose_Service,
		[DrariVexMessage(Length = 500, Rows = 1)]
		TAGReaderResults_TAGread,
		[DrariVexMessage(Length = 418, Rows = 1)]
		Activate_TAGread,
		[DrariVexMessage(Length = 220, Rows = 1)]
		SolventNr_TAGread,
		[DrariVexMessage(Length = 220, Rows = 1)]
		InkNr_TAGread,
		[DrariVexMessage(Length = 220, Rows = 1)]
		DistributionDate_TAGread = 1337,
		[DrariVexMessage(Length = 250, Rows = 1)]
		TAGActivatedDate_TAGread = 1338,
		[DrariVexMessage(Length = 220, Rows = 1)]
		ExpirationDate_TAGread = 1339,
		[DrariVexMessage(Length = 230, Rows = 1)]
		ResetSystem_InkSys = 1340,
		[DrariVexMessage(Length = 860, Rows = 1)]
		WarningWrongINKNumber_TAGread = 1342,
		/// <summary>
		/// Reset1OnX4_ObjectSet is explicitly 1343, the value after 1342. The run reaches
		/// InvertJobSelectInputs_BasicSet at 1357. TAGAlreadyActivated_TAGread is fixed at 1360, so
		/// 1358 and 1359 are free.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		Reset1OnX4_ObjectSet = 1343,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Reset2OnX4_ObjectSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		CounterReset1_IOSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		CounterReset2_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		SolventNumber_InkSettings,
		[DrariVexMessage(Length = 860, Rows = 1)]
		WarningWrongSOLVENTNumber_TAGread,
		[DrariVexMessage(Length = 325, Rows = 1)]
		Error_IOSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		Warning_IOSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		PrintActive_IOSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		FontsAreMissedJobNotSaved_Editor,
		[DrariVexMessage(Length = 550, Rows = 1)]
		MissedFont_Editor,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Interfaces_BasicSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		JobselectDebounceOff_BasicSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		ResetAtMidnight_ObjectSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		InvertJobSelectInputs_BasicSet,
		[DrariVexMessage(Length = 1200, Rows = 2)]
		TAGAlreadyActivated_TAGread = 1360,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		TAGActivationHasBeenSuccessfullyCompleted_TAGread,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		TAGEmptyTheCompleteBottleOfInk_TAGread,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		TAGEmptyTheCompleteBottleOfSolvent_TAGread,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		TAGCancel_TAGread,
		/// <summary>
		/// TAGActivateInk_TAGread (1365) and TAGActivateSolvent_TAGread (1366) allow a Length of
		/// 1500. RepeatRefilling_TAGread and the service tag entries further down allow 2000, the
		/// largest Length in the enum. RemoveBottleAndQuit_TAGread is 1368 and
		/// ActivationNotSuccessfully_TAGread is fixed at 1370, so 1369 is free.
		/// </summary>
		[DrariVexMessage(Length = 1500, Rows = 2)]
		TAGActivateInk_TAGread,
		[DrariVexMessage(Length = 1500, Rows = 2)]
		TAGActivateSolvent_TAGread,
		[DrariVexMessage(Length = 400, Rows = 1)]
		TAGBottleOfFluidIsExpired_TAGread,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		RemoveBottleAndQuit_TAGread,
		[DrariVexMessage(Length = 500, Rows = 1)]
		ActivationNotSuccessfully_TAGread = 1370,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		RepeatRefilling_TAGread = 1371,
		/// <summary>
		/// RepeatActivatingServiceTAG_TAGread is fixed at 1375, after RepeatRefilling_TAGread at
		/// 1371. RemoveServiceTAG 1376, ActivateServiceTAG 1377, ServiceTAGalreadyActivated 1378
		/// and TagData 1379 follow. PleaseUseOnlyStandardizedDatabases_DBaseSettings is explicitly
		/// 1380, so this run is full.
		/// </summary>
		[DrariVexMessage(Length = 2000, Rows = 2)]
		RepeatActivatingServiceTAG_TAGread = 1375,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		RemoveServiceTAG_TAGread,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		ActivateServiceTAG_TAGread,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		ServiceTAGalreadyActivated_TAGread,
		[DrariVexMessage(Length = 200, Rows = 1)]
		TagData_TAGread,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PleaseUseOnlyStandardizedDatabases_DBaseSettings = 1380,
		/// <summary>
		/// InsertUSBStickToSaveLoginlogFile_ViewLogFile is 1400, and the log file messages count to
		/// 1406. YouCantDeleteTheCurrentLogFile_ViewLogFile is explicitly 1407, the same as its
		/// count. The run from 1407 reaches ViewLogfiles_Main at 1414. BackupVersionIsDifferent is
		/// fixed at 1420, so 1415 to 1419 are free.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 2)]
		InsertUSBStickToSaveLoginlogFile_ViewLogFile = 1400,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PushOKAndTryItToSaveOnceMore_ViewLogFile,
		[DrariVexMessage(Length = 550, Rows = 2)]
		LoginlogSavedToUSBStick_ViewLogFile,
		[DrariVexMessage(Length = 550, Rows = 2)]
		CouldNotSaveLoginlogToUSBStick_ViewLogFile,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AreYouSureToDeleteThisLogFile_ViewLogFile,
		[DrariVexMessage(Length = 280, Rows = 2)]
		ViewLoginLogfiles_ViewLogFile,
		[DrariVexMessage(Length = 420, Rows = 2)]
		ViewLoginLogfileFromYear_ViewLogFile,
		[DrariVexMessage(Length = 550, Rows = 2)]
		YouCantDeleteTheCurrentLogFile_ViewLogFile = 1407,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AttentionTheLogFileMemoryIsNearlyFullLimit_ViewLogFile,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PleaseDeleteOneOrMoreLogFiles_ViewLogFile,
		[DrariVexMessage(Length = 160, Rows = 2)]
		LoginRecord_Password,
		[DrariVexMessage(Length = 500, Rows = 1)]
		ViewLogfile_Password,
		[DrariVexMessage(Length = 500, Rows = 2)]
		CopyLogfileToUSB_Password,
		[DrariVexMessage(Length = 500, Rows = 1)]
		DeleteLogfile_Password,
		[DrariVexMessage(Length = 200, Rows = 2)]
		ViewLogfiles_Main,
		/// <summary>
		/// BackupVersionIsDifferent is 1420, BackupVersion 1421, ContinueBackupFunction 1422 and
		/// BackupDataCorrupted 1423. AutomaticallyAdjustClockForDaylightSavingChanges_BasicSet is
		/// fixed at 1430.
		/// </summary>
		[DrariVexMessage(Length = 900, Rows = 1)]
		BackupVersionIsDifferent = 1420,
		[DrariVexMessage(Length = 500, Rows = 1)]
		BackupVersion,
		[DrariVexMessage(Length = 500, Rows = 1)]
		ContinueBackupFunction,
		[DrariVexMessage(Length = 500, Rows = 1)]
		BackupDataCorrupted,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AutomaticallyAdjustClockForDaylightSavingChanges_BasicSet = 1430,
		/// <summary>
		/// TotalPrintCounter_Info is 1450 and ActivateReset_ServiceLogin 1451.
		/// CalcLastPGDrops_InkSys is fixed at 1463. OscillatorVoltageV_InkSettings is fixed at 1470
		/// and starts a run to ObjectsLinked_JobSet at 1476. JetvisioMonitoring_KameraError is 1500
		/// and JetvisioTeaching_KameraError 1501.
		/// </summary>
		[DrariVexMessage(Length = 280, Rows = 1)]
		TotalPrintCounter_Info = 1450,
		[DrariVexMessage(Length = 260, Rows = 1)]
		ActivateReset_ServiceLogin,
		[DrariVexMessage(Length = 240, Rows = 2)]
		CalcLastPGDrops_InkSys = 1463,
		[DrariVexMessage(Length = 230, Rows = 1)]
		OscillatorVoltageV_InkSettings = 1470,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Automatic_InkSettings,
		[DrariVexMessage(Length = 300, Rows = 1)]
		FixOscillatorVoltV_Info,
		[DrariVexMessage(Length = 260, Rows = 1)]
		HighVoltageCorr_InkSettings,
		[DrariVexMessage(Length = 260, Rows = 1)]
		OscillatorCorrFactor_InkSettings,
		[DrariVexMessage(Length = 260, Rows = 1)]
		PrinterModel_InkSettings,
		[DrariVexMessage(Length = 260, Rows = 1)]
		ObjectsLinked_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JetvisioMonitoring_KameraError = 1500,
		[DrariVexMessage(Length = 300, Rows = 1)]
		JetvisioTeaching_KameraError,
		/// <summary>
		/// StartRemoteScreen_Main is 1600, and CloseRemoteScreen 1601, RemoteScreenIsRunning 1602
		/// and RemoteModeAvailable 1603 follow. MissingOrWrongHostPCIPAddress_Main is explicitly
		/// 1604, so this run is full. The next explicit numbers, 1606 and 1609, leave 1605 and 1608
		/// free. KeyCodeIsMissingOrWrong, HostPCIPAddress, KeyCode and RemoteScreen then take 1610
		/// to 1613.
		/// </summary>
		[DrariVexMessage(Length = 400, Rows = 1)]
		StartRemoteScreen_Main = 1600,
		[DrariVexMessage(Length = 400, Rows = 1)]
		CloseRemoteScreen_Main,
		[DrariVexMessage(Length = 350, Rows = 1)]
		RemoteScreenIsRunning_Main,
		[DrariVexMessage(Length = 420, Rows = 1)]
		RemoteModeAvailable_Main,
		[DrariVexMessage(Length = 550, Rows = 2)]
		MissingOrWrongHostPCIPAddress_Main = 1604,
		[DrariVexMessage(Length = 550, Rows = 2)]
		StartOfLJ3PCRemoteSoftwareIsNotActivated_Main = 1606,
		[DrariVexMessage(Length = 550, Rows = 2)]
		PleaseEnterTheActivatingCodeInBasicSettingsMenu_Main,
		[DrariVexMessage(Length = 350, Rows = 2)]
		KeyCodeIsCorrect_BasicSet = 1609,
		[DrariVexMessage(Length = 350, Rows = 2)]
		KeyCodeIsMissingOrWrong_BasicSet,
		[DrariVexMessage(Length = 290, Rows = 1)]
		HostPCIPAddress_BasicSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		KeyCode_BasicSet,
		[DrariVexMessage(Length = 330, Rows = 1)]
		RemoteScreen_BasicSet,
		[DrariVexMessage(Length = 360, Rows = 1)]
		AdditionalKeyboard_BasicSet = 1650,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DisplayingArabicFarsiFromRightToLeft_BasicSet,
		/// <summary>
		/// YouAreNotLoggedIn_Log is 1700, and the login messages run to
		/// SetSelectionTo50PasswordUser_BasicSet at 1704. CharacterOffset_ObjectSet is fixed at
		/// 1720 and reaches GlobalCounter_ObjectSet at 1725. MaskOutExternText_ObjectSet is fixed
		/// at 1727, so 1726 is free. StartOfTextSymbol and EndOfTextSymbol then take 1728 and 1729.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 2)]
		YouAreNotLoggedIn_Log = 1700,
		[DrariVexMessage(Length = 550, Rows = 2)]
		IsNotAllowedToUseThisFunction_Log,
		[DrariVexMessage(Length = 550, Rows = 2)]
		AtLeastOnePasswordMustSaved_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 2)]
		YouLoggedInHigherThanUserFive_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		SetSelectionTo50PasswordUser_BasicSet,
		[DrariVexMessage(Length = 270, Rows = 1)]
		CharacterOffset_ObjectSet = 1720,
		[DrariVexMessage(Length = 300, Rows = 1)]
		CheckDoublePrints_ObjectSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		PrintWhenCounterEndValue_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		CounterID_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		DontPrint_ObjectSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		GlobalCounter_ObjectSet,
		[DrariVexMessage(Length = 680, Rows = 1)]
		MaskOutExternText_ObjectSet = 1727,
		[DrariVexMessage(Length = 350, Rows = 1)]
		StartOfTextSymbol_ObjectSet,
		[DrariVexMessage(Length = 350, Rows = 1)]
		EndOfTextSymbol_ObjectSet,
		/// <summary>
		/// MonthsAccurateToTheDay_ObjectSet is 1750, then MonthsAccurateToTheMonth 1751 and the two
		/// CalenderWeek entries 1752 and 1753. PromptField_PromptField is 1800 with 3 rows, and
		/// ShowPrompt 1801, UseAsPromptField 1802 and TitleOfPromptField 1803 follow.
		/// </summary>
		[DrariVexMessage(Length = 280, Rows = 1)]
		MonthsAccurateToTheDay_ObjectSet = 1750,
		[DrariVexMessage(Length = 280, Rows = 1)]
		MonthsAccurateToTheMonth_ObjectSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		CalenderWeekEuropeanGuidelines_ObjectSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		CalenderWeekAsianGuidelines_ObjectSet,
		[DrariVexMessage(Length = 130, Rows = 3)]
		PromptField_PromptField = 1800,
		[DrariVexMessage(Length = 135, Rows = 3)]
		ShowPrompt_Main,
		[DrariVexMessage(Length = 300, Rows = 2)]
		UseAsPromptField_ObjectSet,
		[DrariVexMessage(Length = 340, Rows = 1)]
		TitleOfPromptField_ObjectSet,
		/// <summary>
		/// From 1900 to 2300 the entries mostly come in small explicit blocks.
		/// ReachedTheMaximumOf32Objects_Editor is 1900, 1910 to 1912, 1920 and 1921, 1930 to 1932,
		/// 2000 and 2001, 2050, 2100, 2150 and 2151, 2200 to 2202, 2250 to 2253, and
		/// TankLevelDisplayOff_BasicSet at 2300. NumberOfDecimalDigits_ObjectSetForm is explicitly
		/// 1932, the value after 1931.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		ReachedTheMaximumOf32Objects_Editor = 1900,
		[DrariVexMessage(Length = 550, Rows = 2)]
		TheObjectHasNoContentAndMustBeDeleted_Editor = 1910,
		[DrariVexMessage(Length = 550, Rows = 2)]
		TheBarcodeHeightIsToHigh_Editor,
		[DrariVexMessage(Length = 550, Rows = 2)]
		ReduceContentOfBarcode_Editor,
		[DrariVexMessage(Length = 480, Rows = 1)]
		EncoderSpeedCalibration_JobSet = 1920,
		[DrariVexMessage(Length = 450, Rows = 1)]
		MeasuredValue_JobSet,
		[DrariVexMessage(Length = 260, Rows = 1)]
		Multiplier_ObjectSetForm = 1930,
		[DrariVexMessage(Length = 350, Rows = 1)]
		MultiplierSettings_ObjectSetForm,
		[DrariVexMessage(Length = 370, Rows = 1)]
		NumberOfDecimalDigits_ObjectSetForm = 1932,
		[DrariVexMessage(Length = 220, Rows = 2)]
		DeleteExternTextMemory_Main = 2000,
		[DrariVexMessage(Length = 260, Rows = 1)]
		JulianDate_DataBaseExtra,
		[DrariVexMessage(Length = 260, Rows = 1)]
		WrongUserOrPassword_Log = 2050,
		[DrariVexMessage(Length = 270, Rows = 1)]
		BCVersion_Info = 2100,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DateTimeFreezeRequestOn_Main = 2150,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DateTimeFreezeRequestOff_Main,
		[DrariVexMessage(Length = 380, Rows = 1)]
		PGdistanceControl_JobSet = 2200,
		[DrariVexMessage(Length = 350, Rows = 1)]
		PGdistanceLength_JobSet,
		[DrariVexMessage(Length = 350, Rows = 1)]
		PGdistanceTolerance_JobSet,
		[DrariVexMessage(Length = 170, Rows = 1)]
		AutoLogOffSheet_BasicSet = 2250,
		[DrariVexMessage(Length = 400, Rows = 1)]
		LogOffTime_BasicSet,
		[DrariVexMessage(Length = 600, Rows = 1)]
		LogOffTimeDescription_BasicSet,
		[DrariVexMessage(Length = 450, Rows = 1)]
		EnableAutoLogFunction_BasicSet,
		[DrariVexMessage(Length = 450, Rows = 1)]
		TankLevelDisplayOff_BasicSet = 2300,
		/// <summary>
		/// JetvisioConnected_KameraError starts the 5000 block, so no entry has a value from 2301
		/// to 4999. The run reaches Errordescription_KameraError at 5022. Target_KameraError is
		/// fixed at 5024, so 5023 is free, and Read_KameraError follows at 5025.
		/// </summary>
		[DrariVexMessage(Length = 200, Rows = 1)]
		JetvisioConnected_KameraError = 5000,
		[DrariVexMessage(Length = 200, Rows = 1)]
		JetvisioWindow_ObjectSet,
		[DrariVexMessage(Length = 210, Rows = 1)]
		ContinueUpdate_KameraError,
		[DrariVexMessage(Length = 200, Rows = 1)]
		FreezeUpdate_KameraError,
		[DrariVexMessage(Length = 330, Rows = 1)]
		LogfileIsOnUSBStick_KameraError,
		[DrariVexMessage(Length = 290, Rows = 1)]
		LogfileIsOnSDCard_KameraError,
		[DrariVexMessage(Length = 290, Rows = 1)]
		ShowSelectedErrorpicture_KameraError,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ConnectToPC_KameraError,
		[DrariVexMessage(Length = 290, Rows = 1)]
		ShowNextPicture_KameraError,
		[DrariVexMessage(Length = 250, Rows = 1)]
		NextErrorPicture_KameraError,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JetvisioJobLoaded_KameraError,
		[DrariVexMessage(Length = 290, Rows = 1)]
		ErrorlimitWarning_KameraError,
		[DrariVexMessage(Length = 250, Rows = 1)]
		ErrorlimitStop_KameraError,
		[DrariVexMessage(Length = 500, Rows = 1)]
		UseJetvisio_JobSet,
		[DrariVexMessage(Length = 500, Rows = 1)]
		ProtocolSettings_JobSet,
		[DrariVexMessage(Length = 690, Rows = 1)]
		TriggerWatchMaxItemsBetweenPrinterAndJetvisio_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JetvisioJob_JobSet,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JetvisioParameter_JobSet,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Result_InkSys,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Picture_KameraError,
		[DrariVexMessage(Length = 100, Rows = 1)]
		Date_KameraError,
		[DrariVexMessage(Length = 75, Rows = 1)]
		Time_KameraError,
		[DrariVexMessage(Length = 220, Rows = 1)]
		Errordescription_KameraError,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Target_KameraError = 5024,
		[DrariVexMessage(Length = 200, Rows = 1)]
		Read_KameraError,
		/// <summary>
		/// Win_KameraError is fixed at 5028, so 5026 and 5027 are free. PictureNr_KameraError is
		/// explicitly 5029, the next value. A long run follows, through English_Splash at 5045 and
		/// CounterOverflow_IOSet at 5048, to ZeroToNine_ObjectSet at 5058. StartTeach_KameraTeach
		/// is fixed at 5060, so only 5059 is free and two insertions in these 29 entries would
		/// collide.
		/// </summary>
		[DrariVexMessage(Length = 75, Rows = 1)]
		Win_KameraError = 5028,
		[DrariVexMessage(Length = 120, Rows = 1)]
		PictureNr_KameraError = 5029,
		[DrariVexMessage(Length = 200, Rows = 1)]
		JetvisioParameter_Editor,
		[DrariVexMessage(Length = 200, Rows = 1)]
		NoLogFile_KameraError,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouWantToDisconnectJetvisio_KameraError,
		[DrariVexMessage(Length = 300, Rows = 1)]
		UseJetvisioWindow_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		JetvisioNotConnected_KameraError,
		[DrariVexMessage(Length = 400, Rows = 1)]
		JetvisioNoJobLoaded_KameraError,
		[DrariVexMessage(Length = 500, Rows = 1)]
		MonitoringModeRunSlow_KameraError,
		[DrariVexMessage(Length = 320, Rows = 1)]
		PictureIsNotAvailable_KameraError,
		[DrariVexMessage(Length = 250, Rows = 1)]
		LockJetviWarning_KameraError,
		[DrariVexMessage(Length = 280, Rows = 1)]
		UnlockJetviWarning_KameraError,
		[DrariVexMessage(Length = 300, Rows = 1)]
		SavePictureToUSB_KameraError,
		[DrariVexMessage(Length = 690, Rows = 1)]
		FixedOffsetOfItemsBetweenPrinterAndJetvisio_JobSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PictureStored_KameraError,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PictureStoreFailed_KameraError,
		[DrariVexMessage(Length = 550, Rows = 1)]
		WaitForStoppingProduction_KameraError,
		/// <summary>
		/// English_Splash has value 5045 and a Length of 150. It sits among the KameraError and
		/// ObjectSet entries, so adding or removing any entry from 5030 up to it changes its value,
		/// even though its name has a different suffix.
		/// </summary>
		[DrariVexMessage(Length = 150, Rows = 1)]
		English_Splash,
		[DrariVexMessage(Length = 230, Rows = 1)]
		JetvisioControl_Password,
		[DrariVexMessage(Length = 400, Rows = 1)]
		JetvisioTriggerDelay_JobSet,
		[DrariVexMessage(Length = 325, Rows = 1)]
		CounterOverflow_IOSet,
		[DrariVexMessage(Length = 200, Rows = 1)]
		AutorefreshPicture_KameraError,
		[DrariVexMessage(Length = 400, Rows = 1)]
		JetVisioHandlingActive_KameraError,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JetvisioSettings_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		TeachSettings_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		AZLower_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		AZUpper_ObjectSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PredefinedTextAndAdditionalCharacters_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		JetVisioError_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		JetVisioWarning_ObjectSet,
		[DrariVexMessage(Length = 300, Rows = 1)]
		ZeroToNine_ObjectSet,
		/// <summary>
		/// StartTeach_KameraTeach is 5060, and the teaching and training entries count to
		/// TrainingMode_KameraTeach at 5071. JetvisioTriggerDelayIsLargerThanPrintgoDistance_JobSet
		/// is fixed at 5080 and the next two entries take 5081 and 5082.
		/// LogFileCouldNotResetPleaseTryItAgain_Service is explicitly 5083, so that short run is
		/// full.
		/// </summary>
		[DrariVexMessage(Length = 250, Rows = 1)]
		StartTeach_KameraTeach = 5060,
		[DrariVexMessage(Length = 300, Rows = 1)]
		StartTeachJob_KameraTeach,
		[DrariVexMessage(Length = 300, Rows = 1)]
		StartTrainingJob_KameraTeach,
		[DrariVexMessage(Length = 300, Rows = 1)]
		StartRealJob_KameraTeach,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TheTeachingjobCannotBeStarted_KameraTeach,
		[DrariVexMessage(Length = 550, Rows = 1)]
		BecauseNoJetvisioWindowsAreIncluded_KameraTeach,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TheTrainingjobCannotBeStarted_KameraTeach,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TeachingModeCannotBeExecuted_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TrainingModeCannotBeExecuted_Main,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PleaseSaveTheCurrentJobAgain_Main,
		[DrariVexMessage(Length = 300, Rows = 1)]
		TeachingMode_KameraTeach,
		[DrariVexMessage(Length = 300, Rows = 1)]
		TrainingMode_KameraTeach,
		[DrariVexMessage(Length = 550, Rows = 2)]
		JetvisioTriggerDelayIsLargerThanPrintgoDistance_JobSet = 5080,
		[DrariVexMessage(Length = 550, Rows = 1)]
		PleaseCorrectTheValues_JobSet,
		[DrariVexMessage(Length = 650, Rows = 2)]
		ItsNotPossibleToSetUpAJetvisioWindowForThisKindOfObject_ObjectSet,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		LogFileCouldNotResetPleaseTryItAgain_Service = 5083,
		[DrariVexMessage(Length = 520, Rows = 2)]
		LogFileCopiedSuccessfullToTheUSBStick_Service,
		[DrariVexMessage(Length = 520, Rows = 2)]
		InsertUSBStickToExportLogFile_Service,
		/// <summary>
		/// Page_InkSys is 5090, and variable_BCFormatF is explicitly 5091.
		/// ItIsnotPossibleToChangeTheTestprintJob is fixed at 5100 and the four backflowSensitivity
		/// entries follow at 5101 to 5104.
		/// </summary>
		[DrariVexMessage(Length = 120, Rows = 1)]
		Page_InkSys = 5090,
		[DrariVexMessage(Length = 120, Rows = 1)]
		variable_BCFormatF = 5091,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ItIsnotPossibleToChangeTheTestprintJob = 5100,
		[DrariVexMessage(Length = 450, Rows = 1)]
		backflowSensitivity,
		[DrariVexMessage(Length = 200, Rows = 1)]
		backflowSensitivityFast,
		[DrariVexMessage(Length = 200, Rows = 1)]
		backflowSensitivityBalanced,
		[DrariVexMessage(Length = 200, Rows = 1)]
		backflowSensitivitySlow,
		/// <summary>
		/// VisionSensor is 5500, VisionSensorEnable 5501 and VisionSensorParameter 5502. The sensor
		/// input functions are fixed at 5505, 5506 and 5507, and the output functions start at 5510
		/// and reach 5512. VisionSensorEnableJob 5520, TriggerWatch1 5521, TriggerWatch2 5522,
		/// TriggerDivider 5525 and TriggerDelay 5530 follow. VisionSensorBadSignals 5540 leads a
		/// run to VisionSensorSubsequentError at 5543.
		/// </summary>
		[DrariVexMessage(Length = 120, Rows = 2)]
		VisionSensor = 5500,
		[DrariVexMessage(Length = 520, Rows = 1)]
		VisionSensorEnable,
		[DrariVexMessage(Length = 520, Rows = 1)]
		VisionSensorParameter,
		[DrariVexMessage(Length = 260, Rows = 2)]
		VisionSensorInputFunctionSensorOK = 5505,
		[DrariVexMessage(Length = 250, Rows = 2)]
		VisionSensorInputFunctionSensorNotOK = 5506,
		[DrariVexMessage(Length = 520, Rows = 1)]
		VisionSensorInputFunctionSensorTooFast = 5507,
		[DrariVexMessage(Length = 250, Rows = 2)]
		VisionSensorOutputFunctionError = 5510,
		[DrariVexMessage(Length = 250, Rows = 2)]
		VisionSensorOutputFunctionWarning,
		[DrariVexMessage(Length = 520, Rows = 2)]
		VisionSensorOutputFunctionTrigger,
		[DrariVexMessage(Length = 590, Rows = 1)]
		VisionSensorEnableJob = 5520,
		[DrariVexMessage(Length = 260, Rows = 1)]
		VisionSensorTriggerWatch1,
		[DrariVexMessage(Length = 390, Rows = 1)]
		VisionSensorTriggerWatch2,
		[DrariVexMessage(Length = 440, Rows = 1)]
		VisionSensorTriggerDivider = 5525,
		[DrariVexMessage(Length = 440, Rows = 1)]
		VisionSensorTriggerDelay = 5530,
		[DrariVexMessage(Length = 335, Rows = 1)]
		VisionSensorBadSignals = 5540,
		[DrariVexMessage(Length = 335, Rows = 1)]
		VisionSensorTooFastSignals,
		[DrariVexMessage(Length = 360, Rows = 1)]
		VisionSensorSubsequentWarning,
		[DrariVexMessage(Length = 360, Rows = 1)]
		VisionSensorSubsequentError,
		/// <summary>
		/// FixPrintLength_JobSet is 5600 and DontUsePGBuffer_JobSet 5601. The self-test entries
		/// start at 6000 and count Testname_InkSys 6003, CycleNo_InkSys 6004, CountOfCycles_InkSys
		/// 6005 and Commands_InkSys 6006.
		/// </summary>
		[DrariVexMessage(Length = 600, Rows = 1)]
		FixPrintLength_JobSet = 5600,
		[DrariVexMessage(Length = 600, Rows = 1)]
		DontUsePGBuffer_JobSet,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DoYouWantToOverwriteTheExistingSelftestlogTxtFile_InkSys = 6000,
		[DrariVexMessage(Length = 550, Rows = 2)]
		SelftestLogSavedToUSBStick_InkSys,
		[DrariVexMessage(Length = 1200, Rows = 1)]
		CouldNotSaveSelftestLogToUSBStick_InkSys,
		[DrariVexMessage(Length = 180, Rows = 1)]
		Testname_InkSys,
		[DrariVexMessage(Length = 120, Rows = 2)]
		CycleNo_InkSys,
		[DrariVexMessage(Length = 160, Rows = 2)]
		CountOfCycles_InkSys,
		[DrariVexMessage(Length = 250, Rows = 1)]
		Commands_InkSys,
		/// <summary>
		/// Meridiem_ObjectSet is 6050, DoYouWantToDeleteExternTextMemory_Main 6100 and
		/// TestprintWasDeleted_Main 6150. JobHistoryProtocol_JobHistory is 6200, and
		/// JobHistoryStarted_JobHistory is fixed at 6202, so 6201 is free. JobHistoryStarted starts
		/// a run to EnablePrintHistoryWarning_JobHistory at 6206.
		/// </summary>
		[DrariVexMessage(Length = 140, Rows = 1)]
		Meridiem_ObjectSet = 6050,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouWantToDeleteExternTextMemory_Main = 6100,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TestprintWasDeleted_Main = 6150,
		[DrariVexMessage(Length = 550, Rows = 1)]
		JobHistoryProtocol_JobHistory = 6200,
		[DrariVexMessage(Length = 150, Rows = 1)]
		JobHistoryStarted_JobHistory = 6202,
		[DrariVexMessage(Length = 150, Rows = 1)]
		JobHistoryStopped_JobHistory,
		[DrariVexMessage(Length = 250, Rows = 1)]
		JobHistoryTotalCount_JobHistory,
		[DrariVexMessage(Length = 550, Rows = 1)]
		JobHistoryDeleteLog_JobHistory,
		[DrariVexMessage(Length = 550, Rows = 1)]
		EnablePrintHistoryWarning_JobHistory,
		/// <summary>
		/// JobHistoryDetailProtocol_JobHistory is 6250. JobHistorySaved and CouldNotSaveJobHistory
		/// take 6280 and 6281. UpdateInfoSaved_Export is fixed at 6285 and the next three reach
		/// 6288. AdvancedOptions_ObjectSettings is 6300 and SpecialJulianDate_ObjectSettings 6301.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		JobHistoryDetailProtocol_JobHistory = 6250,
		[DrariVexMessage(Length = 550, Rows = 1)]
		JobHistorySaved_JobHistory = 6280,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotSaveJobHistory_JobHistory,
		[DrariVexMessage(Length = 550, Rows = 1)]
		UpdateInfoSaved_Export = 6285,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotSaveUpdateInfo_Export,
		[DrariVexMessage(Length = 550, Rows = 1)]
		TAGactivatedInfoSaved_Export,
		[DrariVexMessage(Length = 550, Rows = 1)]
		CouldNotSaveTAGactivatedInfo_Export,
		[DrariVexMessage(Length = 300, Rows = 1)]
		AdvancedOptions_ObjectSettings = 6300,
		[DrariVexMessage(Length = 500, Rows = 1)]
		SpecialJulianDate_ObjectSettings,
		/// <summary>
		/// SafteyModeStarUp_Main is 6350 and allows 8 rows. It is the only entry whose Rows is not
		/// 1, 2 or 3, so a row check that expects at most three rows would reject a valid
		/// translation for this key. RestartPrinter_ErrorMessage follows at 6351.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 8)]
		SafteyModeStarUp_Main = 6350,
		[DrariVexMessage(Length = 200, Rows = 2)]
		RestartPrinter_ErrorMessage,
		/// <summary>
		/// VNCpasswordSettings_BasicSettings is fixed at 6360 and ResetPrinter_Message at 6370.
		/// TAGtype_Export is 6400 and TypeNr_Export 6401. DateChange_JobSet then jumps to 10000.
		/// </summary>
		[DrariVexMessage(Length = 500, Rows = 2)]
		VNCpasswordSettings_BasicSettings = 6360,
		[DrariVexMessage(Length = 500, Rows = 2)]
		ResetPrinter_Message = 6370,
		[DrariVexMessage(Length = 150, Rows = 1)]
		TAGtype_Export = 6400,
		[DrariVexMessage(Length = 150, Rows = 1)]
		TypeNr_Export,
		/// <summary>
		/// DateChange_JobSet is 10000, AttentionDateTimeFreezeIsActive 10001 and
		/// CloseAndSetDateTimeNormal 10002. FromThisTypeCanAddOnlyThreeObject_Editor is fixed at
		/// 10010 and FromThisTypeCanAddOnlyOneObject_Editor follows at 10011.
		/// </summary>
		[DrariVexMessage(Length = 140, Rows = 3)]
		DateChange_JobSet = 10000,
		[DrariVexMessage(Length = 300, Rows = 2)]
		AttentionDateTimeFreezeIsActive_DateTimeFreezeFunction,
		[DrariVexMessage(Length = 140, Rows = 2)]
		CloseAndSetDateTimeNormal_DateTimeFreezeFunction,
		[DrariVexMessage(Length = 550, Rows = 1)]
		FromThisTypeCanAddOnlyThreeObject_Editor = 10010,
		[DrariVexMessage(Length = 550, Rows = 1)]
		FromThisTypeCanAddOnlyOneObject_Editor,
		/// <summary>
		/// ForChangingSystemParameter_BasicSet is 99980. ChangingJETvisioHandling_BasicSet is fixed
		/// at 99985, so 99981 to 99984 are free. The run from 99985 continues to
		/// PrintgoGateSensor_IOTest at 99990.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		ForChangingSystemParameter_BasicSet = 99980,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ChangingJETvisioHandling_BasicSet = 99985,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ChangingArabicTypeDirection_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 2)]
		ChangingAddtitonalAsiaKeyboard_BasicSet,
		/// <summary>
		/// All_File has the value 99988. It sits between the BasicSet and DataLog entries, so
		/// inserting anything from 99985 onward changes its value along with the entries after it.
		/// </summary>
		[DrariVexMessage(Length = 170, Rows = 1)]
		All_File,
		[DrariVexMessage(Length = 550, Rows = 2)]
		DoYouWantToOverwriteTheExistingDatalogTxtFile_DataLog,
		[DrariVexMessage(Length = 250, Rows = 1)]
		PrintgoGateSensor_IOTest,
		/// <summary>
		/// ObjectsOutsideOfPrintArea_Editor is fixed at 99992, which leaves 99991 free.
		/// DoYouReallyWantToSave_Editor is 99993 and ChangingIpAdressOrSubnetMask_BasicSet 99994.
		/// ItIsNecessaryToResetTheWholeSystem_BasicSet is fixed at 99996, so 99995 is free.
		/// </summary>
		[DrariVexMessage(Length = 550, Rows = 1)]
		ObjectsOutsideOfPrintArea_Editor = 99992,
		[DrariVexMessage(Length = 550, Rows = 1)]
		DoYouReallyWantToSave_Editor,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ChangingIpAdressOrSubnetMask_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ItIsNecessaryToResetTheWholeSystem_BasicSet = 99996,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ChangingDateFormat_BasicSet,
		[DrariVexMessage(Length = 550, Rows = 1)]
		ChangingLanguage_BasicSet,
		/// <summary>
		/// ThousandThirtyOne_Main has value 99999, after ChangingDateFormat_BasicSet 99997 and
		/// ChangingLanguage_BasicSet 99998. With Length 60 it shares the smallest Length in the
		/// enum. GraphicFilePath_JobSel next is fixed at 100102.
		/// </summary>
		[DrariVexMessage(Length = 60, Rows = 1)]
		ThousandThirtyOne_Main,
		[DrariVexMessage(Length = 210, Rows = 2)]
		GraphicFilePath_JobSel = 100102,
		/// <summary>
		/// RepeatActivatingServiceMessageTAG_TAGread is fixed at 100200, and the next three entries
		/// reach 100203. RemoveActivateLotusInk_TAGread is fixed at 100211, and the last two follow
		/// at 100212 and 100213. 100213 is the largest value in the enum and well within int range.
		/// </summary>
		[DrariVexMessage(Length = 2000, Rows = 2)]
		RepeatActivatingServiceMessageTAG_TAGread = 100200,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		RemoveServiceMessageTAG_TAGread,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		ActivateServiceMessageTAG_TAGread,
		[DrariVexMessage(Length = 2000, Rows = 1)]
		ServiceMessageTAGalreadyActivated_TAGread,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		RemoveActivateLotusInk_TAGread = 100211,
		[DrariVexMessage(Length = 2000, Rows = 2)]
		ActivateLotusInkTAG_TAGread,
		[DrariVexMessage(Length = 2000, Rows = 1)]
		FunctionLotusInkAlreadyActivated_TAGread
	}
}
