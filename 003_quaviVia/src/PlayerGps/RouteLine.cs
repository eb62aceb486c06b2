using System;
using System.Collections.Generic;
using System.Linq;
using quaviVia.PlayerGps.Map;
using quaviVia.Settings;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// A row of the route report (RouteManager): a journey, the run of valid fixes and events with
    /// no more than a minute between them, or a parking, from an ignition off to the next ignition
    /// on or start (one side is unknown when the other record is missing). Times are in seconds.
    /// </summary>
    internal class RouteLine
    {
        public enum RouteTypeEnum { Journey, Parking }

        private readonly List<PlayerGpsSource> gpsSourceList = new List<PlayerGpsSource>();

        public RouteTypeEnum RouteType { get; private set; }
        public List<PlayerGpsSource> GpsSourceList { get { return gpsSourceList; } }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public bool StartDateValid { get; private set; }
        public bool EndDateValid { get; private set; }

        public string StartAddress { get; private set; }
        public string EndAddress { get; private set; }
        public bool StartAddressLoaded { get; private set; }
        public bool EndAddressLoaded { get; private set; }

        public RouteLine(PlayerGpsSource gps)
        {
            StartAddress = EndAddress = string.Empty;
            bool ignition = gps.gpsSourceType == GpsSourceType.IgnitionOn || gps.gpsSourceType == GpsSourceType.IgnitionOff || gps.gpsSourceType == GpsSourceType.IgnitionStart;
            RouteType = ignition ? RouteTypeEnum.Parking : RouteTypeEnum.Journey;
            StartDate = EndDate = gps.gpsDate;
            // A lone ignition off starts a parking whose end is unknown; a lone ignition on ends one.
            StartDateValid = !ignition || gps.gpsSourceType == GpsSourceType.IgnitionOff;
            EndDateValid = !ignition || gps.gpsSourceType != GpsSourceType.IgnitionOff;
            gpsSourceList.Add(gps);
        }

        /// <summary>The parking between an ignition off and the next ignition on or start.</summary>
        public RouteLine(PlayerGpsSource ignitionOff, PlayerGpsSource ignitionOn) : this(ignitionOff)
        {
            EndDate = ignitionOn.gpsDate;
            EndDateValid = true;
            gpsSourceList.Add(ignitionOn);
        }

        public void AddLine(PlayerGpsSource gps)
        {
            gpsSourceList.Add(gps);
            EndDate = gps.gpsDate;
        }

        private IEnumerable<PlayerGpsSource> Fixes { get { return gpsSourceList.Where(gps => gps.gpsSourceType == GpsSourceType.Gps); } }

        public double? MaxSpeed { get { return RouteType == RouteTypeEnum.Journey ? gpsSourceList.Max(gps => gps.speed) : null; } }
        /// <summary>The points' interval maximum, else (as the day report) their max speed.</summary>
        public double? MaxSpeedGpsInterval { get { return RouteType == RouteTypeEnum.Journey ? gpsSourceList.Max(gps => gps.maxSpeedGpsInterval) ?? MaxSpeed : null; } }
        public double? Distance { get { return Fixes.Any(gps => gps.distance != null) ? Fixes.Sum(gps => gps.distance) : null; } }

        /// <summary>The logged driving time of the fixes, else the time from the first to the last point.</summary>
        public Int64? JourneyTime
        {
            get
            {
                if (RouteType != RouteTypeEnum.Journey)
                    return null;
                if (Fixes.Any(gps => gps.journeyTime != null))
                    return Fixes.Sum(gps => (long)(gps.journeyTime ?? 0));
                return (long)(EndDate - StartDate).TotalSeconds;
            }
        }
        public Int64? IdleTime { get { return Fixes.Any(gps => gps.idleTime != null) ? Fixes.Sum(gps => (long)(gps.idleTime ?? 0)) : (long?)null; } }
        public Int64? ParkingTime { get { return RouteType == RouteTypeEnum.Parking && StartDateValid && EndDateValid ? (long)(EndDate - StartDate).TotalSeconds : (long?)null; } }

        public string JourneyTimeFormatted { get { return Format(JourneyTime); } }
        public string IdleTimeFormatted { get { return Format(IdleTime); } }
        public string ParkingTimeFormatted { get { return Format(ParkingTime); } }

        private static string Format(Int64? seconds)
        {
            return seconds.HasValue ? seconds.Value.GetFormattedTimeSeconds() : string.Empty;
        }

        /// <summary>Looks up the address of the first (start) or last point with a position.</summary>
        public void SetAddress(MapControl mapControl, bool start)
        {
            var located = gpsSourceList.Where(gps => gps.latitude != null && gps.longitude != null);
            PlayerGpsSource gps0 = start ? located.FirstOrDefault() : located.LastOrDefault();
            string address = gps0 == null ? string.Empty : mapControl.GetAddress(gps0.latitude.Value, gps0.longitude.Value);
            if (start)
            {
                StartAddress = address;
                StartAddressLoaded = true;
            }
            else
            {
                EndAddress = address;
                EndAddressLoaded = true;
            }
        }

        public void Clear()
        {
            gpsSourceList.Clear();
        }
    }
}
