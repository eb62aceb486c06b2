/*
 * Numbers the installation steps, progress flags and outcomes, and the command and serial event
 * codes exchanged with the device.
 */
namespace quabeNor.DeviceInstall
{
    #region Enums

    internal enum InstallationSteps { Auto = 0, BootLoader = 1, FileSystem = 2, Kernel = 3, DeviceConfig = 4 };
    /// <summary>
    /// FlagType does not mirror InstallationSteps: Kernel is 3 as a step but 1 as a flag, so
    /// convert between them by name, not by number.
    /// </summary>
    internal enum FlagType { BootLoader = 0, Kernel = 1, FileSystem = 2, Config = 3 };
    internal enum FlagStatus { Wait = 0, Start = 1, OK = 2, Failed = 3 };
    internal enum InstallationStatusType
    { NotStarted = 0, Installing = 1, InstallationSuccedded = 2, InstallationFailed = 3,
        LensFocusStarted = 4, LensFocusConfigured = 5, LensFocusNotConfigured = 6 };

    #region StandardCommands

    internal enum StandardCommands
	{ 
		mech_but_on, mech_but_off, 
		brivedor_on, brivedor_off,
		/// <summary>
		/// Unlike the other pairs, off comes first here, so ignition_off is 4 and ignition_on is 5.
		/// </summary>
		ignition_off, ignition_on,
		test_on, test_off,
		door_on, door_off,
		alarm_on, alarm_off,
		panic_on, panic_off,
		fan_on, fan_off 
	};

    #endregion

    #region SerialPortEvent

    internal enum SerialEventType	// matching to the C definitions (market in hex)
	{ Door = 0x01, Panic = 0x10, Alarm = 0x20 };

    #endregion

    #endregion

}
