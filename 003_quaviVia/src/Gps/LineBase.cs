using System;
using System.Globalization;

namespace quaviVia.Gps
{
    /// <summary>
    /// Kind of a line in a GPS log or event. Position and LineGPS are older names of Gps, DriverKey
    /// of DriverId.
    /// </summary>
    public enum LineType
    {
        Gps = 0,
        Position = Gps,
        LineGPS = Gps,
        Ignition = 1,
        DriverId = 2,
        DriverKey = DriverId
    }

    public enum IgnitionType
    {
        On,
        Off,
        Start
    }

    public enum DriverIdType
    {
        DriverKey,
        FaceRecognition
    }

    /// <summary>
    /// One line of a GPS log. An X1 log record is text: a three-letter tag, a comma, then the
    /// fields (see each line kind). ParseLine gets the text without NULs.
    /// </summary>
    public abstract class LineBase
    {
        public int lineIndex { get; set; }
        public LineType lineType { get; protected set; }
        public DateTime lineDate { get; set; }
        public bool validLine { get; set; }

        /// <summary>
        /// False when the text of a log record did not parse (lines built from values are parsed).
        /// </summary>
        public bool parseValid { get; protected set; }

        public DateTime lineDayLocalTime { get { return lineDate.ToLocalTime().Date; } }

        /// <summary>
        /// A date counts when it was set and lies after 2000.
        /// </summary>
        public bool validDate
        {
            get { return lineDate.Year >= 2000 && lineDate != DateTime.MaxValue; }
        }

        protected LineBase(int lineIndex, LineType lineType)
        {
            this.lineIndex = lineIndex;
            this.lineType = lineType;
            this.lineDate = DateTime.MinValue;
        }

        protected LineBase(int lineIndex, LineType lineType, char[] buffer)
            : this(lineIndex, lineType, new string(buffer))
        {
        }

        protected LineBase(int lineIndex, LineType lineType, string line)
            : this(lineIndex, lineType)
        {
            this.parseValid = line != null && ParseLine(line.Replace("\0", "").Trim());
            this.validLine = this.parseValid && validDate;
        }

        protected LineBase(int lineIndex, LineType lineType, DateTime lineDate)
            : this(lineIndex, lineType)
        {
            this.lineDate = lineDate;
            this.parseValid = true;
            this.validLine = validDate;
        }

        protected abstract bool ParseLine(string line);

        public LineBase Clone()
        {
            return (LineBase)MemberwiseClone();
        }

