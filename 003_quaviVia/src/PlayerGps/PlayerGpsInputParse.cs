/*
 * Turns GPS recorder data into a list of PlayerGpsSource entries sorted by date, plus a sorted
 * list of the distinct calendar days that have data. ExtractGps is the entry point. Without an
 * input description it parses a single file. Otherwise it branches on the input type to a device,
 * vehicle or driver path. Each path reads every listed GPS file that exists, tags the lines it
 * keeps with a FleetSource naming device, vehicle and driver, and then appends the X1 events
 * inside the same interval. A single gpsID counter is passed by ref through one whole call, so ids
 * run 1, 2, 3… across files and then events. UseLocalTime and UseMiles must be set before
 * ExtractGps, and the Found flags are meant to be read after it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using quaviVia.Gps;
using System.Windows.Forms;
using quaviVia.Extract;

namespace quaviVia.PlayerGps
{/*
 * GPS
 */
    class PlayerGpsInputParse
    {
        #region [ Members ]

        #region [ Private Members ]

        //GPS device input
        private List<GpsTrackerValidation> GpsValidationList;

        //local vars
        private bool useLocalTime = true;
        /// <summary>
        /// Both options default to true and can only be written through the setters below. Every
        /// PlayerGpsSource created here receives them, so changing them after ExtractGps has run
        /// does not affect entries already built.
        /// </summary>
        private bool useMiles = true;

        /// <summary>
        /// Set when driver-id (key) lines are seen. The single-file path overwrites it on each
        /// call. The device and vehicle paths only ever switch it to true, so on a reused instance
        /// it stays true from earlier calls. In the driver path only a key matching the selected
        /// driver turns it on.
        /// </summary>
        private bool foundKeys;
        /// <summary>
        /// Set when ignition lines are seen. In the driver path, a file with key lines needs an
        /// ignition line attributed to the selected driver, while a file without key lines accepts
        /// any ignition line.
        /// </summary>
        private bool foundIgnition;
        /// <summary>
        /// Overwritten by each AddX1Events call: true when at least one X1 event falls inside the
        /// interval. The single-file path never calls AddX1Events, so there it keeps its previous
        /// value, false on a new instance.
        /// </summary>
        private bool foundÈvents;

        #endregion

        #region [ Public Members ]

        /// <summary>
        /// Write-only. Besides being passed to PlayerGpsSource and to the interval reader, it
        /// decides whether AddX1Events filters on recordDateLocal or on recordDate.
        /// </summary>
        public bool UseLocalTime
        {
            set { useLocalTime = value; }
        }

        public bool UseMiles
        {
            set { useMiles = value; }
        }

        public bool FoundKeys
        {
            get { return foundKeys; }
        }

        public bool FoundIgnition
        {
            get { return foundIgnition; }
        }

        public bool FoundEvents
        {
            get { return foundÈvents; }
        }



        #endregion

        #endregion

        /*
         * CONSTRUCTORS
         */
        #region [ Constructor ]

        public PlayerGpsInputParse(List<GpsTrackerValidation> GpsValidationList)
        {
            // A null argument is replaced by an empty list, so every ExtractData call below
            // receives a list instance.
            if (GpsValidationList != null)
            {
                this.GpsValidationList = GpsValidationList;
            }
            else
            {
                this.GpsValidationList = (new List<GpsTrackerValidation>());
            }
        }

        #endregion


        /*
         * GPS
         */
        #region [ Gps ]

        public void ExtractGps(List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, GpsInput gpsInput, String gpsPath)
        {
            if (gpsInput != null)
            {
                // Any type tag other than Device or Vehicle falls through to the driver branch.
                // Each branch starts its own gpsID counter at 0, so ids restart with every
                // ExtractGps call.
                if (gpsInput.inputType == GpsInputType.Device)
                {
                    GpsDeviceInput deviceInput = gpsInput as GpsDeviceInput;
                    ExtractGpsDeviceInput(deviceInput, GpsSourceList, GpsDaysList);
                }
                else if (gpsInput.inputType == GpsInputType.Vehicle)
                {
                    GpsVehicleInput vehicleInput = gpsInput as GpsVehicleInput;
                    ExtractGpsVehicleInput(vehicleInput, GpsSourceList, GpsDaysList);
                }
                else
                {
                    GpsDriverInput driverInput = gpsInput as GpsDriverInput;
                    ExtractGpsDriverInput(driverInput, GpsSourceList, GpsDaysList);
                }
            }
            else
            {
                // With no input description there is no interval, no fleet data and no X1 events;
                // the file at gpsPath is parsed on its own.
                ExtractGps(gpsPath, GpsSourceList, GpsDaysList);
            }


            // Both lists are filled in extraction order (file by file, then events) and are sorted
            // only here: days ascending, sources by SortByDate. The gpsID values were handed out
            // during extraction, so they follow that earlier order, not the sorted one.
            GpsDaysList.Sort();
            GpsSourceList.Sort(SortByDate);
        }

        private void ExtractGps(String gpsPath, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList)
        {
            // This ExtractData call passes no start or end interval, so everything the reader
            // accepts from the file is used.
            List<LineBase> GpsListBase = quaviVia.Extract.ExtractGps.ExtractData(gpsPath, GpsValidationList);

            List<DriverIdLine> KeyList = GpsListBase.Where(item => item.lineType == LineType.DriverId).Cast<DriverIdLine>().ToList();
            List<IgnitionLine> IgnitionList = GpsListBase.Where(item => item.lineType == LineType.Ignition).Cast<IgnitionLine>().ToList();

            // Unlike the device and vehicle paths, these assignments overwrite both flags on every
            // call instead of only switching them on.
            foundKeys = !(KeyList.Count == 0);
            foundIgnition = !(IgnitionList.Count == 0);

            int gpsID = 0;
            foreach (LineBase currentItem in GpsListBase)
            {
                // Pre-increment makes the first id 1. The null FleetSource means none of these
                // entries is tied to a device, vehicle or driver.
                PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, gpsPath, null);
                GpsSourceList.Add(playerGpsSource);

                AddNewDay(GpsDaysList, playerGpsSource);
            }
        }

        /**
         * ADD X1 EVENTS
         **/
        private void AddX1Events(List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<EventX1Source> EventsList, DateTime startDate, DateTime endDate, ref int gpsID)
        {
            // && binds tighter than ||, so this reads as (local time and recordDateLocal within
            // range) or (not local time and recordDate within range). Both bounds are inclusive:
            // an event stamped exactly at endDate is kept.
            List<EventX1Source> eventX1List = EventsList.Where(eventX1 => useLocalTime && eventX1.recordDateLocal >= startDate && eventX1.recordDateLocal <= endDate || !useLocalTime && eventX1.recordDate >= startDate && eventX1.recordDate <= endDate).ToList();

            // An interval without events sets the flag back to false, even if an earlier call had
            // set it.
            foundÈvents = !(eventX1List.Count == 0);

            foreach (EventX1Source eventX1 in eventX1List)
            {
                // Events continue the counter shared with the GPS lines, so their ids are higher
                // than any GPS line from the same call.
                PlayerGpsSource playerGspSource = new PlayerGpsSource(eventX1, ++gpsID, useLocalTime, useMiles);
                GpsSourceList.Add(playerGspSource);
                
                // Every event in range enters the source list, but only events flagged validGps
                // contribute their day. A day holding only events without validGps does not appear
                // in GpsDaysList.
                if (eventX1.validGps)
                {
                    AddNewDay(GpsDaysList, playerGspSource);
                }
            }
        }


        private static void AddNewDay(List<DateTime> GpsDaysList, PlayerGpsSource playerGpsSource)
        {
            // Drops the time of day: 14:35 on the 3rd becomes midnight on the 3rd, so all points
            // of one calendar day map to one entry. DateTime equality compares ticks only, so
            // Contains matches the day whatever the Kind of the stored values.
            DateTime newDay = new DateTime(playerGpsSource.gpsDate.Year, playerGpsSource.gpsDate.Month, playerGpsSource.gpsDate.Day);
            if (!GpsDaysList.Contains(newDay))
            {
                GpsDaysList.Add(newDay);
            }
        }

        /**
         * DEVICE 
         **/
        private void ExtractGpsDeviceInput(GpsDeviceInput deviceInput, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList)
        {
            //id gps
            int gpsID = 0;

            //check devices with gps
            foreach (DeviceVehicleLine vehicleLine in deviceInput.VehicleList)
            {
                // Vehicle lines whose GPS file does not exist are skipped without any message. The
                // others are read only within the device's start and end interval, with
                // useLocalTime passed to the reader.
                if (File.Exists(vehicleLine.gpsPath))
                {
                    //Extract gps file data
                    List<LineBase> gpsListBase = quaviVia.Extract.ExtractGps.ExtractData(vehicleLine.gpsPath, GpsValidationList, deviceInput.startInterval, deviceInput.endInterval, useLocalTime);

                    // These two lists feed both the Found flags and the look-ahead searches of the
                    // key-aware overload, which rely on lineIndex rather than list position.
                    List<DriverIdLine> keyList = gpsListBase.Where(item => item.lineType == LineType.DriverId).Cast<DriverIdLine>().ToList();
                    List<IgnitionLine> ignitionList = gpsListBase.Where(item => item.lineType == LineType.Ignition).Cast<IgnitionLine>().ToList();

                    //whether to select driver based on ignition
                    if (!foundKeys)
                    {
                        // The flags are only switched on here, never off, so a single file with
                        // keys is enough for FoundKeys to be true for the whole device.
                        foundKeys = !(keyList.Count == 0);
                    }

                    if (!foundIgnition)
                    {
                        foundIgnition = !(ignitionList.Count == 0);
                    }

                    // A file with at least one key line gets driver attribution line by line. A
                    // file without keys gets one driver-less FleetSource for all its lines.
                    if (keyList.Count != 0)
                    {
                        ExtractGpsDeviceInput(deviceInput, vehicleLine, GpsSourceList, GpsDaysList, gpsListBase, keyList, ignitionList, ref gpsID);
                    }
                    else
                    {
                        ExtractGpsDeviceInput(deviceInput, vehicleLine, GpsSourceList, GpsDaysList, gpsListBase, ref gpsID);
                    }
                }
            }

            //Add related vehicle x1 events
            AddX1Events(GpsSourceList, GpsDaysList, deviceInput.EventList, deviceInput.startInterval, deviceInput.endInterval, ref gpsID);
        }

        /// <summary>
        /// All lines of the file share one FleetSource, which carries the device and vehicle, a
        /// null driver id and an empty driver name.
        /// </summary>
        private void ExtractGpsDeviceInput(GpsDeviceInput deviceInput, DeviceVehicleLine vehicleLine, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<LineBase> GpsListBase, ref int gpsID)
        {
            FleetSource fleetSource = GetFleetSource(deviceInput, vehicleLine, true);

            foreach (LineBase currentItem in GpsListBase)
            {
                PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, vehicleLine.gpsPath, fleetSource);
                GpsSourceList.Add(playerGpsSource);

                AddNewDay(GpsDaysList, playerGpsSource);
            }
        }

        /// <summary>
        /// Walks the file in order with two pieces of state. driverIdDetected is the last key read
        /// since the last ending ignition line. driverWorking is true from an ignition Start/On
        /// until the next ignition line of another type. Lines of other types keep the previous
        /// line's FleetSource, which is null before the first assignment. Every line is added,
        /// whether or not a driver was found for it.
        /// </summary>
        private void ExtractGpsDeviceInput(GpsDeviceInput deviceInput, DeviceVehicleLine vehicleLine, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<LineBase> GpsListBase, List<DriverIdLine> KeyList, List<IgnitionLine> IgnitionList, ref int gpsID)
        {
            FleetSource fleetSource = null;
            string driverIdDetected = String.Empty;
            bool driverWorking = false;

            foreach (LineBase currentItem in GpsListBase)
            {
                if (currentItem.lineType == LineType.Ignition)
                {
                    IgnitionLine ignitionLine = currentItem as IgnitionLine;

                    if (ignitionLine.ignitionType == IgnitionType.Start || ignitionLine.ignitionType == IgnitionType.On)
                    {
                        // At ignition on no key has been read yet, so the driver comes from
                        // looking ahead for a key presented before the next ignition line.
                        fleetSource = GetFleetSource(deviceInput, vehicleLine, ignitionLine, KeyList, IgnitionList);
                        driverWorking = true;
                    }
                    else
                    {
                        // The ending ignition line itself is still credited to the driver whose
                        // key was read during this trip. The state is cleared only afterwards, so
                        // the lines after it have no driver until a new key or ignition on.
                        if (driverIdDetected != String.Empty)
                        {
                            fleetSource = GetFleetSource(deviceInput, vehicleLine, driverIdDetected);
                        }
                        else
                        {
                            fleetSource = GetFleetSource(deviceInput, vehicleLine, false);
                        }
                        driverWorking = false;
                        driverIdDetected = String.Empty;
                    }
                }
                else if (currentItem.lineType == LineType.DriverId)
                {
                    DriverIdLine driverIdLine = currentItem as DriverIdLine;
                    // Following Gps lines use this key's driver, even across a later ignition on,
                    // until an ending ignition line clears it.
                    driverIdDetected = driverIdLine.driverID;

                    fleetSource = GetFleetSource(deviceInput, vehicleLine, driverIdDetected);
                }
                else if (currentItem.lineType == LineType.Gps)
                {
                    GpsLine gpsLine = currentItem as GpsLine;

                    // A key already read takes priority. While the ignition is on but no key has
                    // been read, each Gps line looks ahead from its own position, so points
                    // recorded before the key is presented are credited to that key's driver.
                    if (driverIdDetected != String.Empty)
                    {
                        fleetSource = GetFleetSource(deviceInput, vehicleLine, driverIdDetected);
                    }
                    else if (driverWorking)
                    {
                        fleetSource = GetFleetSource(deviceInput, vehicleLine, currentItem, KeyList, IgnitionList);
                    }
                    else
                    {
                        fleetSource = GetFleetSource(deviceInput, vehicleLine, false);
                    }
                }

                // Days are collected from every line, including lines without a driver.
                PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, vehicleLine.gpsPath, fleetSource);
                GpsSourceList.Add(playerGpsSource);

                AddNewDay(GpsDaysList, playerGpsSource);
            }
        }

        /// <summary>
        /// Finds the first key line and the first ignition line of any type after currentItem. The
        /// key's driver is used only if the key comes before that ignition line, or if no ignition
        /// line follows. Example: current index 10, key at 12, next ignition at 30 gives the driver
        /// of key 12. With the next ignition at 11 instead, the result has no driver. If no later
        /// key exists, the result has no driver either.
        /// </summary>
        private static FleetSource GetFleetSource(GpsDeviceInput deviceInput, DeviceVehicleLine vehicleLine, LineBase currentItem, List<DriverIdLine> KeyList, List<IgnitionLine> IgnitionList)
        {
            int? ignitionLineIndex = null;
            List<IgnitionLine> ignitionLineList = IgnitionList.Where(line => line.lineIndex > currentItem.lineIndex).OrderBy(line => line.lineIndex).ToList();
            if (ignitionLineList.Count != 0)
            {
                ignitionLineIndex = ignitionLineList[0].lineIndex;
            }

            List<DriverIdLine> keyLineList = KeyList.Where(line => line.lineIndex > currentItem.lineIndex).OrderBy(line => line.lineIndex).ToList();
            if (keyLineList.Count != 0)
            {
                DriverIdLine keyLine = keyLineList[0];

                if (ignitionLineIndex == null)
                {
                    return GetFleetSource(deviceInput, vehicleLine, keyLine.driverID);
                }
                else if (keyLine.lineIndex < ignitionLineIndex.Value)
                {
                    return GetFleetSource(deviceInput, vehicleLine, keyLine.driverID);
                }
                else
                {
                    return GetFleetSource(deviceInput, vehicleLine, false);
                }
            }

            return GetFleetSource(deviceInput, vehicleLine, false);
        }

        /// <summary>
        /// Looks for a configured driver whose detected serial equals the key exactly
        /// (case-sensitive string equality) and whose gpsPath is this vehicle's file. The first
        /// match supplies the driver id and name; otherwise the driver-less FleetSource is
        /// returned. Device fields come from the input and vehicle fields from the line.
        /// </summary>
        private static FleetSource GetFleetSource(GpsDeviceInput deviceInput, DeviceVehicleLine vehicleLine, string keySerialNumber)
        {
            List<DriverLine> driverLineList = deviceInput.DriverList.Where(item => item.driverDetectedSerialNumber == keySerialNumber && item.gpsPath == vehicleLine.gpsPath).ToList();
            if (driverLineList.Count != 0)
            {
                return new FleetSource
                    (
                        deviceInput.deviceID,
                        vehicleLine.vehicleID,
                        driverLineList[0].driverID,
                        deviceInput.deviceSerialNumber,
                        vehicleLine.vehicleName,
                        driverLineList[0].driverName
                    );
            }

            return GetFleetSource(deviceInput, vehicleLine, false);
        }

        /// <summary>
        /// Builds the FleetSource used when no driver is attributed: device id and serial from the
        /// input, vehicle id and name from the line, a null driver id and an empty driver name.
        /// </summary>
        private static FleetSource GetFleetSource(GpsDeviceInput deviceInput, DeviceVehicleLine vehicleLine, bool checkDriver)
        {
            int? driverID = null;
            string driverName = String.Empty;

            if (deviceInput.DriverList.Count != 0)
            {
                if (checkDriver)
                {
                    List<DriverLine> driverList = deviceInput.DriverList.Where(item => item.gpsPath == vehicleLine.gpsPath).ToList();
                }
            }

            FleetSource fleetSource = new FleetSource
                (
                    deviceInput.deviceID,
                    vehicleLine.vehicleID,
                    driverID,
                    deviceInput.deviceSerialNumber,
                    vehicleLine.vehicleName,
                    driverName
                );

            return fleetSource;
        }

        /**
        * DRIVER 
        **/
        private void ExtractGpsDriverInput(GpsDriverInput driverInput, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList)
        {
            //id gps
            int gpsID = 0;

            //check devices with gps
            foreach (DeviceVehicleLine deviceVehicleLine in driverInput.DeviceVehicleList)
            {
                // Files that do not exist are skipped. Every kept line of a file is tagged with
                // one FleetSource naming the selected driver; which lines are kept depends on
                // whether the file contains key lines.
                if (File.Exists(deviceVehicleLine.gpsPath))
                {
                    //Extract gps file data
                    List<LineBase> gpsListBase = quaviVia.Extract.ExtractGps.ExtractData(deviceVehicleLine.gpsPath, GpsValidationList, driverInput.startInterval, driverInput.endInterval, useLocalTime);

                    // Device and vehicle come from the device-vehicle line, the driver from the
                    // input, so the same driver is stamped on every kept line of this file.
                    FleetSource fleetSource = GetFleetSource(driverInput, deviceVehicleLine);

                    List<DriverIdLine> driverIdList = gpsListBase.Where(item => item.lineType == LineType.DriverId).Cast<DriverIdLine>().ToList();

                    // If keys are present, only the stretches belonging to this driver are kept.
                    // Without any key line there is nothing to match against, so every line in the
                    // interval is kept.
                    if (driverIdList.Count != 0)
                    {
                        ExtractGpsDriverInput(driverInput, GpsSourceList, GpsDaysList, gpsListBase, fleetSource, driverIdList, deviceVehicleLine.gpsPath, ref gpsID);
                    }
                    else
                    {
                        ExtractGpsDriverInput(driverInput, GpsSourceList, GpsDaysList, gpsListBase, fleetSource, deviceVehicleLine.gpsPath, ref gpsID);
                    }
                }
            }

            //Add related vehicle x1 events
            AddX1Events(GpsSourceList, GpsDaysList, driverInput.EventList, driverInput.startInterval, driverInput.endInterval, ref gpsID);
        }

        /// <summary>
        /// isDriverItem tells whether the current line belongs to the selected driver and carries
        /// over from line to line. driverWorking marks an ignition Start/On not yet followed by a
        /// key line or an ending ignition line. stopWorking delays resetting both until after the
        /// current line has been added, so the ending ignition line itself can still be kept.
        /// </summary>
        private void ExtractGpsDriverInput(GpsDriverInput driverInput, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<LineBase> GpsListBase, FleetSource fleetSource, List<DriverIdLine> DriverIdList, String gpsPath, ref int gpsID)
        {
            List<IgnitionLine> ignitionList = GpsListBase.Where(item => item.lineType == LineType.Ignition).Cast<IgnitionLine>().ToList();

            bool isDriverItem = false;
            bool driverWorking = false;
            
            foreach (LineBase currentItem in GpsListBase)
            {
                bool stopWorking = false;

                if (currentItem.lineType == LineType.Ignition)
                {
                    IgnitionLine ignitionLine = currentItem as IgnitionLine;

                    if (ignitionLine.ignitionType == IgnitionType.Start || ignitionLine.ignitionType == IgnitionType.On)
                    {
                        driverWorking = true;
                        // At ignition on, the line is kept when the next key read before any Off
                        // line is this driver's.
                        isDriverItem = IsDriverItem(driverInput, currentItem, DriverIdList, ignitionList);
                    }
                    else
                    {
                        stopWorking = true;

                        // An ending ignition line that falls inside a kept stretch stays kept.
                        // Otherwise it looks back for this driver's key read since the last
                        // Start/On.
                        if (!isDriverItem)
                        {
                            isDriverItem = IsDriverItem(driverInput, currentItem, DriverIdList, ignitionList);
                        }
                    }

                    //whether to select driver based on ignition
                    if (!foundIgnition)
                    {
                        // Here FoundIgnition needs an ignition line that belongs to the selected
                        // driver, not just any ignition line.
                        if (isDriverItem)
                        {
                            foundIgnition = true;
                        }
                    }
                }
                else if (currentItem.lineType == LineType.DriverId)
                {
                    DriverIdLine driverIdLine = currentItem as DriverIdLine;
                    // Case is ignored by upper-casing both sides. A matching key starts a kept
                    // stretch and a different key ends it. Clearing driverWorking makes the
                    // following Gps lines keep this decision instead of looking ahead again.
                    isDriverItem = driverIdLine.driverID.ToUpper() == driverInput.driverDetectedSerialNumber.ToUpper();
                    driverWorking = false;

                    if (!foundKeys)
                    {
                        if (isDriverItem)
                        {
                            foundKeys = true;
                        }
                    }
                }
                else if (currentItem.lineType == LineType.Gps)
                {
                    // Before a key has been read after ignition on, each Gps point is rechecked by
                    // look-ahead. Otherwise a Gps line inherits isDriverItem from the line before
                    // it.
                    if (driverWorking)
                    {
                        isDriverItem = IsDriverItem(driverInput, currentItem, DriverIdList, ignitionList);
                    }
                }

                if (isDriverItem)
                {
                    PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, gpsPath, fleetSource);
                    GpsSourceList.Add(playerGpsSource);

                    AddNewDay(GpsDaysList, playerGpsSource);
                }

                // The reset comes after the add, so the lines following an ending ignition line
                // are dropped until a matching key or a qualifying ignition on.
                if (stopWorking)
                {
                    driverWorking = false;
                    isDriverItem = false;
                }
            }
        }

        /// <summary>
        /// Keeps every line. FoundIgnition turns on at the first ignition line of any kind, and
        /// FoundKeys is left unchanged because this file has no key lines.
        /// </summary>
        private void ExtractGpsDriverInput(GpsDriverInput driverInput, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<LineBase> GpsListBase, FleetSource fleetSource, String gpsPath, ref int gpsID)
        {
            foreach (LineBase currentItem in GpsListBase)
            {
                if (currentItem.lineType == LineType.Ignition && !foundIgnition)
                {
                    foundIgnition = true;
                }

                PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, gpsPath, fleetSource);
                GpsSourceList.Add(playerGpsSource);

                AddNewDay(GpsDaysList, playerGpsSource);
            }
        }

        /// <summary>
        /// Gps lines and ignition Start/On look forward to the next key. Any other ignition type
        /// looks back to the last key. Every other line type returns false.
        /// </summary>
        private static bool IsDriverItem(GpsDriverInput driverInput, LineBase currentItem, List<DriverIdLine> DriverIdList, List<IgnitionLine> IgnitionList)
        {
            if (currentItem.lineType == LineType.Gps)
            {
                return CheckDriverItemIgnitionOff(driverInput, currentItem, DriverIdList, IgnitionList);
            }
            else if (currentItem.lineType == LineType.Ignition)
            {
                IgnitionLine ignitionLine = currentItem as IgnitionLine;

                if (ignitionLine.ignitionType == IgnitionType.Start || ignitionLine.ignitionType == IgnitionType.On)
                {
                    return CheckDriverItemIgnitionOff(driverInput, currentItem, DriverIdList, IgnitionList);
                }
                else
                {
                    return CheckDriverItemIgnitionOn(driverInput, currentItem, DriverIdList, IgnitionList);
                }
            }

            return false;
        }

        /// <summary>
        /// Takes the first key line after currentItem. It must match the driver's serial, ignoring
        /// case, and must come before the first later Off ignition line, or no Off may follow at
        /// all. Example: Gps at index 10, this driver's key at 14, next Off at 20 gives true; with
        /// the Off at 12 the key belongs to a later trip and the result is false. Only Off counts
        /// as a boundary here, not Start or On.
        /// </summary>
        private static bool CheckDriverItemIgnitionOff(GpsDriverInput driverInput, LineBase currentItem, List<DriverIdLine> DriverIdList, List<IgnitionLine> IgnitionList)
        {
            List<DriverIdLine> itemList = DriverIdList.Where(line => line.lineIndex > currentItem.lineIndex).OrderBy(line => line.lineIndex).ToList();
            if (itemList.Count == 0)
            {
                return false;
            }

            DriverIdLine line1 = itemList[0];

            if (line1.driverID.ToUpper() != driverInput.driverDetectedSerialNumber.ToUpper())
            {
                return false;
            }

            List<IgnitionLine> itemList2 = IgnitionList.Where(line => line.lineIndex > currentItem.lineIndex && line.ignitionType == IgnitionType.Off).OrderBy(line => line.lineIndex).ToList();
            return itemList2.Count == 0 || line1.lineIndex < itemList2[0].lineIndex;
        }

        /// <summary>
        /// Mirror of the forward check. Takes the last key line before currentItem, requires the
        /// driver's serial, and requires that key to be later than the last Start/On before
        /// currentItem, or no Start/On may precede it. Example: On at index 3, key at 5, Off at 8
        /// gives true for the Off line; with the On at 6 the key came from an earlier trip and the
        /// result is false.
        /// </summary>
        private static bool CheckDriverItemIgnitionOn(GpsDriverInput driverInput, LineBase currentItem, List<DriverIdLine> DriverIdList, List<IgnitionLine> IgnitionList)
        {
            List<DriverIdLine> itemList = DriverIdList.Where(line => line.lineIndex < currentItem.lineIndex).OrderByDescending(line => line.lineIndex).ToList();
            if (itemList.Count == 0)
            {
                return false;
            }

            DriverIdLine line1 = itemList[0];

            if (line1.driverID.ToUpper() != driverInput.driverDetectedSerialNumber.ToUpper())
            {
                return false;
            }

            List<IgnitionLine> itemList2 = IgnitionList.Where(line => line.lineIndex < currentItem.lineIndex && (line.ignitionType == IgnitionType.On || line.ignitionType == IgnitionType.Start)).OrderByDescending(line => line.lineIndex).ToList();
            return itemList2.Count == 0 || line1.lineIndex > itemList2[0].lineIndex;
        }

        /// <summary>
        /// Device id, vehicle id, serial and vehicle name come from the device-vehicle line; driver
        /// id and name come from the selected driver input.
        /// </summary>
        private static FleetSource GetFleetSource(GpsDriverInput driverInput, DeviceVehicleLine deviceVehicleLine)
        {
            FleetSource fleetSource = new FleetSource(deviceVehicleLine.deviceID, deviceVehicleLine.vehicleID, driverInput.driverID, deviceVehicleLine.deviceSerialNumber, deviceVehicleLine.vehicleName, driverInput.driverName);

            return fleetSource;
        }
        /**
         * VEHICLE 
         **/
        private void ExtractGpsVehicleInput(GpsVehicleInput vehicleInput, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList)
        {
            //id gps
            int gpsID = 0;

            //check devices with gps
            foreach (DeviceVehicleLine deviceLine in vehicleInput.DeviceList)
            {
                // Same flow as the device path, but it iterates the devices listed for one
                // vehicle, and files that do not exist are skipped.
                if (File.Exists(deviceLine.gpsPath))
                {
                    //Extract gps file data
                    List<LineBase> gpsListBase = quaviVia.Extract.ExtractGps.ExtractData(deviceLine.gpsPath, GpsValidationList, vehicleInput.startInterval, vehicleInput.endInterval, useLocalTime);

                    List<DriverIdLine> keyList = gpsListBase.Where(item => item.lineType == LineType.DriverId).Cast<DriverIdLine>().ToList();
                    List<IgnitionLine> ignitionList = gpsListBase.Where(item => item.lineType == LineType.Ignition).Cast<IgnitionLine>().ToList();

                    //whether to select driver based on ignition
                    if (!foundKeys)
                    {
                        // As in the device path, the flags only switch on, so any one file with
                        // keys or ignition lines sets them for the whole vehicle.
                        foundKeys = !(keyList.Count == 0);
                    }

                    if (!foundIgnition)
                    {
                        foundIgnition = !(ignitionList.Count == 0);
                    }

                    if (keyList.Count != 0)
                    {
                        ExtractGpsVehicleInput(vehicleInput, deviceLine, GpsSourceList, GpsDaysList, gpsListBase, keyList, ignitionList, ref gpsID);
                    }
                    else
                    {
                        ExtractGpsVehicleInput(vehicleInput, deviceLine, GpsSourceList, GpsDaysList, gpsListBase, ref gpsID);
                    }
                }
            }

            //Add related vehicle x1 events
            AddX1Events(GpsSourceList, GpsDaysList, vehicleInput.EventList, vehicleInput.startInterval, vehicleInput.endInterval, ref gpsID);
        }

        /// <summary>
        /// All lines of a file without keys share one driver-less FleetSource.
        /// </summary>
        private void ExtractGpsVehicleInput(GpsVehicleInput vehicleInput, DeviceVehicleLine deviceLine, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<LineBase> GpsListBase, ref int gpsID)
        {
            FleetSource fleetSource = GetFleetSource(vehicleInput, deviceLine, true);

            foreach (LineBase currentItem in GpsListBase)
            {
                PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, deviceLine.gpsPath, fleetSource);
                GpsSourceList.Add(playerGpsSource);

                AddNewDay(GpsDaysList, playerGpsSource);
            }
        }

        /// <summary>
        /// Same state machine as the device version: ignition on looks ahead for a key, a key read
        /// takes priority for later Gps lines, and an ending ignition line keeps the current driver
        /// for itself and then clears the state. Every line is added.
        /// </summary>
        private void ExtractGpsVehicleInput(GpsVehicleInput vehicleInput, DeviceVehicleLine deviceLine, List<PlayerGpsSource> GpsSourceList, List<DateTime> GpsDaysList, List<LineBase> GpsListBase, List<DriverIdLine> KeyList, List<IgnitionLine> IgnitionList, ref int gpsID)
        {
            FleetSource fleetSource = null;
            string driverIdDetected = String.Empty;
            bool driverWorking = false;

            foreach (LineBase currentItem in GpsListBase)
            {
                if (currentItem.lineType == LineType.Ignition)
                {
                    IgnitionLine ignitionLine = currentItem as IgnitionLine;

                    if (ignitionLine.ignitionType == IgnitionType.Start || ignitionLine.ignitionType == IgnitionType.On)
                    {
                        fleetSource = GetFleetSource(vehicleInput, deviceLine, ignitionLine, KeyList, IgnitionList);
                        driverWorking = true;
                    }
                    else
                    {
                        if (driverIdDetected != String.Empty)
                        {
                            fleetSource = GetFleetSource(vehicleInput, deviceLine, driverIdDetected);
                        }
                        else
                        {
                            fleetSource = GetFleetSource(vehicleInput, deviceLine, false);
                        }
                        driverWorking = false;
                        driverIdDetected = String.Empty;
                    }
                }
                else if (currentItem.lineType == LineType.DriverId)
                {
                    DriverIdLine driverIdLine = currentItem as DriverIdLine;
                    driverIdDetected = driverIdLine.driverID;

                    fleetSource = GetFleetSource(vehicleInput, deviceLine, driverIdDetected);
                }
                else if (currentItem.lineType == LineType.Gps)
                {
                    GpsLine gpsLine = currentItem as GpsLine;

                    if (driverIdDetected != String.Empty)
                    {
                        fleetSource = GetFleetSource(vehicleInput, deviceLine, driverIdDetected);
                    }
                    else if (driverWorking)
                    {
                        fleetSource = GetFleetSource(vehicleInput, deviceLine, currentItem, KeyList, IgnitionList);
                    }
                    else
                    {
                        fleetSource = GetFleetSource(vehicleInput, deviceLine, false);
                    }
                }

                PlayerGpsSource playerGpsSource = new PlayerGpsSource(currentItem, ++gpsID, useLocalTime, useMiles, deviceLine.gpsPath, fleetSource);
                GpsSourceList.Add(playerGpsSource);

                AddNewDay(GpsDaysList, playerGpsSource);
            }
        }

        /// <summary>
        /// Same look-ahead rule as the device overload: a following key counts only if it is read
        /// before the next ignition line of any type.
        /// </summary>
        private static FleetSource GetFleetSource(GpsVehicleInput vehicleInput, DeviceVehicleLine deviceLine, LineBase currentItem, List<DriverIdLine> KeyList, List<IgnitionLine> IgnitionList)
        {
            int? ignitionLineIndex = null;
            List<IgnitionLine> ignitionLineList = IgnitionList.Where(line => line.lineIndex > currentItem.lineIndex).OrderBy(line => line.lineIndex).ToList();
            if (ignitionLineList.Count != 0)
            {
                ignitionLineIndex = ignitionLineList[0].lineIndex;
            }

            List<DriverIdLine> keyLineList = KeyList.Where(line => line.lineIndex > currentItem.lineIndex).OrderBy(line => line.lineIndex).ToList();
            if (keyLineList.Count != 0)
            {
                DriverIdLine keyLine = keyLineList[0];

                if (ignitionLineIndex == null)
                {
                    return GetFleetSource(vehicleInput, deviceLine, keyLine.driverID);
                }
                else if (keyLine.lineIndex < ignitionLineIndex.Value)
                {
                    return GetFleetSource(vehicleInput, deviceLine, keyLine.driverID);
                }
                else
                {
                    return GetFleetSource(vehicleInput, deviceLine, false);
                }
            }

            return GetFleetSource(vehicleInput, deviceLine, false);
        }

        /// <summary>
        /// Vehicle fields come from the input and device fields from the line, the reverse of the
        /// device path. Matching is case-sensitive and limited to drivers registered with this
        /// file's gpsPath.
        /// </summary>
        private static FleetSource GetFleetSource(GpsVehicleInput vehicleInput, DeviceVehicleLine deviceLine, string keySerialNumber)
        {
            List<DriverLine> driverLineList = vehicleInput.DriverList.Where(item => item.driverDetectedSerialNumber == keySerialNumber && item.gpsPath == deviceLine.gpsPath).ToList();
            if (driverLineList.Count != 0)
            {
                return new FleetSource
                    (
                        deviceLine.deviceID,
                        vehicleInput.vehicleID,
                        driverLineList[0].driverID,
                        deviceLine.deviceSerialNumber,
                        vehicleInput.vehicleName,
                        driverLineList[0].driverName
                    );
            }

            return GetFleetSource(vehicleInput, deviceLine, false);
        }

        /// <summary>
        /// Driver-less FleetSource for the vehicle path: device id and serial from the line,
        /// vehicle id and name from the input, a null driver id and an empty driver name.
        /// </summary>
        private static FleetSource GetFleetSource(GpsVehicleInput vehicleInput, DeviceVehicleLine deviceLine, bool checkDriver)
        {
            int? driverID = null;
            string driverName = String.Empty;

            if (vehicleInput.DriverList.Count != 0)
            {
                if (checkDriver)
                {
                    List<DriverLine> driverList = vehicleInput.DriverList.Where(item => item.gpsPath == deviceLine.gpsPath).ToList();
                }
            }

            FleetSource fleetSource = new FleetSource
                (
                    deviceLine.deviceID,
                    vehicleInput.vehicleID,
                    driverID,
                    deviceLine.deviceSerialNumber,
                    vehicleInput.vehicleName,
                    driverName
                );

            return fleetSource;
        }

        #endregion

        /*
         * AUXILIAR FUNCTIONS
         */
        #region [ Auxiliar functions ]

        /// <summary>
        /// sort comparer
        /// </summary>
        private static Comparison<PlayerGpsSource> SortByDate = new Comparison<PlayerGpsSource>(delegate(PlayerGpsSource gps1, PlayerGpsSource gps2)
        {
            // When gps2 is a Gps point with exactly the same timestamp as gps1, gps1 has a valid
            // date and gps1 is an ignition On or Start, gps1 is reported as greater, so the
            // ignition entry sorts after that point. In every other case the pair is ordered by
            // gpsDate alone.
            if (gps2.gpsSourceType == GpsSourceType.Gps)
            {
                if (gps2.gpsDate.Equals(gps1.gpsDate) && gps1.isValidDate)
                {
                    if (gps1.gpsSourceType == GpsSourceType.IgnitionOn || gps1.gpsSourceType == GpsSourceType.IgnitionStart)
                    {
                        return 1;
                    }
                }
            }

            // List<T>.Sort is not stable, so entries with equal dates are not guaranteed to keep
            // their extraction (gpsID) order.
            return gps1.gpsDate.CompareTo(gps2.gpsDate);
        });

        #endregion
    }
}
