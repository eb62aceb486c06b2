/*
 * Parses a pipe-separated list of video records, each written as "file#seconds#size", into
 * VideoData entries. Only entries whose file name yields a serial number, record date and event
 * type are kept. The kept entries then answer per-serial queries: listing file names, flagging
 * whether each file is valid on the device, and building an XML fragment of the valid ones.
 * CreateList must run first, because it replaces both the entries and the raw text that Log and
 * InputData return.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Events
{
    internal class HeaderEventVideos
    {
        private List<VideoData> VideoList;
        private string inputData;

        public string Log
        {
            get
            {
                // An empty input, whether never set or passed empty to CreateList, reports "N/A"
                // instead of a blank log.
                if (inputData != string.Empty)
                {
                    return inputData;
                }
                else
                {
                    return "N/A";
                }
            }
        }

        public string ExtendedLog
        {
            get
            {
                string retval = string.Empty;
                // Builds one indented line per entry, and returns an empty string when the list is
                // empty. The end date is the start plus totalSeconds, so a start of 10:00:00 with
                // 90 seconds ends at 10:01:30. The size shows two decimals in invariant culture.
                foreach (VideoData item in VideoList)
                {
                    retval += "    - File: " + item.fileName;
                    retval += " - Start date: " + item.recordDate.ToString();
                    retval += " - End date: " + item.recordDate.AddSeconds(item.totalSeconds).ToString();
                    retval += " - Estimated size: " + Settings.Conversion.ToSizeMB(item.estimatedSize).ToString("N2", System.Globalization.CultureInfo.InvariantCulture) + " MB";
                    retval += Environment.NewLine;
                }
                return retval;
            }
        }

        public string InputData
        {
            get
            {
                return inputData;
            }
        }

        public HeaderEventVideos()
        {
            VideoList = new List<VideoData>();
            inputData = string.Empty;
        }

        /// <summary>
        /// Stores the raw text and rebuilds the list from it. Records that fail to parse are
        /// dropped silently: with "a#10#2048|bad", the part "bad" splits into one field, so it is
        /// invalid and skipped.
        /// </summary>
        public void CreateList(string _inputData)
        {
            inputData = _inputData;
            // Clearing first keeps repeated calls from adding to entries left by an earlier input.
            VideoList.Clear();
            if (inputData != string.Empty)
            {
                string[] split = inputData.Split('|');
                foreach(string item in split)
                {
                    VideoData videoData = VideoData.Create(item);
                    if (videoData.isValid)
                    {
                        VideoList.Add(videoData);
                    }
                }
            }
        }

        public List<string> GetVideoFiles(string serialNumber)
        {
            return (from item in VideoList
                   where item.serialNumber == serialNumber
                   select item.fileName).ToList();
        }

        /// <summary>
        /// Every entry matching both serial and file name is updated, duplicates included. The
        /// items are class instances, so setting them through the ToList copy changes the stored
        /// entries.
        /// </summary>
        public void SetVideoFile(string serialNumber, string videoFile, bool isValidOnDevice)
        {
            (from item in VideoList
             where item.serialNumber == serialNumber && item.fileName == videoFile
             select item).ToList().ForEach(item => item.isValidOnDevice = isValidOnDevice);
        }

        public string GetXmlVideos(string serialNumber)
        {
            // Entries start with isValidOnDevice true, so only files that SetVideoFile marked
            // false are left out here.
            List<VideoData> data = (from item in VideoList
                                   where item.serialNumber == serialNumber && item.isValidOnDevice
                                   select item).ToList();
            // No matching valid entries gives an empty string rather than an empty ROOT element.
            if (data.Count == 0)
            {
                return string.Empty;
            }

            string result = string.Empty;
            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(sw);
            // A failure while writing yields an empty string instead of partially written XML.
            try
            {
                writer.WriteStartElement("ROOT");
                foreach (VideoData item in data)
                {
                    writer.WriteStartElement("additional_events");

                    writer.WriteStartAttribute("event_file_name");
                    writer.WriteString(item.fileName);
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("event_type");
                    writer.WriteString(item.eventTypeID.ToString());
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("record_date");
                    // record_date is written as stored. record_date_local goes through
                    // ToLocalTime, which treats a value of Unspecified kind as UTC.
                    writer.WriteString(item.recordDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("record_date_local");
                    writer.WriteString(item.recordDate.ToLocalTime().ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("total_seconds");
                    writer.WriteString(item.totalSeconds.ToString());
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("estimated_size");
                    // Unlike ExtendedLog, the megabyte value is written unrounded, in invariant
                    // culture.
                    writer.WriteString(Settings.Conversion.ToSizeMB(item.estimatedSize).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteEndAttribute();
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                result = sw.ToString();
            }
            catch
            {
                result = string.Empty;
            }

            writer.Close();
            sw.Close();
            return result;
        }
    }

    /// <summary>
    /// One parsed record. Only isValidOnDevice can change after construction.
    /// </summary>
    internal class VideoData
    {
        public bool isValid { get; private set; }
        public string fileName { get; private set; }
        public DateTime recordDate { get; private set; }
        public int totalSeconds { get; private set; }
        public long estimatedSize { get; private set; }
        public string serialNumber { get; private set; }
        public Settings.X1EventType eventType { get; private set; }
        /// <summary>
        /// Computed from eventType on every read rather than stored.
        /// </summary>
        public int eventTypeID { get { return Extract.ExtractFile.GetEventTypeID(this.eventType); } }

        public bool isValidOnDevice { get; set; }

        /// <summary>
        /// The entry is valid only if the file name yields a serial number and date, and it also
        /// passes the event-type check. All fields are assigned even when it is invalid.
        /// </summary>
        private VideoData(string fileName, int totalSeconds, long estimatedSize) : this()
        {
            string serialNumber = string.Empty;
            DateTime recordDate = DateTime.MinValue;
            Settings.X1EventType eventType = Settings.X1EventType.ContinuousRecording;
            isValid = Extract.ExtractFile.ExtractFromFileName(fileName, ref serialNumber, ref recordDate);
            if (isValid)
            {
                // Runs only after a successful name extraction, so an entry that is already
                // invalid is never re-checked.
                isValid = Extract.ExtractFile.IsBrivedorEvent(fileName, out eventType);
            }

            this.fileName = fileName;
            this.recordDate = recordDate;
            this.totalSeconds = totalSeconds;
            this.estimatedSize = estimatedSize;
            this.serialNumber = serialNumber;
            this.eventType = eventType;
        }

        /// <summary>
        /// Defaults shared by invalid records and the parsing constructor. isValidOnDevice starts
        /// true, so new entries count as present until marked otherwise.
        /// </summary>
        private VideoData()
        {
            isValid = false;
            fileName = string.Empty;
            recordDate = DateTime.MinValue;
            totalSeconds = 0;
            estimatedSize = 0;
            serialNumber = string.Empty;
            eventType = Settings.X1EventType.ContinuousRecording;
            isValidOnDevice = true;
        }

        /// <summary>
        /// Returns an invalid default instance unless the record has exactly three '#' fields and
        /// both numbers convert. For example, "x#12#abc" fails at the size, and a count too large
        /// for Int32 fails on overflow.
        /// </summary>
        public static VideoData Create(string inputData)
        {
            string[] split = inputData.Split('#');
            if (split.Length != 3)
            {
                return new VideoData();
            }

            string fileName = split[0];
            int totalSeconds = 0;
            try
            {
                totalSeconds = Convert.ToInt32(split[1]);
            }
            catch
            {
                return new VideoData();
            }

            long estimatedSize = 0;
            try
            {
                estimatedSize = Convert.ToInt64(split[2]);
            }
            catch
            {
                return new VideoData();
            }

            return new VideoData(fileName, totalSeconds, estimatedSize);
        }
    }
}
