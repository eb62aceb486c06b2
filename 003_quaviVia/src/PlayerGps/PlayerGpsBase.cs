/*
 * Coordinates one map control and up to five optional panels (report, list, speed, times, route)
 * around a single set of parsed GPS records. LoadGps clears all state, parses the input into a
 * record list and a day list, then loads at once if the map reports loaded, or else polls a timer
 * until it does. Once the map is loaded it builds a per-day report, computes routes, picks the
 * initial day and pushes a filtered record list to every attached control. A point chosen in any
 * control is mirrored to the others through PlayGpsControls, and the running mode decides how the
 * map draws the list. Panels only receive data if they are attached before LoadGps, and each panel
 * setter takes effect only once.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using quaviVia.PlayerGps.Map;
using quaviVia.Gps;
using quaviVia.Settings;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// Holds the shared record, day and report lists plus the filter state; every panel and the map
    /// read their data through LoadGpsControls, LoadRoutes or the report load.
    /// </summary>
    internal class PlayerGpsBase
    {
        /// <summary>
        /// Backing field; the panel handlers write it directly so the setter's reload does not run
        /// before they load their own list.
        /// </summary>
        private GpsRunningMode runningMode;
        public GpsRunningMode RunningMode
        {
            get
            {
                return runningMode;
            }
            // Only leaving Route or TrackerSelectedPoints reloads and raises OnRunningModeChanged;
            // Tracker to Route, or setting the same mode, just stores the value with no event.
            set
            {
                GpsRunningMode oldRunningMode = runningMode;
                runningMode = value;

                if (oldRunningMode == GpsRunningMode.Route && runningMode != GpsRunningMode.Route)
                {
                    // selectedDay equals currentDay here, so routes are not reloaded, and the null
                    // maxSpeed leaves no point selected.
                    FilterData(currentDay, null, null);

                    if (OnRunningModeChanged != null)
                    {
                        OnRunningModeChanged(this, null);
                    }
                }
                else if (oldRunningMode == GpsRunningMode.TrackerSelectedPoints && runningMode != GpsRunningMode.TrackerSelectedPoints)
                {
                    FilterData(currentDay, null, null);

                    if (OnRunningModeChanged != null)
                    {
                        OnRunningModeChanged(this, null);
                    }
                }
            }
        }
        public event EventHandler OnRunningModeChanged;
        /// <summary>
        /// Raised for launches from the map or the list, and only with a non-null source.
        /// </summary>
        public event OnLaunchX1Handler OnLaunchX1;
        public event CanLaunchX1Handler CanLaunchX1;

        #region GpsControls

        /// <summary>
        /// Assigned once through GpsReportControl; later assignments are ignored because the setter
        /// only acts while this is null.
        /// </summary>
        private PlayerGpsReport reportControl;
        public PlayerGpsReport GpsReportControl
        {
            set
            {
                if (reportControl == null)
                {
                    reportControl = value;
                    // Copies the current unit and time settings so the control matches them before
                    // any data arrives.
                    reportControl.UseMiles = useMiles;
                    reportControl.UseLocalTime = useLocalTime;
                    // The report chooses a day, or null for all days, and an optional max speed to
                    // select; this switches to Tracker mode through the field, filters, then
                    // raises the event only if the mode actually changed.
                    reportControl.OnFilterData += new OnFilterDataHandler(
                        delegate (DateTime? selectedDay, double? maxSpeed, double? maxSpeedGpsInterval)
                        {
                            bool isfromMapRouteControl = false;

                            if (runningMode != GpsRunningMode.Tracker)
                            {
                                runningMode = GpsRunningMode.Tracker;
                                isfromMapRouteControl = true;
                            }

                            FilterData(selectedDay, maxSpeed, maxSpeedGpsInterval);

                            if (isfromMapRouteControl && OnRunningModeChanged != null)
                            {
                                OnRunningModeChanged(this, null);
                            }
                        });
                    // Returns the records whose gpsDate lies inclusively between both bounds; if
                    // either bound is null it returns the _GpsSourceList instance itself.
                    reportControl.OnRequestGpsSourceList += new OnRequestGpsSourceListHandler(
                        delegate (DateTime? startDate, DateTime? endDate)
                        {
                            if (startDate != null && endDate != null)
                            {
                                return _GpsSourceList.Where(gps => gps.gpsDate >= (DateTime)startDate && gps.gpsDate <= (DateTime)endDate).ToList();
                            }

                            return _GpsSourceList;
                        });
                }
            }
        }
        private PlayerGpsList listControl;
        public PlayerGpsList GpsListControl
        {
            set
            {
                if (listControl == null)
                {
                    listControl = value;
                    listControl.UseMiles = useMiles;
                    listControl.UseLocalTime = useLocalTime;
                    // The list passes itself as sender, so PlayGpsControls redraws the other
                    // controls but not the list.
                    listControl.OnPlay += new OnPlayHandler(PlayGpsControls);
                    listControl.OnLaunchX1 += new OnLaunchX1Handler(
                        delegate (EventX1Source eventX1Source)
                        {
                            if (OnLaunchX1 != null && eventX1Source != null)
                            {
                                OnLaunchX1(eventX1Source);
                            }
                        });
                    listControl.OnLoadGpsControls += new OnLoadGpsControlsHandler(
                        delegate (List<PlayerGpsSource> GpsSourceList, double? maxSpeed, double? maxSpeedGpsInterval)
                        {
                            bool runningModeChanged = false;

                            // The mode is switched before LoadGpsControls and through the field, so
                            // the map receives it for this load and the setter's reload does not
                            // replace the list loaded here.
                            if (runningMode != GpsRunningMode.TrackerSelectedPoints)
                            {
                                runningMode = GpsRunningMode.TrackerSelectedPoints;
                                runningModeChanged = true;
                            }

                            // The point to select is found in the incoming list before loading,
                            // then played with a null sender so every control, map included, draws
                            // it.
                            PlayerGpsSource currentItem = GetItemMaxSpeed(GpsSourceList, maxSpeed, maxSpeedGpsInterval);

                            LoadGpsControls(GpsSourceList);

                            if (currentItem != null)
                            {
                                PlayGpsControls(null, currentItem);
                            }

                            if (runningModeChanged && OnRunningModeChanged != null)
                            {
                                OnRunningModeChanged(this, null);
                            }
                        });
                }
            }
        }
        /// <summary>
        /// The speed panel only gets the unit setting; it has no local-time option here.
        /// </summary>
        private PlayerGpsSpeed speedControl;
        public PlayerGpsSpeed GpsSpeedControl
        {
            set
            {
                if (speedControl == null)
                {
                    speedControl = value;
                    speedControl.UseMiles = useMiles;
                    speedControl.OnPlay += new OnPlayHandler(PlayGpsControls);
                }
            }
        }
        /// <summary>
        /// The times panel gets neither unit nor time setting, only its OnPlay hook.
        /// </summary>
        private PlayerGpsTimes timesControl;
        public PlayerGpsTimes GpsTimesControl
        {
            set
            {
                if (timesControl == null)
                {
                    timesControl = value;
                    timesControl.OnPlay += new OnPlayHandler(PlayGpsControls);
                }
            }
        }
        private PlayerGpsRoute routeControl;
        public PlayerGpsRoute GpsRouteControl
        {
            set
            {
                if (routeControl == null)
                {
                    routeControl = value;
                    routeControl.UseMiles = useMiles;
                    routeControl.UseLocalTime = useLocalTime;
                    // Same sequence as the list handler, but it forces Route mode, so the map
                    // draws the incoming list as a route.
                    routeControl.OnLoadGpsControls += new OnLoadGpsControlsHandler(
                        delegate (List<PlayerGpsSource> GpsSourceList, double? maxSpeed, double? maxSpeedGpsInterval)
                        {
                            bool runningModeChanged = false;

                            if (runningMode != GpsRunningMode.Route)
                            {
                                runningMode = GpsRunningMode.Route;
                                runningModeChanged = true;
                            }

                            PlayerGpsSource currentItem = GetItemMaxSpeed(GpsSourceList, maxSpeed, maxSpeedGpsInterval);

                            LoadGpsControls(GpsSourceList);

                            if (currentItem != null)
                            {
                                PlayGpsControls(null, currentItem);
                            }

                            if (runningModeChanged && OnRunningModeChanged != null)
                            {
                                OnRunningModeChanged(this, null);
                            }
                        });
                }
            }
        }

        #endregion

        #region Filter

        /// <summary>
        /// Set from the parser on each LoadData and reset by Clear; callers read them to know which
        /// show-only filters make sense.
        /// </summary>
        private bool foundIgnition;
        public bool FoundIgnition
        {
            get
            {
                return foundIgnition;
            }
        }

        private bool foundKeys;
        public bool FoundKeys
        {
            get
            {
                return foundKeys;
            }
        }

        private bool foundEvents;
        public bool FoundEvents
        {
            get
            {
                return foundEvents;
            }
        }

        private bool showOnlyIgnition;
        /// <summary>
        /// The three show-only flags are mutually exclusive when set true; setting one false leaves
        /// the other two unchanged.
        /// </summary>
        public bool ShowOnlyIgnition
        {
            get
            {
                return showOnlyIgnition;
            }
            set
            {
                showOnlyIgnition = value;

                if (value)
                {
                    showOnlyKeys = false;
                    showOnlyEvents = false;
                }

                // Refilters the current day with no selected point and without reloading routes;
                // it runs even when the value did not change.
                FilterData();
            }
        }

        private bool showOnlyKeys;
        public bool ShowOnlyKeys
        {
            get
            {
                return showOnlyKeys;
            }
            set
            {
                showOnlyKeys = value;

                if (value)
                {
                    showOnlyIgnition = false;
                    showOnlyEvents = false;
                }

                FilterData();
            }
        }

        private bool showOnlyEvents;
        public bool ShowOnlyEvents
        {
            get
            {
                return showOnlyEvents;
            }
            set
            {
                showOnlyEvents = value;

                if (value)
                {
                    showOnlyIgnition = false;
                    showOnlyKeys = false;
                }

                FilterData();
            }
        }

        /// <summary>
        /// When false, records of type Gps whose isValidLine is false are dropped; records of every
        /// other type are kept regardless.
        /// </summary>
        private bool showInvalidCoordinates;
        public bool ShowInvalidCoordinates
        {
            get
            {
                return showInvalidCoordinates;
            }
            set
            {
                showInvalidCoordinates = value;

                FilterData();
            }
        }

        #endregion

        #region Config

        /// <summary>
        /// Defaults to true; the setter pushes the value to the map unconditionally and to each
        /// attached panel except the times panel.
        /// </summary>
        private bool useMiles = true;
        public bool UseMiles
        {
            set
            {
                // The stored value only reaches the parser on the next LoadData, so records
                // already parsed are not recomputed here.
                useMiles = value;
                mapControl.UseMiles = value;

                if (reportControl != null)
                {
                    reportControl.UseMiles = value;
                }

                if (listControl != null)
                {
                    listControl.UseMiles = value;
                }

                if (speedControl != null)
                {
                    speedControl.UseMiles = value;
                }

                if (routeControl != null)
                {
                    routeControl.UseMiles = value;
                }
            }
        }

        private bool useLocalTime = true;
        public bool UseLocalTime
        {
            set
            {
                useLocalTime = value;

                if (reportControl != null)
                {
                    reportControl.UseLocalTime = value;
                }

                if (listControl != null)
                {
                    listControl.UseLocalTime = value;
                }

                if (routeControl != null)
                {
                    routeControl.UseLocalTime = value;
                }
            }
        }

        /// <summary>
        /// Read by BuildReport on the next load and passed on to the list panel; when false the
        /// report's interval maximum equals the plain maximum speed.
        /// </summary>
        private bool useMaxSpeedGpsInterval = true;
        public bool UseMaxSpeedGpsInterval
        {
            set
            {
                useMaxSpeedGpsInterval = value;

                if (listControl != null)
                {
                    listControl.UseMaxSpeedGpsInterval = value;
                }
            }
        }

        /// <summary>
        /// ShowMapRoute, ShowMapInfo and MapZoomLevel are direct pass-throughs to the map control
        /// and keep no state here.
        /// </summary>
        public bool ShowMapRoute
        {
            get
            {
                return mapControl.ShowRoute;
            }
            set
            {
                mapControl.ShowRoute = value;
            }
        }

        public bool ShowMapInfo
        {
            get
            {
                return mapControl.ShowMapInfo;
            }
            set
            {
                mapControl.ShowMapInfo = value;
            }
        }

        public int MapZoomLevel
        {
            get
            {
                return mapControl.ZoomLevel;
            }
            set
            {
                mapControl.ZoomLevel = value;
            }
        }

        #endregion

        #region LoadData

        /// <summary>
        /// When true, the initial view after loading shows every day at once (currentDay null)
        /// instead of the first day.
        /// </summary>
        private bool loadAllDays;
        public bool LoadAllDays
        {
            set
            {
                loadAllDays = value;
            }
        }

        /// <summary>
        /// Handed to a new parser on every LoadData, so it must be set before LoadGps for it to
        /// apply.
        /// </summary>
        private List<GpsTrackerValidation> _GpsValidationList;
        public List<GpsTrackerValidation> GpsValidationList
        {
            set
            {
                _GpsValidationList = value;
            }
        }

        /// <summary>
        /// Replaced by a new list on each map-loaded load; Clear empties the previously returned
        /// list in place, so a caller holding it sees it emptied.
        /// </summary>
        private List<GpsReportSource> _GpsReportList;
        public List<GpsReportSource> GpsReportList
        {
            get
            {
                return _GpsReportList;
            }
        }

        /// <summary>
        /// Created in the constructor; the Source setter and both event accessors forward to it, so
        /// handlers are stored on that object.
        /// </summary>
        private PrintableReport printableReport;
        public DataSet PrintableReportSource
        {
            set
            {
                printableReport.Source = value;
            }
        }
        public event EventHandler OnPrintableReportStart
        {
            add
            {
                printableReport.OnPrintableReportStart += value;
            }
            remove
            {
                printableReport.OnPrintableReportStart -= value;
            }
        }
        public event EventHandler OnPrintableReportEnd
        {
            add
            {
                printableReport.OnPrintableReportEnd += value;
            }
            remove
            {
                printableReport.OnPrintableReportEnd -= value;
            }
        }

        /// <summary>
        /// All parsed records across every day; filtering always starts from this list.
        /// </summary>
        private List<PlayerGpsSource> _GpsSourceList;
        /// <summary>
        /// Days found by the parser; the first entry becomes the initial day when neither all-days
        /// nor an event selection applies.
        /// </summary>
        private List<DateTime> _GpsDaysList;
        /// <summary>
        /// Null means all days: GetFilteredData then applies no date window and the times panel is
        /// told so.
        /// </summary>
        private DateTime? currentDay;

        /// <summary>
        /// Builds and stores routes per day during BuildReport and hands them back per day, or for
        /// all days, in LoadRoutes.
        /// </summary>
        private RouteManager routeManager;

        /// <summary>
        /// A System.Windows.Forms timer, so its ticks run on the UI thread alongside the controls
        /// it updates.
        /// </summary>
        private Timer TimerMapLoaded;

        private GpsInput gpsInput;
        /// <summary>
        /// True only when an input object exists and both its selectedEventDate and selectedEventID
        /// are non-null.
        /// </summary>
        private bool gpsInputSelectedEvent
        {
            get
            {
                if (gpsInput == null)
                {
                    return false;
                }

                if (gpsInput.selectedEventDate == null || gpsInput.selectedEventID == null)
                {
                    return false;
                }

                return true;
            }
        }
        private string gpsPath;
        /// <summary>
        /// The input's own path list wins; otherwise a single-item list with the path, or a new
        /// empty list when neither is set.
        /// </summary>
        public List<string> GpsPathList
        {
            get
            {
                if (gpsInput != null)
                {
                    return gpsInput.GpsPathList;
                }

                if (!string.IsNullOrEmpty(gpsPath))
                {
                    return new string[] { gpsPath }.ToList();
                }

                return new List<string>();
            }
        }

        #endregion

        private MapControl mapControl;

        //EventHandler based on a MethodInvoker 
        //Uses: to indicate that the data load process has finished.
        public event MethodInvoker DataLoadedDelay;

        /// <summary>
        /// Wires the map's play and launch events to this object; the map's OnPlay passes the map
        /// as sender, so it is not redrawn by its own selection.
        /// </summary>
        public PlayerGpsBase(MapControl mapControl)
        {
            this.mapControl = mapControl;
            this.mapControl.OnPlay += new OnPlayHandler(PlayGpsControls);
            this.mapControl.CanLaunchX1 += new CanLaunchX1Handler(
                delegate (bool canLaunch)
                {
                    if (CanLaunchX1 != null)
                    {
                        CanLaunchX1(canLaunch);
                    }
                });
            this.mapControl.OnLaunchX1 += new OnLaunchX1Handler(
                delegate (EventX1Source eventX1Source)
                {
                    if (OnLaunchX1 != null && eventX1Source != null)
                    {
                        OnLaunchX1(eventX1Source);
                    }
                });

            // Uses the same map control so routes are computed and drawn against it.
            this.routeManager = new RouteManager(mapControl);
            this.printableReport = new PrintableReport();

            // Created once here and emptied in place by Clear, so the parser and LINQ queries
            // always work on these same instances.
            _GpsSourceList = new List<PlayerGpsSource>();
            _GpsReportList = new List<GpsReportSource>();
            _GpsDaysList = new List<DateTime>();

            #region MapLoaded

            TimerMapLoaded = new Timer();
            // Polls every 500 ms while waiting for the map to finish loading.
            TimerMapLoaded.Interval = 500;
            TimerMapLoaded.Tick += new EventHandler(
                delegate (object _sender, EventArgs _ev)
                {
                    LoadDataIfMapLoaded();

                    // LoadDataIfMapLoaded stops the timer once the map is loaded, so a disabled
                    // timer here means the load just ran; DataLoadedDelay is raised only on this
                    // polled path, never when LoadData finds the map already loaded.
                    if (!TimerMapLoaded.Enabled)
                    {
                        if (DataLoadedDelay != null)
                        {
                            DataLoadedDelay();
                        }
                    }
                });

            #endregion
        }

        public void InitMap()
        {
            this.mapControl.InitMap();
        }
        /// <summary>
        /// Forwards to the map control, which decides what to launch.
        /// </summary>
        public void LaunchX1Event()
        {
            mapControl.LaunchX1Event();
        }

        /// <summary>
        /// Input objects pass an empty path and paths pass a null input, so GpsPathList falls back
        /// to whichever was given.
        /// </summary>
        public void LoadGps(GpsInput gpsInput)
        {
            LoadData(gpsInput, string.Empty);
        }
        public void LoadGps(string gpsPath)
        {
            LoadData(null, gpsPath);
        }

        /// <summary>
        /// Stops the timer first so a pending tick cannot load data after everything is cleared.
        /// </summary>
        public void Clear()
        {
            TimerMapLoaded.Stop();

            mapControl.Clear();

            if (reportControl != null)
            {
                reportControl.Clear();
            }
            if (listControl != null)
            {
                listControl.Clear();
            }
            if (speedControl != null)
            {
                speedControl.Clear();
            }
            if (routeControl != null)
            {
                routeControl.Clear();
            }
            if (timesControl != null)
            {
                timesControl.Clear();
            }

            // Route manager, printable report and the three lists are emptied in place rather than
            // replaced.
            routeManager.Clear();
            printableReport.Clear();

            _GpsSourceList.Clear();
            _GpsReportList.Clear();
            _GpsDaysList.Clear();

            // Running mode and the unit, time and interval settings are not reset here; only the
            // day and the found and show-only flags are.
            currentDay = null;

            foundIgnition = false;
            foundKeys = false;
            foundEvents = false;
            showOnlyEvents = false;
            showOnlyKeys = false;
            showOnlyIgnition = false;
            showInvalidCoordinates = false;
        }

        /// <summary>
        /// Order matters: Clear, store the source, parse into the shared lists, update the found
        /// flags, then load now or start polling.
        /// </summary>
        private void LoadData(GpsInput gpsInput, string gpsPath)
        {
            Clear();

            this.gpsInput = gpsInput;
            this.gpsPath = gpsPath;

            PlayerGpsInputParse inputParse = new PlayerGpsInputParse(_GpsValidationList);

            inputParse.UseLocalTime = useLocalTime;
            inputParse.UseMiles = useMiles;
            // The parser fills the two field lists it is given, which Clear has just emptied.
            inputParse.ExtractGps(_GpsSourceList, _GpsDaysList, gpsInput, gpsPath);

            foundIgnition = inputParse.FoundIgnition;
            if (!foundIgnition)
            {
                showOnlyIgnition = false;
            }

            foundKeys = inputParse.FoundKeys;
            if (!foundKeys)
            {
                showOnlyKeys = false;
            }

            foundEvents = inputParse.FoundEvents;
            if (!foundEvents)
            {
                showOnlyEvents = false;
            }

            // If the map is already loaded the whole load runs synchronously here; otherwise the
            // timer tick finishes it later.
            if (mapControl.CurrentMap.isMapLoaded)
            {
                LoadDataIfMapLoaded();
            }
            else
            {
                TimerMapLoaded.Start();
            }
        }
        /// <summary>
        /// Does nothing while the map is still loading; the timer keeps running and retries on the
        /// next tick.
        /// </summary>
        private void LoadDataIfMapLoaded()
        {
            if (mapControl.CurrentMap.isMapLoaded)
            {
                TimerMapLoaded.Stop();

                //Builds the report
                _GpsReportList = BuildReport(_GpsDaysList);

                if (reportControl != null)
                {
                    reportControl.LoadData(new SyncList<GpsReportSource>(reportControl, _GpsReportList), gpsInput);
                }
                if (routeControl != null)
                {
                    // Only started when a route panel exists, since routes are only created in
                    // that case.
                    routeManager.SetRoutesAddressAsync();
                }

                // With no days parsed, no day is chosen and the controls keep the state Clear left
                // them in.
                if (_GpsDaysList.Count > 0)
                {
                    if (loadAllDays)
                    {
                        currentDay = null;

                        // currentDay is already null, so FilterData sees no day change and skips
                        // routes; the explicit LoadRoutes call covers that.
                        FilterData(currentDay, null, null);
                        LoadRoutes(currentDay);
                    }
                    else if (gpsInputSelectedEvent)
                    {
                        // FilterData with an event loads the routes itself, since currentDay is
                        // null after Clear and differs from the event day.
                        FilterData((DateTime)gpsInput.selectedEventDay, (int)gpsInput.selectedEventID);
                    }
                    else
                    {
                        currentDay = _GpsDaysList[0];

                        // The parameterless FilterData never touches routes, so they are loaded
                        // for the first day on the next line.
                        FilterData();
                        LoadRoutes(currentDay);
                    }
                }
            }
        }

        #region FilterData

        /// <summary>
        /// Refilters with the current day and flags, selects nothing and leaves routes as they are.
        /// </summary>
        private void FilterData()
        {
            List<PlayerGpsSource> GpsFilteredList = GetFilteredData();

            LoadGpsControls(GpsFilteredList);
        }
        /// <summary>
        /// Routes reload only when the day changes; two nulls compare equal, so staying on all days
        /// skips the reload. Example: current day A, selected null reloads routes for all days.
        /// </summary>
        private void FilterData(DateTime? selectedDay, double? maxSpeed, double? maxSpeedGpsInterval)
        {
            if (selectedDay != currentDay)
            {
                LoadRoutes(selectedDay);
            }

            currentDay = selectedDay;
            List<PlayerGpsSource> GpsFilteredList = GetFilteredData();

            PlayerGpsSource currentItem = GetItemMaxSpeed(GpsFilteredList, maxSpeed, maxSpeedGpsInterval);

            LoadGpsControls(GpsFilteredList, currentItem);
        }
        /// <summary>
        /// Same as the day variant, but the selected point is the first record carrying the given
        /// event ID instead of a max-speed match.
        /// </summary>
        private void FilterData(DateTime eventDay, int eventID)
        {
            if (currentDay == null || eventDay != currentDay)
            {
                LoadRoutes(eventDay);
            }

            currentDay = eventDay;
            List<PlayerGpsSource> GpsFilteredList = GetFilteredData();

            PlayerGpsSource selectedItem = GetItemEvent(GpsFilteredList, eventID);

            LoadGpsControls(GpsFilteredList, selectedItem);
        }
        /// <summary>
        /// Applies three stages in turn: the inclusive day window from MinTime to MaxTime (none
        /// when currentDay is null), the active show-only type, then the invalid-coordinate rule.
        /// Example: ShowOnlyKeys true keeps only DriverKey records, whatever the coordinate
        /// setting.
        /// </summary>
        private List<PlayerGpsSource> GetFilteredData()
        {
            DateTime? gpsStartDate = null;
            DateTime? gpsEndDate = null;

            if (currentDay != null)
            {
                gpsStartDate = UtilsDateTime.ToDateMinute((DateTime)currentDay, UtilsDateTime.DateTimePart.MinTime);
                gpsEndDate = UtilsDateTime.ToDateMinute((DateTime)currentDay, UtilsDateTime.DateTimePart.MaxTime);
            }

            return _GpsSourceList.Where
                (   
                    gps => 
                    (
                        (gpsStartDate != null && gps.gpsDate >= gpsStartDate && gpsEndDate != null && gps.gpsDate <= gpsEndDate)
                        || 
                        (gpsStartDate == null)
                    )
                    &&
                    (
                        !showOnlyEvents || gps.gpsSourceType == GpsSourceType.Event
                    )
                    &&
                    (
                        !showOnlyKeys || gps.gpsSourceType == GpsSourceType.DriverKey
                    )
                    &&
                    (
                        !showOnlyIgnition || gps.gpsSourceType == GpsSourceType.IgnitionOn || gps.gpsSourceType == GpsSourceType.IgnitionOff || gps.gpsSourceType == GpsSourceType.IgnitionStart
                    )
                    &&
                    (
                        showInvalidCoordinates || gps.gpsSourceType != GpsSourceType.Gps || (gps.gpsSourceType == GpsSourceType.Gps && gps.isValidLine)
                    )
                ).ToList();
        }

        #endregion

        #region BuildReport

        /// <summary>
        /// Produces one row per day in the order of the days list, plus a total row with a null day
        /// only when there is more than one day row.
        /// </summary>
        private List<GpsReportSource> BuildReport(List<DateTime> GpsDaysList)
        {
            List<GpsReportSource> report = new List<GpsReportSource>();

            List<PlayerGpsSource> GpsSourceList;
            bool ValidGps;
            double? MaxSpeed;
            double? MaxSpeedGpsInterval;
            double? AvgSpeed;
            double? TotalDistance;
            int EventsNumber;

            foreach (var day in GpsDaysList)
            {
                DateTime gpsStartDate = UtilsDateTime.ToDateMinute(day, UtilsDateTime.DateTimePart.MinTime);
                DateTime gpsEndDate = UtilsDateTime.ToDateMinute(day, UtilsDateTime.DateTimePart.MaxTime);

                // Same inclusive day window as GetFilteredData, so report rows and filtered views
                // cover the same records.
                GpsSourceList = _GpsSourceList.Where(gps => gps.gpsDate >= gpsStartDate && gps.gpsDate <= gpsEndDate).ToList();

                //Calculates the routes
                CreateRoutes(GpsSourceList, day);

                // A day counts as valid when at least one of its records has a valid line.
                ValidGps = (GpsSourceList.Where(gps => gps.isValidLine).Count() != 0);

                MaxSpeed = null;
                MaxSpeedGpsInterval = null;
                AvgSpeed = null;

                // Speed figures use only records that carry a speed; a day with none keeps all
                // three speed values null.
                var speedList = GpsSourceList.Where(gps => gps.speed != null);
                if (speedList.Count() > 0)
                {
                    MaxSpeed = speedList.Max(gps => gps.speed);

                    if (useMaxSpeedGpsInterval)
                    {
                        MaxSpeedGpsInterval = speedList.Max(gps => gps.maxSpeedGpsInterval);

                        // LINQ Max over nullable values returns null when every interval is null,
                        // so the plain maximum speed is used instead.
                        if (MaxSpeedGpsInterval == null)
                        {
                            MaxSpeedGpsInterval = MaxSpeed;
                        }
                    }
                    else
                    {
                        MaxSpeedGpsInterval = MaxSpeed;
                    }

                    // Zero speeds are left out of the average. Example: speeds 0, 40 and 60
                    // average to 50; if every speed is 0 the average is 0.
                    if (speedList.Where(gps => gps.speed != 0 || gps.speed == null).Count() != 0)
                    {
                        AvgSpeed = speedList.Where(gps => gps.speed != 0 || gps.speed == null).Average(gps => gps.speed);
                    }
                    else
                    {
                        AvgSpeed = 0;
                    }
                }

                TotalDistance = null;
                // Distance is summed only over records that have one; a day with none keeps a null
                // total.
                var distanceList = GpsSourceList.Where(gps => gps.distance != null);
                if (distanceList.Count() > 0)
                {
                    TotalDistance = distanceList.Sum(gps => gps.distance);
                }

                EventsNumber = GpsSourceList.Count(gps => gps.gpsSourceType == GpsSourceType.Event);


                GpsReportSource report_row = new GpsReportSource(day, ValidGps, MaxSpeed, MaxSpeedGpsInterval, AvgSpeed, TotalDistance, EventsNumber);
                report.Add(report_row);
            }

            if (report.Count > 1)
            {
                // The total row is valid when any day row is valid.
                ValidGps = (report.Where(report_row => report_row.ValidGps).Count() != 0);

                // Nullable Max skips null rows and is null only when every day row is null.
                MaxSpeed = report.Max(report_row => report_row.MaxSpeed);
                MaxSpeedGpsInterval = report.Max(report_row => report_row.MaxSpeedGpsInterval);
                AvgSpeed = null;
                var speedList = report.Where(report_row => report_row.AvgSpeed != null);
                if (speedList.Count() > 0)
                {
                    if (speedList.Where(report_row => report_row.AvgSpeed != 0 || report_row.AvgSpeed == null).Count() != 0)
                    {
                        // Averages the daily averages, leaving out zero days, without weighting by
                        // record count. Example: day averages 40 and 60 give 50, however many
                        // records each day had.
                        AvgSpeed = speedList.Where(report_row => report_row.AvgSpeed != 0 || report_row.AvgSpeed == null).Average(report_row => report_row.AvgSpeed);
                    }
                    else
                    {
                        AvgSpeed = 0;
                    }
                }

                TotalDistance = null;
                if (report.Where(report_row => report_row.TotalDistance != null).Count() != 0)
                {
                    // Nullable Sum treats null day distances as absent, so only days with a
                    // distance add to the total.
                    TotalDistance = report.Sum(report_row => report_row.TotalDistance);
                }

                EventsNumber = report.Sum(report_row => report_row.EventsNumber);

                GpsReportSource report_add = new GpsReportSource(null, ValidGps, MaxSpeed, MaxSpeedGpsInterval, AvgSpeed, TotalDistance, EventsNumber);
                report.Add(report_add);
            }

            return report;
        }

        #endregion

        #region LoadControls

        /// <summary>
        /// The map always receives the list with the current running mode; each attached panel gets
        /// the same list, and a null selectedItem means nothing is selected.
        /// </summary>
        private void LoadGpsControls(List<PlayerGpsSource> List, PlayerGpsSource selectedItem = null)
        {
            mapControl.LoadRoute(List, runningMode, selectedItem);

            if (listControl != null)
            {
                // The list panel receives the records wrapped in a SyncList bound to that panel,
                // while speed and times receive the plain list.
                SyncList<PlayerGpsSource> syncList = new SyncList<PlayerGpsSource>(listControl, List);
                listControl.LoadData(syncList, gpsInput, selectedItem);
            }
            if (speedControl != null)
            {
                speedControl.LoadData(List, selectedItem);
            }
            if (timesControl != null)
            {
                // The times panel also gets every parsed day and a flag that is true when all days
                // are shown.
                timesControl.LoadData(List, _GpsDaysList, (currentDay == null) ? true : false, selectedItem);
            }
        }

        /// <summary>
        /// Mirrors a selected point to every control except the one that raised it; a null sender,
        /// used by internal callers, falls through to the final branch and draws everywhere.
        /// </summary>
        private void PlayGpsControls(object sender, PlayerGpsSource source)
        {
            // Only Gps and Event records are mirrored in general; of the other types, only
            // IgnitionOff from the times panel is passed on, and only to the list.
            if (source.gpsSourceType == GpsSourceType.Gps || source.gpsSourceType == GpsSourceType.Event)
            {
                if (sender is MapControl)
                {
                    if (speedControl != null)
                    {
                        speedControl.DrawPoint(source);
                    }
                    if (listControl != null)
                    {
                        listControl.DrawPoint(source);
                    }
                    if (timesControl != null)
                    {
                        timesControl.DrawPoint(source);
                    }
                }
                else if (sender is PlayerGpsList)
                {
                    // The map only draws points whose line is valid, while the panels draw them
                    // regardless.
                    if (source.isValidLine)
                    {
                        mapControl.DrawPoint(source);
                    }
                    if (speedControl != null)
                    {
                        speedControl.DrawPoint(source);
                    }
                    if (timesControl != null)
                    {
                        timesControl.DrawPoint(source);
                    }
                }
                else if (sender is PlayerGpsSpeed)
                {
                    if (source.isValidLine)
                    {
                        mapControl.DrawPoint(source);
                    }
                    if (listControl != null)
                    {
                        listControl.DrawPoint(source);
                    }
                    if (timesControl != null)
                    {
                        timesControl.DrawPoint(source);
                    }
                }
                else if (sender is PlayerGpsTimes)
                {
                    if (source.isValidLine)
                    {
                        mapControl.DrawPoint(source);
                    }
                    if (listControl != null)
                    {
                        listControl.DrawPoint(source);
                    }
                    if (speedControl != null)
                    {
                        speedControl.DrawPoint(source);
                    }
                }
                else
                {
                    if (source.isValidLine)
                    {
                        mapControl.DrawPoint(source);
                    }
                    if (speedControl != null)
                    {
                        speedControl.DrawPoint(source);
                    }
                    if (listControl != null)
                    {
                        listControl.DrawPoint(source);
                    }
                    if (timesControl != null)
                    {
                        timesControl.DrawPoint(source);
                    }
                }
            }
            else if (source.gpsSourceType == GpsSourceType.IgnitionOff && sender is PlayerGpsTimes && listControl != null)
            {
                listControl.DrawPoint(source);
            }
        }

        #endregion

        #region Routes

        /// <summary>
        /// A no-op without a route panel, so the route manager only holds routes when one was
        /// attached before the load.
        /// </summary>
        private void CreateRoutes(List<PlayerGpsSource> GpsSourceList, DateTime date)
        {
            if (routeControl == null)
            {
                return;
            }

            routeManager.CreateRoutes(GpsSourceList, date);
        }
        /// <summary>
        /// Without a route panel neither the panel nor the printable report is updated; a null day
        /// asks the route manager for all days.
        /// </summary>
        private void LoadRoutes(DateTime? selectedDay)
        {
            if (routeControl == null)
            {
                return;
            }

            var routeList = routeManager.GetRoutes(selectedDay);

            SyncList<RouteLine> routeListSync = new SyncList<RouteLine>(routeControl, routeList);
            // Route panel and printable report receive the same route list and report list for the
            // same day.
            routeControl.LoadData(routeListSync, _GpsReportList, selectedDay);
            printableReport.LoadData(routeList, _GpsReportList, selectedDay);
        }

        #endregion

        #region MaxSpeedAndEvent

        /// <summary>
        /// Returns null when maxSpeed is null; otherwise it matches on the interval maximum when
        /// that exceeds maxSpeed, else on the plain speed. Example: maxSpeed 90 with interval 95
        /// picks, among records whose interval equals 95, the one with the highest speed; with
        /// interval 80 or null it picks the first record whose speed is exactly 90.
        /// </summary>
        private static PlayerGpsSource GetItemMaxSpeed(List<PlayerGpsSource> List, double? maxSpeed, double? maxSpeedGpsInterval)
        {
            if (maxSpeed == null)
            {
                return null;
            }

            PlayerGpsSource currentItem = null;

            bool currentIsSpeed = true;

            if (maxSpeedGpsInterval != null && maxSpeedGpsInterval > maxSpeed)
            {
                currentIsSpeed = false;
            }

            if (currentIsSpeed)
            {
                try
                {
                    // Matching uses exact equality, so a value not present in this list makes
                    // First throw and the catch returns null.
                    currentItem = List.First(gps => gps.speed != null && gps.speed == maxSpeed);
                }
                catch
                {
                    currentItem = null;
                }
            }
            else
            {
                try
                {
                    // Several records can share the same interval maximum; ordering by speed
                    // descending makes the fastest of them win.
                    var gpsMaxSpeedGpsIntervalList = List.Where(gps => gps.maxSpeedGpsInterval != null && gps.maxSpeedGpsInterval == maxSpeedGpsInterval).OrderByDescending(gps => gps.speed);

                    if (gpsMaxSpeedGpsIntervalList.ToList().Count > 0)
                    {
                        currentItem = gpsMaxSpeedGpsIntervalList.ToList()[0];
                    }
                }
                catch
                {
                    currentItem = null;
                }
            }

            return currentItem;
        }

        /// <summary>
        /// Returns the first record whose x1EventID equals eventID, or null when none does.
        /// </summary>
        private static PlayerGpsSource GetItemEvent(List<PlayerGpsSource> List, int eventID)
        {
            PlayerGpsSource currentItem = null;

            try
            {
                var gpsEventList = List.Where(gps => gps.x1EventID != null && gps.x1EventID == eventID).ToList();
                if (gpsEventList.Count > 0)
                {
                    currentItem = gpsEventList[0];
                }
            }
            catch
            {
                currentItem = null;
            }

            return currentItem;
        }

        #endregion
    }
}
