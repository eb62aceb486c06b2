namespace quaviVia.Wifi
{
    /// <summary>
    /// Commands of the device's Wi-Fi protocol. Each request starts with a 6-byte header: the
    /// command as a 4-byte unsigned value, then a 2-byte payload length (see WlanPacketCmd). The
    /// device's own numbering is not in this code base, so the values below are this code's
    /// choice; the device stand-in (stubs/WlanDevice) answers the same values.
    /// Replies: commands marked "text" get a TCPDataHeaderExt (8-byte header plus 50 bytes of
    /// text); WlanGetDirFiles and WlanGetFile get a TCPDataHeader followed by dataLen bytes;
    /// WlanPutFile, WlanDummy and WlanStopSelfDiagnostic get no reply; every other command gets
    /// a TCPDataHeader with no data. A non-zero header type is a device error.
    /// </summary>
    public enum WlanCommands : uint
    {
        // files and folders (payload: WlanFileDef)
        WlanGetDirFiles = 1,
        WlanChangeDir = 2,
        WlanGetFile = 3,
        WlanPutFile = 4,
        WlanDeleteFile = 5,
        WlanMakeDir = 6,
        WlanRemoveDir = 7,
        WlanMove = 8,
        WlanFileExists = 9,                 // text: "1" or "0"
        WlanSendRequestFile = 10,           // text: "status|file|size" (WlanResponseStatus)
        WlanSendRequestDate = 11,           // text: as WlanSendRequestFile
        WlanGetExtendedVideosPath = 12,     // text: "flag|path"

        // identity and versions (text replies)
        WlanGetProductType = 20,
        WlanGetFirmware = 21,
        WlanGetKernel = 22,
        WlanGetAosp = 23,
        WlanGetSerialNumber = 24,
        WlanGetDeviceMAC = 25,
        WlanGetAPMAC = 26,
        WlanGetImei = 27,
        WlanGetImsi = 28,
        WlanGetIccid = 29,

        // state readings (text replies)
        WlanCheckCellConnStatus = 30,       // "networkType,signalStrength"
        WlanGetCellOperators = 31,
        WlanGetGpsStatus = 32,              // "1" valid
        WlanGetAccStatus = 33,              // "1" valid
        WlanGetDiskSize = 34,
        WlanGetSdCardStatus = 35,           // "status|scanDisk|storage|usageKB"
        WlanGetSdCardVendor = 36,
        WlanGetGforce = 37,
        WlanGetGforceThresholds = 38,       // "windowX|windowY|thresholdX|thresholdY"
        WlanGetResolutionMode = 39,
        WlanGetAxisValues = 40,             // bit mask: frontal, lateral, vertical
        WlanNetworkStatus = 41,             // "ssid|flags|frequency|quality|level|noise|mac|networks"

        // settings written to the device
        WlanPutSerialNumber = 50,
        WlanPutDeviceIP = 51,               // "ip\nmask"
        WlanPutServerIP = 52,
        WlanSetRecconectDelay = 53,
        WlanUploadConfigKeyValue = 54,      // "key=value"
        WlanUploadConfigSave = 55,
        WlanGetConfigValue = 56,            // text: the value
        WlanUploadConfirm = 57,
        WlanKernelUploadConfirm = 58,
        WlanAospUploadConfirm = 59,

        // SD card
        WlanFormatSdCard = 60,
        WlanFormatSdCardQuick = 61,
        WlanScanDisk = 62,

        // signals, streaming, service
        WlanLedFlickerLabelPrint = 70,
        WlanLedStopFlickerLabelPrint = 71,
        WlanCheckBuzzer = 72,
        WlanDisplaySerialNumber = 73,
        WlanMakeCleanForShipment = 74,
        WlanStartStreaming = 75,            // "camera|infrared|protocol"
        WlanStopStreaming = 76,
        WlanStartSelfDiagnostic = 77,       // text: "cmdType|timeout|bufferLength"
        WlanStopSelfDiagnostic = 78,
        WlanStartSsh = 79,                  // text: "userName|password"
        WlanStopSsh = 80,
        WlanDummy = 90,                     // keep-alive, no reply
        WlanKeepAliveWithResponse = 91,
    }
}
