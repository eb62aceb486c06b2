/*
 * Holds the state and running totals of one transfer with the device at a given IP address, as
 * public fields that other code reads and writes directly. The constructor fixes the address and
 * connection counts, then calls ResetFields, which returns the other per-transfer fields to their
 * starting values. ResetFieldsFiles clears a narrower set of file, byte and event counters and
 * keeps identity, rate, GPS, network and SD card data. Fields marked [NonSerialized] are left out
 * of serialization, so a serialized copy carries identity, progress, rates, SD card fields and
 * signal quality and level, but none of the event counters.
 */
using System;

namespace quaviVia.Wifi
{
    /// <summary>
    /// Formatter-based serialization writes every field not marked [NonSerialized]. Neither the
    /// constructor nor ResetFields runs on deserialization, so the marked fields come back as type
    /// defaults: for example internalLogStatus reads 0 instead of 3, and networkStatusSsid reads
    /// null instead of "".
    /// </summary>
    [Serializable]
    public class TransferMembers
    {
        public string deviceIP;
        /// <summary>
        /// The constructor sets this to 1 again, and neither reset method changes it, so the count
        /// survives both resets.
        /// </summary>
        public int connections = 1;
        public int transferState;
        [NonSerialized] public int internalLogStatus;
        public int deviceID;
        public int vehicleID;
        public int deviceType;
        /// <summary>
        /// Version numbers are decimals that both construction and ResetFields set to 0, so 0 is
        /// what they read until other code assigns a value.
        /// </summary>
        public decimal firmwareVersion;
        public decimal kernelVersion;
        public decimal aospVersion;
        public string serialNumber;
        public string vehicleName;
        public DateTime startDate;
        public DateTime endDate;
        public int totalFiles;
        public int currentFile;
        public int totalFilesSucceeded;
        /// <summary>
        /// These three per-file byte figures are zeroed together by both reset methods.
        /// </summary>
        public long currentFileSize;
        public long currentFileSizeTransferred;
        public long currentFileSizeTransferring;
        public long totalSize;
        public long totalSizeTransferred;
        /// <summary>
        /// The rate figures and the count after them are zeroed only by ResetFields; a
        /// ResetFieldsFiles call keeps their current values.
        /// </summary>
        public double currentRateTransfer;
        public double maxRateTransfer;
        public double minRateTransfer;
        public double totalRateTransfer;
        public long totalRateTransferNumber;
        public string transferLog;
        /// <summary>
        /// Pending connections start at 0 in the constructor, and neither reset method clears them.
        /// </summary>
        [NonSerialized]
        public int connectionsPendings;
        /// <summary>
        /// Only the router name is serialized; a deserialized copy reads 0 for the router ID.
        /// </summary>
        [NonSerialized]
        public int routerID;
        public string routerName;
        [NonSerialized]
        public long totalBytesBeforeTransfer;
        [NonSerialized]
        public long totalBytesDeleted;
        [NonSerialized]
        public long totalBytesSkipped;
        [NonSerialized]
        public int totalEvents;
        [NonSerialized]
        public int totalEventsTransferred;
        [NonSerialized]
        public int totalBadEvents;
        [NonSerialized]
        public int totalInterruptedEvents;
        [NonSerialized]
        public int totalSkippedEvents;

