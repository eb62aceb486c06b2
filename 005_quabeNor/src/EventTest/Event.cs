/*
 * Classifies a file by name and size as either a transferable event from the expected device or
 * some other file, and describes that outcome for a transfer log. The constructor does all of the
 * classification. The name must be recognized with a known event type, parse into a serial number,
 * date and type, and carry the serial number passed in. CheckGpsConnected must be called
 * separately to fill GpsConnected, which stays false until then.
 */
using System;
using System.Globalization;

namespace quabeNor.EventTest
{
    class Event
    {
        private bool isEvent;
        public bool IsEvent
        {
            get { return isEvent; }
        }
        private string eventType = string.Empty;
        public string EventType
        {
            get { return eventType; }
        }
        private quaviVia.Settings.X1EventType x1EventType;
        public quaviVia.Settings.X1EventType X1EventType
        {
            get { return x1EventType; }
        }
        private bool gpsConnected;
        public bool GpsConnected
        {
            get { return gpsConnected; }
        }
        private string fileName;
        public string FileName
        {
            get { return fileName; }
        }
        private long fileSize;
        public long FileSize
        {
            get { return fileSize; }
        }
        private DateTime recordDate = DateTime.Now;
        public DateTime RecordDate
        {
            get { return recordDate.ToLocalTime(); }
        }

        private bool dowloaded;
        public bool Downloaded
        {
            get { return dowloaded; }
            set { dowloaded = value; }
        }

        private string serialNumber;
        public string SerialNumber
        {
            get { return serialNumber; }
        }

        public string TransferLog
        {
            get
            {
                // Size is shown in kilobytes with one decimal and invariant formatting, so 1536
                // bytes gives "1.5 kb".
                string text = "file: " + fileName + " - size: " + (fileSize / 1024.0).ToString("N1", CultureInfo.InvariantCulture) + " kb - type: ";
                if (isEvent)
                    text += eventType + " (will be transferred)";
                else
                    text += "other file (will be deleted)";

                return text;
            }
        }

        public Event(string fileName, long fileSize, string serialNumber)
        {
            dowloaded = false;
            this.fileName = fileName;
            this.fileSize = fileSize;
            this.serialNumber = serialNumber;

            if (IsBrivedorEvent(fileName, out x1EventType))
            {
                string serialNumberFile = string.Empty;

                // Parsing fills the serial number, recording date and event type from the name; on
                // failure the file is treated as not an event.
                if (!quaviVia.Extract.ExtractFile.ExtractFromFileName(fileName, ref serialNumberFile, ref recordDate, ref eventType))
                {
                    isEvent = false;
                    return;
                }

                // A recognized event whose name carries a different serial number is still
                // rejected.
                isEvent = serialNumber == serialNumberFile;
            }
            else
                isEvent = false;
        }

        public void CheckGpsConnected(string eventPath)
        {
            gpsConnected = quaviVia.Extract.ExtractEvent.ExtractFirstTimeGpsConnected(eventPath);
        }

        private bool IsBrivedorEvent(string fileName, out quaviVia.Settings.X1EventType x1EventType)
        {
            bool result = quaviVia.Extract.ExtractFile.IsBrivedorEvent(fileName, out x1EventType);
            // A name the extractor accepts but maps to X1_UNKNOWN counts as not an event, so
            // unknown types never reach parsing.
            if (result && x1EventType == quaviVia.Settings.X1EventType.X1_UNKNOWN)
                result = false;
            return result;
        }
    }
}
