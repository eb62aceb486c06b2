using System;
using System.Globalization;
using quaviVia.Settings;

namespace quaviVia.Extract
{
    /// <summary>
    /// What a device's file name tells. An event is named SERIAL_yyyyMMddHHmmss.ID, the date in
    /// UTC and ID the event type's number (1, 2, 4, 8, 16, 32 for the X1 kinds, 130 to 255 for the
    /// later ones, see GetEventTypeID), or SERIAL_yyyyMMddHHmmss.idrv with the type unknown. Other
    /// files of a device carry the serial too: SERIAL.GPS, SERIAL.IGN, SERIAL_yyyyMMddHHmmss.ext.
    /// </summary>
    public static class ExtractFile
    {
        private const string DATE_FORMAT = "yyyyMMddHHmmss";

        private static readonly X1EventType[] EventTypes =
        {
            X1EventType.Door, X1EventType.Shock, X1EventType.PowerOff, X1EventType.Panic, X1EventType.WirePanic, X1EventType.Alarm,
            X1EventType.Periodic, X1EventType.Speed, X1EventType.SuperSpeed, X1EventType.ContinuousRecording, X1EventType.Telematics,
            X1EventType.Sdw, X1EventType.FaceUnrecognized, X1EventType.FaceRecognized, X1EventType.Distractions,
            X1EventType.CoveredCamera, X1EventType.Seatbelt
        };

        private static readonly int[] EventTypeIDs = { 1, 2, 4, 8, 16, 32, 130, 131, 132, 134, 135, 136, 137, 138, 139, 140, 141 };

        /// <summary>
        /// The number of the type, used as the event's file extension; 0 for X1_UNKNOWN.
        /// </summary>
        public static int GetEventTypeID(X1EventType eventType)
        {
            int index = Array.IndexOf(EventTypes, eventType);
            return index == -1 ? 0 : EventTypeIDs[index];
        }

        public static bool IsBrivedorEvent(string fileName)
        {
            X1EventType eventType;
            return IsBrivedorEvent(fileName, out eventType);
        }

        /// <summary>
        /// True for the event names above; an extension of 130 to 255 with no known type, or .idrv,
        /// gives X1_UNKNOWN.
        /// </summary>
        public static bool IsBrivedorEvent(string fileName, out X1EventType eventType)
        {
            eventType = X1EventType.X1_UNKNOWN;
            string serial, extension;
            DateTime date;
            if (!Split(fileName, out serial, out date, out extension) || date == DateTime.MinValue)
                return false;
            if (extension.Equals("idrv", StringComparison.OrdinalIgnoreCase))
                return true;
            int id;
            if (!int.TryParse(extension, NumberStyles.None, CultureInfo.InvariantCulture, out id))
                return false;
            int index = Array.IndexOf(EventTypeIDs, id);
            if (index != -1)
                eventType = EventTypes[index];
            return index != -1 || (id >= 130 && id <= 255);
        }

        /// <summary>
        /// The serial number at the start of any device file name.
        /// </summary>
        public static bool ExtractFromFileName(string fileName, ref string serialNumber)
        {
            string serial, extension;
            DateTime date;
            if (!Split(fileName, out serial, out date, out extension))
                return false;
            serialNumber = serial;
            return true;
        }

        /// <summary>
        /// Serial number and record date (UTC) of a dated name.
        /// </summary>
        public static bool ExtractFromFileName(string fileName, ref string serialNumber, ref DateTime recordDate)
        {
            string serial, extension;
            DateTime date;
            if (!Split(fileName, out serial, out date, out extension) || date == DateTime.MinValue)
                return false;
            serialNumber = serial;
            recordDate = date;
            return true;
        }

        /// <summary>
        /// Serial number, record date (UTC) and type name of an event.
        /// </summary>
        public static bool ExtractFromFileName(string fileName, ref string serialNumber, ref DateTime recordDate, ref string eventType)
        {
            X1EventType type;
            if (!IsBrivedorEvent(fileName, out type) || !ExtractFromFileName(fileName, ref serialNumber, ref recordDate))
                return false;
            eventType = type == X1EventType.X1_UNKNOWN ? "Unknown" : type.ToString();
            return true;
        }

        /// <summary>
        /// SERIAL[_yyyyMMddHHmmss].ext: the serial is letters and digits, in upper case as the devices
        /// write it; date is MinValue when the name has none.
        /// </summary>
        private static bool Split(string fileName, out string serial, out DateTime date, out string extension)
        {
            serial = extension = string.Empty;
            date = DateTime.MinValue;
            if (string.IsNullOrEmpty(fileName))
                return false;
            int dot = fileName.LastIndexOf('.');
            if (dot <= 0 || dot == fileName.Length - 1)
                return false;
            extension = fileName.Substring(dot + 1);
            string[] parts = fileName.Substring(0, dot).Split('_');
            if (parts.Length > 2)
                return false;
            if (parts.Length == 2 && !DateTime.TryParseExact(parts[1], DATE_FORMAT, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out date))
                return false;
            foreach (char c in parts[0])
            {
                if (!char.IsLetterOrDigit(c) || c > 127)
                    return false;
            }
            serial = parts[0].ToUpperInvariant();
            return serial != string.Empty;
        }
    }
}
