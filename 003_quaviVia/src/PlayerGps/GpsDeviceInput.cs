/*
 * Describes a playback request centred on a single device: the device's own ID and serial number,
 * plus the vehicles and drivers linked to its GPS paths. Callers fill VehicleList through
 * AddVehicleLine and DriverList through AddDriverLine, then read GpsPathList for the paths to play
 * and GpsDataSource for the lookup tables. Both are rebuilt from the current lists on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace quaviVia.PlayerGps
{
    public class GpsDeviceInput : GpsInput
    {
        #region Attributes
        internal List<DeviceVehicleLine> VehicleList;
        internal List<DriverLine> DriverList;
        #endregion

        #region Properties
        internal int deviceID { get; private set; }
        internal string deviceSerialNumber { get; private set; }

        public override List<string> GpsPathList
        {
            get
            {
                // Builds a new list on each read, keeping each path once in the order the lines
                // were added; an empty VehicleList gives an empty list.
                List<string> list = new List<string>();
                foreach (DeviceVehicleLine item in VehicleList)
                    if (!list.Contains(item.gpsPath))
                        list.Add(item.gpsPath);

                return list;
            }
        }
        public override System.Data.DataSet GpsDataSource
        {
            get
            {
                // Starts from the base schema, so each read gets its own DataSet and calling twice
                // gives two separate sets.
                System.Data.DataSet dataSource = base.GpsDataSource;
                System.Data.DataTable devicesTable = dataSource.Tables["Devices"];
                System.Data.DataTable vehiclesTable = dataSource.Tables["Vehicles"];
                System.Data.DataTable driversTable = dataSource.Tables["Drivers"];
                // Add Device
                System.Data.DataRow deviceRow = devicesTable.NewRow();
                // The input's own device is added exactly once per read, before any line is looked
                // at.
                deviceRow["device_id"] = deviceID;
                deviceRow["serial_number"] = deviceSerialNumber;
                devicesTable.Rows.Add(deviceRow);
                // Add Vehicles and Drivers
                foreach (DeviceVehicleLine item in VehicleList)
                {
                    // Lines without a vehicle add no row; a vehicle ID seen on several paths gets
                    // one row, keeping the first line's name.
                    if (item.vehicleID != null)
                    {
                        if (vehiclesTable.AsEnumerable().Count(Line => Line["vehicle_id"].Equals(item.vehicleID)) == 0)
                        {
                            System.Data.DataRow vehicleRow = vehiclesTable.NewRow();
                            vehicleRow["vehicle_id"] = item.vehicleID.Value;
                            vehicleRow["vehicle_name"] = item.vehicleName;
                            vehiclesTable.Rows.Add(vehicleRow);
                        }
                    }
                }
                foreach (DriverLine item in DriverList)
                {
                    // AddDriverLine keeps duplicates, so they are merged here: for two lines with
                    // driver 7, only the first one's name is written.
                    if (driversTable.AsEnumerable().Count(Line => Line["driver_id"].Equals(item.driverID)) == 0)
                    {
                        System.Data.DataRow driverRow = driversTable.NewRow();
                        driverRow["driver_id"] = item.driverID;
                        driverRow["driver_name"] = item.driverName;
                        driversTable.Rows.Add(driverRow);
                    }
                }
                return dataSource;
            }
        }
        #endregion

        #region Constructors
        public GpsDeviceInput(DateTime startInterval, DateTime endInterval, int deviceID, string deviceSerialNumber)
            : base(startInterval, endInterval, GpsInputType.Device)
        {
            this.deviceID = deviceID;
            this.deviceSerialNumber = deviceSerialNumber;
            VehicleList = new List<DeviceVehicleLine>();
            DriverList = new List<DriverLine>();
        }
        #endregion

        #region Methods
        public void AddVehicleLine(string gpsPath, int? vehicleID, string vehicleName)
        {
            // Only the first line for a given GPS path is kept, and a later call with the same
            // path is ignored even if its vehicle differs. The device fields are left null and
            // empty because the device is this input's own.
            if (VehicleList.Count(item => item.gpsPath == gpsPath) == 0)
                VehicleList.Add(new DeviceVehicleLine(gpsPath, null, vehicleID, string.Empty, vehicleName));
        }

        public void AddDriverLine(int driverID, string driverName, string driverDetectedSerialNumber, string gpsPath)
        {
            // There is no duplicate check here; repeated drivers are filtered when GpsDataSource
            // is built.
            DriverList.Add(new DriverLine(driverID, driverName, driverDetectedSerialNumber, gpsPath));
        }

        public override void Dispose()
        {
            // Empties the base event list and then both line lists; reading GpsDataSource
            // afterwards still yields the device row.
            base.Dispose();
            VehicleList.Clear();
            DriverList.Clear();
        }
        #endregion
    }
}
