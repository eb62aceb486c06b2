/*
 * Turns a time-ordered list of GpsJsonX2 records into a stream of ignition, driver-key and GPS
 * lines, and hands each line to Callback as soon as it is built. Convert walks the valid records
 * and keeps route state in fields between records: whether a start line was emitted, the current
 * driver key, and the cumulative counters of the last GPS line. BuildGpsLine turns those counters
 * into per-line increments. ResetRoute clears the route state when an ignition-off line closes a
 * route. That state, and the currentIndex that numbers every line, carry over between Convert
 * calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaviVia.Gps;

namespace quaviVia.Extract.Gps
{
    class ConvertJsonGps
    {
        #region Public attributs

        /// <summary>
        /// When null, lines are still built and still use up an index, but they are not delivered
        /// anywhere.
        /// </summary>
        public EventHandler<ConvertJsonGpsArgs> Callback;

        #endregion

        #region Private attributs

        /// <summary>
        /// Null means the next ignition-on record opens a route and emits its start line.
        /// </summary>
        DateTime? ignitionOnDate;
        /// <summary>
        /// These hold the cumulative counters of the last emitted GPS line, and BuildGpsLine
        /// subtracts them from the next record; ResetRoute sets them to zero.
        /// </summary>
        double routeDistance;

        int routeJourneyTime;
        int routeIdleTime;
        int routeJourneyTimeHigherSpeed;
        int routeJourneyTimeLowerSpeed;

        /// <summary>
        /// String.Empty means no key is in force, so any non-empty key on an ignition-on record
        /// emits a key line.
        /// </summary>
        string driverKey;

        /// <summary>
        /// This only ever increments and is never reset, so line numbers keep rising across routes
        /// and Convert calls.
        /// </summary>
        int currentIndex;

        #endregion

        #region Constructor/Destructor

        public ConvertJsonGps()
        {
            ResetRoute();
        }

        #endregion

        #region Public methods

        public void Convert(List<GpsJsonX2> InputList, object inputParam)
        {
            // Invalid records are dropped first, so the i-1 look-back below compares against the
            // previous valid record.
            var List = InputList.Where(item => item.IsValidItem).ToList();

            for (int i = 0; i < List.Count; i++)
            {
                var jsonDataItem = List[i];

                if (jsonDataItem.IsIgnitionOn)
                {
                    if (!ignitionOnDate.HasValue)
                    {
                        DoCallback(BuildIgnitionLine(jsonDataItem), inputParam);
                        ignitionOnDate = jsonDataItem.ignitionOnGmt;
                    }

                    // An empty key only clears the stored key, so if the same key returns later it
                    // is emitted again.
                    if (jsonDataItem.driverKey != String.Empty)
                    {
                        if (driverKey != jsonDataItem.driverKey)
                        {
                            DoCallback(BuildKeyLine(jsonDataItem), inputParam);
                            driverKey = jsonDataItem.driverKey;
                        }
                    }
                    else if (driverKey != String.Empty)
                    {
                        driverKey = String.Empty;
                    }

                    DoCallback(BuildGpsLine(jsonDataItem), inputParam);
                }
                else
                {
                    // While the ignition is off, a changed key still emits a key line, but the
                    // stored key is left unchanged.
                    if ((jsonDataItem.driverKey != String.Empty) && (driverKey != jsonDataItem.driverKey))
                    {
                        DoCallback(BuildKeyLine(jsonDataItem), inputParam);
                    }

                    // The first record counts as following an ignition-on record, so a list that
                    // starts with ignition off still emits a GPS line and an off line.
                    bool lastItemIsIgnitionOn = true;
                    if (i != 0)
                    {
                        lastItemIsIgnitionOn = List[i - 1].IsIgnitionOn;
                    }

                    // Only the first off record after an on record closes the route. Later off
                    // records emit nothing apart from key lines.
                    if (lastItemIsIgnitionOn)
                    {
                        DoCallback(BuildGpsLine(jsonDataItem), inputParam);
                        DoCallback(BuildIgnitionLine(jsonDataItem), inputParam);
                        ResetRoute();
                    }
                }
            }
        }

        #endregion

        #region Private methods

        IgnitionLine BuildIgnitionLine(GpsJsonX2 jsonItem)
        {
            bool ignitionOnOff = jsonItem.IsIgnitionOn;
            DateTime recordDate;
            IgnitionType ignitionType;

            if (ignitionOnOff)
            {
                recordDate = jsonItem.ignitionOnGmt.AddMilliseconds(-2L);
                ignitionType = IgnitionType.Start;
            }
            else
            {
                recordDate = jsonItem.recordDateGmt.AddMilliseconds(2L);
                ignitionType = IgnitionType.Off;
            }

            return new IgnitionLine(currentIndex++, ignitionType, recordDate); ;
        }

        IgnitionLine BuildIgnitionLine(DateTime inputDate, bool ignitionOnOff)
        {
            DateTime recordDate;
            IgnitionType ignitionType;

            if (ignitionOnOff)
            {
                recordDate = inputDate.AddMilliseconds(-2L);
                ignitionType = IgnitionType.Start;
            }
            else
            {
                recordDate = inputDate.AddMilliseconds(2L);
                ignitionType = IgnitionType.Off;
            }

            return new IgnitionLine(currentIndex++, ignitionType, recordDate); ;
        }

        DriverIdLine BuildKeyLine(GpsJsonX2 jsonItem)
        {
            return BuildKeyLine(jsonItem.recordDateGmt, jsonItem.driverKey);
        }

        DriverIdLine BuildKeyLine(DateTime inputDate, string driverKey)
        {
            // One millisecond earlier keeps the key line ahead of the GPS line built from the same
            // record.
            DateTime recordDate = inputDate.AddMilliseconds(-1L);
            return new DriverIdLine(currentIndex++, driverKey, recordDate, DriverIdType.DriverKey);
        }

        GpsLine BuildGpsLine(GpsJsonX2 jsonItem)
        {
            // Record counters are cumulative over the route, so each line carries only the
            // increase since the previous GPS line, floored at zero. Example: a baseline of 1500 m
            // and a record of 2500 m give 1000 m, then 1000 / 1000 × 0.621371192 ≈ 0.621 miles.
            double distance = Math.Max(jsonItem.distanceMetter - routeDistance, 0D);

            int journeyTime = Math.Max(jsonItem.journeyTimeSeconds - routeJourneyTime, 0);
            int idleTime = Math.Max(jsonItem.idleTimeSeconds - routeIdleTime, 0);
            int journeyTimeHigherSpeed = Math.Max(jsonItem.journeyTimeHigherSpeed - routeJourneyTimeHigherSpeed, 0);
            int journeyTimeLowerSpeed = Math.Max(jsonItem.journeyTimeLowerSpeed - routeJourneyTimeLowerSpeed, 0);

            double routeMile = (distance / 1000D) * 0.621371192D;
            GpsLine line = new GpsLine(currentIndex++, jsonItem.recordDateGmt, jsonItem.latitude, jsonItem.longitude, jsonItem.speedMph, jsonItem.course, routeMile, jsonItem.maxSpeedMph, journeyTime, idleTime, journeyTimeHigherSpeed, journeyTimeLowerSpeed);
            // The record's raw counters become the next baseline, even where the increase was
            // floored.
            routeDistance = jsonItem.distanceMetter;

            routeJourneyTime = jsonItem.journeyTimeSeconds;
            routeIdleTime = jsonItem.idleTimeSeconds;
            routeJourneyTimeHigherSpeed = jsonItem.journeyTimeHigherSpeed;
            routeJourneyTimeLowerSpeed = jsonItem.journeyTimeLowerSpeed;


            return line;
        }

        void ResetRoute()
        {
            ignitionOnDate = null;
            routeDistance = 0D;
            routeJourneyTime = 0;
            routeIdleTime = 0;
            routeJourneyTimeHigherSpeed = 0;
            routeJourneyTimeLowerSpeed = 0;

            driverKey = String.Empty;
        }

        void DoCallback(LineBase Line, object callBackParam)
        {
            if (Callback != null)
            {
                Callback(this, new ConvertJsonGpsArgs(Line, callBackParam));
            }
        }

        #endregion
    }

    /// <summary>
    /// Carries the built line together with the inputParam that was passed to Convert.
    /// </summary>
    class ConvertJsonGpsArgs : EventArgs
    {
        #region Public properties

        public LineBase Line { get; private set; }
        public object callBackParam { get; private set; }

        #endregion

        #region Construtor/Destructor

        public ConvertJsonGpsArgs(LineBase Line, object callBackParam)
        {
            this.Line = Line;
            this.callBackParam = callBackParam;
        }

        #endregion
    }
}