        /// <summary>
        /// Each event type has a total and a downloaded counter, and door, panic and alarm also
        /// have skipped and deleted counters. None of them is serialized.
        /// </summary>
        [NonSerialized] public int totalShockEvents;
        [NonSerialized] public int totalShockEventsDowloaded;
        [NonSerialized] public int totalDoorEvents;
        [NonSerialized] public int totalDoorEventsDowloaded;
        [NonSerialized] public int totalDoorEventsSkipped;
        [NonSerialized] public int totalDoorEventsDeleted;
        [NonSerialized] public int totalPanicEvents;
        [NonSerialized] public int totalPanicEventsDowloaded;
        [NonSerialized] public int totalPanicEventsSkipped;
        [NonSerialized] public int totalPanicEventsDeleted;
        [NonSerialized] public int totalAlarmEvents;
        [NonSerialized] public int totalAlarmEventsDowloaded;
        [NonSerialized] public int totalAlarmEventsSkipped;
        [NonSerialized] public int totalAlarmEventsDeleted;
        [NonSerialized] public int totalSpeedEvents;
        [NonSerialized] public int totalSpeedEventsDowloaded;
        [NonSerialized] public int totalSuperSpeedEvents;
        [NonSerialized] public int totalSuperSpeedEventsDowloaded;
        [NonSerialized] public int totalPeriodicEvents;
        [NonSerialized] public int totalPeriodicEventsDowloaded;

        [NonSerialized]
        public int totalWirePanicEvents;

        [NonSerialized]
        public int totalWirePanicEventsDowloaded;

        [NonSerialized]
        public int totalContinuousEvents;

        [NonSerialized]
        public int totalContinuousEventsDownloaded;

        [NonSerialized]
        public int totalTelematicsEvents;

        [NonSerialized]
        public int totalTelematicsEventsDownloaded;

        /// <summary>
        /// The counters from here through the seatbelt pair are cleared by ResetFields but not by
        /// ResetFieldsFiles, so they keep their values across a file-level reset.
        /// </summary>
        [NonSerialized]
        public int totalSdwEvents;

        [NonSerialized]
        public int totalSdwEventsDownloaded;

        [NonSerialized]
        public int totalFaceUnrecognizedEvents;

        [NonSerialized]
        public int totalFaceUnrecognizedEventsDownloaded;

        [NonSerialized]
        public int totalFaceRecognizedEvents;

        [NonSerialized]
        public int totalFaceRecognizedEventsDownloaded;

        [NonSerialized]
        public int totalDistractionsEvents;

        [NonSerialized]
        public int totalDistractionsEventsDownloaded;

        [NonSerialized]
        public int totalCoveredCameraEvents;

        [NonSerialized]
        public int totalCoveredCameraEventsDownloaded;

        [NonSerialized]
        public int totalSeatbeltEvents;

        [NonSerialized]
        public int totalSeatbeltEventsDownloaded;

        /// <summary>
        /// Both reset methods zero the per-minute counters.
        /// </summary>
        [NonSerialized]
        public int totalShockEventsPerMinute;

        [NonSerialized]
        public int totalDoorEventsPerMinute;

        [NonSerialized]
        public int totalPanicEventsPerMinute;

        [NonSerialized]
        public int totalAlarmEventsPerMinute;

        [NonSerialized]
        public int totalSpeedEventsPerMinute;

        [NonSerialized]
        public int totalSuperSpeedEventsPerMinute;

        [NonSerialized]
        public int totalEventsWithoutGps;

        /// <summary>
        /// ResetFields sets the GPS range to DateTime.MinValue and the coordinate counts to 0.
        /// ResetFieldsFiles leaves all four unchanged.
        /// </summary>
        [NonSerialized] public DateTime gpsStartDate;
        [NonSerialized] public DateTime gpsEndDate;
        [NonSerialized] public int gpsTotalGoodCoordintates;
        [NonSerialized] public int gpsTotalBadCoordintates;
        /// <summary>
        /// Nullable readings are reset to null rather than 0, so a cleared value can be told apart
        /// from a reported zero. Of the network fields, only signal quality and level are
        /// serialized.
        /// </summary>
        public int? networkStatusSignalQuality;
        public int? networkStatusSignalLevel;
        [NonSerialized] public int? networkStatusNoise;
        [NonSerialized] public int? networkStatusFrequency;
        [NonSerialized] public int? networkStatusTotalNetworks;
        [NonSerialized] public string networkStatusSsid;
        [NonSerialized] public string networkstatusFlags;
        public int? sdCardStatus;
        public int? sdCardScanDiskStatus;
        public long? sdCardStorage;
        public long? sdCardUsage;
        /// <summary>
        /// ResetFields sets this to null, while the other string fields reset to "", so code
        /// reading the vendor must handle null.
        /// </summary>
        public string sdCardVendor;

