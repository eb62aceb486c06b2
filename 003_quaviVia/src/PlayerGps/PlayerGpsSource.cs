/*
 * Wraps one playback point behind a single set of getters, so callers read position, speed, time
 * and identity without caring where the point came from. The point is either a parsed GPS-file
 * line (LineBase) or a recorded event (EventX1Source). Whether gpsLineBase is null decides which
 * branch each getter takes: the line constructor clears eventLine, and the event constructor
 * clears gpsLineBase and fleetSource. The useLocalTime and useMiles flags are fixed at
 * construction and pick the time zone and unit of every returned date, speed and distance.
 * Identity getters prefer the FleetSource attached to a line and fall back to the event's own
 * fields.
 */
using System;
using quaviVia.Gps;

namespace quaviVia.PlayerGps
{
    internal class PlayerGpsSource
    {
        #region variables and get
        /// <summary>
        /// The two sources are exclusive: a non-null gpsLineBase makes the line branches run, and a
        /// null one makes every getter read eventLine.
        /// </summary>
        private LineBase gpsLineBase;
        private EventX1Source eventLine;
        /// <summary>
        /// Holds the vehicle, driver and device details attached to a GPS line; it is always null
        /// for an event source.
        /// </summary>
        private FleetSource fleetSource;
        /// <summary>
        /// Both flags are set once by the private constructor. They select local time in gpsDate
        /// and miles versus kilometres in the speed and distance getters.
        /// </summary>
        private bool useLocalTime,useMiles;
        /// <summary>
        /// Identifier given by the caller and returned unchanged by gpsSourceID.
        /// </summary>
        private int gpsID;
        private string filePath;

