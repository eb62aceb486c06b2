/*
 * Numbers the main menu modules, the install screen modules and the three device generations.
 */
namespace quabeNor.Main
{
    #region Enums

    #region AlderiaApp

    #region MainModules_AlderiaApp

    internal enum MainModules
	{
		NewDevicesAuto = 0,
		NewDevicesManual = 1,
		DriverKey = 2,
		Gsm = 3,
		Rma = 4,
		RmaBack = 5,
		BrivedorDevelopment = 6,
        Settings = 7,
        Wiki = 8
	};

    #endregion

    #region InstallModules_AlderiaApp

    /// <summary>
    /// Shared names get different numbers than in MainModules: DriverKey is 2 there and 9 here,
    /// Settings 7 and 11.
    /// </summary>
    internal enum InstallModules
	{
        AutomaticInstall = 0,
		ManualBootLoader = 1,
		ManualKernel = 2,
		ManualFileSystem = 3,
		ManualAospX3 = 4,
		ManualFirmwareX3 = 5,

		ManualCameraConfig = 6,
		LensFocus = 7,
		EventTest = 8,

        DriverKey = 9,
        Gsm = 10,

        Settings = 11,
        Wiki = 12
    };

    #endregion

    #region Device_X1_X2_X3

	public enum DeviceTypeFactory { X1 = 0, X2 = 1, X3 = 2 }

    #endregion

    #endregion

    #endregion

}
