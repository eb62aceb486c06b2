using System;
using System.Collections.Generic;
using quaviVia.Gps;

namespace quaviVia.Extract.Gps
{
    /// <summary>
    /// Turns the lines of an X1 log into X2 JSON records (the reverse of ConvertJsonGps): one
    /// record per GPS line, with the ignition state, driver key and the route counters summed
    /// since the last ignition on.
    /// </summary>
    internal class ConvertGpsJson
    {
        private readonly string deviceSerial;

        public ConvertGpsJson(string deviceSerial)
        {
            this.deviceSerial = deviceSerial;
        }

        public List<GpsJsonX2> Convert(List<LineBase> InputList)
        {
            List<GpsJsonX2> output = new List<GpsJsonX2>();
            bool ignitionOn = false;
            DateTime ignitionOnDate = DateTime.MinValue;
            string driverKey = string.Empty;
            double distance = 0;
            int journeyTime = 0, idleTime = 0, higher = 0, lower = 0;
            int recordID = 0;
            foreach (LineBase line in InputList)
            {
                if (!line.validLine)
                    continue;
                if (line.lineType == LineType.Ignition)
                {
                    ignitionOn = ((IgnitionLine)line).ignitionType != IgnitionType.Off;
                    if (ignitionOn)
                    {
                        ignitionOnDate = line.lineDate;
                        distance = 0;
                        journeyTime = idleTime = higher = lower = 0;
                    }
                    continue;
                }
                if (line.lineType == LineType.DriverId)
                {
                    driverKey = ((DriverIdLine)line).driverID;
                    continue;
                }
                GpsLine gps = (GpsLine)line;
                distance += (gps.distance ?? 0) / 0.621371192 * 1000;
                journeyTime += gps.journeyTime ?? 0;
                idleTime += gps.idleTime ?? 0;
                higher += gps.journeyTimeHigherSpeed ?? 0;
                lower += gps.journeyTimeLowerSpeed ?? 0;
                output.Add(new GpsJsonX2
                {
                    cameraStatus = ignitionOn ? GpsJsonX2.CameraStatus.StartRecording : GpsJsonX2.CameraStatus.OffSleep,
                    deviceSerial = deviceSerial,
                    driverKey = driverKey,
                    ignitionOnGmt = ignitionOn ? ignitionOnDate : gps.lineDate,
                    recordDateGmt = gps.lineDate,
                    latitude = gps.latitude,
                    longitude = gps.longitude,
                    speedMph = gps.speed,
                    course = (int)gps.course,
                    maxSpeedMph = gps.maxSpeed,
                    distanceMetter = distance,
                    journeyTimeSeconds = journeyTime,
                    idleTimeSeconds = idleTime,
                    journeyTimeHigherSpeed = higher,
                    journeyTimeLowerSpeed = lower,
                    isNightTime = gps.isNightTime,
                    recordID = ++recordID
                });
            }
            return output;
        }
    }
}
