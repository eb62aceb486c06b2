/*
 * Describes a playback request centred on a single vehicle: its ID and name, plus the devices and
 * drivers linked to its GPS paths. AddDeviceLine fills DeviceList and AddDriverLine fills
 * DriverList. GpsPathList draws paths only from DeviceList, while GpsDataSource builds device and
 * driver rows from both lists. Both are recomputed on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace quaviVia.PlayerGps
{
    public class GpsVehicleInput : GpsInput
    {
        #region Attributes
        internal List<DeviceVehicleLine> DeviceList;
        internal List<DriverLine> DriverList;
        #endregion

        #region Properties
        internal int vehicleID { get; private set; }

        internal string vehicleName { get; private set; }

        public override List<string> GpsPathList
        {
            get
            {
                // Driver lines carry a GPS path too, but only device lines feed this list; the
                // output is distinct and in the order the lines were added.
                List<string> list = new List<string>();
                foreach (DeviceVehicleLine item in DeviceList)
                    if (!list.Contains(item.gpsPath))
                        list.Add(item.gpsPath);

                return list;
            }
        }
        public override System.Data.DataSet GpsDataSource
        {
            get
            {
                // Each read starts from a new DataSet built from the base schema.
                System.Data.DataSet dataSource = base.GpsDataSource;
                System.Data.DataTable devicesTable = dataSource.Tables["Devices"];
                System.Data.DataTable vehiclesTable = dataSource.Tables["Vehicles"];
                System.Data.DataTable driversTable = dataSource.Tables["Drivers"];
                // Add Vehicle
                System.Data.DataRow vehicleRow = vehiclesTable.NewRow();
                // The input's own vehicle is the only vehicle row, because device lines are stored
                // with a null vehicle.
                vehicleRow["vehicle_id"] = vehicleID;
                vehicleRow["vehicle_name"] = vehicleName;
                vehiclesTable.Rows.Add(vehicleRow);
                // Add Devices and Drivers
                foreach (DeviceVehicleLine item in DeviceList)
                {
                    // Device lines with a null ID add nothing; a repeated device ID keeps the
                    // first line's serial number.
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
                }
                foreach (DriverLine item in DriverList)
                {
                    // Drivers repeated through AddDriverLine are merged by ID here, keeping the
                    // first name.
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
        public GpsVehicleInput(DateTime startInterval, DateTime endInterval, int vehicleID, string vehicleName)
            : base(startInterval, endInterval, GpsInputType.Vehicle)
        {
            this.vehicleID = vehicleID;
            this.vehicleName = vehicleName;
            DeviceList = new List<DeviceVehicleLine>();
            DriverList = new List<DriverLine>();
        }
        #endregion

        #region Methods
        public void AddDeviceLine(string gpsPath, int? deviceID, string deviceSerialNumber)
        {
            // The first line per GPS path wins. The vehicle is null and its name empty because the
            // vehicle is this input's own.
            if (DeviceList.Count(item => item.gpsPath == gpsPath) == 0)
                DeviceList.Add(new DeviceVehicleLine(gpsPath, deviceID, null, deviceSerialNumber, string.Empty));
        }

        public void AddDriverLine(int driverID, string driverName, string driverDetectedSerialNumber, string gpsPath)
        {
            // There is no duplicate check here; duplicates are merged by driver ID in
            // GpsDataSource.
            DriverList.Add(new DriverLine(driverID, driverName, driverDetectedSerialNumber, gpsPath));
        }

        public override void Dispose()
        {
            // Empties the base event list, then both line lists; a later GpsDataSource read still
            // yields the vehicle row.
            base.Dispose();
            DeviceList.Clear();
            DriverList.Clear();
        }
        #endregion
    }
}
