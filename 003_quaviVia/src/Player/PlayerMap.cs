/*
 * Hosts a map control for the player: it builds one MapControl, shows the route and the current
 * point, and renders a full-screen image of the map. Settings given before the map exists, such as
 * default coordinates, are kept in fields and applied when InitMapControl creates it. The overlay
 * buttons are set up by provider: Google gets the snap-to-road pair, and Bing gets the eye toggle
 * for seeking by dragging. Seek, error and browser-leave events from the map are turned into the
 * OnSeek event, the info label and resetting the eye.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using quaviVia.Settings;
using quaviVia.Gps;

using quaviVia.Player.Map;
using quaviVia.Maps;

namespace quaviVia.Player {
    public partial class PlayerMap : UserControl {
        # region - Public Properties -

        /// <summary>
        /// Only the first provider takes effect, because InitMapControl returns once mapControl
        /// exists; setting this before load also turns OnLoad's Google default into a no-op.
        /// </summary>
        public MapProviders MapProvider { set { InitMapControl(value); } }
        internal event OnSeekHandler OnSeek;
        /// <summary>
        /// Before the map exists the value is kept in defaultLatitude and applied later in
        /// InitMapControl.
        /// </summary>
        public double DefaultLatitude { set { 
            if (mapControl != null) 
                mapControl.CurrentMap.DefaultLatitude = value; 
            else 
                defaultLatitude = value; 
        } }
        public double DefaultLongitude { set { 
            if (mapControl != null) 
                mapControl.CurrentMap.DefaultLongitude = value; 
            else 
                defaultLongitude = value; 
        } }

        # endregion

        # region - Private Declarations -

        private MapControl mapControl;
        double? defaultLatitude = null;
        double? defaultLongitude = null;
        private bool enableSnapToRoad = true;

        # endregion

        # region - Constructors -

        /// <summary>
        /// The overlay buttons start hidden and are shown only after LoadRoute finds the map
        /// loaded.
        /// </summary>
        public PlayerMap() {
            InitializeComponent();
            this.pbEye.Tag = "normal";
            this.pbEye.Click += new EventHandler(pbEye_Click);
            this.pbGpsOrig.Click += new EventHandler(pbGps_Click);
            this.pbGpsSnapped.Click += new EventHandler(pbGps_Click);
            this.HideInfo();
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.pbEye.Visible = false;
            this.pbGpsOrig.Visible = false;
            this.pbGpsSnapped.Visible = false;
        }
        
        # endregion

        # region - Public Methods -

        /// <summary>
        /// Eye and snap buttons appear only if the map loaded, and only for the provider that
        /// supports them; otherwise all are hidden and an error text is shown.
        /// </summary>
        internal void LoadRoute(List<GpsLine> GpsList, int? impactSecond) {
            if (mapControl == null) return;

            // Reset so that points from the new route are not skipped by DrawPoint's same-second
            // check.
            this.currentSecond = 0;
            mapControl.LoadRoute(GpsList, impactSecond);
            if (mapControl.CurrentMap.isMapLoaded) {
                if (enableMapSeek) this.pbEye.Visible = true;
                if (EnableSnapToRoad) {
                    this.pbGpsOrig.Visible = true;
                    this.pbGpsSnapped.Visible = true;
                }
                this.HideInfo();
            } else {
                this.pbEye.Visible = false;
                this.pbGpsOrig.Visible = false;
                this.pbGpsSnapped.Visible = false;
                this.ShowInfo("Unable to load the maps !");
            }
        }
        private int currentSecond = 0;
        internal void DrawPoint(GpsLine gpsLine, int second) {
            // Se non attiva la mappa o il control è mi uscito
            if (mapControl == null) return;
            // se la mappa è caricata
            if (!mapControl.CurrentMap.isMapLoaded) return;
            // Repeated calls for the same second are dropped, so the map redraws at most once per
            // second value.
            if (currentSecond == second) return;
            currentSecond = second;
            
            // Hiding the info and drawing go together through SafeInvoke, since DrawPoint may be
            // called from outside the UI thread.
            Action action = new Action(() => {
               this.HideInfo();
               mapControl.DrawPoint(gpsLine, second); 
            });
            this.SafeInvoke(action, true);
        }
        /// <summary>
        /// Returns null when there is no loaded map or when the capture throws.
        /// </summary>
        internal Image CaptureImage(GpsLine gpsLine) {
            // Se non attiva la mappa o il control è mi uscito
            if (mapControl == null) return null;
            // se la mappa è caricata
            if (!mapControl.CurrentMap.isMapLoaded) return null;

            Image image = null;
            //Se la mappa è stata settata RIDOTTA devo resettarla
            Size mapSize;
            // The current map size is saved so the finally block can restore it after the
            // full-screen capture has resized it.
            Size tmpSize = mapControl.CurrentMap.Size;
            mapSize = new Size(tmpSize.Width, mapControl.CurrentMap.Size.Height);

            /*
             * devo far diventare visibile il control della mappa e settarne le dimensioni 
             */

            Form f = new Form();
            // Creo il form in cui inserire il map control
            SuspendLayout();
            f.SuspendLayout();
            // Adding the map to the temporary form takes it out of this control, since a WinForms
            // control has only one parent.
            f.Controls.Add(mapControl.CurrentMap);
            f.ResumeLayout(false);
            f.PerformLayout();

            // Setto la finestra in fullscreen
            quaviVia.Win32.FullScreen fs = new Win32.FullScreen(f);
            fs.SetFullScreen();
            // Mostro il form
            f.Show();

            try {
                // The capture uses the full-screen size, so the image is as large as the screen
                // rather than this control.
                image = mapControl.CaptureImage(fs.GetFullScreenSize.Width, fs.GetFullScreenSize.Height, gpsLine);
            } catch {
                image = null;
            } finally {
                // Ripristino la configurazione precedente
                this.Controls.Add(mapControl.CurrentMap);
                mapControl.CurrentMap.Size = new Size(mapSize.Width, mapSize.Height);
                // Matches the SuspendLayout called on this control before the form was built.
                this.ResumeLayout(false);
                this.PerformLayout();
                fs.SetNormalScreen();
                // nascondo il form
                f.Close();
            }

            return image;
        }

        # endregion

        # region - Protected Methods -

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e) {
            // Google is the default provider; if MapProvider was already set this call does
            // nothing.
            InitMapControl(MapProviders.Google);
            base.OnLoad(e);
            // InitMap is skipped in the designer so the map is only started at run time.
            if (!this.DesignMode) {
                mapControl.InitMap();
            }
        }
        /// <summary>
        /// The getter gives true only when the provider is Google and the flag is set. The setter
        /// only stores the flag; mapControl receives it once, when InitMapControl creates it.
        /// </summary>
        public bool EnableSnapToRoad { 
            private get {
                if (mapControl == null) return false;
                if (mapControl.Provider == MapProviders.Google && enableSnapToRoad)
                    return true;
                return false;
            }
            set {
                enableSnapToRoad = value;
            }
        }
        private bool useSnapToRoad = false;
        /// <summary>
        /// Seeking by dragging on the map is offered only for the Bing provider.
        /// </summary>
        private bool enableMapSeek {
            get {
                if (mapControl == null) return false;
                if (mapControl.Provider == MapProviders.Bing)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Creates the map once, copies the stored settings and event handlers into it, docks it to
        /// fill this control and places the overlay buttons and label.
        /// </summary>
        private void InitMapControl(MapProviders provider) {
            if (mapControl != null) return;

            mapControl = new MapControl(provider);
            mapControl.EnableSnapToRoad = enableSnapToRoad;
            mapControl.UseSnapToRoad = useSnapToRoad;
            // The error handler is attached to CurrentMap as it is at this moment.
            mapControl.CurrentMap.Error += new MapBase.ErrorEventHandler(MapError);
            mapControl.OnSeek += new OnSeekHandler(MapSeek);
            mapControl.BrowserLeave += new MethodInvoker(HideEye);
            if (defaultLatitude.HasValue)
                mapControl.CurrentMap.DefaultLatitude = defaultLatitude.Value;
            if (defaultLongitude.HasValue)
                mapControl.CurrentMap.DefaultLongitude = defaultLongitude.Value;
            // Set MapControl position and size
            mapControl.CurrentMap.Location = new Point(0, 0);
            mapControl.CurrentMap.Dock = DockStyle.Fill;
            this.Controls.Add(mapControl.CurrentMap);
            // I set the position sizepointsnap on the map page
            if (provider == MapProviders.Google) {
                // For Google enableMapSeek is false, so with snap enabled pbGpsOrig sits on the
                // eye's spot (5,5) and pbGpsSnapped is placed to its right at (27,5), using the
                // 22-pixel width.
                pbEye.Location = new Point(5, 5);
                if (EnableSnapToRoad) {
                    if (enableMapSeek) {
                        pbGpsOrig.Location = new Point(pbEye.Location.X + pbEye.Width, pbEye.Location.Y);
                    } else { 
                        pbGpsOrig.Location = new Point(pbEye.Location.X, pbEye.Location.Y);
                    }
                    pbGpsSnapped.Location = new Point(pbGpsOrig.Location.X + pbGpsOrig.Width, pbGpsOrig.Location.Y);
                    CheckStateSnapToRoad();
                }
                // With snap enabled the label goes below the buttons at (5,27); otherwise it takes
                // the top-left spot (5,5).
                if (enableMapSeek || EnableSnapToRoad) {
                    lblInfo.Location = new Point(pbEye.Location.X, pbEye.Location.Y + pbEye.Height);
                } else {
                    lblInfo.Location = new Point(pbEye.Location.X, pbEye.Location.Y);
                }
             } else {
                // Other providers: eye at (31,63) and label under it at (31,85).
                pbEye.Location = new Point(31, 63);
                lblInfo.Location = new Point(pbEye.Location.X, pbEye.Location.Y + pbEye.Height);
            }
        }
        private void MapSeek(int second) {
            // I send second to the Player
            if (OnSeek != null) OnSeek(second);
        }
        /// <summary>
        /// An empty error message clears the label instead of showing blank text.
        /// </summary>
        private void MapError(object sender, Exception e) {
            Action action = new Action(() => {
                if (e.Message != string.Empty) {
                    this.ShowInfo(e.Message);
                } else {
                    this.HideInfo();
                }
            });
            this.SafeInvoke(action, true);
        }

        # endregion

        # region - Private Methods -

        /// <summary>
        /// Does nothing until the map exists. For Google, the label moves to (5,5) while no map is
        /// loaded and to (31,108) once a nonempty message is shown on a loaded map.
        /// </summary>
        private void ShowInfo(string info) {
            if (mapControl == null) return;
            lblInfo.Text = info;
            if (!lblInfo.Visible) lblInfo.Visible = true;
            if (mapControl.Provider == MapProviders.Google) {
                if (!mapControl.CurrentMap.isMapLoaded) {
                    lblInfo.Location = new Point(5, 5);
                } else {
                    if (info != string.Empty) {
                        lblInfo.Location = new Point(31, 108);
                    }
                }
            }
        }
        private void HideInfo() {
            lblInfo.Text = "";
            if (lblInfo.Visible) lblInfo.Visible = false;
        }
        /// <summary>
        /// The Tag value is the toggle state read by pbEye_Click; "pressed" lets the user move on
        /// the map.
        /// </summary>
        private void ShowEye() {
            this.pbEye.Tag = "pressed";
            this.pbEye.Image = Properties.Resources.eye_pressed;
            mapControl.AllowMovingOnMap = true;
        }
        /// <summary>
        /// Also runs on the map's BrowserLeave event, so leaving the browser resets the toggle and
        /// stops movement on the map.
        /// </summary>
        private void HideEye() {
            this.pbEye.Tag = "normal";
            this.pbEye.Image = Properties.Resources.eye_normal;
            mapControl.AllowMovingOnMap = false;
        }
        
        /// <summary>
        /// Sets the back color of the snap to road buttons:
        /// the snapped one is highlighted when useSnapToRoad is true,
        /// else the original one
        /// </summary>
        private void CheckStateSnapToRoad() {
            // Se non posso gestire la smontatura,esco
            if (!EnableSnapToRoad) return;

            if (useSnapToRoad) {
                pbGpsSnapped.BackColor = Color.LightGreen;
                this.pbGpsOrig.BackColor = Color.Transparent;
            } else {
                pbGpsSnapped.BackColor = Color.Transparent;
                this.pbGpsOrig.BackColor = Color.LightGreen;
            }
        }

        # endregion

        # region - Control Events -

        /// <summary>
        /// Acts only when the state changes, keeping useSnapToRoad, the button colors and
        /// mapControl.UseSnapToRoad in step.
        /// </summary>
        private void pbGps_Click(object sender, EventArgs e) {
            if (!EnableSnapToRoad) return;
            // Check sender pictureBox to SnapToRoad or UnsnapToRoad
            if (sender.Equals(pbGpsOrig)) {
                if (useSnapToRoad) {
                    useSnapToRoad = false;
                    // Cambio icona GPS giallo
                    CheckStateSnapToRoad();
                    mapControl.UseSnapToRoad = false;
                }
            } else if (sender.Equals(pbGpsSnapped)) {
                if (!useSnapToRoad) {
                    useSnapToRoad = true;
                    // Cambio icona GPS verde
                    CheckStateSnapToRoad();
                    mapControl.UseSnapToRoad = true;
                }
            }
        }
        private void pbEye_Click(object sender, EventArgs e) {
            if (this.pbEye.Tag.ToString() == "normal") {
                ShowEye();
            } else {
                HideEye();
            }
            // Focus goes back to this control after the toggle.
            this.Focus();
        }

        # endregion
    }
}
