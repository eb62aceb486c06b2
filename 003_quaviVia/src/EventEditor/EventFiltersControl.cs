using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.EventEditor.Filters;
using quaviVia.EventEditor.Player;
using quaviVia.Settings;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// The editor's actions panel: buttons that add a blur or a smooth filter on either camera and
    /// the vehicle and lane detections (outside camera; shown when EnableCV), and below them the
    /// settings of the selected action (EventFiltersSettingsSmooth for a smooth filter). The
    /// buttons are enabled once an event is loaded; the inside camera's only when it has a movie.
    /// </summary>
    public class EventFiltersControl : XtraUserControl
    {
        private EventPlayer player;
        private readonly FlowLayoutPanel buttons;
        private readonly PanelControl settingsPanel;
        private readonly SimpleButton btnBlurInside, btnBlurOutside, btnSmoothInside, btnSmoothOutside, btnVehicles, btnLanes;
        private bool enableCV = true;

        public EventFiltersControl()
        {
            buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            settingsPanel = new PanelControl { Dock = DockStyle.Fill };
            btnBlurInside = AddButton("Blur inside", ActionType.FilterBlur, CameraType.Camera1);
            btnBlurOutside = AddButton("Blur outside", ActionType.FilterBlur, CameraType.Camera0);
            btnSmoothInside = AddButton("Smooth inside", ActionType.FilterSmooth, CameraType.Camera1);
            btnSmoothOutside = AddButton("Smooth outside", ActionType.FilterSmooth, CameraType.Camera0);
            btnVehicles = AddButton("Vehicle detection", ActionType.VehicleDetection, CameraType.Camera0);
            btnLanes = AddButton("Lane detection", ActionType.LaneDetection, CameraType.Camera0);
            Controls.Add(settingsPanel);
            Controls.Add(buttons);
            Size = new Size(190, 480);
            EnableButtons(false);
        }

        internal EventPlayer Player
        {
            set
            {
                if (player == null && value != null)
                {
                    player = value;
                    player.BeforeLoad += OnBeforeLoad;
                    player.Loaded += OnLoaded;
                    player.ActionSelected += OnActionSelected;
                    player.ActionRemoved += OnActionRemoved;
                }
            }
        }

        public bool EnableCV
        {
            set
            {
                enableCV = value;
                btnVehicles.Visible = value;
                btnLanes.Visible = value;
            }
        }

        /// <summary>Takes the selected action's settings away.</summary>
        public void Clear()
        {
            this.SafeInvoke(ShowSettings(null), true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && player != null)
            {
                player.BeforeLoad -= OnBeforeLoad;
                player.Loaded -= OnLoaded;
                player.ActionSelected -= OnActionSelected;
                player.ActionRemoved -= OnActionRemoved;
            }
            base.Dispose(disposing);
        }

        private SimpleButton AddButton(string text, ActionType actionType, CameraType camera)
        {
            var button = new SimpleButton { Text = text, Width = 170, Height = 26 };
            button.Click += (s, e) =>
            {
                if (player != null && player.EventLoaded)
                    player.AddAction(actionType, camera);
            };
            buttons.Controls.Add(button);
            return button;
        }

        private void EnableButtons(bool loaded)
        {
            bool inside = loaded && player != null && player.FoundInsideMovie;
            bool outside = loaded && player != null && player.FoundOutsideMovie;
            btnBlurInside.Enabled = inside;
            btnSmoothInside.Enabled = inside;
            btnBlurOutside.Enabled = outside;
            btnSmoothOutside.Enabled = outside;
            btnVehicles.Enabled = outside && enableCV;
            btnLanes.Enabled = outside && enableCV;
        }

        private Action ShowSettings(PlayerAction action)
        {
            return () =>
            {
                foreach (Control old in settingsPanel.Controls)
                    old.Dispose();
                settingsPanel.Controls.Clear();
                if (action != null && action.ActionType == ActionType.FilterSmooth)
                {
                    var settings = new EventFiltersSettingsSmooth(action, player) { Dock = DockStyle.Top };
                    settingsPanel.Controls.Add(settings);
                }
            };
        }

        private void OnBeforeLoad(object sender, EventArgs e)
        {
            this.SafeInvoke(() => EnableButtons(false), true);
            this.SafeInvoke(ShowSettings(null), true);
        }

        private void OnLoaded(object sender, EventLoadedArgs e)
        {
            this.SafeInvoke(() => EnableButtons(e.eventLoaded), true);
        }

        private void OnActionSelected(object sender, PlayerActionArgs e)
        {
            this.SafeInvoke(ShowSettings(e.playerAction), true);
        }

        private void OnActionRemoved(object sender, PlayerActionArgs e)
        {
            foreach (Control control in settingsPanel.Controls)
            {
                var settings = control as EventFiltersSettingsBase;
                if (settings != null && settings.PlayerAction == e.playerAction)
                {
                    this.SafeInvoke(ShowSettings(null), true);
                    break;
                }
            }
        }
    }
}