        /// <summary>
        /// Reads "tag,MMddyyyy,HHmmss[,...]" and returns the fields after the tag; null if the
        /// date or time does not parse.
        /// </summary>
        protected string[] ParseTagDate(string line, int minFields)
        {
            string[] parts = line.Split(',');
            if (parts.Length < minFields)
                return null;
            DateTime date;
            if (!DateTime.TryParseExact(parts[1] + parts[2], "MMddyyyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return null;
            lineDate = date;
            return parts;
        }
    }

    /// <summary>
    /// A position. From a log or an event it is an NMEA RMC sentence ("$GPRMC,hhmmss.ss,A,ddmm.mmmm,N,
    /// dddmm.mmmm,E,knots,course,ddmmyy,..."), in a log after the tag "GPS,". speed is in mph,
    /// speedKm in km/h.
    /// </summary>
    public class GpsLine : LineBase
    {
        public double latitude { get; set; }
        public double longitude { get; set; }
        /// <summary>The position as the player's info line shows it: degrees with six decimals.</summary>
        public string latitudeFormatted { get { return latitude.ToString("0.000000"); } }
        public string longitudeFormatted { get { return longitude.ToString("0.000000"); } }
        /// <summary>The fix put on the road by MapsServices.SnapToRoad.</summary>
        public double roadLatitude { get; set; }
        public double roadLongitude { get; set; }
        public double speed { get; set; }
        public double speedKm { get { return speed / 0.621371192; } }
        public double course { get; set; }
        public double? distance { get; set; }
        public double? distanceKm { get { return distance / 0.621371192; } }
        public double? maxSpeed { get; set; }
        public double? maxSpeedKm { get { return maxSpeed / 0.621371192; } }
        public int? journeyTime { get; set; }
        public int? idleTime { get; set; }
        public int? journeyTimeHigherSpeed { get; set; }
        public int? journeyTimeLowerSpeed { get; set; }
        public bool? isNightTime { get; set; }

        public GpsLine(int lineIndex)
            : base(lineIndex, LineType.Gps)
        {
        }

        public GpsLine(int lineIndex, string line)
            : base(lineIndex, LineType.Gps, line)
        {
        }

        public GpsLine(int lineIndex, char[] buffer)
            : base(lineIndex, LineType.Gps, buffer)
        {
        }

        /// <summary>
        /// An X3 event sample: valid when both coordinates are present; speed is given in km/h.
        /// </summary>
        public GpsLine(int lineIndex, quaviVia.Events.HeaderEventX3.Gps gps, DateTime lineDate)
            : base(lineIndex, LineType.Gps, lineDate)
        {
            validLine = gps != null && gps.lat.HasValue && gps.lng.HasValue;
            if (validLine)
            {
                latitude = gps.lat.Value;
                longitude = gps.lng.Value;
                speed = (gps.speed ?? 0) * 0.621371192;
            }
        }

        public GpsLine(int lineIndex, DateTime lineDate, double latitude, double longitude, double speed, double course, double? distance, double? maxSpeed, int? journeyTime, int? idleTime, int? journeyTimeHigherSpeed, int? journeyTimeLowerSpeed)
            : base(lineIndex, LineType.Gps, lineDate)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.speed = speed;
            this.course = course;
            this.distance = distance;
            this.maxSpeed = maxSpeed;
            this.journeyTime = journeyTime;
            this.idleTime = idleTime;
            this.journeyTimeHigherSpeed = journeyTimeHigherSpeed;
            this.journeyTimeLowerSpeed = journeyTimeLowerSpeed;
            validLine = validDate && (latitude != 0 || longitude != 0);
        }

        public new GpsLine Clone()
        {
            return (GpsLine)base.Clone();
        }

        protected override bool ParseLine(string line)
        {
            int start = line.IndexOf("RMC,", StringComparison.Ordinal);
            if (start < 3)
                return false;
            string[] f = line.Substring(start).Split('*')[0].Split(',');
            // RMC,time,status,lat,N/S,lon,E/W,knots,course,date
            if (f.Length < 10 || f[2] != "A")
                return false;
            try
            {
                CultureInfo ci = CultureInfo.InvariantCulture;
                string time = f[1].Split('.')[0];
                lineDate = DateTime.ParseExact(f[9] + time, "ddMMyyHHmmss", ci, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                latitude = Degrees(f[3], 2) * (f[4] == "S" ? -1 : 1);
                longitude = Degrees(f[5], 3) * (f[6] == "W" ? -1 : 1);
                speed = (f[7] == string.Empty ? 0 : double.Parse(f[7], ci)) * 1.150779448;
                course = f[8] == string.Empty ? 0 : double.Parse(f[8], ci);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// NMEA "ddmm.mmmm" (or "dddmm.mmmm") to decimal degrees.
        /// </summary>
        private static double Degrees(string value, int degreeDigits)
        {
            double deg = double.Parse(value.Substring(0, degreeDigits), CultureInfo.InvariantCulture);
            double min = double.Parse(value.Substring(degreeDigits), CultureInfo.InvariantCulture);
            return deg + min / 60.0;
        }
    }

    /// <summary>
    /// Ignition change. Log text: "IGN,MMddyyyy,HHmmss,ON|OFF|START".
    /// </summary>
    public class IgnitionLine : LineBase
    {
        public IgnitionType ignitionType { get; private set; }

        public IgnitionLine(int lineIndex, char[] buffer)
            : base(lineIndex, LineType.Ignition, buffer)
        {
        }

        public IgnitionLine(int lineIndex, IgnitionType ignitionType, DateTime lineDate)
            : base(lineIndex, LineType.Ignition, lineDate)
        {
            this.ignitionType = ignitionType;
        }

        public IgnitionLine(int lineIndex, IgnitionType ignitionType, bool validLine, DateTime lineDate)
            : this(lineIndex, ignitionType, lineDate)
        {
            this.validLine = validLine;
        }

        protected override bool ParseLine(string line)
        {
            string[] parts = ParseTagDate(line, 4);
            IgnitionType type;
            if (parts == null || !Enum.TryParse(parts[3].Trim(), true, out type))
                return false;
            ignitionType = type;
            return true;
        }
    }

    /// <summary>
    /// A driver identified by key ("KEY,MMddyyyy,HHmmss,serial") or face recognition ("FRC,...").
    /// </summary>
    public class DriverIdLine : LineBase
    {
        public string driverID { get; private set; }
        public DriverIdType driverIdType { get; private set; }

        public DriverIdLine(int lineIndex, char[] buffer)
            : base(lineIndex, LineType.DriverId, buffer)
        {
        }

        public DriverIdLine(int lineIndex, string driverID, DateTime lineDate, DriverIdType driverIdType)
            : base(lineIndex, LineType.DriverId, lineDate)
        {
            this.driverID = driverID;
            this.driverIdType = driverIdType;
        }

        protected override bool ParseLine(string line)
        {
            string[] parts = ParseTagDate(line, 4);
            if (parts == null || parts[3].Trim() == string.Empty)
                return false;
            driverIdType = line.StartsWith("FRC", StringComparison.OrdinalIgnoreCase) ? DriverIdType.FaceRecognition : DriverIdType.DriverKey;
            driverID = parts[3].Trim();
            return true;
        }
    }

    /// <summary>
    /// Sums of one day (or report) of GPS lines.
    /// </summary>
    public class GpsTotals
    {
        public double distance { get; set; }
        public int journeyTime { get; set; }
        public int idleTime { get; set; }
        public int journeyTimeHigherSpeed { get; set; }
        public int journeyTimeLowerSpeed { get; set; }
        public double maxSpeed { get; set; }
        public int journeyTimeNight { get; set; }
        public int idleTimeNight { get; set; }
        public long parkingTime { get; set; }
        public int stops { get; set; }

        /// <summary>
        /// Copies every value of source into this object.
        /// </summary>
        public void Clone(GpsTotals source)
        {
            distance = source.distance;
            journeyTime = source.journeyTime;
            idleTime = source.idleTime;
            journeyTimeHigherSpeed = source.journeyTimeHigherSpeed;
            journeyTimeLowerSpeed = source.journeyTimeLowerSpeed;
            maxSpeed = source.maxSpeed;
            journeyTimeNight = source.journeyTimeNight;
            idleTimeNight = source.idleTimeNight;
            parkingTime = source.parkingTime;
            stops = source.stops;
        }

        /// <summary>
        /// Writes the totals as attributes of the element the caller has open.
        /// </summary>
        public void WriteXml(System.Xml.XmlTextWriter xtw)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            xtw.WriteAttributeString("distance", distance.ToString(ci));
            xtw.WriteAttributeString("journey_time", journeyTime.ToString(ci));
            xtw.WriteAttributeString("idle_time", idleTime.ToString(ci));
            xtw.WriteAttributeString("journey_time_higher_speed", journeyTimeHigherSpeed.ToString(ci));
            xtw.WriteAttributeString("journey_time_lower_speed", journeyTimeLowerSpeed.ToString(ci));
            xtw.WriteAttributeString("max_speed", maxSpeed.ToString(ci));
            xtw.WriteAttributeString("journey_time_night", journeyTimeNight.ToString(ci));
            xtw.WriteAttributeString("idle_time_night", idleTimeNight.ToString(ci));
            xtw.WriteAttributeString("parking_time", parkingTime.ToString(ci));
            xtw.WriteAttributeString("stops", stops.ToString(ci));
        }
    }
}
