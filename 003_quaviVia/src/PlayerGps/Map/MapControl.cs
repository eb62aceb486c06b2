/*
 * Hosts exactly one map implementation, Bing or Google, inside a user control and forwards every
 * public property and call to it. When both fields could be checked, Bing is tested first.
 * InitMapControl builds the map only on its first call: a MapProvider set before OnLoad wins, and
 * otherwise OnLoad picks Google. Events from the child map are re-raised as this control's own
 * events. Map errors and load failures are shown in a label over the map.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using quaviVia.Maps;
using quaviVia.Settings;

namespace quaviVia.PlayerGps.Map
{
    internal partial class MapControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region public properties
        /// <summary>
        /// Only the first call that finds no map takes effect. Setting Bing before the control
        /// loads selects Bing, while any later setting is ignored because OnLoad has already
        /// created the Google map.
        /// </summary>
        public MapProviders MapProvider
        {
            set { InitMapControl(value); }
        }

        /// <summary>
        /// Returns googleMap whenever bingMap is null, so the result is null before any map has
        /// been created.
        /// </summary>
        public MapBase CurrentMap
        {
            get
            {
                if (bingMap != null)
                    return bingMap;
                else
                    return googleMap;
            }
        }
        #endregion

        #region Private members
        private BingMap bingMap = null;
        private GoogleMap googleMap = null;
        #endregion

        #region public Events
        public event OnPlayHandler OnPlay;
        public event OnLaunchX1Handler OnLaunchX1;
        public event CanLaunchX1Handler CanLaunchX1;

        public event OnGetThumbnailImageHandler OnGetThumbnailImage;
        #endregion

        #region public bool ShowRoute
        /// <summary>
        /// Getters return false, or 0 for ZoomLevel, when no map exists, and setters then do
        /// nothing. These defaults are not remembered for a map created later.
        /// </summary>
        public bool ShowRoute
        {
            get
            {
                if (bingMap != null)
                    return bingMap.ShowRoute;
                else
                    if (googleMap != null)
                        return googleMap.ShowRoute;
                    else
                        return false;
            }
            set
            {
                if (bingMap != null)
                    bingMap.ShowRoute = value;
                else
                    if (googleMap != null)
                        googleMap.ShowRoute = value;
            }
        }
        #endregion

        #region public int ZoomLevel
        public int ZoomLevel
        {
            get
            {
                if (bingMap != null)
                    return bingMap.ZoomLevel;
                else
                    if (googleMap != null)
                        return googleMap.ZoomLevel;
                    else
                        return 0;
            }
            set
            {
                if (bingMap != null)
                    bingMap.ZoomLevel = value;
                else
                    if (googleMap != null)
                        googleMap.ZoomLevel = value;
            }
        }
        #endregion

        #region public ShowMapInfo
        public bool ShowMapInfo
        {
            get
            {
                if (bingMap != null)
                    return bingMap.ShowMapInfo;
                else
                    if (googleMap != null)
                        return googleMap.ShowMapInfo;
                    else
                        return false;
            }
            set
            {
                if (bingMap != null)
                    bingMap.ShowMapInfo = value;
                else
                    if (googleMap != null)
                        googleMap.ShowMapInfo = value;
            }
        }
        #endregion

        #region public bool UseMiles
        /// <summary>
        /// Write-only pass-through. A value set before a map exists is lost.
        /// </summary>
        public bool UseMiles
        {
            set
            {
                if (bingMap != null)
                    bingMap.UseMiles = value;
                else
                    if (googleMap != null)
                        googleMap.UseMiles = value;
            }
        }
        #endregion

        #region public bool UseMaxSpeedGpsInterval
        public bool UseMaxSpeedGpsInterval
        {
            set
            {
                if (bingMap != null)
                    bingMap.UseMaxSpeedGpsInterval = value;
                else
                    if (googleMap != null)
                        googleMap.UseMaxSpeedGpsInterval = value;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The designer gives the label a white background and the text "No GPS Signal". Both are
        /// overridden here, so nothing shows until ShowInfo.
        /// </summary>
        public MapControl()
        {
            // init des composants
            InitializeComponent();

            // masque le label d'info
            HideInfo();

            // le label info est transparent
            lblInfo.BackColor = Color.Transparent;
        }
        #endregion

        #region protected override void OnLoad(EventArgs e)
        /// <summary>
        /// The map is created before base.OnLoad runs. It is Google unless MapProvider already
        /// created a Bing map.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // init le control avec GoogleMap
            InitMapControl(MapProviders.Google);
            base.OnLoad(e);
        }
        #endregion

        #region public void InitMap()
        public void InitMap()
        {
            if (bingMap != null)
                bingMap.InitMap();
            else
                if (googleMap != null)
                    googleMap.InitMap();
        }
        #endregion

        #region public void CheckMapLoaded()
        /// <summary>
        /// Lets the caller show or clear the load-failure message. It does nothing while no map
        /// exists.
        /// </summary>
        public void CheckMapLoaded()
        {
            // Contrôle de l'état de chargement du control du plugin
            if (CurrentMap == null)
                return;

            if (CurrentMap.isMapLoaded == true)
                HideInfo();
            else
                ShowInfo("Unable to load the maps !");

        }
        #endregion

        #region public void LoadRoute(List<PlayerGpsSource> _SourceList, GpsRunningMode runningMode, PlayerGpsSource inputItem = null)
        public void LoadRoute(List<PlayerGpsSource> _SourceList, GpsRunningMode runningMode, PlayerGpsSource inputItem = null)
        {
            if (bingMap != null)
                bingMap.LoadRoute(_SourceList, runningMode, inputItem);
            else
                if (googleMap != null)
                    googleMap.LoadRoute(_SourceList, runningMode, inputItem);
        }
        #endregion

        #region public void DrawPoint(PlayerGpsSource gps)
        public void DrawPoint(PlayerGpsSource gps)
        {
            if (bingMap != null)
                bingMap.DrawPoint(gps);
            else
                if (googleMap != null)
                    googleMap.DrawPoint(gps);
        }
        #endregion

        #region public string GetAddress(double latitude, double longitude)
        /// <summary>
        /// Returns an empty string when no map exists. Otherwise it may block for several seconds
        /// while the map polls the page.
        /// </summary>
        public string GetAddress(double latitude, double longitude)
        {
            if (bingMap != null)
                return bingMap.GetAddress(latitude, longitude);
            else
                if (googleMap != null)
                    return googleMap.GetAddress(latitude, longitude);
            return string.Empty;
        }
        #endregion

        #region public void Clear()
        public void Clear()
        {
            if (bingMap != null)
                bingMap.Clear();
            else
                if (googleMap != null)
                    googleMap.Clear();
        }
        #endregion

        #region public void LaunchX1Event()
        public void LaunchX1Event()
        {
            if (bingMap != null)
                bingMap.LaunchX1Event();
            else
                if (googleMap != null)
                    googleMap.LaunchX1Event();
        }
        #endregion

        #region Private Members
        #region private void InitMapControl(MapProviders provider)
        /// <summary>
        /// Wires the four forwarding handlers plus MapError into the new map, docks it to fill the
        /// control, and adds it to Controls. Returns at once if either map already exists.
        /// </summary>
        private void InitMapControl(MapProviders provider)
        {
            if (bingMap != null || googleMap != null)
                return;

            if (provider == MapProviders.Bing)
            {
                // initialisation de la carte avec le provider de type Bing
                bingMap = new BingMap();
                bingMap.Location = new Point(0, 0);
                bingMap.Dock = DockStyle.Fill;
                bingMap.OnPlay += new OnPlayHandler(OnPlayInvoke);
                bingMap.OnLaunchX1 += new OnLaunchX1Handler(OnLaunchX1Invoke);
                bingMap.CanLaunchX1 += new CanLaunchX1Handler(CanLaunchX1Invoke);
                bingMap.OnGetThumbnailImage += new OnGetThumbnailImageHandler(OnGetThumbnailImageInvoke);

                bingMap.Error += new MapBase.ErrorEventHandler(MapError);

                Controls.Add(bingMap);
            }
            else
            {
                // initialisation de la carte avec le provider de type Google
                googleMap = new GoogleMap();
                googleMap.Location = new Point(0, 0);
                googleMap.Dock = DockStyle.Fill;
                googleMap.OnPlay += new OnPlayHandler(OnPlayInvoke);
                googleMap.OnLaunchX1 += new OnLaunchX1Handler(OnLaunchX1Invoke);
                googleMap.CanLaunchX1 += new CanLaunchX1Handler(CanLaunchX1Invoke);
                googleMap.OnGetThumbnailImage += new OnGetThumbnailImageHandler(OnGetThumbnailImageInvoke);

                googleMap.Error += new MapBase.ErrorEventHandler(MapError);

                Controls.Add(googleMap);
            }
        }
        #endregion

        #region private void MapError(object sender, Exception e)
        /// <summary>
        /// Runs the label update through SafeInvoke. An error with an empty message hides the label
        /// instead of showing blank text. Any exception while updating the label is swallowed.
        /// </summary>
        private void MapError(object sender, Exception e)
        {
            this.SafeInvoke(() =>
            {
                // gestion des messages d'erreurs
                try
                {
                    if (e.Message != string.Empty)
                        ShowInfo(e.Message);
                    else
                        HideInfo();
                }
                catch { }
            }, true);
        }
        #endregion

        #region private void ShowInfo(string info)
        /// <summary>
        /// Shows nothing when no map exists. While the map is not loaded, the label goes to the
        /// top-left corner at (5, 5); once loaded, non-empty text moves it to (31, 108).
        /// </summary>
        private void ShowInfo(string info)
        {
            // affichage d'un message zone d'affichage message en haut à gauche
            if (CurrentMap == null)
                return;

            lblInfo.Text = info;

            if (!lblInfo.Visible)
                lblInfo.Visible = true;

            if (CurrentMap.isMapLoaded == false)
            {
                // la map n'a pas pu être chargée. Le message est donc mis en haut à gauche
                lblInfo.Location = new Point(5, 5);
            }
            else
            {
                // Affiche le message au milieu de la carte
                if (info != string.Empty)
                    lblInfo.Location = new Point(31, 108);
            }
        }
        #endregion

        #region private void HideInfo()
        /// <summary>
        /// Clears the text as well as hiding the label, so a later ShowInfo starts from its own
        /// message.
        /// </summary>
        private void HideInfo()
        {
            lblInfo.Text = "";
            if (lblInfo.Visible == true)
                lblInfo.Visible = false;
        }
        #endregion

        #region private void OnPlayInvoke(object sender, PlayerGpsSource source)
        /// <summary>
        /// The sender is replaced with this control, so subscribers see MapControl rather than the
        /// inner map.
        /// </summary>
        private void OnPlayInvoke(object sender, PlayerGpsSource source)
        {
            if (OnPlay != null)
                OnPlay(this, source);
        }
        #endregion

        #region private void OnLaunchX1Invoke(EventX1Source EventX1)
        private void OnLaunchX1Invoke(EventX1Source EventX1)
        {
            if (OnLaunchX1 != null)
                OnLaunchX1(EventX1);
        }
        #endregion

        #region private void CanLaunchX1Invoke(bool canLaunch)
        private void CanLaunchX1Invoke(bool canLaunch)
        {
            if (CanLaunchX1 != null)
                CanLaunchX1(canLaunch);
        }
        #endregion

        #region private Image OnGetThumbnailImageInvoke(EventX1Source EventX1)
        /// <summary>
        /// Returns null when nobody subscribes, so the inner map receives no image.
        /// </summary>
        private Image OnGetThumbnailImageInvoke(EventX1Source EventX1)
        {
            if (OnGetThumbnailImage != null)
                return OnGetThumbnailImage(EventX1);

            return null;
        }
        #endregion
        #endregion
    }
}
