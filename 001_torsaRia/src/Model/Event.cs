/*
 * Represents one event file on disk as a read-only snapshot of facts about it. The private
 * constructor runs InspectEvent once. InspectEvent checks the path, reads the name, folder and
 * size, and parses the serial number, record date and type from the file name through quaviVia's
 * ExtractFile. Only when the object comes from CreateAndExtractEvent does it also read the header
 * values and image. No step throws to the caller: a failure leaves IsValid false. GetNextEvent and
 * GetPreviousEvent step through sibling event files by name and return an invalid Event when there
 * are none. Dispose releases the image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace torsaRia.Model
{
    internal class Event : IDisposable
    {
        #region Fields
        //Class variables
        private bool isValid;
        /// <summary>
        /// Kept exactly as passed, even if empty, because the next and previous lookups start from
        /// this path.
        /// </summary>
        private string eventPath;
        private string eventName;
        private string eventType;
        /// <summary>
        /// Size in megabytes, computed as bytes / 1024 / 1024; for example, 3,145,728 bytes gives
        /// 3.0.
        /// </summary>
        private double eventSize;
        private string serialNumber;
        private System.DateTime recordDate;
        private Image eventImage;
        /// <summary>
        /// The header values stay null unless the object was built with extraction, so callers must
        /// allow for null.
        /// </summary>
        private double? maxGforce;
        private double? triggerGforce;
        private double? maxSpeed;
        private double? avgSpeed;
        private double? latitude;
        private double? longitude;

        //Function variables
        private string directory;
        #endregion Fields

        #region ClassProperties
        public bool IsValid { get { return isValid; } }
        public string EventPath { get { return eventPath; } }
        public string EventName { get { return eventName; } }
        public string EventType { get { return eventType; } }
        public double EventSize { get { return eventSize; } }
        public string SerialNumber { get { return serialNumber; } }
        public System.DateTime RecordDate { get { return recordDate; } }
        public Image EventImage { get { return eventImage; } }
        public double? MaxGforce { get { return maxGforce; } }
        public double? TriggerGforce { get { return triggerGforce; } }
        public double? MaxSpeed { get { return maxSpeed; } }
        public double? AvgSpeed { get { return avgSpeed; } }
        public double? Latitude { get { return latitude; } }
        public double? Longitude { get { return longitude; } }
        #endregion ClassProperties

        #region Constructors
        /// <summary>
        /// All state is derived here, once. When InspectEvent fails partway, fields it set before
        /// the failing step keep their values. For example, the name and size stay filled when the
        /// file name cannot be parsed.
        /// </summary>
        private Event(string eventPath, bool extractEvent)
        {
            this.eventPath = eventPath;

            isValid = InspectEvent(eventPath,
                extractEvent,
                out eventName,
                out directory,
                out eventSize,
                out eventType,
                out serialNumber,
                out recordDate,
                out eventImage,
                out maxGforce,
                out triggerGforce,
                out maxSpeed,
                out avgSpeed,
                out latitude,
                out longitude);
        }

        /// <summary>
        /// With an empty path, InspectEvent returns false at once, so this gives the invalid "no
        /// event" object that the navigation methods return.
        /// </summary>
        private Event()
            : this(string.Empty, false)
        {
        }
        #endregion Constructors

        #region Events

        #endregion Events

        #region Functions
        /// <summary>
        /// Reads only file system and file name data, never the header or image, so the heavier
        /// extraction is not run here.
        /// </summary>
        public static Event CreateEvent(string eventPath)
        {
            return new Event(eventPath, false);
        }

        /// <summary>
        /// Also reads the header values and the image; whoever holds the returned object must call
        /// Dispose to release the image.
        /// </summary>
        public static Event CreateAndExtractEvent(string eventPath)
        {
            return new Event(eventPath, true);
        }

        /// <summary>
        /// Never returns null; callers test IsValid to see whether a next event exists. The result
        /// is built without extraction.
        /// </summary>
        public Event GetNextEvent()
        {
            string nextEventPath = GetNextPrevPath(eventPath, true);
            if (nextEventPath != string.Empty)
            {
                return CreateEvent(nextEventPath);
            }
            return new Event();
        }

        /// <summary>
        /// Mirror of GetNextEvent, looking for the nearest event file whose name sorts before this
        /// one.
        /// </summary>
        public Event GetPreviousEvent()
        {
            string prevEventPath = GetNextPrevPath(eventPath, false);
            if (prevEventPath != string.Empty)
            {
                return CreateEvent(prevEventPath);
            }
            return new Event();
        }

        /// <summary>
        /// Returns only the brivedor events from the string of files.
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        public static IEnumerable<string> GetEventsPath(string[] files)
        {
            // A path that FileInfo rejects counts as "not an event" instead of throwing. Where is
            // lazy, so this runs only when the result is enumerated.
            Func<string, bool> isBrivedorMovie = (string filePath) =>
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(filePath);

                    return quaviVia.Extract.ExtractFile.IsBrivedorEvent(fileInfo.Name);
                }
                catch
                {
                    return false;
                }
            };

            //Select only files with true movies
            return files.Where(isBrivedorMovie);
        }

        /// <summary>
        /// Only the image holds a disposable resource; events built without extraction have none to
        /// release.
        /// </summary>
        public void Dispose()
        {
            if (eventImage != null)
            {
                eventImage.Dispose();
            }
        }
        #endregion Functions

        #region Helpers
        /// <summary>
        /// Extracts the event details
        /// </summary>
        /// <param name="eventPath"></param>
        /// <returns></returns>
        private static bool InspectEvent(string eventPath, bool extractEvent,
            out string fileName, out string directory,
            out double fileSize, out string eventType, out string serialNumber,
            out System.DateTime recordDate, out Image eventImage,
            out double? maxGforce, out double? triggerGforce, out double? maxSpeed,
            out double? avgSpeed, out double? latitude, out double? longitude)
        {
            // Every out parameter is set first, because C# requires all of them to be assigned
            // before any of the early returns below.
            fileName = string.Empty;
            directory = string.Empty;
            fileSize = 0;
            eventType = string.Empty;
            serialNumber = string.Empty;
            recordDate = DateTime.MinValue;
            eventImage = null;
            maxGforce = null;
            triggerGforce = null;
            maxSpeed = null;
            avgSpeed = null;
            latitude = null;
            longitude = null;

            // A null path is not caught here, since null is not equal to Empty, but
            // File.Exists(null) then returns false.
            if (eventPath == string.Empty)
            {
                return false;
            }

            if (!File.Exists(eventPath))
            {
                return false;
            }

            FileInfo fileInfo;
            try
            {
                fileInfo = new FileInfo(eventPath);

                fileName = fileInfo.Name;
                directory = fileInfo.DirectoryName;

                fileSize = (double)fileInfo.Length / 1024.0 / 1024.0;
            }
            catch
            {
                return false;
            }

            // ExtractFromFileName fills the serial number, date and type by ref; its false result
            // marks the event invalid.
            if (!quaviVia.Extract.ExtractFile.ExtractFromFileName(fileName, ref serialNumber, ref recordDate, ref eventType))
            {
                return false;
            }

            // Header extraction runs only when requested; otherwise the header values stay null.
            if (extractEvent)
            {
                quaviVia.Events.HeaderEvent headerEvent = new quaviVia.Events.HeaderEvent();
                if (!ExtractFromEvent(eventPath, headerEvent, out eventImage))
                {
                    return false;
                }

                maxGforce = headerEvent.MaxGforce;
                triggerGforce = headerEvent.TriggerGforce;
                maxSpeed = headerEvent.MaxSpeed;
                avgSpeed = headerEvent.AvgSpeed;
                latitude = headerEvent.Latitude;
                longitude = headerEvent.Longitude;
            }

            // Runs only on success, so a failed event keeps the unconverted or MinValue date.
            // ToLocalTime treats a date of Unspecified kind as UTC.
            recordDate = recordDate.ToLocalTime();
            return true;
        }

        /// <summary>
        /// Lists the files in the event's folder that IsBrivedorEvent accepts, minus the current
        /// path compared case-insensitively, and keeps names strictly after or before the current
        /// one. It sorts them and takes the nearest. For example, with files a, b and c and current
        /// file b, next gives c and previous gives a; from c, next gives an empty string. Any
        /// exception, such as the one an empty path causes, also yields an empty string.
        /// </summary>
        private static string GetNextPrevPath(string eventPath, bool isNext)
        {
            string nextPrevPath = string.Empty;

            try
            {
                FileInfo currentFileInfo = new FileInfo(eventPath);
                DirectoryInfo directoryInfo = new DirectoryInfo(currentFileInfo.DirectoryName);

                if (isNext)
                {
                    List<FileInfo> nextEventPaths = (from fi in directoryInfo.EnumerateFiles()
                                                     where quaviVia.Extract.ExtractFile.IsBrivedorEvent(fi.Name) && fi.FullName.ToLower() != eventPath.ToLower() && fi.Name.CompareTo(currentFileInfo.Name) > 0
                                                     orderby fi.Name
                                                     select fi).ToList();

                    // The list is sorted ascending, so element 0 is the closest following name.
                    if (nextEventPaths.Count() > 0)
                    {
                        nextPrevPath = nextEventPaths[0].FullName;
                    }
                }
                else
                {
                    // Sorting descending makes element 0 the closest preceding name.
                    List<FileInfo> prevEventPaths = (from fi in directoryInfo.EnumerateFiles()
                                                     where quaviVia.Extract.ExtractFile.IsBrivedorEvent(fi.Name) && fi.FullName.ToLower() != eventPath.ToLower() && fi.Name.CompareTo(currentFileInfo.Name) < 0
                                                     orderby fi.Name descending
                                                     select fi).ToList();

                    if (prevEventPaths.Count() > 0)
                    {
                        nextPrevPath = prevEventPaths[0].FullName;
                    }
                }
            }
            catch
            {
            }

            // An empty string means no neighbour; the callers map this to an invalid object.
            return nextPrevPath;
        }

        /// <summary>
        /// Extracts the header of an brivedor event
        /// </summary>
        /// <param name="eventPath"></param>
        /// <param name="headerEvent"></param>
        /// <returns></returns>
        private static bool ExtractFromEvent(string eventPath, quaviVia.Events.HeaderEvent headerEvent, out Image eventImage)
        {
            // The passed headerEvent is filled by this call, and InspectEvent reads its values
            // afterwards.
            return quaviVia.Extract.ExtractEvent.ExtractFirstTimeNoImageFolder(eventPath, headerEvent, out eventImage);
        }
        #endregion Helpers
    }
}
