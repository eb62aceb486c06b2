/*
 * Wraps a map view in a Windows Forms user control that fills its area, and hands nearly all of
 * its public surface to a player object built around that same map. Properties, events and methods
 * mostly forward straight to the player, so state such as filters, units and zoom lives there
 * rather than here. A few map-only members go to the map control directly. The constructor must
 * build the map before the player, because the player takes it as an argument. Loading a track
 * goes through the player first and then asks the map to check that it has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.PlayerGps.Map;
using quaviVia.Maps;
using quaviVia.Settings;
using quaviVia.PlayerGps;
using quaviVia.Gps;
using jalbeNex;

namespace quaviVia.PlayerGps {
    public class PlayerGpsControl : XtraUserControl {
        /// <summary>
        /// Write-only, and set on the map control directly rather than through the player.
        /// </summary>
        public MapProviders MapProvider { set { mapControl.MapProvider = value; } }
        public GpsRunningMode RunningMode { 
            get { return playerBase.RunningMode; } 
            set { playerBase.RunningMode = value; } 
        }
        /// <summary>
        /// Raised again whenever the player reports a running-mode change, with this control as
        /// sender, so subscribers do not need to reach the player.
        /// </summary>
        public event EventHandler OnRunningModeChanged;

        /// <summary>
        /// These setters only pass the sub-control references on to the player; this control
        /// neither adds them to its layout nor disposes them.
        /// </summary>
        public PlayerGpsReport GpsReportControl { set { playerBase.GpsReportControl = value; } }
        public PlayerGpsList GpsListControl { set { playerBase.GpsListControl = value; } }
        public PlayerGpsSpeed GpsSpeedControl { set { playerBase.GpsSpeedControl = value; } }
        public PlayerGpsTimes GpsTimesControl { set { playerBase.GpsTimesControl = value; } }
        public PlayerGpsRoute GpsRouteControl { set { playerBase.GpsRouteControl = value; } }

        public System.Data.DataSet PrintableReportSource { set { playerBase.PrintableReportSource = value; } }
        public bool FoundEvents { get { return playerBase.FoundEvents; } }
        public bool FoundIgnition { get { return playerBase.FoundIgnition; } }
        public bool FoundKeys { get { return playerBase.FoundKeys; } }

        public bool ShowOnlyEvents { 
            get { return playerBase.ShowOnlyEvents; }
            set { playerBase.ShowOnlyEvents = value; } 
        }
        public bool ShowOnlyIgnition { 
            get { return playerBase.ShowOnlyIgnition; }
            set { playerBase.ShowOnlyIgnition = value; } 
        }
        public bool ShowOnlyKeys { 
            get { return playerBase.ShowOnlyKeys; }
            set { playerBase.ShowOnlyKeys = value; } 
        }
        public bool ShowInvalidCoordinates { 
            get { return playerBase.ShowInvalidCoordinates; }
            set { playerBase.ShowInvalidCoordinates = value; } 
        }

        /// <summary>
        /// Event accessors add and remove handlers on the player or the map itself, so the sender a
        /// handler sees is whatever object raises it there, not this control.
        /// </summary>
        public event CanLaunchX1Handler CanLaunchX1 { add { playerBase.CanLaunchX1 += value; } remove { playerBase.CanLaunchX1 -= value; } }
        public event OnLaunchX1Handler OnLaunchX1 { add { playerBase.OnLaunchX1 += value; } remove { playerBase.OnLaunchX1 -= value; } }
        public event OnGetThumbnailImageHandler OnGetThumbnailImage { add { mapControl.OnGetThumbnailImage += value; } remove { mapControl.OnGetThumbnailImage -= value; } }
        public event EventHandler OnPrintableReportStart { add { playerBase.OnPrintableReportStart += value; } remove { playerBase.OnPrintableReportStart -= value; } }
        public event EventHandler OnPrintableReportEnd { add { playerBase.OnPrintableReportEnd += value; } remove { playerBase.OnPrintableReportEnd -= value; } }
        public System.Collections.Generic.List<quaviVia.Gps.GpsTrackerValidation> GpsValidationList { set { playerBase.GpsValidationList = value; } }

        /// <summary>
        /// Both getters read through to the player on every access; nothing is cached on this
        /// control.
        /// </summary>
        public System.Collections.Generic.List<GpsReportSource> GpsReportList { get { return playerBase.GpsReportList; } }
        public System.Collections.Generic.List<string> GpsPathList { get { return playerBase.GpsPathList; } }

        public bool ShowMapRoute { 
            get { return playerBase.ShowMapRoute; }
            set { playerBase.ShowMapRoute = value; }
        }
        public bool ShowMapInfo {
            get { return playerBase.ShowMapInfo; }
            set { playerBase.ShowMapInfo = value; }
        }
        public int MapZoomLevel {
            get { return playerBase.MapZoomLevel; }
            set { playerBase.MapZoomLevel = value; }
        }

        public bool UseMiles { set { playerBase.UseMiles = value; } }
        public bool UseLocalTime { set { playerBase.UseLocalTime = value; } }
        public bool UseMaxSpeedGpsInterval { set { playerBase.UseMaxSpeedGpsInterval = value; } }

        public bool LoadAllDays { set { playerBase.LoadAllDays = value; } }
        
        public event MethodInvoker DataLoadedDelay { add { playerBase.DataLoadedDelay += value; } remove { playerBase.DataLoadedDelay -= value; } }

        /// <summary>
        /// Both are assigned once in the constructor, and the player works against this same map
        /// instance.
        /// </summary>
        MapControl mapControl;
        PlayerGpsBase playerBase;
        private System.ComponentModel.IContainer components;

        public PlayerGpsControl() {
            InitializeComponent();

            mapControl = new MapControl();
            playerBase = new PlayerGpsBase(mapControl);
            playerBase.OnRunningModeChanged += (s, e) => { if (OnRunningModeChanged != null) OnRunningModeChanged(this, null); }; 

            // Layout is suspended while the map is docked to fill and added, then resumed and
            // performed once, so the control lays out in a single pass.
            this.SuspendLayout();
            mapControl.Location = new System.Drawing.Point(0, 0);
            mapControl.Dock = DockStyle.Fill;
            this.Controls.Add(mapControl);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }

        public void InitMap() { playerBase.InitMap(); }
        public void LaunchX1Event() { playerBase.LaunchX1Event(); }
        /// <summary>
        /// Both overloads load through the player first and only then run the map's loaded check,
        /// keeping that order.
        /// </summary>
        public void LoadGps(GpsInput gpsInput) { playerBase.LoadGps(gpsInput); mapControl.CheckMapLoaded(); }
        public void LoadGps(string gpsPath) { playerBase.LoadGps(gpsPath); mapControl.CheckMapLoaded(); }
        /// <summary>
        /// Only the player is cleared; no map check follows, unlike the load methods.
        /// </summary>
        public void Clear() { playerBase.Clear(); }

        protected override void Dispose(bool disposing) {
            // Only the designer container is released here; the map is a child control and is
            // disposed by base.Dispose along with the Controls collection.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling and a default size of 789 by 441. This runs before the map
        /// is created, and Fill docking then sizes the map to whatever size this control ends up
        /// with.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PlayerGps";
            this.Size = new System.Drawing.Size(789, 441);
            this.ResumeLayout(false);
        }
    }
}
