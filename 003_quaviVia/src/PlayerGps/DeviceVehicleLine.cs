/*
 * Holds one GPS path together with the device and vehicle it belongs to, either of which may be
 * null; the values are set only by the constructor, and the input classes read them to build path
 * lists and data tables.
 */
namespace quaviVia.PlayerGps
{
    internal class DeviceVehicleLine
    {
        #region Properties
        public int? deviceID { get; private set; }
        public string deviceSerialNumber { get; private set; }
        public int? vehicleID { get; private set; }
        public string vehicleName { get; private set; }
        public string gpsPath { get; private set; }
        #endregion

        #region Constructor
        public DeviceVehicleLine(string gpsPath, int? deviceID, int? vehicleID, string deviceSerialNumber, string vehicleName)
        {
            this.gpsPath = gpsPath;
            this.deviceID = deviceID;
            this.vehicleID = vehicleID;
            this.deviceSerialNumber = deviceSerialNumber;
            this.vehicleName = vehicleName;
        }
        #endregion
    }
}
