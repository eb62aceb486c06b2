/*
 * Builds chart data and impact details for one recorded event. Extract clears the four
 * caller-supplied tables and asks ExtractEvent.ExtractReport to fill a header and the X1 or
 * regular frame list. It then writes one speed row per frame and, through a GforceParser's
 * callbacks, rows for three g-force axis tables. The public properties are set as side effects of
 * that run. They keep their constructor defaults when the data lacks a value. A later Extract call
 * clears the tables again but does not reset the properties.
 */
using quaviVia.Gps;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace quaviVia.Events
{
    public class ExtractorReportEvent
    {
        /// <summary>
        /// A field rather than an auto-property because Extract passes it as an out argument to
        /// ExtractReport.
        /// </summary>
        private System.Drawing.Image _impactImage = null;

        private DataTable SourceSpeed;
        private DataTable SourceGforceX;
        private DataTable SourceGforceY;
        private DataTable SourceGforceZ;

        /// <summary>
        /// Only half of this width is handed to ExtractReport for the impact image, with the height
        /// kept as is: 640x480 becomes 320x480.
        /// </summary>
        private Size imageSize;

        public int totalSeconds { get; private set; }
        public int impactSecond { get; private set; }

        public double? latitude { get; private set; }
        public double? longitude { get; private set; }

        public Image impactImage { get { return _impactImage; } }

        public double? impactSpeed { get; private set; }
        public DateTime? impactDate { get; private set; }

        public double? triggerGforceValue { get; private set; }
        public double? impactGforceArgument { get; private set; }

        public bool showGforceAxisZ { get; private set; }

        /// <summary>
        /// These start true and are replaced only when the g-force parser reports that it found
        /// values.
        /// </summary>
        public bool allZeroGforceAxisX { get; private set; }
        public bool allZeroGforceAxisY { get; private set; }
        public bool allZeroGforceAxisZ { get; private set; }

        public ExtractorReportEvent(Size imageSize, DataTable SourceSpeed, DataTable SourceGforceX, DataTable SourceGforceY, DataTable SourceGforceZ)
        {
            totalSeconds = 0;
            impactSecond = 0;

            this.imageSize = imageSize;

            this.SourceSpeed = SourceSpeed;
            this.SourceGforceX = SourceGforceX;
            this.SourceGforceY = SourceGforceY;
            this.SourceGforceZ = SourceGforceZ;

            latitude = null;
            longitude = null;
            _impactImage = null;
            impactSpeed = null;
            impactDate = null;

            triggerGforceValue = null;
            impactGforceArgument = null;

            showGforceAxisZ = false;

            allZeroGforceAxisX = true;
            allZeroGforceAxisY = true;
            allZeroGforceAxisZ = true;
        }

        /// <summary>
        /// Returns false when ExtractReport fails or both frame lists come back empty. It also
        /// returns false, after cleaning up both frame lists, when the impact frame cannot be read.
        /// On success it cleans up both lists after the tables are filled.
        /// </summary>
        internal bool Extract(string eventPath, DateTime recordDate, bool showInsideMovie, bool useMilesPerHour)
        {
            SourceSpeed.Rows.Clear();
            SourceGforceX.Rows.Clear();
            SourceGforceY.Rows.Clear();
            SourceGforceZ.Rows.Clear();

            List<FrameX1> FrameListX1 = new List<FrameX1>();
            List<Frame> FrameList = new List<Frame>();
            HeaderEvent headerData = new HeaderEvent();

            if (!quaviVia.Extract.ExtractEvent.ExtractReport(eventPath, headerData, FrameListX1, FrameList, out _impactImage, new Size(imageSize.Width / 2, imageSize.Height), showInsideMovie))
            {
                return false;
            }

            if (FrameListX1.Count == 0 && FrameList.Count == 0)
            {
                return false;
            }

            // The header's IsX1Event flag decides which of the two lists is read here and in every
            // later step.
            totalSeconds = headerData.IsX1Event ? FrameListX1.Count : FrameList.Count;
            impactSecond = headerData.ImpactSecond;

            Frame impactFrame;
            try
            {
                // ImpactSecond is treated as 1-based: a value of 5 reads index 4. A value of 0 or
                // one past the end throws, and the catch below turns any exception into false.
                impactFrame = headerData.IsX1Event ? FrameListX1[headerData.ImpactSecond - 1] : FrameList[headerData.ImpactSecond - 1];

                if (impactFrame.GpsLine.validLine)
                {
                    latitude = impactFrame.GpsLine.latitude;
                    longitude = impactFrame.GpsLine.longitude;
                }
            }
            catch
            {
                FrameX1.CleanUp(FrameListX1);
                Frame.CleanUp(FrameList);
                return false;
            }

            if (headerData.IsX1Event)
            {
                LoadSpeedSource(FrameListX1, recordDate, useMilesPerHour);
            }
            else
            {
                LoadSpeedSource(FrameList, recordDate, useMilesPerHour);
            }

            // An EventType of 2 is passed to the parser as the g-force-event flag.
            bool isGforceEvent = (headerData.EventType == 2);

            if (headerData.IsX1Event)
            {
                LoadGforceSource(FrameListX1, headerData.TriggerGforce, isGforceEvent);
            }
            else
            {
                LoadGforceSource(FrameList, headerData.TriggerGforce, isGforceEvent);
            }

            // Cleanup comes last because both loaders still read the frames above.
            FrameX1.CleanUp(FrameListX1);
            Frame.CleanUp(FrameList);

            return true;
        }

        private void LoadSpeedSource(List<FrameX1> FrameListX1, DateTime recordDate, bool useMilesPerHour)
        {
            // Views the same frame objects as Frame, so one speed loader serves both kinds of
            // list.
            List<Frame> FrameList = FrameListX1.Cast<Frame>().ToList();
            LoadSpeedSource(FrameList, recordDate, useMilesPerHour);
        }

        private void LoadSpeedSource(List<Frame> FrameList, DateTime recordDate, bool useMilesPerHour)
        {
            int second = 0;
            DataRow row;
            DateTime date;
            double speed;

            foreach (Frame framex1 in FrameList)
            {
                second++;

                row = SourceSpeed.NewRow();
                // Times are offset from the impact second. With impactSecond 5, frame 3 gets
                // recordDate minus 2 seconds and frame 5 gets recordDate itself.
                date = recordDate.AddSeconds(second - impactSecond);

                // useMilesPerHour picks GpsLine.speed; otherwise speedKm is charted and stored as
                // the impact speed.
                speed = useMilesPerHour ? framex1.GpsLine.speed : framex1.GpsLine.speedKm;

                if (second == impactSecond)
                {
                    impactSpeed = speed;                    
                    impactDate = date;
                }

                // An exception while filling or adding a row drops only that row. The impact speed
                // and date were already recorded above.
                try
                {
                    row["time"] = second;
                    row["speed"] = speed;

                    SourceSpeed.Rows.Add(row);
                }
                catch
                {
                }
            }
        }

        private void LoadGforceSource(List<FrameX1> FrameListX1, double? triggerGforce, bool isGforceEvent)
        {
            List<Frame> FrameList = FrameListX1.Cast<Frame>().ToList();
            LoadGforceSource(FrameList, triggerGforce, isGforceEvent);
        }

        /// <summary>
        /// All three handlers are attached before Parse because the parser reports its results only
        /// through these events, which write straight into this object's properties and tables.
        /// </summary>
        private void LoadGforceSource(List<Frame> FrameList, double? triggerGforce, bool isGforceEvent)
        {
            GforceParser gforceParser = new GforceParser();

            gforceParser.OnGetTriggerValue += delegate(object sender, TriggerValueArgs e)
            {
                triggerGforceValue = e.triggerAbsValue;
            };

            gforceParser.OnImpactOverTrigger += delegate(object sender, GforceImpactOverTriggerArgs e)
            {
                // The Z axis is flagged for display only when Z alone went over the trigger, not X
                // or Y.
                if (!e.overTriggerAxisX && !e.overTriggerAxisY && e.overTriggerAxisZ)
                {
                    showGforceAxisZ = true;
                }

                impactGforceArgument = e.argument;
            };

            // Each parsed second appends one row to each axis table, using e.argument as the time
            // column.
            gforceParser.OnParseSecond += delegate(object sender, GforceParserArgs e)
            {
                DataRow x = SourceGforceX.NewRow();
                x["time"] = e.argument;
                x["gforce"] = e.gforceX;
                SourceGforceX.Rows.Add(x);

                DataRow y = SourceGforceY.NewRow();
                y["time"] = e.argument;
                y["gforce"] = e.gforceY;
                SourceGforceY.Rows.Add(y);

                DataRow z = SourceGforceZ.NewRow();
                z["time"] = e.argument;
                z["gforce"] = e.gforceZ;
                SourceGforceZ.Rows.Add(z);
            };

            gforceParser.Parse(FrameList, impactSecond, triggerGforce, isGforceEvent);

            if (gforceParser.foundValues)
            {
                allZeroGforceAxisX = gforceParser.allZeroAxisX;
                allZeroGforceAxisY = gforceParser.allZeroAxisY;
                allZeroGforceAxisZ = gforceParser.allZeroAxisZ;
            }
        }
    }
}
