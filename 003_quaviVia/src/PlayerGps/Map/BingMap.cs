/*
 * A Windows Forms map control on top of BingMapBase that plots a list of GPS and event points on a
 * scripted map page, draws the route line and pushpins, and reports pin clicks back to the host.
 * LoadRoute filters the valid points into SourceList and sends their coordinates and pins to page
 * scripts on a background task, then centres on one point through DrawPoint. DrawPoint sets
 * currentGps, which ShowMapInfo, ZoomLevel, ShowRoute and LaunchX1Event all read, so most of them
 * do nothing until a point has been drawn. Event pins are first drawn without a thumbnail;
 * ThumbnailManager later supplies the image path, and its callback redraws the pin as the current
 * one. DocumentClick maps the clicked element id (a prefix plus gpsSourceID) back to a source in
 * SourceList.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Maps;
using quaviVia.Settings;


namespace quaviVia.PlayerGps.Map
{
    internal class BingMap : BingMapBase
    {
        /// <summary>
        /// Start and End only choose the pin image for JS_AddTrackerPushpin, while Current switches
        /// AddGpsPushpin to JS_AddCurrentTrackerPushpin, which also receives the show-info flag.
        /// </summary>
        private enum PushpinType
        {
            Start,
            Current,
            End
        }

		#region private constant values
		/// <summary>
		/// Pin element ids are built as prefix plus gpsSourceID, so GPS point 42 becomes "gps_42"
		/// and event 7 becomes "event_7". GetElementIndex strips the prefix to get the id back.
		/// </summary>
		private const string DivHtmlEventPrefix = "event_";
        private const string DivHtmlGpsPrefix = "gps_";
        /// <summary>
        /// Applied by RunningMode only when the mode actually changes: 14 for both tracker modes
        /// and 12 for Route.
        /// </summary>
        private const int C_ZOOM_LEVEL_TRACKER = 14;
        private const int C_ZOOM_LEVEL_ROUTE = 12;
        #endregion

        #region public event
		/// <summary>
		/// Occurs when on play.
		/// </summary>
		public event OnPlayHandler OnPlay;
		/// <summary>
		/// On launch x1 handler
		/// </summary>
		public event OnLaunchX1Handler OnLaunchX1;
		/// <summary>
		/// Can x1 launch event handler
		/// </summary>
		public event CanLaunchX1Handler CanLaunchX1;

		/// <summary>
		/// On get thumbnail image event handler
		/// </summary>
		public event OnGetThumbnailImageHandler OnGetThumbnailImage
		{
			add
			{
				// Subscriptions are forwarded to thumbnailManager, so the handler is attached to
				// that object's event rather than to this control.
				thumbnailManager.OnGetThumbnailImage += value;
			}
		    remove 
		    {
		        thumbnailManager.OnGetThumbnailImage -= value;
		    }
		}
		#endregion

		#region private variable
		/// <summary>
		/// True only after DrawPoint has accepted a point. LoadRoute resets it to false at its
		/// start, even though the route coordinates are sent later.
		/// </summary>
		private bool  routeLoaded { get { return currentGps != null; } }
        private bool drawRoute;
        private bool showMapInfo;
        private bool useMiles;
        /// <summary>
        /// The constructor does not set this field, so its default stays true until
        /// UseMaxSpeedGpsInterval is assigned.
        /// </summary>
        private bool useMaxSpeedGpsInterval = true;
        /// <summary>
        /// The point last accepted by DrawPoint. It drives recentering, the info toggle and
        /// LaunchX1Event.
        /// </summary>
        private PlayerGpsSource currentGps;
        /// <summary>
        /// Holds the filtered points of the last LoadRoute. It is replaced inside the background
        /// task and is what DocumentClick searches by gpsSourceID.
        /// </summary>
        private List<PlayerGpsSource> SourceList;
        
        private GpsRunningMode runningMode;
        private ThumbnailManager thumbnailManager = new ThumbnailManager();

		#endregion
		/// <summary>
		/// Show route
		/// </summary>
		public bool ShowRoute
        {
            get
            {
                return drawRoute;
            }
            set
            {
                // The change takes effect at once, but DrawOrHideRoute acts only when a current
                // point exists.
                this.drawRoute = value;
                this.DrawOrHideRoute();
            }
        }

        public int ZoomLevel
        {
            get
            {
                return zoomLevel;
            }
            set
            {
                // Recentres on the current point at the new zoom. With no current point, the value
                // is only stored and used by the next DrawPoint.
                this.zoomLevel = value;
                this.ChangeZoomLevel();
            }
        }

        public bool ShowMapInfo
        {
            get
            {
                return this.showMapInfo;
            }
            set
            {
                this.showMapInfo = value;
                // Redraws the current pin so the new show-info flag reaches the page. For an
                // event, the thumbnail is requested again and the callback redraws the pin with
                // the current flag.
                if (this.routeLoaded && this.currentGps.latitude != null && this.currentGps.longitude != null && this.currentGps.speed != null)
                {
                    if (this.currentGps.gpsSourceType == GpsSourceType.Gps)
                    {
                        this.AddGpsPushpin(this.currentGps, BingMap.PushpinType.Current);
                        return;
                    }

                    if (this.currentGps.gpsSourceType == GpsSourceType.Event)
                    {
                        this.thumbnailManager.GetThumbnail(this.currentGps);
                    }
                }
            }
        }

        public bool UseMiles
        {
            set
            {
                // Only changes the unit label appended to speeds in pins added afterwards. The
                // speed values themselves are not converted here.
                this.useMiles = value;
            }
        }

        public bool UseMaxSpeedGpsInterval
        {
            set
            {
                this.useMaxSpeedGpsInterval = value;
            }
        }

        private GpsRunningMode RunningMode
        {
            set
            {
                // Zoom is reset only on a change of mode, so a zoom chosen through ZoomLevel
                // survives repeated loads in the same mode. A mode other than the three listed
                // leaves the zoom as it was.
                if (value != this.runningMode)
                {
                    this.runningMode = value;
                    if (this.runningMode == GpsRunningMode.Tracker || this.runningMode == GpsRunningMode.TrackerSelectedPoints)
                    {
                        this.zoomLevel = C_ZOOM_LEVEL_TRACKER;
                        return;
                    }
                    if (this.runningMode == GpsRunningMode.Route)
                    {
                        this.zoomLevel = C_ZOOM_LEVEL_ROUTE;
                    }
                }
            }
        }

        /// <summary>
        /// True only when the current point is an event that has EventX1 and some handler is
        /// subscribed to OnLaunchX1.
        /// </summary>
        private bool canLaunchX1
        {
            get
            {
                if (this.currentGps == null)
                {
                    return false;
                }
                if (this.currentGps.gpsSourceType != GpsSourceType.Event)
                {
                    return false;
                }
                if (this.currentGps.EventX1 == null)
                {
                    return false;
                }
                return this.OnLaunchX1 != null;
            }
        }

        public BingMap()
        {
            this.showMapInfo = true;
            this.useMiles = true;
            this.drawRoute = false;
            this.zoomLevel = C_ZOOM_LEVEL_TRACKER;
            this.runningMode = GpsRunningMode.Tracker;
            this.currentGps = null;
            this.SourceList = new List<PlayerGpsSource>();
            ThumbnailManager thumbnailManager = this.thumbnailManager;
            // When a thumbnail arrives, the event's pin is redrawn as the current pin with that
            // image path. The redraw goes through SafeInvoke.
            thumbnailManager.OnSetThumbnailImage += new EventHandler<ThumbnailEventArgs>(delegate(object sender, ThumbnailEventArgs e)
            {
                Action method = delegate
                {
                    this.AddEventPushpin(e.source, e.thumbnailPath, true);
                };
                this.SafeInvoke(method, true);
            });
        }

        protected override void DocumentLoaded()
        {
            // Clicks are caught on the map container element "myMap" as a whole. DocumentClick
            // then finds the actual element under the mouse.
            HtmlElement elementById = base.Document.GetElementById("myMap");
            elementById.AttachEventHandler("onclick", new EventHandler(this.DocumentClick));
        }

        protected override void OnDispose()
        {
            this.thumbnailManager.Dispose();
        }

        /// <summary>
        /// Launching is disabled and currentGps is cleared first. If the map is not loaded, the
        /// method returns with SourceList unchanged. Otherwise the layer is cleared and the route
        /// is initialised synchronously, and the rest runs on an unawaited task.
        /// </summary>
        public void LoadRoute(List<PlayerGpsSource> _SourceList, GpsRunningMode runningMode, PlayerGpsSource inputItem = null)
        {
            this.currentGps = null;
            if (this.CanLaunchX1 != null)
            {
                this.CanLaunchX1(false);
            }
            if (!this.isMapLoaded)
            {
                return;
            }
            this.RunningMode = runningMode;
            this.ClearMapLayer();
            this.InitRoute();
            // Any exception inside the task is caught by the empty catch, so a failing load stops
            // without notice and leaves whatever was already sent on the map.
            new Task(delegate
            {
                try
                {
                    Thread.Sleep(500);
                    PlayerGpsSource inputItem2 = null;
                    int index = 0;
                    // Uses the same validity test as DrawPoint. The index counts filtered items
                    // only, so coordinates are sent with indices 0 to n-1 of the filtered list.
                    this.SourceList = (from gps in _SourceList
                                       where gps.isValidLine && gps.latitude != null && gps.longitude != null && gps.speed != null
                                       select gps).ToList<PlayerGpsSource>();
                    foreach (PlayerGpsSource current in this.SourceList)
                    {
                        if (index == 0)
                        {
                            inputItem2 = current;
                        }
                        this.AddRouteCoordinates(index, current.latitude.Value, current.longitude.Value);
                        // In tracker modes every point gets a pin: GPS points use the Start image
                        // and events get a pin without a thumbnail. In Route mode only the ends
                        // are marked. For example, with 5 points there is Start at index 0 and End
                        // at index 4. With a single point only Start is added, because the index 0
                        // branch is tested first.
                        if (runningMode == GpsRunningMode.Tracker || runningMode == GpsRunningMode.TrackerSelectedPoints)
                        {
                            if (current.gpsSourceType == GpsSourceType.Gps)
                            {
                                this.AddGpsPushpin(current, BingMap.PushpinType.Start);
                            }
                            else
                            {
                                if (current.gpsSourceType == GpsSourceType.Event)
                                {
                                    this.AddEventPushpin(current, string.Empty, false);
                                }
                            }
                        }
                        else
                        {
                            if (runningMode == GpsRunningMode.Route)
                            {
                                if (index == 0)
                                {
                                    this.AddGpsPushpin(current, BingMap.PushpinType.Start);
                                }
                                else
                                {
                                    if (index == this.SourceList.Count - 1)
                                    {
                                        this.AddGpsPushpin(current, BingMap.PushpinType.End);
                                    }
                                }
                            }
                        }
                        index++;
                    }
                    // Centres on the caller's item if one is given, otherwise on the first valid
                    // point. The caller's item still goes through DrawPoint's validity check, so
                    // an invalid one leaves no current point.
                    if (inputItem == null)
                    {
                        if (inputItem2 != null)
                        {
                            this.DrawPoint(inputItem2);
                        }
                    }
                    else
                    {
                        this.DrawPoint(inputItem);
                    }
                    // Tracker modes follow ShowRoute, which needs DrawPoint to have succeeded
                    // above. Route mode draws the line regardless.
                    if (runningMode == GpsRunningMode.Tracker || runningMode == GpsRunningMode.TrackerSelectedPoints)
                    {
                        this.DrawOrHideRoute();
                    }
                    else
                    {
                        if (runningMode == GpsRunningMode.Route)
                        {
                            this.DrawRoute();
                        }
                    }
                }
                catch
                {
                }
            }).Start();
        }

        /// <summary>
        /// Launching is disabled first and turned back on only for an event point that passes the
        /// check. A GPS point gets its current pin at once. An event's current pin is drawn only
        /// when the thumbnail callback fires.
        /// </summary>
        public void DrawPoint(PlayerGpsSource gps)
        {
            if (this.CanLaunchX1 != null)
            {
                this.CanLaunchX1(false);
            }
            if (!this.isMapLoaded)
            {
                return;
            }
            if (gps.isValidLine && gps.latitude != null && gps.longitude != null && gps.speed != null)
            {
                this.currentGps = gps;
                // The map recentres on every accepted point using the stored zoom level.
                this.SetCenterAndZoom(gps.latitude.Value, gps.longitude.Value, this.zoomLevel);
                if (gps.gpsSourceType == GpsSourceType.Gps)
                {
                    this.AddGpsPushpin(gps, BingMap.PushpinType.Current);
                    return;
                }
                if (gps.gpsSourceType == GpsSourceType.Event)
                {
                    if (this.CanLaunchX1 != null)
                    {
                        this.CanLaunchX1(true);
                    }
                    this.thumbnailManager.GetThumbnail(gps);
                }
            }
        }

        /// <summary>
        /// Makes up to three attempts. Each one calls JS_FindLocation, sleeps 1.5 s, then reads
        /// JS_ReturnResults, so the calling thread can block for about 4.5 s. An empty result after
        /// all attempts, or any exception (including a null script result on ToString), gives an
        /// empty string.
        /// </summary>
        public string GetAddress(double latitude, double longitude)
        {
            if (!this.isMapLoaded)
            {
                return string.Empty;
            }
            string result;
            try
            {
                for (int i = 1; i <= 3; i++)
                {
                    this.InvokeScript("JS_FindLocation", new object[]
                    {
                        latitude,
                        longitude
                    });
                    Thread.Sleep(1500);
                    result = this.InvokeScript("JS_ReturnResults", new object[0]).ToString();
                    if (result != string.Empty)
                    {
                        return result;
                    }
                }
                result = string.Empty;
            }
            catch
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// SourceList is emptied even when the map is not loaded. currentGps is left as it was, so
        /// routeLoaded remains true after a clear.
        /// </summary>
        public void Clear()
        {
            if (this.CanLaunchX1 != null)
            {
                this.CanLaunchX1(false);
            }
            this.SourceList.Clear();
            if (!this.isMapLoaded)
            {
                return;
            }
            this.ClearMapLayer();
        }

        public void LaunchX1Event()
        {
            if (!this.canLaunchX1)
            {
                return;
            }
            this.OnLaunchX1(this.currentGps.EventX1);
        }

        /// <summary>
        /// A click on a pin that is not current makes it current and raises OnPlay. A click on the
        /// already-current event pin raises OnPlay and also launches its X1 event. flag records
        /// whether the pin was current before the click.
        /// </summary>
        private void DocumentClick(object sender, EventArgs e)
        {
            // If no element lies under the mouse, elementFromPoint is null and reading Id throws.
            HtmlElement elementFromPoint = base.Document.GetElementFromPoint(base.PointToClient(Control.MousePosition));
            int elementIndex = BingMap.GetElementIndex(elementFromPoint.Id);
            if (elementIndex == -1)
            {
                return;
            }
            // GPS and event pins share the gpsSourceID space. The first source with a matching id
            // is used.
            List<PlayerGpsSource> list = (from gps in this.SourceList
                                          where gps.gpsSourceID == elementIndex
                                          select gps).ToList<PlayerGpsSource>();
            if (list.Count == 0)
            {
                return;
            }
            PlayerGpsSource playerGpsSource = list[0];
            bool flag = true;
            if (this.currentGps != playerGpsSource)
            {
                flag = false;
                // Points in SourceList already passed the same filter, so DrawPoint accepts them
                // and they become current.
                this.DrawPoint(playerGpsSource);
            }
            if (this.OnPlay != null)
            {
                this.OnPlay(this, playerGpsSource);
            }
            if (playerGpsSource.gpsSourceType == GpsSourceType.Event && this.OnLaunchX1 != null && playerGpsSource.EventX1 != null && flag)
            {
                this.OnLaunchX1(playerGpsSource.EventX1);
            }
        }

        /// <summary>
        /// Returns -1 for a null or empty id, for an id with neither prefix (such as "myMap"), and
        /// for a non-numeric remainder such as "gps_x", where Convert throws. The "event_" prefix
        /// is tested first. Replace removes every occurrence of the prefix, not only the leading
        /// one.
        /// </summary>
        private static int GetElementIndex(string htmlElementID)
        {
            if (htmlElementID == null || htmlElementID == string.Empty)
            {
                return -1;
            }
            int result = -1;
            if (htmlElementID.Contains(DivHtmlEventPrefix))
            {
                try
                {
                    result = Convert.ToInt32(htmlElementID.Replace(DivHtmlEventPrefix, ""));
                }
                catch
                {
                    result = -1;
                }
            }
            else
            {
                if (htmlElementID.Contains(DivHtmlGpsPrefix))
                {
                    try
                    {
                        result = Convert.ToInt32(htmlElementID.Replace(DivHtmlGpsPrefix, ""));
                    }
                    catch
                    {
                        result = -1;
                    }
                }
            }
            return result;
        }

        private void ChangeZoomLevel()
        {
            // Uses .Value directly. This relies on DrawPoint only storing points whose coordinates
            // are non-null.
            if (this.routeLoaded)
            {
                this.SetCenterAndZoom(this.currentGps.latitude.Value, this.currentGps.longitude.Value, this.zoomLevel);
            }
        }

        private void DrawOrHideRoute()
        {
            // Without a current point, neither drawing nor hiding happens, so ShowRoute set before
            // any DrawPoint only takes effect on the next LoadRoute or ShowRoute change.
            if (this.routeLoaded)
            {
                if (this.drawRoute)
                {
                    this.DrawRoute();
                    return;
                }
                this.HideRoute();
            }
        }

        private void InitRoute()
        {
            // Called after ClearMapLayer and before any JS_AddRouteCoordinates calls, so
            // coordinates build up a fresh route.
            this.InvokeScript("JS_InitRoute", new object[0]);
        }

        private void AddRouteCoordinates(int index, double latitude, double longitude)
        {
            this.InvokeScript("JS_AddRouteCoordinates", new object[]
            {
                index,
                latitude,
                longitude
            });
        }

        private void DrawRoute()
        {
            this.InvokeScript("JS_DrawRoute", new object[0]);
        }

        private void HideRoute()
        {
            this.InvokeScript("JS_DeleteRoute", new object[0]);
        }

        /// <summary>
        /// Returns silently if speed or a coordinate is missing. Speed is formatted in the
        /// invariant culture with two decimals, so 55.5 becomes "55.50 (MPH)" when useMiles is set.
        /// The current culture's decimal separator is sent alongside for the page to use.
        /// </summary>
        private void AddGpsPushpin(PlayerGpsSource gps, BingMap.PushpinType pushpinType)
        {
            if (gps.speed == null || gps.latitude == null || gps.longitude == null)
            {
                return;
            }
            string gpsDate = gps.gpsDate.ToLongTimeString();
            string s_speed = gps.speed.Value.ToString("N2", CultureInfo.InvariantCulture);
            if (this.useMiles)
            {
                s_speed += " (MPH)";
            }
            else
            {
                s_speed += " (KM/H)";
            }
            string s_max_speed_gps_interval = string.Empty;
            double? max_speed_gps_interval = null;
            // The interval maximum is shown only when enabled and present on the source; otherwise
            // an empty string is sent.
            if (this.useMaxSpeedGpsInterval)
            {
                max_speed_gps_interval = gps.maxSpeedGpsInterval;
            }
            if (max_speed_gps_interval != null)
            {
                s_max_speed_gps_interval = max_speed_gps_interval.Value.ToString("N2", CultureInfo.InvariantCulture);
                if (this.useMiles)
                {
                    s_max_speed_gps_interval += " (MPH)";
                }
                else
                {
                    s_max_speed_gps_interval += " (KM/H)";
                }
            }
            // Uses the same id format that DocumentClick parses back to find the source.
            string htmlPinId = DivHtmlGpsPrefix + gps.gpsSourceID.ToString();
            int ptype = 1;
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string pinImage;
            string functionName;
            object[] args;
            // Only the current pin passes show_info, which is 1 or 0 from showMapInfo. Start and
            // End pins use JS_AddTrackerPushpin with one fewer argument.
            if (pushpinType == BingMap.PushpinType.Current)
            {
                pinImage = "images/pin_current.bmp";
                functionName = "JS_AddCurrentTrackerPushpin";
                int show_info = 0;
                if (this.showMapInfo)
                {
                    show_info = 1;
                }
                args = new object[]
                {
                    htmlPinId,
                    gps.latitude.Value,
                    gps.longitude.Value,
                    gps.vehicleName,
                    gps.driverName,
                    s_speed,
                    s_max_speed_gps_interval,
                    30,
                    gpsDate,
                    pinImage,
                    show_info,
                    numberDecimalSeparator,
                    ptype
                };
            }
            else
            {
                if (pushpinType == BingMap.PushpinType.Start)
                {
                    pinImage = "images/pin_start.bmp";
                }
                else
                {
                    pinImage = "images/pin_end.bmp";
                }
                functionName = "JS_AddTrackerPushpin";
                args = new object[]
                {
                    htmlPinId,
                    gps.latitude.Value,
                    gps.longitude.Value,
                    gps.vehicleName,
                    gps.driverName,
                    s_speed,
                    s_max_speed_gps_interval,
                    30,
                    gpsDate,
                    pinImage,
                    numberDecimalSeparator,
                    ptype
                };
            }
            this.InvokeScript(functionName, args);
        }

        /// <summary>
        /// Uses the same speed formatting and unit label as AddGpsPushpin. Max g-force is
        /// two-decimal invariant text, or empty when absent.
        /// </summary>
        private void AddEventPushpin(PlayerGpsSource evt, string thumbnailPath, bool isCurrentPin)
        {
            if (evt.speed == null || evt.latitude == null || evt.longitude == null)
            {
                return;
            }
            string dtstrevt = evt.gpsDate.ToLongTimeString();
            string s_speed = evt.speed.Value.ToString("N2", CultureInfo.InvariantCulture);
            if (this.useMiles)
            {
                s_speed += " (MPH)";
            }
            else
            {
                s_speed += " (KM/H)";
            }
            string s_max_gforce = string.Empty;
            if (evt.x1MaxGforce != null)
            {
                s_max_gforce = evt.x1MaxGforce.Value.ToString("N2", CultureInfo.InvariantCulture);
            }
            string htmlPinId = DivHtmlEventPrefix + evt.gpsSourceID.ToString();
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string pinImage;
            string functionName;
            object[] args;
            // The current pin carries the thumbnail path and lock state. The non-current pin, sent
            // while loading with no thumbnail, omits them.
            if (isCurrentPin)
            {
                pinImage = "images/pin_event_current.png";
                functionName = "JS_AddCurrentEventPushpin";
                int show_info = 0;
                if (this.showMapInfo)
                {
                    show_info = 1;
                }
                int lockState = 0;
                // Reads EventX1 without a null test, so an event drawn as the current pin needs a
                // non-null EventX1.
                if (evt.EventX1.isLocked)
                {
                    lockState = 1;
                }
                args = new object[]
                {
                    htmlPinId,
                    evt.latitude.Value,
                    evt.longitude.Value,
                    evt.vehicleName,
                    evt.driverName,
                    s_speed,
                    s_max_gforce,
                    dtstrevt,
                    evt.x1Type,
                    pinImage,
                    thumbnailPath,
                    show_info,
                    lockState,
                    numberDecimalSeparator
                };
            }
            else
            {
                pinImage = "images/pin_event.png";
                functionName = "JS_AddEventPushpin";
                args = new object[]
                {
                    htmlPinId,
                    evt.latitude,
                    evt.longitude,
                    evt.vehicleName,
                    evt.driverName,
                    s_speed,
                    s_max_gforce,
                    dtstrevt,
                    evt.x1Type,
                    pinImage,
                    numberDecimalSeparator
                };
            }
            this.InvokeScript(functionName, args);
        }

    }
}
