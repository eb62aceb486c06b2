/*
 * Records one driver seen on a GPS path, with the serial number the driver was detected by; the
 * values are set only through the constructor and read by the device and vehicle inputs.
 */
namespace quaviVia.PlayerGps
{
    internal class DriverLine
    {
        #region Properties
        public int driverID { get; private set; }
        public string driverName { get; private set; }
        public string driverDetectedSerialNumber { get; private set; }
        public string gpsPath { get; private set; }
        #endregion

        #region Constructor
        public DriverLine(int driverID, string driverName, string driverDetectedSerialNumber, string gpsPath)
        {
            this.driverID = driverID;
            this.driverName = driverName;
            this.driverDetectedSerialNumber = driverDetectedSerialNumber;
            this.gpsPath = gpsPath;
        }
        #endregion
    }
}
