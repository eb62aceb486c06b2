/*
 * Draws GPS and event points on a browser-hosted map by calling named JavaScript functions
 * (JS_...) through InvokeScript, and turns clicks on the page back into selections. LoadRoute
 * filters the incoming points into SourceList, plots them on a background task according to the
 * running mode, and then focuses one point through DrawPoint. DrawPoint records currentGps, which
 * ShowMapInfo, ZoomLevel, ShowRoute and the X1 launch logic all read. For event points, the
 * current pin is drawn later, when the ThumbnailManager raises OnSetThumbnailImage with a
 * thumbnail path. DocumentClick reads the clicked element id back from the page, parses the
 * numeric id out of it and looks up the matching point in SourceList.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;


using quaviVia.Maps;
using quaviVia.Settings;

namespace quaviVia.PlayerGps.Map
{
    #region internal class GoogleMap : GoogleMapBase
    internal class GoogleMap : GoogleMapBase
    {
        // GoogleMapBase inherite on DIV HTML code. Specific id for Div event or Div gps on HTML code.
        private const string DivHtmlEventPrefix = "event_";
        /// <summary>
        /// Pin ids are built as prefix plus gpsSourceID, for example "gps_7" or "event_12".
        /// GetElementIndex strips the same prefixes to recover the number, so both sides must keep
        /// the same strings.
        /// </summary>
        private const string DivHtmlGpsPrefix = "gps_";

        /// <summary>
        /// Default zoom for the two tracker modes. The RunningMode setter applies it only when the
        /// mode actually changes.
        /// </summary>
        private const int C_ZOOM_LEVEL_TRACKER = 14;
        private const int C_ZOOM_LEVEL_ROUTE = 12;

        /// <summary>
        /// When false, AddGpsPushpin sends an empty max-speed string even if the point carries
        /// maxSpeedGpsInterval.
        /// </summary>
        private bool useMaxSpeedGpsInterval = true;

        #region Private members
        /// <summary>
        /// The point last focused by DrawPoint, or null after LoadRoute resets it. DrawPoint only
        /// stores points that have latitude, longitude and speed, so readers such as
        /// ChangeZoomLevel can take .Value without checking.
        /// </summary>
        private PlayerGpsSource currentGps;
        private bool drawRoute;
        private bool showMapInfo;
        private bool useMiles;
        /// <summary>
        /// Holds only the valid points of the last LoadRoute. DocumentClick searches this list by
        /// gpsSourceID, so clicks are resolved only against points that were actually plotted.
        /// </summary>
        private List<PlayerGpsSource> SourceList;
        private GpsRunningMode runningMode;
        /// <summary>
        /// Fetches thumbnails for event points. Its completion event draws the current event pin,
        /// so an event only gets its highlighted pin once the manager answers.
        /// </summary>
        private ThumbnailManager thumbnailManager;
        #endregion

        #region private enum PushpinType
        private enum PushpinType
        {
            Start,
            Current,
            End
        }
        #endregion

        #region Public Event
        public event OnPlayHandler OnPlay;
        public event OnLaunchX1Handler OnLaunchX1;
        public event CanLaunchX1Handler CanLaunchX1;

        /// <summary>
        /// Subscriptions go straight to the thumbnail manager rather than to this class. Because
        /// the manager is created in the constructor, subscribing is possible as soon as the object
        /// exists.
        /// </summary>
        public event OnGetThumbnailImageHandler OnGetThumbnailImage
        {
            add { thumbnailManager.OnGetThumbnailImage += value; }
            remove { thumbnailManager.OnGetThumbnailImage -= value; }
        }
        #endregion

        #region Private property
        /// <summary>
        /// True once DrawPoint has accepted a point since the last LoadRoute. It is false during
        /// the background load until the initial DrawPoint runs.
        /// </summary>
        private bool routeLoaded
        {
            get { return (currentGps != null); }
        }
        #endregion

        #region Public Property
        /// <summary>
        /// The new value takes effect immediately, through DrawOrHideRoute. That does nothing if no
        /// point is current, and the flag is applied again when a tracker-mode load finishes.
        /// </summary>
        public bool ShowRoute
        {
            get { return drawRoute; }
            set
            {
                drawRoute = value;
                DrawOrHideRoute();
            }
        }

        /// <summary>
        /// Setting the value recenters on the current point at the new zoom. With no current point
        /// it only stores the level, which SetZoom uses at the next LoadRoute.
        /// </summary>
        public int ZoomLevel
        {
            get { return zoomLevel; }
            set
            {
                zoomLevel = value;
                ChangeZoomLevel();
            }
        }

        public bool ShowMapInfo
        {
            get { return showMapInfo; }

            // The current pin is redrawn so that the new show_info flag reaches the page. For an
            // event, this goes through the thumbnail manager and is redrawn when the thumbnail
            // arrives.
            set
            {
                showMapInfo = value;
                if (routeLoaded && currentGps.latitude != null && currentGps.longitude != null && currentGps.speed != null)
                {
                    if (currentGps.gpsSourceType == GpsSourceType.Gps)
                        AddGpsPushpin(currentGps, PushpinType.Current);
                    else if (currentGps.gpsSourceType == GpsSourceType.Event)
                        thumbnailManager.GetThumbnail(currentGps);
                }
            }
        }

        public bool UseMiles
        {
            set { useMiles = value; }
        }

        public bool UseMaxSpeedGpsInterval
        {
            set { useMaxSpeedGpsInterval = value; }
        }

        /// <summary>
        /// The zoom is reset only on an actual mode change. So a level chosen by the user, say 16
        /// in Tracker, survives another Tracker load but becomes 12 when switching to Route.
        /// </summary>
        private GpsRunningMode RunningMode
        {
            set
            {
                if (value != runningMode)
                {
                    runningMode = value;
                    if (runningMode == GpsRunningMode.Tracker || runningMode == GpsRunningMode.TrackerSelectedPoints)
                        zoomLevel = C_ZOOM_LEVEL_TRACKER;
                    else if (runningMode == GpsRunningMode.Route)
                        zoomLevel = C_ZOOM_LEVEL_ROUTE;
                }
            }
        }

        /// <summary>
        /// Requires, in order: a current point, that it is an event, that it has EventX1, and that
        /// OnLaunchX1 has a subscriber. Failing any one check gives false.
        /// </summary>
        private bool canLaunchX1
        {
            get
            {
                // il n'y a pas de gps courant
                if (currentGps == null)
                    return false;

                // le gps courant n'est pas un event
                if (currentGps.gpsSourceType != GpsSourceType.Event)
                    return false;

                // le gps courant n'a pas d'event x1
                if (currentGps.EventX1 == null)
                    return false;

                // il n'y a pas de destinataire pour le lancement de l'event x1
                if (OnLaunchX1 == null)
                    return false;

                return true;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Defaults are miles, map info shown, route hidden, and Tracker mode at tracker zoom.
        /// </summary>
        public GoogleMap()
        {
            showMapInfo = true;
            useMiles = true;
            drawRoute = false;

            zoomLevel = C_ZOOM_LEVEL_TRACKER;
            runningMode = GpsRunningMode.Tracker;
            currentGps = null;
            SourceList = new List<PlayerGpsSource>();

            // init the thumbnail manager
            thumbnailManager = new ThumbnailManager();
            // The thumbnail result is drawn through SafeInvoke, as a current event pin that
            // carries the thumbnail path.
            thumbnailManager.OnSetThumbnailImage += (s, e) =>
            {
                this.SafeInvoke(() =>
                {
                    AddEventPushpin(e.source, e.thumbnailPath, true);
                }, true);
            };
        }
        #endregion

        #region public void LoadRoute(List<PlayerGpsSource> _SourceList, GpsRunningMode runningMode, PlayerGpsSource inputItem = null)
        /// <summary>
        /// Clears the previous selection and disables X1 before the map check. So even an unloaded
        /// map reports "cannot launch".
        /// </summary>
        public void LoadRoute(List<PlayerGpsSource> _SourceList, GpsRunningMode runningMode, PlayerGpsSource inputItem = null)
        {
            // reset
            currentGps = null;

            // selon le paramétrage appel de la fonction de contrôle de la présence de points GPS à afficher
            if (CanLaunchX1 != null)
                CanLaunchX1(false);

            if (!isMapLoaded)
                return;

            // reset le mode et tout les points précédents
            RunningMode = runningMode;
            // The old layer is cleared synchronously, before the background task starts drawing
            // the new points.
            ClearMapLayer();

            Action LoadRouteAction = new Action(() =>
            {
                try
                {
                    // petite attente pour contourner un problème de lenteur de lancement du plugin
                    Thread.Sleep(2500);

                    // Uses zoomLevel as the RunningMode setter above may have just changed it.
                    SetZoom(zoomLevel);
                    PlayerGpsSource Firstcoord = null;
                    int iindex = 0;

                    // A point is kept only if isValidLine is set and latitude, longitude and speed
                    // are all present. Points failing this are neither drawn nor clickable.
                    SourceList = _SourceList.Where(
                        gps => gps.isValidLine && gps.latitude != null && gps.longitude != null && gps.speed != null).ToList();

                    foreach (PlayerGpsSource s_gps in SourceList)
                    {
                        if (iindex == 0)
                            Firstcoord = s_gps;

                        // Every kept point is added to the route line, in list order, whatever the
                        // mode.
                        AddRouteCoordinates(iindex, s_gps.latitude.Value, s_gps.longitude.Value);

                        // création des pushpin sueplémentaires suivant le modedéfini
                        if (runningMode == GpsRunningMode.Tracker || runningMode == GpsRunningMode.TrackerSelectedPoints)
                        {
                            if (s_gps.gpsSourceType == GpsSourceType.Gps)
                                AddGpsPushpin(s_gps, PushpinType.Start);
                            else if (s_gps.gpsSourceType == GpsSourceType.Event)
                                AddEventPushpin(s_gps, String.Empty, false);
                        }
                        else if (runningMode == GpsRunningMode.Route)
                        {
                            // Route mode marks only the ends. With a single point, index 0 is both
                            // first and last, but the first branch wins, so only a Start pin is
                            // drawn.
                            if (iindex == 0)
                                AddGpsPushpin(s_gps, PushpinType.Start);
                            else if (iindex == SourceList.Count - 1)
                                AddGpsPushpin(s_gps, PushpinType.End);
                        }

                        iindex++;
                    }

                    // recentre sur la fin des points chargés
                    if (inputItem == null)
                    {
                        // positionne la sur le premier point
                        if (Firstcoord != null)
                            DrawPoint(Firstcoord);
                    }
                    else
                    {
                        // se positionne sur le gps passé en paramètre
                        DrawPoint(inputItem);
                    }

                    // Tracker modes obey the ShowRoute flag, while Route mode always draws the
                    // line. If neither inputItem nor a first point exists, currentGps stays null
                    // and DrawOrHideRoute does nothing.
                    if (runningMode == GpsRunningMode.Tracker || runningMode == GpsRunningMode.TrackerSelectedPoints)
                        DrawOrHideRoute();
                    else if (runningMode == GpsRunningMode.Route)
                        DrawRoute();
                }
                catch { }
            });

            // The work runs off the calling thread, so LoadRoute returns before any point is
            // drawn. Exceptions inside the task are caught and discarded, so the caller receives
            // no error.
            Task.Factory.StartNew(LoadRouteAction);
        }
        #endregion

        #region public void DrawPoint(PlayerGpsSource gps)
        /// <summary>
        /// Focuses one point: it recenters the map, records the point as current and draws its
        /// highlighted pin. Invalid points are ignored, and the previous currentGps is left
        /// unchanged.
        /// </summary>
        public void DrawPoint(PlayerGpsSource gps)
        {
            // selon le paramétrage appel de la fonction de contrôle de la présence de points GPS à afficher
            if (CanLaunchX1 != null)
                CanLaunchX1(false);

            if (!isMapLoaded)
                return;

            if (gps.isValidLine && gps.latitude != null && gps.longitude != null && gps.speed != null)
            {
                currentGps = gps;

                // recentrage sur le point sélectionné
                SetCenter(gps.latitude.Value, gps.longitude.Value);

                if (gps.gpsSourceType == GpsSourceType.Gps)
                {
                    AddGpsPushpin(gps, PushpinType.Current);
                }
                else if (gps.gpsSourceType == GpsSourceType.Event)
                {
                    // X1 launching is signalled as possible for any valid event point. The
                    // thumbnail request then leads to the current event pin.
                    if (CanLaunchX1 != null)
                        CanLaunchX1(true);

                    thumbnailManager.GetThumbnail(gps);
                }
            }
        }
        #endregion

        #region public string GetAddress(double latitude, double longitude)
        /// <summary>
        /// Blocks the calling thread while polling the page: up to 3 rounds of request, 1.5 s wait
        /// and read, so at most about 4.5 s. It stops at the first non-empty result.
        /// </summary>
        public string GetAddress(double latitude, double longitude)
        {
            if (!isMapLoaded)
                return string.Empty;

            string address = string.Empty;

            try
            {
                for (int i = 1; i <= 3; i++)
                {
                    // recherche de l'adresse
                    InvokeScript("JS_FindAddress", new object[] { latitude, longitude });

                    // attente avant demande résultats
                    System.Threading.Thread.Sleep(1500);

                    // récup de l'adresse trouvée
                    address = InvokeScript("JS_ReturnAddress").ToString();

                    if (address != string.Empty)
                        break;
                }
            }
            catch
            {
                // Any exception from the script calls yields an empty string instead of
                // propagating.
                address = string.Empty;
            }

            return address;
        }
        #endregion

        #region public void Clear()
        public void Clear()
        {
            // selon le paramétrage appel de la fonction de contrôle de la présence de points GPS à afficher
            if (CanLaunchX1 != null)
                CanLaunchX1(false);

            // supprime tous les points GPS déjà enregistré et gérés
            SourceList.Clear();

            // quitte car le control plugin n'a pas encore été chargé
            if (!isMapLoaded)
                return;

            // supprime les points gérés par le control plugin            
            ClearMapLayer();
        }
        #endregion

        #region public void LaunchX1Event()
        /// <summary>
        /// Returns silently when canLaunchX1 is false, so OnLaunchX1 is never invoked without a
        /// subscriber.
        /// </summary>
        public void LaunchX1Event()
        {
            if (canLaunchX1 == false)
                return;

            OnLaunchX1(currentGps.EventX1);
        }
        #endregion

        #region protected override void DocumentLoaded()
        protected override void DocumentLoaded()
        {
            // recupération du div principal.
            HtmlElement elementMapCanvas = Document.GetElementById("map");

            // on associe à ce div un évènement click html
            elementMapCanvas.AttachEventHandler("onclick", DocumentClick);
        }
        #endregion

        #region protected override void OnDispose()
        protected override void OnDispose()
        {
            thumbnailManager.Dispose();
        }
        #endregion

        /// <summary>
        /// The page is asked for the id of the last clicked element, and the number parsed from it
        /// is matched against gpsSourceID in SourceList. A GPS pin and an event pin that share an
        /// id therefore resolve to the same first match.
        /// </summary>
        private void DocumentClick(object sender, EventArgs e)
        {
            // retourne l'id de l'élement cliqué en javascript
            string sEltId = InvokeScript("JS_ReturnLastClickedElement").ToString();
            if (string.IsNullOrEmpty(sEltId))
                return;

            // récupère l'index de l'élément dans l'id de l'élément HTML
            int sEltIndex = GetElementIndex(sEltId);
            if (sEltIndex == -1)
                return;

            // Récupère les infos de l'élément suivant l'index récupéré
            List<PlayerGpsSource> eltSource = SourceList.Where(gps => gps.gpsSourceID == sEltIndex).ToList();
            if (eltSource.Count == 0)
                return;

            PlayerGpsSource gps = eltSource[0];
            bool alreadySelected = true;

            // The first click on a point selects and draws it. OnPlay fires on every click.
            if (currentGps != gps)
            {
                alreadySelected = false;
                DrawPoint(gps);
            }

            // gestion des évènements de selection
            if (OnPlay != null)
                OnPlay(this, gps);

            // X1 is launched only when an event that was already current is clicked again. For
            // example, the first click on "event_12" selects it, and a second click launches it.
            if (gps.gpsSourceType == GpsSourceType.Event && OnLaunchX1 != null && gps.EventX1 != null)
            {
                if (alreadySelected)
                    OnLaunchX1(gps.EventX1);
            }
        }

        /// <summary>
        /// Returns the number after the prefix, or -1 when the id is empty, has no known prefix or
        /// is not numeric. For example, "gps_7" gives 7 and "event_" gives -1, because an empty
        /// string fails Convert.ToInt32. Every occurrence of the prefix is removed, and "event_" is
        /// tested first.
        /// </summary>
        private static int GetElementIndex(string htmlElementID)
        {
            if (htmlElementID == null || htmlElementID == string.Empty)
                return -1;

            int EltIndex = -1;

            if (htmlElementID.Contains(DivHtmlEventPrefix))
            {
                try
                {
                    EltIndex = Convert.ToInt32(htmlElementID.Replace(DivHtmlEventPrefix, ""));
                }
                catch
                {
                    EltIndex = -1;
                }
            }
            else if (htmlElementID.Contains(DivHtmlGpsPrefix))
            {
                try
                {
                    EltIndex = Convert.ToInt32(htmlElementID.Replace(DivHtmlGpsPrefix, ""));
                }
                catch
                {
                    EltIndex = -1;
                }
            }

            return EltIndex;
        }

        // changement du zoom
        private void ChangeZoomLevel()
        {
            // Safe to take .Value here, because currentGps is only set by DrawPoint after its null
            // checks.
            if (routeLoaded)
                SetCenterAndZoom(currentGps.latitude.Value, currentGps.longitude.Value, zoomLevel);
        }

        // Affichage ou non des lignes de trajet
        private void DrawOrHideRoute()
        {
            if (!routeLoaded)
                return;

            if (drawRoute)
            {
                DrawRoute();
            }
            else
            {
                HideRoute();
            }
        }

        // Ajoute les coordonnées pour une ligne de route
        private void AddRouteCoordinates(int index, double latitude, double longitude)
        {
            InvokeScript("JS_AddRouteCoordinates", new object[] { latitude, longitude });
        }

        // permet de dessiner les lignes de route
        private void DrawRoute()
        {
            InvokeScript("JS_DrawRoute", new object[] { false });
        }

        // Permet de cacher la route
        private void HideRoute()
        {
            InvokeScript("JS_DeleteRoute");
        }

        /// <summary>
        /// Points missing speed or a coordinate are skipped silently. The Current type uses a
        /// different script, which also takes the show_info flag.
        /// </summary>
        private void AddGpsPushpin(PlayerGpsSource gps, PushpinType pushpinType)
        {
            #region Contrôle de validité des valeurs
            if (gps.speed == null || gps.latitude == null || gps.longitude == null)
                return;
            #endregion

            string jsScript;
            object[] pars;

            string gpsDate = gps.gpsDate.ToLongTimeString();
            // Speed is formatted with the invariant culture and two decimals, for example 45.5
            // gives "45.50 (MPH)". The unit label follows useMiles, while the value itself is
            // passed through unchanged.
            var s_speed = gps.speed.Value.ToString("N2", CultureInfo.InvariantCulture);
            if (useMiles == true)
                s_speed += " (MPH)";
            else
                s_speed += " (KM/H)";

            string s_max_speed_gps_interval = string.Empty;
            double? max_speed_gps_interval = null;
            if (useMaxSpeedGpsInterval == true)
                max_speed_gps_interval = gps.maxSpeedGpsInterval;

            if (max_speed_gps_interval != null)
            {
                s_max_speed_gps_interval = max_speed_gps_interval.Value.ToString("N2", CultureInfo.InvariantCulture);
                if (useMiles == true)
                    s_max_speed_gps_interval += " (MPH)";
                else
                    s_max_speed_gps_interval += " (KM/H)";
            }
            string htmlPinId = DivHtmlGpsPrefix + gps.gpsSourceID.ToString();
            int ptype = 1;
            // The local culture's decimal separator is sent to the script as a separate argument,
            // alongside the invariant-formatted numbers.
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (pushpinType == PushpinType.Current)
            {
                jsScript = "JS_AddCurrentTrackerPushpin";
                int show_info = 0;
                if (showMapInfo == true)
                    show_info = 1;

                pars = new object[] { htmlPinId, gps.latitude.Value, gps.longitude.Value,
                                      gps.vehicleName, gps.driverName, s_speed, s_max_speed_gps_interval, 30, gpsDate,
                                      "images/pin_current.bmp", show_info, decimalSeparator, ptype };
            }
            else
            {
                string pinImage = "images/pin_end.bmp";
                if (pushpinType == PushpinType.Start)
                    pinImage = "images/pin_start.bmp";

                jsScript = "JS_AddTrackerPushpin";
                pars = new object[] { htmlPinId, gps.latitude.Value, gps.longitude.Value,
                                      gps.vehicleName, gps.driverName, s_speed, s_max_speed_gps_interval, 30, gpsDate, 
                                      pinImage, decimalSeparator, ptype };
            }

            InvokeScript(jsScript, pars);
        }

        /// <summary>
        /// Draws an event marker with the same pin id scheme as GPS points, using the "event_"
        /// prefix. isCurrentPin selects the highlighted variant, which adds the thumbnail path, the
        /// show_info flag and the lock state.
        /// </summary>
        private void AddEventPushpin(PlayerGpsSource evt, string thumbnailPath, bool isCurrentPin)
        {
            #region Contrôle de validité des valeurs
            if (evt.speed == null || evt.latitude == null || evt.longitude == null)
                return;
            #endregion

            string jsScript;
            object[] pars;

            var dtstrevt = evt.gpsDate.ToLongTimeString();
            var s_speed = evt.speed.Value.ToString("N2", CultureInfo.InvariantCulture);
            if (useMiles == true)
                s_speed += " (MPH)";
            else
                s_speed += " (KM/H)";
            var s_max_gforce = "";
            // The g-force is cast to decimal and formatted with two decimals in the invariant
            // culture. It stays empty when the point has no value.
            if (evt.x1MaxGforce != null)
                s_max_gforce = ((decimal)(evt.x1MaxGforce)).ToString("N2", CultureInfo.InvariantCulture);
            string htmlPinId = DivHtmlEventPrefix + evt.gpsSourceID.ToString();
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (isCurrentPin)
            {
                jsScript = "JS_AddCurrentEventPushpin";
                int show_info = 0;
                if (showMapInfo == true)
                    show_info = 1;
                int lockState = 0;
                if (evt.EventX1.isLocked == true)
                    lockState = 1;

                pars = new object[] { htmlPinId, evt.latitude.Value, evt.longitude.Value,
                                      evt.vehicleName, evt.driverName, s_speed, s_max_gforce,
                                      dtstrevt, evt.x1Type, "images/pin_event_current.png", thumbnailPath, show_info,
                                      lockState, decimalSeparator };
            }
            else
            {
                jsScript = "JS_AddEventPushpin";
                pars = new object[] { htmlPinId, evt.latitude, evt.longitude,
                                      evt.vehicleName, evt.driverName, s_speed, s_max_gforce,
                                      dtstrevt, evt.x1Type, "images/pin_event.png", decimalSeparator };
            }

            InvokeScript(jsScript, pars);
        }
    }
    #endregion
}