        /// <summary>
        /// Only the constructor sets deviceIP, connections, connectionsPendings and vehicleName,
        /// and ResetFields, called last, sets the rest. Nothing here assigns startDate, so it stays
        /// at DateTime's default.
        /// </summary>
        public TransferMembers(string deviceIP)
        {
            this.deviceIP = deviceIP;
            connections = 1;
            connectionsPendings = 0;
            vehicleName = "";
            ResetFields();
        }

        /// <summary>
        /// Returns the object to its starting state but leaves deviceIP, connections,
        /// connectionsPendings, vehicleName and startDate unchanged, so the address and connection
        /// counts survive the reset.
        /// </summary>
        public void ResetFields()
        {
            // transferState restarts at 1 and internalLogStatus at 3. A new instance gets the same
            // values through the constructor's call to this method.
            transferState = 1;
            internalLogStatus = 3;
            deviceID = 0;
            vehicleID = 0;
            deviceType = 0;
            firmwareVersion = 0;
            kernelVersion = 0;
            aospVersion = 0;
            serialNumber = "";
            // Only endDate is cleared; startDate keeps its value.
            endDate = DateTime.MinValue;
            totalFiles = 0;
            currentFile = 0;
            totalFilesSucceeded = 0;
            totalSize = 0;
            totalSizeTransferred = 0;
            currentFileSize = 0;
            currentFileSizeTransferred = 0;
            currentFileSizeTransferring = 0;
            currentRateTransfer = 0;
            maxRateTransfer = 0;
            minRateTransfer = 0;
            totalRateTransfer = 0;
            totalRateTransferNumber = 0;
            transferLog = "";
            gpsStartDate = DateTime.MinValue;
            gpsEndDate = DateTime.MinValue;
            gpsTotalGoodCoordintates = 0;
            gpsTotalBadCoordintates = 0;
            networkStatusSignalQuality = null;
            networkStatusSignalLevel = null;
            networkStatusNoise = null;
            networkStatusFrequency = null;
            networkStatusTotalNetworks = null;
            networkStatusSsid = "";
            networkstatusFlags = "";
            sdCardStatus = null;
            sdCardScanDiskStatus = null;
            sdCardStorage = null;
            sdCardUsage = null;
            sdCardVendor = null;
            // ResetFields clears the router fields, but ResetFieldsFiles keeps them.
            routerID = 0;
            routerName = "";
            totalBytesBeforeTransfer = 0;
            totalBytesDeleted = 0;
            totalBytesSkipped = 0;
            // RESETEO DE LAS VARIABLES DE EVENTOS
            totalEvents = 0;
            totalEventsTransferred = 0;
            totalBadEvents = 0;
            totalInterruptedEvents = 0;
            totalSkippedEvents = 0;
            totalShockEvents = 0;
            totalShockEventsDowloaded = 0;
            totalDoorEvents = 0;
            totalDoorEventsDowloaded = 0;
            totalDoorEventsSkipped = 0;
            totalDoorEventsDeleted = 0;
            totalPanicEvents = 0;
            totalPanicEventsDowloaded = 0;
            totalPanicEventsSkipped = 0;
            totalPanicEventsDeleted = 0;
            totalAlarmEvents = 0;
            totalAlarmEventsDowloaded = 0;
            totalAlarmEventsSkipped = 0;
            totalAlarmEventsDeleted = 0;
            totalSpeedEvents = 0;
            totalSpeedEventsDowloaded = 0;
            totalSuperSpeedEvents = 0;
            totalSuperSpeedEventsDowloaded = 0;
            totalPeriodicEvents = 0;
            totalPeriodicEventsDowloaded = 0;
            totalWirePanicEvents = 0;
            totalWirePanicEventsDowloaded = 0;
            totalContinuousEvents = 0;
            totalContinuousEventsDownloaded = 0;
            totalTelematicsEvents = 0;
            totalTelematicsEventsDownloaded = 0;
            totalSdwEvents = 0;
            totalSdwEventsDownloaded = 0;
            totalFaceUnrecognizedEvents = 0;
            totalFaceUnrecognizedEventsDownloaded = 0;
            totalFaceRecognizedEvents = 0;
            totalFaceRecognizedEventsDownloaded = 0;
            totalDistractionsEvents = 0;
            totalDistractionsEventsDownloaded = 0;
            totalCoveredCameraEvents = 0;
            totalCoveredCameraEventsDownloaded = 0;
            totalSeatbeltEvents = 0;
            totalSeatbeltEventsDownloaded = 0;
            totalShockEventsPerMinute = 0;
            totalDoorEventsPerMinute = 0;
            totalPanicEventsPerMinute = 0;
            totalAlarmEventsPerMinute = 0;
            totalSpeedEventsPerMinute = 0;
            totalSuperSpeedEventsPerMinute = 0;
            totalEventsWithoutGps = 0;
        }

