/*
 * Carries the device, vehicle, driver, time range, speeds, event IDs and GPS file paths that go
 * with a player GPS event. The setters are internal, so only this assembly fills it, and the
 * parameterless constructor leaves both lists null.
 */
using System;
using System.Collections.Generic;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsEventArgs : EventArgs
    {
        public int? deviceID { get; internal set; }
        public int? vehicleID { get; internal set; }
        public int? driverID { get; internal set; }
        public DateTime startDate { get; internal set; }
        public DateTime endDate { get; internal set; }
        public double? maxSpeed { get; internal set; }
        public double? avgSpeed { get; internal set; }
        public List<int> EventList { get; internal set; }
        public List<string> GpsFiles { get; internal set; }
        public PlayerGpsEventArgs()
        {
            
        }
    }
}