        public EventX1Source EventX1
        {
            get
            {
                return this.eventLine;
            }
        }
        public FleetSource FleetSource
        {
            get
            {
                return this.fleetSource;
            }
        }
        /// <summary>
        /// Classifies the point: any line type other than Gps or DriverId is read as an
        /// IgnitionLine, and a null line means an event.
        /// </summary>
        public GpsSourceType gpsSourceType
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        return GpsSourceType.Gps;
                    }
                    else if (gpsLineBase.lineType == LineType.DriverId)
                    {
                        // A DriverIdType of DriverKey maps to DriverKey; every other driver-ID
                        // type is reported as FaceRecognized.
                        DriverIdLine source = gpsLineBase as DriverIdLine;
                        if (source.driverIdType == DriverIdType.DriverKey)
                        {
                            return GpsSourceType.DriverKey;
                        }
                        else
                        {
                            return GpsSourceType.FaceRecognized;
                        }
                    }
                    else
                    {
                        // Ignition types other than On and Off all map to IgnitionStart.
                        IgnitionLine source = gpsLineBase as IgnitionLine;
                        if (source.ignitionType == IgnitionType.On)
                        {
                            return GpsSourceType.IgnitionOn;
                        }
                        else if (source.ignitionType == IgnitionType.Off)
                        {
                            return GpsSourceType.IgnitionOff;
                        }
                        else
                        {
                            return GpsSourceType.IgnitionStart;
                        }
                    }
                }
                else
                {
                    return GpsSourceType.Event;
                }
            }
        }
        public int gpsSourceID
        {
            get
            {
                return this.gpsID;
            }
        }
        /// <summary>
        /// Empty for event sources, because the event constructor sets it to string.Empty.
        /// </summary>
        public string gpsFilePath
        {
            get
            {
                return this.filePath;
            }
        }
        /// <summary>
        /// For a line, local time comes from converting lineDate with DateTime.ToLocalTime, whose
        /// result depends on lineDate's Kind. For an event, the separately stored recordDateLocal
        /// is returned instead.
        /// </summary>
        public DateTime gpsDate
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (!useLocalTime)
                    {
                        // Without useLocalTime, the line's stored date is returned as it is, with
                        // no change to its Kind.
                        return gpsLineBase.lineDate;
                    }
                    else
                    {
                        return gpsLineBase.lineDate.ToLocalTime();
                    }
                }
                else
                {
                    if (!useLocalTime)
                    {
                        return eventLine.recordDate;
                    }
                    else
                    {
                        return eventLine.recordDateLocal;
                    }
                }
            }
        }
        public bool isValidDate
        {
            get
            {
                // Events carry no line validity flag, so they always count as valid here; lines
                // report validLine whatever their type.
                return gpsLineBase != null ? gpsLineBase.validLine : true;
            }
        }
        public bool isValidLine
        {
            get
            {
                // Only valid Gps lines qualify, because driver-ID and ignition lines carry no position.
                // An event qualifies only when its GPS is flagged valid and both coordinates are
                // present.
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        return gpsLineBase.validLine;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return eventLine.validGps && eventLine.latitude != null && eventLine.longitude != null;
                }
            }
        }
        /// <summary>
        /// Returns null for every non-Gps line; an event's latitude is passed through as stored, so
        /// it may be null.
        /// </summary>
        public double? latitude
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return source.latitude;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return eventLine.latitude;
                }
            }
        }
        /// <summary>
        /// Takes the same branches as latitude.
        /// </summary>
        public double? longitude
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return source.longitude;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return eventLine.longitude;
                }
            }
        }
        /// <summary>
        /// Gps lines hold speed in both units: the unsuffixed speed is returned when useMiles is
        /// set, and speedKm otherwise.
        /// </summary>
        public double? speed
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return useMiles ? source.speed : source.speedKm;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // An event's speed is its maxSpeed, used only when its GPS is flagged valid;
                    // otherwise the result is null even if maxSpeed is present.
                    if (eventLine.validGps && eventLine.maxSpeed != null)
                    {
                        // Event maxSpeed is treated as miles per hour. For kilometres it is
                        // divided by 0.621371192 miles per kilometre and rounded to two decimals
                        // through a format-and-parse round trip; for example, 50 / 0.621371192 =
                        // 80.4672 formats as "80.47" and parses back as 80.47.
                        return useMiles ? eventLine.maxSpeed : double.Parse((eventLine.maxSpeed.Value / 0.621371192).ToString("#0.00"));
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }
        /// <summary>
        /// Reads maxSpeed or maxSpeedKm from a Gps line according to useMiles; events and non-Gps
        /// lines return null.
        /// </summary>
        public double? maxSpeedGpsInterval
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return !useMiles ? source.maxSpeedKm : source.maxSpeed;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Uses the same unit selection as maxSpeedGpsInterval, reading distance and distanceKm;
        /// there is no event fallback.
        /// </summary>
        public double? distance
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return !useMiles ? source.distanceKm : source.distance;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// journeyTime and idleTime both come straight from a Gps line with no unit conversion, and
        /// are null for every other source.
        /// </summary>
        public int? journeyTime
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return source.journeyTime;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        public int? idleTime
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.Gps)
                    {
                        GpsLine source = gpsLineBase as GpsLine;
                        return source.idleTime;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// The identity getters from here through driverName check fleetSource first and then
        /// eventLine. Since the constructors never set both, at most one applies; with neither, the
        /// result is null for numbers or string.Empty for text.
        /// </summary>
        public int? x1ID
        {
            get
            {
                if (fleetSource != null)
                {
                    return fleetSource.deviceID;
                }
                else if (eventLine != null)
                {
                    return eventLine.deviceID;
                }
                else
                {
                    return null;
                }
            }
        }
        public string x1SerialNumber
        {
            get
            {
                if (fleetSource != null)
                {
                    return fleetSource.deviceSerialNumber;
                }
                else if (eventLine != null)
                {
                    return eventLine.serialNumber;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public int? vehicleID
        {
            get
            {
                if (fleetSource != null)
                {
                    return fleetSource.vehicleID;
                }
                else if (eventLine != null)
                {
                    return eventLine.vehicleID;
                }
                else
                {
                    return null;
                }
            }
        }
        public string vehicleName
        {
            get
            {
                if (fleetSource != null)
                {
                    return fleetSource.vehicleName;
                }
                else if (eventLine != null)
                {
                    return eventLine.vehicleName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public int? driverID
        {
            get
            {
                if (fleetSource != null)
                {
                    return fleetSource.driverID;
                }
                else if (eventLine != null)
                {
                    return eventLine.driverID;
                }
                else
                {
                    return null;
                }
            }
        }
        public string driverName
        {
            get
            {
                if (fleetSource != null)
                {
                    return fleetSource.driverName;
                }
                else if (eventLine != null)
                {
                    return eventLine.driverName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Only a DriverId line supplies a key, namely its driverID string; this is separate from
        /// the numeric driverID getter above, which comes from fleet or event data.
        /// </summary>
        public string driverKey
        {
            get
            {
                if (gpsLineBase != null)
                {
                    if (gpsLineBase.lineType == LineType.DriverId)
                    {
                        DriverIdLine source = gpsLineBase as DriverIdLine;
                        return source.driverID;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// The x1 getters from here on read only the event; a line-based source has eventLine null
        /// and so gets null or string.Empty.
        /// </summary>
        public int? x1EventID
        {
            get
            {
                if (eventLine != null)
                {
                    return eventLine.eventID;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// The g-force values stay decimal, as stored on the event, unlike the double speeds.
        /// </summary>
        public decimal? x1MaxGforce
        {
            get
            {
                if (eventLine != null)
                {
                    return eventLine.maxGforce;
                }
                else
                {
                    return null;
                }
            }
        }
        public decimal? x1TriggerGforce
        {
            get
            {
                if (eventLine != null)
                {
                    return eventLine.triggerGforce;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns the event's eventType text; line sources give string.Empty rather than null.
        /// </summary>
        public string x1Type
        {
            get
            {
                if (eventLine != null)
                {
                    return eventLine.eventType;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public string x1BrivedorID
        {
            get
            {
                if (eventLine != null)
                {
                    return eventLine.brivedorID;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public string x1Location
        {
            get
            {
                if (eventLine != null)
                {
                    return eventLine.locationName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Builds a line-based source, with the chained private constructor setting the flags
        /// first. gpsLineBase should be non-null, because a null one sends every getter down the
        /// event branch while eventLine is null. A null fleetSource leaves the identity getters
        /// returning null or empty values.
        /// </summary>
        public PlayerGpsSource(LineBase gpsLineBase, int gpsID, Boolean useLocalTime,bool useMiles,string filePath, FleetSource fleetSource) : this(useLocalTime, useMiles)
        {
            this.gpsLineBase = gpsLineBase;
            this.gpsID = gpsID;
            this.filePath = filePath;
            this.fleetSource = fleetSource;
            this.eventLine = null;
        }
        /// <summary>
        /// Builds an event-based source with an empty file path and no fleet data, so its identity
        /// comes from the event's own fields.
        /// </summary>
        public PlayerGpsSource(EventX1Source eventLine, int gpsID, bool useLocalTime, bool useMiles) :this(useLocalTime, useMiles)
        {
            this.eventLine = eventLine;
            this.gpsID = gpsID;
            this.filePath = string.Empty;
            this.gpsLineBase = null;
            this.fleetSource = null;
        }
        /// <summary>
        /// Shared first step of both public constructors; it stores the two display flags.
        /// </summary>
        private PlayerGpsSource(bool useLocalTime, bool useMiles)
        {
            this.useLocalTime = useLocalTime;
            this.useMiles = useMiles;
        }
        #endregion
    }
    /// <summary>
    /// A plain settable record of one recorded event; PlayerGpsSource reads its identity, time,
    /// GPS, speed, g-force, type and location fields.
    /// </summary>
    public class EventX1Source
    {
        public int eventID { get; set; }
        public int deviceID { get; set; }
        public int? vehicleID { get; set; }
        public int? driverID { get; set; }
        public string serialNumber { get; set; }
        public string vehicleName { get; set; }
        public string driverName { get; set; }
        public string brivedorID { get; set; }
        /// <summary>
        /// Both recordDate and recordDateLocal are stored, and gpsDate picks between them by
        /// useLocalTime rather than converting.
        /// </summary>
        public DateTime recordDate { get; set; }
        public DateTime recordDateLocal { get; set; }
        public string eventFileName { get; set; }
        public string eventImageFileName { get; set; }
        public string eventType { get; set; }
        /// <summary>
        /// validGps gates both isValidLine and the event speed, so an invalid fix hides maxSpeed
        /// even when maxSpeed is set.
        /// </summary>
        public bool validGps { get; set; }
        public double? maxSpeed { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public decimal? maxGforce { get; set; }
        public decimal? triggerGforce { get; set; }
        public string locationName { get; set; }
        public bool isLocked { get; set; }
    }
    /// <summary>
    /// An immutable set of device, vehicle and driver details; the private setters mean values
    /// change only through a constructor.
    /// </summary>
    internal class FleetSource
    {
        public int? deviceID { get; private set; }
        public int? vehicleID { get; private set; }
        public int? driverID { get; private set; }
        public string deviceSerialNumber { get; private set; }
        public string vehicleName { get; private set; }
        public string driverName { get; private set; }
        /// <summary>
        /// Full constructor; all six values are stored as given, nulls included.
        /// </summary>
        public FleetSource(int? deviceID,int? vehicleID,int? driverID,string deviceSerialNumber,string vehicleName,string driverName )
        {
            this.deviceID = deviceID;
            this.vehicleID = vehicleID;
            this.driverID = driverID;
            this.deviceSerialNumber = deviceSerialNumber;
            this.vehicleName = vehicleName;
            this.driverName = driverName;
        }
        /// <summary>
        /// Variant without a driver: driverID becomes null and driverName becomes string.Empty.
        /// </summary>
        public FleetSource(int? deviceID, int? vehicleID,string deviceSerialNumber, string vehicleName)
            : this(deviceID, vehicleID, null, deviceSerialNumber, vehicleName, string.Empty)
        {

        }
        /// <summary>
        /// Copies each value from another instance; item must be non-null.
        /// </summary>
        public FleetSource(FleetSource item)
        {
            this.deviceID = item.deviceID;
            this.vehicleID = item.vehicleID;
            this.driverID = item.driverID;
            this.deviceSerialNumber = item.deviceSerialNumber;
            this.vehicleName = item.vehicleName;
            this.driverName = item.driverName;
        }
    }
}