        /// <summary>
        /// Clears file progress, byte totals and the event counters listed below. It keeps
        /// identity, transferState, internalLogStatus, transferLog, rates, GPS, network, SD card
        /// and router data, and it also keeps the Sdw, face, distraction, covered-camera and
        /// seatbelt counters, which ResetFields does clear.
        /// </summary>
        public void ResetFieldsFiles()
        {
            totalFiles = 0;
            currentFile = 0;
            totalFilesSucceeded = 0;
            totalSize = 0;
            totalSizeTransferred = 0;
            currentFileSize = 0;
            currentFileSizeTransferred = 0;
            currentFileSizeTransferring = 0;
            totalBytesBeforeTransfer = 0;
            totalBytesDeleted = 0;
            totalBytesSkipped = 0;
            totalEvents = 0;
            totalEventsTransferred = 0;
            totalBadEvents = 0;
            totalInterruptedEvents = 0;
            totalSkippedEvents = 0;
            totalShockEvents = 0;
            totalShockEventsDowloaded = 0;
            totalDoorEvents = 0;
            totalDoorEventsDowloaded = 0;
            totalDoorEventsSkipped = 0;
            totalDoorEventsDeleted = 0;
            totalPanicEvents = 0;
            totalPanicEventsDowloaded = 0;
            totalPanicEventsSkipped = 0;
            totalPanicEventsDeleted = 0;
            totalAlarmEvents = 0;
            totalAlarmEventsDowloaded = 0;
            totalAlarmEventsSkipped = 0;
            totalAlarmEventsDeleted = 0;
            totalSpeedEvents = 0;
            totalSpeedEventsDowloaded = 0;
            totalSuperSpeedEvents = 0;
            totalSuperSpeedEventsDowloaded = 0;
            totalPeriodicEvents = 0;
            totalPeriodicEventsDowloaded = 0;
            totalWirePanicEvents = 0;
            totalWirePanicEventsDowloaded = 0;
            totalContinuousEvents = 0;
            totalContinuousEventsDownloaded = 0;
            totalTelematicsEvents = 0;
            totalTelematicsEventsDownloaded = 0;
            // The per-minute counters and the no-GPS count are cleared here, as in ResetFields.
            totalShockEventsPerMinute = 0;
            totalDoorEventsPerMinute = 0;
            totalPanicEventsPerMinute = 0;
            totalAlarmEventsPerMinute = 0;
            totalSpeedEventsPerMinute = 0;
            totalSuperSpeedEventsPerMinute = 0;
            totalEventsWithoutGps = 0;
        }
    }
}
