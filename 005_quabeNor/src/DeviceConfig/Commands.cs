/*
 * Numbers the device configuration command and the three camera display choices.
 */
namespace quabeNor.DeviceConfig
{
    #region Enums

    internal enum Commands { ConfigDevice = 0, ShowCamera0 = 1, ShowCamera1 = 2, ShowBothCameras = 3 }

    #endregion
}
