/*
 * Holds the GPS data model: a JSON record type, a geofence value, and the header and report
 * classes the parsers fill. GpsJsonX2 reads and writes compact one- or two-letter JSON keys
 * through private fields, and its serialization hooks copy those to and from the readable public
 * properties. HeaderGps keeps the file path, its version and the counts and date span a parser
 * updates, and it exposes XML built by its HeaderGpsReport. HeaderGpsReport gathers day,
 * driver-day and driver reports, marks GPS lines as night or day from computed sun times, and
 * writes them out as XML strings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace quaviVia.Gps
{
    /// <summary>
    /// OptIn means only members marked with JsonProperty, the private short-key fields, are read or
    /// written; the public properties never appear in the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    class GpsJsonX2
    {
        /// <summary>
        /// These ordinals are not what goes over the wire; Json2CameraStatus and CameraStatus2Json
        /// translate them, so wire code 9 becomes StartRecording even though its ordinal here is 1.
        /// </summary>
        public enum CameraStatus
        {
            Unknown = 0,
            StartRecording = 1,
            Event = 2,
            Transfer = 3,
            OffSleep = 4,
            NoGps = 5,
            DriverChanged = 6
        }

        public enum UploadedBy
        {
            CC = 0,
            Camera,
            CC_Over_Camera
        }

        /// <summary>
        /// A record counts only if it has a known status, a device serial, both timestamps changed
        /// from the epoch default, and a position other than 0,0.
        /// </summary>
        public bool IsValidItem
        {
            get
            {
                if (cameraStatus == CameraStatus.Unknown)
                    return false;

                if (string.IsNullOrEmpty(deviceSerial))
                    return false;

                // Year 1970 is the constructor default, and a missing time key also ends up there,
                // because Json2DateTime(0) returns the epoch.
                if (ignitionOnGmt.Year == 1970 || recordDateGmt.Year == 1970)
                    return false;

                // Only both coordinates being zero is rejected; a record on the equator or on the
                // prime meridian alone still passes.
                if (latitude == 0 && longitude == 0)
                    return false;
                return true;
            }
        }

        public CameraStatus cameraStatus {get;set;}
        /// <summary>
        /// Transfer, OffSleep and Unknown all count as ignition off.
        /// </summary>
        public bool IsIgnitionOn { get { return cameraStatus == CameraStatus.StartRecording || cameraStatus == CameraStatus.Event || cameraStatus == CameraStatus.NoGps || cameraStatus == CameraStatus.DriverChanged; } }
        public string deviceSerial {get;set;}
        public double distanceMetter {get;set;}
        public string driverKey {get;set;}
        public int idleTimeSeconds {get;set;}
        public DateTime ignitionOnGmt { get; set; }
        public int journeyTimeSeconds { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public double speedMph { get; set; }
        public DateTime recordDateGmt { get; set; }
        public int course { get; set; }
        public int journeyTimeNightSeconds { get; set; }
        public int idleTimeNightSeconds { get; set; }
        public int recordID { get; set; }
        public double? maxSpeedMph { get; set; }
        public int journeyTimeHigherSpeed { get; set; }
        public int journeyTimeLowerSpeed { get; set; }
        public double? legalSpeed { get; set; }
        public bool? isNightTime { get; set; }

        /// <summary>
        /// JSON keys are single letters, apart from a1, and do not follow field order; for example
        /// v is night idle time and t is the record id. Renaming a key changes the file format.
        /// </summary>
        [JsonProperty("a")]
        private int statusCode;
        [JsonProperty("b")]
        private string serialNumber;
        [JsonProperty("c")]
        private double sumMeters;
        [JsonProperty("d")]
        private string driverId;
        [JsonProperty("f")]
        private int idleTime;
        [JsonProperty("g")]
        private double gpsDate;
        [JsonProperty("i")]
        private int sumTime;
        [JsonProperty("n")]
        private double lat;
        [JsonProperty("o")]
        private double lon;
        [JsonProperty("p")]
        private double speed;
        [JsonProperty("q")]
        private double recordDate;
        [JsonProperty("r")]
        private int cource;
        [JsonProperty("s")]
        private int nightSumTime;
        [JsonProperty("v")]
        private int nightIdleTime;
        [JsonProperty("t")]
        private int coverageId;
        [JsonProperty("u")]
        private double? vMax;
        [JsonProperty("w")]
        private int sumHigherSpeedTime;
        [JsonProperty("y")]
        private int sumLowerSpeedTime;
        [JsonProperty("z")]
        private double? legalSpeedDiff;
        [JsonProperty("x")]
        private int uploadedByValue;
        /// <summary>
        /// Not marked for serialization, so it reaches JSON only through uploadedByValue under key
        /// x.
        /// </summary>
        public UploadedBy uploadedBy;
        [JsonProperty("a1")]
        private int? night;

        /// <summary>
        /// Sets the epoch sentinels that IsValidItem tests, so a record built in code is invalid
        /// until both times are set.
        /// </summary>
        public GpsJsonX2()
        {
            cameraStatus = CameraStatus.Unknown;
            ignitionOnGmt = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            recordDateGmt = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            uploadedBy = UploadedBy.CC;
        }
                
        /// <summary>
        /// With NullValueHandling.Ignore, null vMax, legalSpeedDiff and night are left out of the
        /// output; any exception gives an empty string instead of JSON.
        /// </summary>
        public static string Serialize(List<GpsJsonX2> List)
        {
            try
            {
                JsonSerializerSettings jsonSS = new JsonSerializerSettings();
                jsonSS.NullValueHandling = NullValueHandling.Ignore;
                return JsonConvert.SerializeObject(List, jsonSS);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads a JSON array that starts at byte offset in the file; any failure, from opening the
        /// file to bad JSON, gives an empty list, so failure and an empty file look the same to the
        /// caller.
        /// </summary>
        public static List<GpsJsonX2> Deserialize(string path, long offset)
        {
            StreamReader sr = null;
            JsonTextReader jtr = null;
            List<GpsJsonX2> data;
            JsonSerializer js = new JsonSerializer();
            try
            {
                sr = new StreamReader(path);
                sr.BaseStream.Seek(offset, SeekOrigin.Begin);
                // After the Seek the StreamReader's buffer may still hold bytes from before, so it
                // is discarded to make reading start at offset.
                sr.DiscardBufferedData();
                jtr = new JsonTextReader(sr);
                data = js.Deserialize<List<GpsJsonX2>>(jtr);
            }
            catch
            {
                data = new List<GpsJsonX2>();
            }

            // Readers are closed after the try so that they are released whether or not
            // deserialization failed.
            if (jtr != null) jtr.Close();
            if (sr != null)
            {
                sr.Close();
                sr.Dispose();
            }

            return data;
        }

        /// <summary>
        /// Json.NET calls this before it writes a record, copying the public properties into the
        /// key-bearing fields so that changes made through the properties get serialized.
        /// </summary>
        [OnSerializing]
        void OnSerializing(StreamingContext context)
        {
            statusCode = CameraStatus2Json(cameraStatus);
            serialNumber = deviceSerial;
            sumMeters = distanceMetter;
            driverId = driverKey;
            idleTime = idleTimeSeconds;
            gpsDate = DateTime2Json(ignitionOnGmt);
            sumTime = journeyTimeSeconds;
            lat = latitude;
            lon = longitude;
            speed = speedMph;
            recordDate = DateTime2Json(recordDateGmt);
            cource = course;
            nightSumTime = journeyTimeNightSeconds;
            nightIdleTime = idleTimeNightSeconds;
            coverageId = recordID;
            vMax = maxSpeedMph;
            sumHigherSpeedTime = journeyTimeHigherSpeed;
            sumLowerSpeedTime = journeyTimeLowerSpeed;
            legalSpeedDiff = legalSpeed;
            uploadedByValue = UploadedBy2Json(uploadedBy);
            night = Bool2Json(isNightTime);
        }

        /// <summary>
        /// Runs after Json.NET fills the private fields; until then the public properties still
        /// hold constructor defaults.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            cameraStatus = Json2CameraStatus(statusCode);
            deviceSerial = serialNumber;
            distanceMetter = sumMeters;
            driverKey = driverId;
            idleTimeSeconds = idleTime;
            ignitionOnGmt = Json2DateTime(gpsDate);
            journeyTimeSeconds = sumTime;
            latitude = lat;
            longitude = lon;
            speedMph = speed;
            recordDateGmt = Json2DateTime(recordDate);
            course = cource;
            journeyTimeNightSeconds = nightSumTime;
            idleTimeNightSeconds = nightIdleTime;
            recordID = coverageId;
            maxSpeedMph = vMax;
            journeyTimeHigherSpeed = sumHigherSpeedTime;
            journeyTimeLowerSpeed = sumLowerSpeedTime;
            legalSpeed = legalSpeedDiff;
            uploadedBy = Json2UploadedBy(uploadedByValue);
            this.isNightTime = Json2Bool(night);
        }

        /// <summary>
        /// Codes not listed, including 0, 6 or 7, map to Unknown, which makes IsValidItem reject
        /// the record.
        /// </summary>
        static CameraStatus Json2CameraStatus(int status)
        {
            if (status == 9) // StartRecording
                return CameraStatus.StartRecording;
            if (status == 1) // Event
                return CameraStatus.Event;
            if (status == 2) //Transfer
                return CameraStatus.Transfer;
            if (status == 3) //OffSleep
                return CameraStatus.OffSleep;
            if (status == 4) //NoGps
                return CameraStatus.NoGps;
            if (status == 5) //DriverChanged
                return CameraStatus.DriverChanged;
            return CameraStatus.Unknown;
        }

        static int CameraStatus2Json(CameraStatus status)
        {
            if (status == CameraStatus.StartRecording)
                return 9;
            if (status == CameraStatus.Event)
                return 1;
            if (status == CameraStatus.Transfer)
                return 2;
            if (status == CameraStatus.OffSleep)
                return 3;
            if (status == CameraStatus.NoGps)
                return 4;
            if (status == CameraStatus.DriverChanged)
                return 5;
            return 0;
        }

        /// <summary>
        /// Timestamp is seconds after the Unix epoch and may have a fraction; 86400 gives midnight
        /// one day after the epoch.
        /// </summary>
        static DateTime Json2DateTime(double timestamp)
        {
            DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            DateTime date = time.AddSeconds(timestamp);
            return date;
        }

        /// <summary>
        /// Inverse of Json2DateTime, with no time zone conversion, so the DateTime is taken to be
        /// UTC already.
        /// </summary>
        static double DateTime2Json(DateTime date)
        {
            DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return (date - time).TotalSeconds;
        }

        /// <summary>
        /// Null stays null, 1 is true and any other number is false.
        /// </summary>
        static bool? Json2Bool(int? value)
        {
            if (value == null)
                return null;
            return value.Value == 1;
        }

        static int? Bool2Json(bool? value)
        {
            if (value == null)
                return null;
            return value.Value ? 1 : 0;
        }

        /// <summary>
        /// Values outside the enum, such as 7, fall back to CC rather than throwing.
        /// </summary>
        static UploadedBy Json2UploadedBy(int value)
        {
            if (value == (int)UploadedBy.CC)
                return UploadedBy.CC;
            else if (value == (int)UploadedBy.Camera)
                return UploadedBy.Camera;
            else if (value == (int)UploadedBy.CC_Over_Camera)
                return UploadedBy.CC_Over_Camera;
            return UploadedBy.CC;
        }

        static int UploadedBy2Json(UploadedBy value)
        {
            if (value == UploadedBy.CC)
                return (int)UploadedBy.CC;
            else if (value == UploadedBy.Camera)
                return (int)UploadedBy.Camera;
            else if (value == UploadedBy.CC_Over_Camera)
                return (int)UploadedBy.CC_Over_Camera;
            return (int)UploadedBy.CC;
        }
    }

    //*********************************************
    //******************GPS VALIDATION *************
    //*********************************************
    public class GpsTrackerValidation
    {
        /// <summary>
        /// Centre point and radius; the parameterless constructor gives all zeros.
        /// </summary>
        public double latitude;
        public double longitude;
        public double radius;

        public GpsTrackerValidation()
        {
            latitude = 0;
            longitude = 0;
            radius = 0;
        }

        public GpsTrackerValidation(double latitude, double longitude, double radius)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.radius = radius;
        }
    }

    //*********************************************
    //******************HEADER GPS *************
    //*********************************************
    public class HeaderGps
    {
        string filePath;
        bool isX1Type = true;
        int version;
        public bool IsX1Type { get { return isX1Type; } internal set { isX1Type = value; } }
        public int Version { get { return version; } }
        /// <summary>
        /// Serial is taken from the file name, not from the file's contents; an empty result means
        /// the name did not match or the path could not be read.
        /// </summary>
        public string DeviceSerial
        {
            get
            {
                try
                {
                    string name = new FileInfo(filePath).Name;
                    string serial = string.Empty;
                    if (quaviVia.Extract.ExtractFile.ExtractFromFileName(name, ref serial))
                        return serial;
                    return string.Empty;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Needs at least one GPS coordinate and both ends of the date span, which ConvertCallback
        /// sets together on the first GPS line.
        /// </summary>
        public bool IsValid { get { return (validCoordinates != 0 && gpsStartDate != null && gpsEndDate != null); } }
        int validCoordinates;
        public int ValidCoordinates { get { return validCoordinates; } internal set { validCoordinates = value; } }
        int invalidCoordinates;
        public int InvalidCoordinates { get { return invalidCoordinates; } internal set { invalidCoordinates = value; } }
        DateTime? gpsStartDate = null;
        public DateTime? GpsStartDate { get { return gpsStartDate; } internal set { gpsStartDate = value; } }
        DateTime? gpsEndDate = null;
        public DateTime? GpsEndDate { get { return gpsEndDate; } internal set { gpsEndDate = value; } }

        internal readonly HeaderGpsReport headerGpsReport;
        public string XmlDrivers { get { return headerGpsReport.XmlDrivers; } }
        public string XmlReport { get { return headerGpsReport.XmlReport; } }

        public HeaderGps(string filePath)
        {
            headerGpsReport = new HeaderGpsReport();
            this.filePath = filePath;
        }

        /// <summary>
        /// Reads the version as a 4-byte integer; if the read fails the exception is swallowed and
        /// Version stays 0.
        /// </summary>
        internal void Extract(BinaryReader br)
        {
            try
            {
                version = br.ReadInt32();
            }
            catch
            {
            }
        }
    }


    /// <summary>
    /// Lists are filled during parsing and turned into XML each time XmlDrivers or XmlReport is
    /// read, so every read rebuilds the string.
    /// </summary>
    class HeaderGpsReport
    {
        public readonly List<GpsDayReport> GpsDays;
        public readonly List<GpsDayReportDrivers> GpsDaysDrivers;
        public readonly List<GpsDriverReport> GpsDrivers;

        public string XmlDrivers { get { return BuildXmlDrivers(); } }
        public string XmlReport { get { return BuildXmlReport(); } }
        
        public HeaderGpsReport()
        {
            GpsDays = new List<GpsDayReport>();
            GpsDaysDrivers = new List<GpsDayReportDrivers>();
            GpsDrivers = new List<GpsDriverReport>();
        }

        /// <summary>
        /// Only makes sure a day entry exists for the line's local day; it sets no sun times or
        /// night flag.
        /// </summary>
        public void AddDay(LineBase line)
        {
            DateTime day = line.lineDayLocalTime;
            if (!GpsDays.Exists(item => item.gpsDay.Equals(day)))
                GpsDays.Add(new GpsDayReport(day));
        }

        /// <summary>
        /// Sun times are computed once per local day, from the position and local time of the first
        /// GPS line on that day, and reused for later lines of that day.
        /// </summary>
        public void AddDay(GpsLine line)
        {
            DateTime day = line.lineDayLocalTime;
            GpsDayReport gpsDrayReport;
            if (!GpsDays.Exists(item => item.gpsDay.Equals(day)))
            {
                gpsDrayReport = new GpsDayReport(day);
                GpsDays.Add(gpsDrayReport);
            }
            else
                gpsDrayReport = GpsDays.Find(item => item.gpsDay.Equals(day));


            DateTime date = line.lineDate.ToLocalTime();
            if (gpsDrayReport.sunSet == null && gpsDrayReport.sunRise == null)
            {
                SunCalculator sunCalculator = new SunCalculator(date, line.longitude, line.latitude);
                gpsDrayReport.sunSet = sunCalculator.CalculateSunSet();
                gpsDrayReport.sunRise = sunCalculator.CalculateSunRise();
            }

            // Compares local time with the day's sun times; a line before sunrise or after sunset
            // is night. If both times are still null, both comparisons are false and the line
            // counts as day.
            if (date < gpsDrayReport.sunRise || date > gpsDrayReport.sunSet)
                line.isNightTime = true;
            else
                line.isNightTime = false;
        }

        public void AddDriverDayReport(GpsDayReportDrivers item)
        {
            GpsDaysDrivers.Add(item);
        }

        public void AddDriverReport(GpsDriverReport item)
        {
            GpsDrivers.Add(item);
        }

        /// <summary>
        /// Returns an empty string when there are no drivers or when writing fails.
        /// </summary>
        string BuildXmlDrivers()
        {
            if (GpsDrivers.Count == 0)
                return string.Empty;

            string xml = string.Empty;
            System.IO.StringWriter writer = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(writer);
            try
            {
                xtw.WriteStartElement("ROOT");
                if (GpsDrivers.Count != 0)
                {
                    xtw.WriteStartElement("driver_id_type");
                    xtw.WriteStartAttribute("type");
                    // The type is taken from the first driver only and written as 0 when its enum
                    // value is 0, otherwise 1.
                    string type = ((int)GpsDrivers[0].driverIdType == 0) ? "0" : "1";
                    xtw.WriteString(type);
                    xtw.WriteEndAttribute();
                    xtw.WriteEndElement();
                }

                foreach (GpsDriverReport item in GpsDrivers)
                {
                    xtw.WriteStartElement("drivers");

                    xtw.WriteStartAttribute("driver_id");
                    xtw.WriteString(item.driverId);
                    xtw.WriteEndAttribute();

                    xtw.WriteStartAttribute("first_date");
                    // Each date is written twice, once as stored and once in local time, with
                    // invariant culture so the text does not depend on the machine's locale.
                    xtw.WriteString(item.startDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    xtw.WriteEndAttribute();

                    xtw.WriteStartAttribute("first_date_local");
                    xtw.WriteString(item.startDate.ToLocalTime().ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    xtw.WriteEndAttribute();

                    xtw.WriteStartAttribute("last_date");
                    xtw.WriteString(item.endDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    xtw.WriteEndAttribute();

                    xtw.WriteStartAttribute("last_date_local");
                    xtw.WriteString(item.endDate.ToLocalTime().ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    xtw.WriteEndAttribute();

                    xtw.WriteEndElement();                   
                }

                xtw.WriteEndElement();

                xml = writer.ToString();
            }
            catch
            {
                xml = string.Empty;
            }
            xtw.Close();
            writer.Close();

            return xml;
        }

        /// <summary>
        /// Day reports are written first, then the driver type and driver-day reports; if writing
        /// throws, xml keeps its empty initial value.
        /// </summary>
        string BuildXmlReport()
        {
            if (GpsDays.Count == 0 && GpsDaysDrivers.Count == 0)
                return string.Empty;

            string xml = string.Empty;
            System.IO.StringWriter writer = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(writer);
            try
            {
                xtw.WriteStartElement("ROOT");
                if (GpsDays.Count != 0)
                {
                    foreach (GpsDayReport item in GpsDays)
                    {
                        xtw.WriteStartElement("report");
                        item.WriteXml(xtw);
                        xtw.WriteEndElement();
                    }
                }
                if (GpsDaysDrivers.Count != 0)
                {
                    xtw.WriteStartElement("driver_id_type");
                    xtw.WriteStartAttribute("type");
                    string type = ((int)GpsDaysDrivers[0].driverIdType == 0) ? "0" : "1";
                    xtw.WriteString(type);
                    xtw.WriteEndAttribute();
                    xtw.WriteEndElement();

                    foreach (GpsDayReportDrivers item in GpsDaysDrivers)
                    {
                        xtw.WriteStartElement("report_driver");
                        item.WriteXml(xtw);
                        xtw.WriteEndElement();
                    }
                }

                xtw.WriteEndElement();

                xml = writer.ToString();
            }
            catch
            {

            }
            xtw.Close();
            writer.Close();

            return xml;
        }
    }

    class GpsDayReport
    {
        public DateTime gpsDay { get; private set; }
        public DateTime? sunSet { get; set; }
        public DateTime? sunRise { get; set; }

        GpsTotals totals;
        /// <summary>
        /// The setter hands the value to totals.Clone and keeps the existing totals object instead
        /// of replacing the reference.
        /// </summary>
        public GpsTotals Totals { get { return totals; } set { totals.Clone(value); } }

        public GpsDayReport(DateTime gpsDay)
        {
            this.gpsDay = gpsDay;
            totals = new GpsTotals();
        }

        /// <summary>
        /// Keeps the caller's totals object itself, so later changes to it show up in this report.
        /// </summary>
        public GpsDayReport(DateTime gpsDay, GpsTotals totals)
        {
            this.gpsDay = gpsDay;
            this.totals = totals;
        }

        public void WriteXml(System.Xml.XmlTextWriter xtw)
        {
            xtw.WriteStartAttribute("report_day");
            xtw.WriteString(gpsDay.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
            xtw.WriteEndAttribute();

            totals.WriteXml(xtw);
        }
    }

    class GpsDayReportDrivers
    {
        public GpsDayReport gpsDayReport;
        public string driverId { get; private set; }
        public DriverIdType driverIdType { get; private set; }
        public GpsDayReportDrivers(GpsDayReport gpsDayReport, DriverIdLine driverIdLine)
        {
            this.gpsDayReport = gpsDayReport;
            driverId = driverIdLine.driverID;
            this.driverIdType = driverIdLine.driverIdType;
        }
        public GpsDayReportDrivers(DateTime gpsDay, GpsTotals totals, DriverIdLine driverIdLine)
        {
            this.gpsDayReport = new GpsDayReport(gpsDay, totals);
            driverId = driverIdLine.driverID;
            this.driverIdType = driverIdLine.driverIdType;
        }

        /// <summary>
        /// The driver attribute and the day's attributes go into the same element the caller
        /// opened.
        /// </summary>
        public void WriteXml(System.Xml.XmlTextWriter xtw)
        {
            xtw.WriteStartAttribute("driver_id");
            xtw.WriteString(driverId);
            xtw.WriteEndAttribute();

            gpsDayReport.WriteXml(xtw);
        }
    }

    /// <summary>
    /// One driver's first and last dates; BuildXmlDrivers writes them both as stored and in local
    /// time.
    /// </summary>
    class GpsDriverReport
    {
        public DateTime startDate { get; private set; }
        public DateTime endDate { get; private set; }
        public string driverId { get; private set; }
        public DriverIdType driverIdType { get; private set; }
        public GpsDriverReport(DateTime startDate, DateTime endDate, DriverIdLine driverIdLine)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            driverId = driverIdLine.driverID;
            this.driverIdType = driverIdLine.driverIdType;
        }
    }
}
