/*
 * Talks to a device over one socket through a WlanFileInterface and turns each query or command
 * into log lines plus a bool result. The Inspect methods come first: InspectDeviceType and one of
 * the InspectFirmware methods give the device type and firmware version. The other inspections
 * take those two values and return success with an empty or default value when that combination is
 * not queried. InspectSdCard lists the device's storage folder into Event objects. DoDownload then
 * deletes the entries that are not events and downloads each event into a folder named after the
 * serial number. Progress and rate callbacks from the interface are passed on as this class's
 * events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using quaviVia.Extract;
using quaviVia.Settings;
using quaviVia.Wifi;

namespace quabeNor.EventTest
{
    /// <summary>
    /// One instance wraps one socket. It creates its own WlanFileInterface and releases it in
    /// CloseConnection.
    /// </summary>
    class WlanBridge
    {
        /// <summary>
        /// Shared by OnGetCurrentFile and OnAfterTransferFile, which both pass the Event currently
        /// being handled.
        /// </summary>
        public delegate void GetCurrentFileHandler(Event currentEvent);

        /// <summary>
        /// Raised with each entry just before DeleteRemoteFiles deletes it or TransferFiles
        /// downloads it.
        /// </summary>
        public event GetCurrentFileHandler OnGetCurrentFile;
        /// <summary>
        /// Raised only after GetFile succeeds for an event. By then Downloaded is already true, and
        /// the remote copy has not yet been deleted.
        /// </summary>
        public event GetCurrentFileHandler OnAfterTransferFile;
        public delegate void TransferProgressHandler(long totalFileSize, long totalBytesTransferred);

        /// <summary>
        /// Raised from TransferProgress, which wlanObj.Progress calls, so it fires only while the
        /// interface reports progress.
        /// </summary>
        public event TransferProgressHandler OnTransferProgress;
        public delegate void RateProgressHandler(float kbRate);

        /// <summary>
        /// Raised from RateProgress, which is subscribed to wlanObj.Rate.
        /// </summary>
        public event RateProgressHandler OnRateProgress;

        /// <summary>
        /// Every device call goes through this object. ChangeDirectory sets a remote current
        /// directory that later FindFiles and GetFile calls rely on, so the order of calls matters.
        /// </summary>
        private readonly WlanFileInterface wlanObj;

        /// <summary>
        /// True from construction until CloseConnection runs once. A second CloseConnection call
        /// does nothing.
        /// </summary>
        private bool connectionActive;

        //----------------------------------------------------------------------
        public WlanBridge(System.Net.Sockets.Socket socket)
        {
            // The socket is handed to the interface, which makes all further reads and writes.
            wlanObj = new WlanFileInterface(socket);
            // Subscribed here so progress and rate reach listeners for every GetFile call,
            // including the version.cfg fetch in GetFirmwareVersion.
            wlanObj.Progress += TransferProgress;
            wlanObj.Rate += RateProgress;
            connectionActive = true;
        }
        //----------------------------------------------------------------------
        public bool InspectDeviceType(out int deviceType, Logger logger)
        {
            // Pattern used by every method here: the label is written with false, then the result
            // with true. On failure an empty write with true comes first, then an "Error:" line.
            logger.WriteLog("- Inspecting device type: ", false);
            if (!wlanObj.GetDeviceType(out deviceType))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            // Any code other than 2 or 3, including 1 and unknown values, is logged as X1. The out
            // parameter still holds the raw number the device sent.
            var deviceTypeStr = "X1";
            if (deviceType == 2)
            {
                deviceTypeStr = "X2";
            }
            else if (deviceType == 3)
            {
                deviceTypeStr = "X3";
            }
            logger.WriteLog(deviceTypeStr, true);
            return true;
        }
        //----------------------------------------------------------------------
        public bool InspectFirmwareOld(string localCfgFolder, out decimal firmwareVersion, Logger logger)
        {
            // Reads the version from a version.cfg file on the device instead of asking for it
            // directly. The out value is 0 on every failure path.
            logger.WriteLog("- Inspecting device firmware: ", false);
            firmwareVersion = 0;

            // The local folder must exist because GetFirmwareVersion downloads version.cfg into it
            // under a GUID name.
            if (!Directory.Exists(localCfgFolder))
            {
                try
                {
                    Directory.CreateDirectory(localCfgFolder);
                }
                catch (Exception e)
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + e.Message, true);
                    return false;
                }
            }

            // The remote current directory stays at /Version/ afterwards, so later listing or
            // download calls need their own ChangeDirectory, as InspectSdCard and DoDownload do.
            if (!wlanObj.ChangeDirectory("/Version/"))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            List<WlanFileDef> dirInfo;
            // The true argument sits where InspectSdCard passes its hideSystem flag.
            if (!wlanObj.FindFiles(out dirInfo, true))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            var found = false;
            string error;
            // Matching ignores case through ToLower, and the break means only the first match
            // counts. The entry itself is not used; GetFirmwareVersion fetches the fixed name
            // version.cfg from the current directory.
            foreach (var info in dirInfo.Where(info => info.name.ToLower() == "version.cfg"))
            {
                firmwareVersion = GetFirmwareVersion(localCfgFolder, out error);
                // GetFirmwareVersion returns 0 to signal failure, so a file that really holds 0 is
                // also treated as an error.
                if (firmwareVersion == 0)
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + error, true);
                    return false;
                }
                found = true;
                break;
            }

            if (!found)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Unable to find version.cfg file", true);
                return false;
            }

            // N1 rounds only the logged text to one decimal, for example 2.14 is logged as 2.1 and
            // 4.16 as 4.2. The returned value keeps full precision.
            logger.WriteLog(firmwareVersion.ToString("N1"), true);
            return true;
        }
        //----------------------------------------------------------------------
        public bool InspectFirmwareNew(out decimal firmwareVersion, Logger logger)
        {
            // Asks the device for the version in one call, with no temporary file and no directory
            // change.
            logger.WriteLog("- Inspecting device firmware: ", false);

            if (!wlanObj.GetFirmwareVersion(out firmwareVersion))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog(firmwareVersion.ToString("N1"), true);
            return true;
        }
        //----------------------------------------------------------------------
        public bool InspectSerialNumber(out string serialNumber, Logger logger)
        {
            logger.WriteLog("- Getting serial number: ", false);

            if (!wlanObj.GetSerialNumber(out serialNumber))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog(serialNumber, true);
            return true;
        }
        //----------------------------------------------------------------------
        public bool InspectDeviceMac(int deviceType, decimal firmwareVersion, out string deviceMac, Logger logger)
        {
            // Returning true with an empty string means "not queried". Callers cannot tell that
            // apart from a device that has no value.
            deviceMac = string.Empty;

            if (deviceType == 1)
            {   // X1 block
                return true;
            }

            // Decimal comparison is exact: firmware 2.11 is skipped, 2.12 and above is queried.
            if (firmwareVersion < 2.12m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting device MAC address: ", false);

            try
            {
                if (!wlanObj.GetDeviceMac(out deviceMac))
                {
                    throw new Exception(wlanObj.LastError);
                }

                // This check runs before NUL characters are removed, so a reply made only of NULs
                // passes here and comes back as an empty string.
                if (deviceMac == string.Empty)
                {
                    throw new Exception("empty device mac");
                }

                // Removes NUL padding from the fixed-size reply.
                deviceMac = deviceMac.Replace("\0", "");
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            logger.WriteLog(deviceMac, true);
            return true;
        }
        //----------------------------------------
        public bool InspectImei(int deviceType, decimal firmwareVersion, out string imei, Logger logger)
        {
            // Same flow as InspectDeviceMac, but types 1 and 2 are skipped and the threshold is
            // 4.00. Any other type code, such as 3 or an unknown value, is queried when firmware
            // is 4.00 or higher.
            imei = string.Empty;

            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.00m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting device Imei: ", false);

            try
            {
                if (!wlanObj.GetImei(out imei))
                {
                    throw new Exception(wlanObj.LastError);
                }

                if (imei == string.Empty)
                {
                    throw new Exception("empty device Imei");
                }

                imei = imei.Replace("\0", "");
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            logger.WriteLog(imei, true);
            return true;
        }
        //----------------------------------------
        public bool InspectImsi(int deviceType, decimal firmwareVersion, out string imsi, Logger logger)
        {
            // Same skip rules and NUL handling as InspectImei.
            imsi = string.Empty;

            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.00m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting device Imsi: ", false);

            try
            {
                if (!wlanObj.GetImsi(out imsi))
                {
                    throw new Exception(wlanObj.LastError);
                }

                if (imsi == string.Empty)
                {
                    throw new Exception("empty device Imsi");
                }

                imsi = imsi.Replace("\0", "");
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            logger.WriteLog(imsi, true);
            return true;
        }
        //----------------------------------------
        public bool InspectIccid(int deviceType, decimal firmwareVersion, out string iccid, Logger logger)
        {
            // Same skip rules and NUL handling as InspectImei.
            iccid = string.Empty;

            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.00m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting device Iccid: ", false);

            try
            {
                if (!wlanObj.GetIccid(out iccid))
                {
                    throw new Exception(wlanObj.LastError);
                }

                if (iccid == string.Empty)
                {
                    throw new Exception("empty device Iccid");
                }

                iccid = iccid.Replace("\0", "");
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            logger.WriteLog(iccid, true);
            return true;
        }
        //----------------------------------------
        public bool InspectCellConnectionStatus(int deviceType, decimal firmwareVersion, bool allowUnknownNetworkType, out string networkType,
                                out string signalStrength, Logger logger)
        {
            // Both outputs stay empty when the query is skipped or fails before parsing.
            networkType = string.Empty;
            signalStrength = string.Empty;

            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.00m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting cell connection status: ", false);

            string status = string.Empty;

            try
            {
                if (!wlanObj.GetCellConnectionStatus(out status))
                {
                    throw new Exception(wlanObj.LastError);
                }

                // Trimmed after NUL removal so that trailing padding or whitespace does not end up
                // in the second field.
                status = status.Replace("\0", "").Trim();
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            logger.WriteLog(status, true);
            logger.WriteLog("- Parsing cell connection status: ", false);

            try
            {
                // The reply must be exactly "networkType,signalStrength". For example, "13,3" is
                // parsed, while "13" or "13,3,1" fails with invalid format.
                var parts = status.Split(',');
                if (parts.Length != 2)
                {
                    throw new Exception("invalid format");
                }

                var iNetworkType = Conversion.ToInteger(parts[0], 0);
                // When Conversion.ToInteger yields 0, the network type is treated as none. Only
                // callers that pass allowUnknownNetworkType get past this line with 0, and they
                // then see "N/A (0)".
                if (iNetworkType == 0 && !allowUnknownNetworkType)
                {
                    throw new Exception("invalid network type");
                }

                // Several raw codes fold into each generation label. For example, 13 and 18 both
                // give "4G", and codes not listed, such as 19 or negatives, give "N/A".
                switch (iNetworkType)
                {   // 2.2.10 Define (NETWORK_NONE (0))
                    case 0:
                        networkType = "N/A (0)";
                        break;
                    // 2.2.10 Define (NETWORK_2G      1)
                    case 1:
                    case 2:
                    case 4:
                    case 7:
                    case 11:
                    case 16:
                        networkType = "2G";
                        break;
                    // 2.2.10 Define (NETWORK_3G      2)
                    case 3:
                    case 5:
                    case 6:
                    case 8:
                    case 9:
                    case 10:
                    case 12:
                    case 14:
                    case 15:
                    case 17:
                        networkType = "3G";
                        break;
                    // 2.2.10 Define (NETWORK_4G      3)
                    case 13:
                    case 18:
                        networkType = "4G";
                        break;
                    // 2.2.10 Define (NETWORK_MAXNUM (4))
                    default:
                        networkType = "N/A";
                        break;
                }

                var iSignalStrength = Conversion.ToInteger(parts[1], 0);
                // Worked example: "13,3" gives networkType "4G" and signalStrength "Good (3)". A
                // code such as 7 is outside 0–4 and gives "N/A (7)", which still passes.
                switch (iSignalStrength)
                {   // 2.2.9 Define (CELL_SIGNAL_STRENGTH_NONE     0)
                    case 0:
                        signalStrength = "None";
                        break;
                    // 2.2.9 Define (CELL_SIGNAL_STRENGTH_POOR     1)
                    case 1:
                        signalStrength = "Poor";
                        break;
                    // 2.2.9 Define (CELL_SIGNAL_STRENGTH_MODERATE 2)
                    case 2:
                        signalStrength = "Moderate";
                        break;
                    // 2.2.9 Define (CELL_SIGNAL_STRENGTH_GOOD     3)
                    case 3:
                        signalStrength = "Good";
                        break;
                    // 2.2.9 Define (CELL_SIGNAL_STRENGTH_GREAT    4)
                    case 4:
                        signalStrength = "Great";
                        break;
                    default:
                        signalStrength = "N/A";
                        break;
                }

                // The raw number is appended after the label, so every result ends with the code
                // in parentheses.
                signalStrength += " (" + iSignalStrength + ")";

                // Strength 0 fails only after both out strings are set, so a false return can
                // still leave networkType and "None (0)" in the outputs.
                if (iSignalStrength == 0)
                {
                    throw new Exception("invalid signal strength");
                }

                logger.WriteLog("- " + networkType + " " + signalStrength, true);
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            return true;
        }
        //----------------------------------------
        public bool InspectCellOperators(int deviceType, decimal firmwareVersion, out string cellOperators, Logger logger)
        {
            // Same skip rules as InspectImei.
            cellOperators = string.Empty;

            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.00m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting cell operators: ", false);

            try
            {
                if (!wlanObj.GetCellOperators(out cellOperators))
                {
                    throw new Exception(wlanObj.LastError);
                }

                // Unlike the MAC, IMEI, IMSI and ICCID queries, an empty operator list is accepted
                // as success.
                cellOperators = cellOperators.Replace("\0", "");
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            logger.WriteLog(cellOperators, true);
            return true;
        }


        //----------------------------------------
        public bool InspectGpsStatus(int deviceType, decimal firmwareVersion, out bool gpsValid, out bool gpsStatusSkipped, Logger logger)
        {
            // Defaults are valid and skipped, so a caller that ignores the skip flag sees a valid
            // GPS for types 1 and 2 and for firmware below 4.16.
            gpsValid = true;

            gpsStatusSkipped = true;
            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.16m)
            {   // no supported
                return true;
            }

            // From here on, the status counts as queried, so even a failed query reports skipped
            // as false.
            gpsStatusSkipped = false;


            logger.WriteLog("- Getting gps status: ", false);

            try
            {
                if (!wlanObj.GetGpsStatus(out gpsValid))
                {
                    throw new Exception(wlanObj.LastError);
                }
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            // Only a successful query reaches this line, so gpsValid holds the device's answer
            // here.
            if (gpsValid)
            {
                logger.WriteLog("valid", true);
            }
            else
            {
                logger.WriteLog("invalid", true);
            }
            return true;
        }

        //----------------------------------------
        public bool InspectAccStatus(int deviceType, decimal firmwareVersion, out bool accValid, out bool accStatusSkipped, Logger logger)
        {
            // Mirrors InspectGpsStatus: same defaults, the same 4.16 threshold, and the skip flag
            // cleared only once the query is attempted.
            accValid = true;

            accStatusSkipped = true;
            if (deviceType == 1 || deviceType == 2)
            {   // X1, X2 blocks
                return true;
            }

            if (firmwareVersion < 4.16m)
            {   // no supported
                return true;
            }


            accStatusSkipped = false;
           

            logger.WriteLog("- Getting acc status: ", false);

            try
            {
                if (!wlanObj.GetAccStatus(out accValid))
                {
                    throw new Exception(wlanObj.LastError);
                }
            }
            catch (Exception e)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + e.Message, true);
                return false;
            }

            if (accValid)
            {
                logger.WriteLog("valid", true);
            }
            else
            {
                logger.WriteLog("invalid", true);
            }
            return true;
        }

        public bool InspectSdCardSize(int deviceType, decimal firmwareVersion, out long diskSize, Logger logger)
        {
            // Skipped only for type 1 or firmware below 2.14. Note the different type rule from
            // the cellular queries, which also skip type 2.
            diskSize = 0;

            if (deviceType == 1)
            {   // X1 block
                return true;
            }

            if (firmwareVersion < 2.14m)
            {   // no supported
                return true;
            }

            logger.WriteLog("- Getting device sd card size: ", false);
            if (!wlanObj.GetDiskSize(out diskSize))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            // N0 prints the gigabyte value with no decimals and with the current culture's group
            // separator.
            var gb = Conversion.ToSizeGB(diskSize).ToString("N0") + " GB";
            logger.WriteLog(gb, true);

            return true;
        }

        //----------------------------------------------------------------------
        public bool InspectSdCard(int deviceType, decimal firmwareVersion, ref string serialNumber, List<Event> FileList, Logger logger)
        {
            // Lists the device-specific storage folder and appends one Event per entry to
            // FileList, filling in the serial number from file names when the caller has none.
            logger.WriteLog("- Inspecting SD Card: ", false);

            // The storage path depends on the device type; see GetSdCardPath. DoDownload changes
            // into the same folder later.
            if (!wlanObj.ChangeDirectory(GetSdCardPath(deviceType)))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            var hideSystem = true;
            // From firmware 1.05, the listing asks for every file rather than hiding system
            // entries.
            if (firmwareVersion >= 1.05m) // enable all files even unknown files
            {
                hideSystem = false;
            }
            List<WlanFileDef> dirInfo;
            if (!wlanObj.FindFiles(out dirInfo, hideSystem))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }
            logger.WriteLog("OK", true);

            string error;
            // The serial number is worked out from the listing only when the caller passed an
            // empty one. A non-empty value passed by ref is used unchanged.
            if (serialNumber == string.Empty)
            {
                logger.WriteLog("- Getting serial number: ", false);
                serialNumber = GetSerialNumberFromCard(dirInfo, out error);

                if (serialNumber == string.Empty)
                {
                    logger.WriteLog("", true);
                    // GetSerialNumberFromCard returns an error only when an entry threw while
                    // being checked, so the generic message covers the case where no entry
                    // matched.
                    if (error != "")
                    {
                        logger.WriteLog("Error: " + error, true);
                    }
                    else
                    {
                        logger.WriteLog("Error: unable to get serial number", true);
                    }
                    return false;
                }

                logger.WriteLog(serialNumber, true);
            }

            logger.WriteLog("- Get all files from SD Card", true);
            var count = 0;
            // Every entry FindFiles returned is added, without the folder filter
            // GetSerialNumberFromCard applies. FileList is appended to, not cleared.
            foreach (var info in dirInfo)
            {
                var cam = new Event(info.name, info.len, serialNumber);
                FileList.Add(cam);
                logger.WriteLog(++count + ". " + cam.TransferLog, true);
            }

            return true;
        }

        //----------------------------------------------------------------------
        public bool DoDownload(int deviceType, List<Event> FileList, string serialNumber, Logger logger, bool canResume)
        {
            // Deletion runs before transfer, and the first failure in either stops the whole
            // download.
            logger.WriteLog("", true);

            // GetFile in TransferFiles uses bare file names, so the remote current directory has
            // to be the storage folder before any transfer.
            if (!wlanObj.ChangeDirectory(GetSdCardPath(deviceType)))
            {
                logger.WriteLog("- Start download failed ", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            if (!DeleteRemoteFiles(deviceType, FileList, logger))
            {
                return false;
            }

            if (!TransferFiles(deviceType, FileList, serialNumber, logger, canResume))
            {
                return false;
            }

            return true;
        }

        //----------------------------------------
        public bool DoPrintLedFlicker(Logger logger)
        {
            // This method and the four Do methods after it each send one command and log OK or the
            // interface's last error.
            logger.WriteLog("- Led flickering: ", false);
            if (!wlanObj.LedFlickerLabelPrint())
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog("OK", true);
            return true;
        }

        //----------------------------------------
        public bool DoPrintLedFlickerStop(Logger logger)
        {
            logger.WriteLog("- Stop led flickering: ", false);
            if (!wlanObj.LedFlickerStopLabelPrint())
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog("OK", true);
            return true;
        }

        //----------------------------------------
        public bool DoCheckBuzzer(Logger logger)
        {
            logger.WriteLog("- Check buzzer: ", false);
            if (!wlanObj.CheckBuzzer())
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog("OK", true);
            return true;
        }

        //----------------------------------------
        public bool DoDisplaySerialNumber(Logger logger)
        {
            logger.WriteLog("- Display serial number: ", false);
            if (!wlanObj.DisplaySerialNumber())
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog("OK", true);
            return true;
        }

        //----------------------------------------
        public bool DoMakeCleanForShipment(Logger logger)
        {
            logger.WriteLog("- Make clean: ", false);
            if (!wlanObj.MakeCleanForShipment())
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog("OK", true);
            return true;
        }

        //----------------------------------------
        public bool KeepAlive()
        {
            // Returns the interface's result directly and writes nothing to the log.
            return wlanObj.KeepAlive();
        }

        //----------------------------------------
        public void CloseConnection(bool disconnectCamera)
        {
            // The flag makes a second call a no-op, so Close is never sent twice.
            if (connectionActive)
            {
                if (disconnectCamera)
                {
                    wlanObj.StopCameraConnecting();
                    // A fixed 500 ms pause separates the stop request from closing the socket.
                    System.Threading.Thread.Sleep(500);
                }
                wlanObj.Close();
                connectionActive = false;
            }
        }

        //----------------------------------------------------------------------
        private decimal GetFirmwareVersion(string tmpDirectory, out string error)
        {
            // Returns 0 as the failure signal, with error holding a message on most failure paths.
            error = "";
            decimal firmwareVersion = 0;

            // The GUID is appended with no separator, so tmpDirectory must end in a separator. For
            // example, C:\tmp\ gives C:\tmp\<guid>.
            var file = tmpDirectory + Guid.NewGuid();
            if (!wlanObj.GetFile("version.cfg", file, false, false, false, false))
            {
                // A partly written temporary file is removed. Delete failures are ignored so the
                // transfer error is still reported.
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                    }
                }

                error = wlanObj.LastError;
                return 0;
            }

            if (File.Exists(file))
            {
                try
                {
                    var reader = new StreamReader(file);
                    var s = reader.ReadToEnd().Trim();
                    reader.Close();
                    // Trim only strips the ends, so these replacements also drop any line breaks
                    // inside the text before parsing.
                    s = s.Replace("\r\n", "");
                    s = s.Replace("\n", "");

                    // Invariant culture makes "2.14" parse as 2.14 even on machines whose decimal
                    // separator is a comma.
                    firmwareVersion = Convert.ToDecimal(s, CultureInfo.InvariantCulture);
                }
                catch (Exception e)
                {
                    firmwareVersion = 0;
                    error = "GetFirmwareVersion failed, general error: " + e.Message;
                }

                try
                {
                    // The temporary copy is deleted whether parsing succeeded or not. A delete
                    // failure does not change the result.
                    File.Delete(file);
                }
                catch
                {
                }
            }

            return firmwareVersion;
        }

        //----------------------------------------------------------------------
        private static string GetSerialNumberFromCard(List<WlanFileDef> dirInfoEntries, out string error)
        {
            // Scans the listing for the first file name that ExtractFile.ExtractFromFileName can
            // take a serial number from, and returns an empty string when none matches.
            error = string.Empty;
            var serialNumber = string.Empty;
            foreach (var info in dirInfoEntries)
            {
                // Entries with attribute 0x40 are skipped before any name checks.
                if (info.attrib == 0x40)
                {   // folder
                    continue;
                }

                // Names are upper-cased so the extension test below matches "gps" and "ign" too.
                var fileName = info.name.ToUpper();
                try
                {
                    // Event names go straight to extraction. Other names must carry a GPS or IGN
                    // extension; for example, "A.MP4" is skipped and "A.GPS" is tried.
                    if (!ExtractFile.IsBrivedorEvent(fileName))
                    {   // if this is not a regular brivedor event, then it probably the GPS or IGN file which is also maybe the serial number
                        var dotIndex = fileName.LastIndexOf('.');
                        if (dotIndex == -1)
                        {
                            // A non-event name with no dot throws here. The catch records the
                            // message, and the loop moves on to the next entry.
                            throw new Exception();
                        }
                        var frontCam = fileName.Substring(dotIndex + 1);
                        if (frontCam != "GPS" && frontCam != "IGN")
                        {   // this is not a GPS and not an IGN file so have no longer interest for us in this loop
                            continue;
                        }
                    }

                    // The first successful extraction ends the scan, so later entries are never
                    // examined.
                    if (ExtractFile.ExtractFromFileName(fileName, ref serialNumber))
                    {
                        break;
                    }

                    // A failed extraction resets the serial number so a partial value does not
                    // leak out of the loop.
                    serialNumber = "";
                }
                catch (Exception e)
                {
                    // Only the last exception message is kept. The caller reads it only when no
                    // serial number was found.
                    error = e.Message;
                }
            }

            return serialNumber;
        }

        //----------------------------------------------------------------------
        private bool DeleteRemoteFiles(int deviceType, List<Event> FileList, Logger logger)
        {
            // Entries that are not events are deleted without being downloaded. An empty set
            // returns true with nothing logged.
            var Files = FileList.Where(myEvent => !myEvent.IsEvent).ToList();

            if (Files.Count == 0)
            {
                return true;
            }

            logger.WriteLog("- Deleting remote files", true);

            var count = 0;
            foreach (var myEvent in Files)
            {
                if (OnGetCurrentFile != null)
                {
                    OnGetCurrentFile(myEvent);
                }

                logger.WriteLog(++count + ". Deleting " + myEvent.FileName, false);

                string error;
                // The full path is built from the storage folder and the file name, so this call
                // does not depend on the current directory.
                if (DeleteRemoteFile(myEvent.FileName, GetSdCardPath(deviceType), out error))
                {
                    logger.WriteLog(" ---- OK", true);
                }
                else
                {
                    logger.WriteLog(" ---- NOT OK", true);
                    logger.WriteLog("Error: " + error, true);
                    // The first failed deletion stops the loop. Entries already deleted stay
                    // deleted.
                    return false;
                }
            }

            return true;
        }

        //----------------------------------------
        private bool DeleteRemoteFile(string fileName, string folder, out string error)
        {
            error = string.Empty;

            // Deletion goes through DeleteDirectory with the full remote path. On failure the
            // interface's last error is passed out.
            var retVal = wlanObj.DeleteDirectory(folder + fileName);

            if (!retVal)
            {
                error = wlanObj.LastError;
            }

            return retVal;
        }

        //----------------------------------------------------------------------
        private bool TransferFiles(int deviceType, List<Event> FileList, string serialNumber, Logger logger, bool canResume)
        {
            // Only entries whose IsEvent is true are downloaded. An empty set returns true before
            // the serial number is checked.
            var Events = FileList.Where(myEvent => myEvent.IsEvent).ToList();

            if (Events.Count == 0)
            {
                return true;
            }

            logger.WriteLog("- Start transfer", true);

            // The serial number becomes a local folder name, so it must not contain separators or
            // be "." or "..".
            if (!IsPlainName(serialNumber))
            {
                logger.WriteLog("Error: invalid serial number " + serialNumber, true);
                return false;
            }

            // The serial number is appended directly to the configured download path with no
            // separator added.
            var serialPath = PathSettingsExt.GetSettings(PathSettings.Download) + serialNumber;
            if (!Directory.Exists(serialPath))
            {
                // A failure to create the folder is ignored here. Any resulting problem shows up
                // as a GetFile failure for the first event.
                try
                {
                    Directory.CreateDirectory(serialPath);
                }
                catch
                {
                }
            }

            var count = 0;
            foreach (var myEvent in Events)
            {
                if (OnGetCurrentFile != null)
                {
                    OnGetCurrentFile(myEvent);
                }

                logger.WriteLog(++count + ". Downloading " + myEvent.FileName, false);

                // Each file name is checked the same way before it is joined to the local folder,
                // which keeps every download inside serialPath.
                if (string.IsNullOrEmpty(myEvent.FileName) || !IsPlainName(myEvent.FileName))
                {
                    logger.WriteLog(" ---- NOT OK", true);
                    logger.WriteLog("Error: invalid file name " + myEvent.FileName, true);
                    logger.WriteLog("--- Transfer interrupted HERE ---", true);
                    return false;
                }

                var filePath = serialPath + "\\" + myEvent.FileName;
                // The remote side uses the bare file name, relying on the ChangeDirectory done in
                // DoDownload. canResume is passed through unchanged.
                if (wlanObj.GetFile(myEvent.FileName, filePath, true, true, canResume, false))
                {
                    // Marked downloaded before the remote delete. If that delete then fails, the
                    // method returns false with this event still flagged and stored locally.
                    myEvent.Downloaded = true;
                    if (OnAfterTransferFile != null)
                    {
                        OnAfterTransferFile(myEvent);
                    }

                    logger.WriteLog(" ---- OK", true);

                    logger.WriteLog("Deleting remote file: " + myEvent.FileName, false);

                    string error;
                    // The remote copy is removed only after a successful download, so a failed
                    // transfer leaves the device file in place.
                    if (DeleteRemoteFile(myEvent.FileName, GetSdCardPath(deviceType), out error))
                    {
                        logger.WriteLog(" ---- OK", true);
                    }
                    else
                    {
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog("Error: " + error, true);
                        return false;
                    }

                    // Runs on the local copy only after both the download and the remote delete
                    // succeeded.
                    myEvent.CheckGpsConnected(filePath);
                }
                else
                {
                    logger.WriteLog(" ---- NOT OK", true);
                    logger.WriteLog(wlanObj.LastError, true);
                    logger.WriteLog("--- Transfer interrupted HERE ---", true);
                    // The first failed download ends the run. Events processed earlier keep their
                    // Downloaded flag.
                    return false;
                }
            }

            logger.WriteLog("- End transfer", true);
            logger.WriteLog("", true);

            return true;
        }

        //----------------------------------------------------------------------
        private static bool IsPlainName(string name)
        {
            // Rejects null and any name containing a character from Path.GetInvalidFileNameChars,
            // which includes the directory separator. It also rejects "." and "..". An empty
            // string passes, which is why TransferFiles also checks file names with IsNullOrEmpty.
            return name != null
                   && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                   && name != "."
                   && name != "..";
        }

        //----------------------------------------------------------------------
        private void TransferProgress(long totalBytesTransferred, long totalFileSize)
        {
            // Forwards the two values in the order the interface passed them, and only when
            // someone is subscribed.
            if (OnTransferProgress != null)
            {
                OnTransferProgress(totalBytesTransferred, totalFileSize);
            }
        }

        //----------------------------------------------------------------------
        private void RateProgress(float kbRate)
        {
            // Forwards the rate only when a listener is subscribed.
            if (OnRateProgress != null)
            {
                OnRateProgress(kbRate);
            }
        }

        //----------------------------------------------------------------------
        public static string GetSdCardPath(int deviceType)
        {
            // Type 1 and type 2 have their own paths. Every other code, including 3 and unknown
            // values, uses the last path. Each path ends in "/" so that file names can be appended
            // directly.
            if (deviceType == 1)
            {
                return "/var/ftp/mnt/";
            }

            if (deviceType == 2)
            {
                return "/mnt/sdcard/";
            }

            return "/mnt/media_rw/storage/";
        }
    }
}
