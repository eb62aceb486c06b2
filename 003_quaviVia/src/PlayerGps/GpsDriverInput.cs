/*
 * Describes a playback request centred on a single driver, holding the driver's ID, name and
 * detected serial number, plus the device-and-vehicle pairs linked to the driver's GPS paths.
 * AddDeviceVehicleLine fills DeviceVehicleList, and GpsPathList and GpsDataSource turn that list
 * into distinct paths and lookup tables. Both are recomputed on every read, so lines added between
 * reads show up on the next one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace quaviVia.PlayerGps
{
    public class GpsDriverInput : GpsInput
    {
        #region Attributes
        internal List<DeviceVehicleLine> DeviceVehicleList;
        #endregion

        #region Properties
        internal int driverID { get; private set; }
        internal string driverName { get; private set; }

        internal string driverDetectedSerialNumber { get; private set; }

        public override List<string> GpsPathList
        {
            get
            {
                // Builds a new list on each read, keeping each path once in the order the lines
                // were added.
                List<string> list = new List<string>();
                foreach (DeviceVehicleLine item in DeviceVehicleList)
                    if (!list.Contains(item.gpsPath))
                        list.Add(item.gpsPath);

                return list;
            }
        }

        public override System.Data.DataSet GpsDataSource
        {
            get
            {
                // Starts from a fresh DataSet shaped by the base class on each read.
                System.Data.DataSet dataSource = base.GpsDataSource;
                System.Data.DataTable devicesTable = dataSource.Tables["Devices"];
                System.Data.DataTable vehiclesTable = dataSource.Tables["Vehicles"];
                System.Data.DataTable driversTable = dataSource.Tables["Drivers"];
                // Add Driver
                System.Data.DataRow driverRow = driversTable.NewRow();
                // The input's own driver is the only driver row, because device-vehicle lines
                // carry no driver data.
                driverRow["driver_id"] = driverID;
                driverRow["driver_name"] = driverName;
                driversTable.Rows.Add(driverRow);
                // Add Devices and Vehicles
                foreach (DeviceVehicleLine item in DeviceVehicleList)
                {
                    // Devices and vehicles are checked separately, so a line with a device but no
                    // vehicle still adds its device. For example, lines (device 3, vehicle null)
                    // and (device 3, vehicle 9) give one device row and one vehicle row.
                    if (item.deviceID != null)
                    {
                        if (devicesTable.AsEnumerable().Count(Line => Line["device_id"].Equals(item.deviceID.Value)) == 0)
                        {
                            System.Data.DataRow deviceRow = devicesTable.NewRow();
                            deviceRow["device_id"] = item.deviceID.Value;
                            deviceRow["serial_number"] = item.deviceSerialNumber;
                            devicesTable.Rows.Add(deviceRow);
                        }
                    }
                    if (item.vehicleID != null)
                    {
                        // A vehicle ID repeated across lines gets one row, keeping the name from
                        // the first line.
                        if (vehiclesTable.AsEnumerable().Count(Line => Line["vehicle_id"].Equals(item.vehicleID.Value)) == 0)
                        {
                            System.Data.DataRow vehicleRow = vehiclesTable.NewRow();
                            vehicleRow["vehicle_id"] = item.vehicleID.Value;
                            vehicleRow["vehicle_name"] = item.vehicleName;
                            vehiclesTable.Rows.Add(vehicleRow);
                        }
                    }
                }
                return dataSource;
            }
        }
        #endregion

        #region Constructors
        public GpsDriverInput(DateTime startInterval, DateTime endInterval, int driverID, string driverName, string driverDetectedSerialNumber)
            : base(startInterval, endInterval, GpsInputType.Driver)
        {
            this.driverID = driverID;
            this.driverName = driverName;
            this.driverDetectedSerialNumber = driverDetectedSerialNumber;
            DeviceVehicleList = new List<DeviceVehicleLine>();
        }
        #endregion

        #region Methods
        public void AddDeviceVehicleLine(string gpsPath, int? deviceID, int? vehicleID, string deviceSerialNumber, string vehicleName)
        {
            // Deduplicates on GPS path only: the first call for a path wins. Two different paths
            // sharing a device still make two lines, which GpsDataSource later merges by ID.
            if (DeviceVehicleList.Count(item => item.gpsPath == gpsPath) == 0)
                DeviceVehicleList.Add(new DeviceVehicleLine(gpsPath, deviceID, vehicleID, deviceSerialNumber, vehicleName));
        }

        public override void Dispose()
        {
            // Clears the base event list first, then the line list.
            base.Dispose();
            DeviceVehicleList.Clear();
        }
        #endregion
    }
}
