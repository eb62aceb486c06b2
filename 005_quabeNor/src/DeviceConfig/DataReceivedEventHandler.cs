/*
 * Declares two image callback signatures that differ only in the command enum they carry, and the
 * socket command codes, which leave gaps between 4 and 49 and between 52 and 99.
 */
using System.Drawing;

namespace quabeNor.DeviceConfig
{
    #region DataEventHandlers

    internal delegate void OnGetCameraImageHandler(Image img, int nrCamera, Commands command);
    internal delegate void OnGetImageHandler(Image img, int nrCamera, SocketCommands command);

    internal enum SocketCommands
    {
        Cam0 = 0,
        Cam1 = 1,
        EventTest = 2,
        Config = 3,
        FormatSdCard = 50,
        IOPortTest = 51,
        CamBoth = 100,
        Exit = 101
    }

    #endregion
}
