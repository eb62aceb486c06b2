/*
 * Shows a ZoomPanelX3 beside a 0–70 track bar and three buttons. The track bar value is the single
 * source of zoom and is copied to the panel's ZoomPercent on every change. The buttons only move
 * the track bar. ZoomApplied forwards subscriptions straight to the panel's event.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quabeNor.DeviceInstallX2;

namespace quabeNor.DeviceInstallX3 {
    partial class UCLensFocusZoomX3 : DevExpress.XtraEditors.XtraUserControl {

        public event EventHandler<ZoomApplyEventArgs> ZoomApplied {
            add { zoomPanel.ZoomApplied += value; }
            remove { zoomPanel.ZoomApplied -= value; }
        }

        public UCLensFocusZoomX3() {
            InitializeComponent();
            
            trackBarControl_Zoom.Properties.Minimum = 0;
            trackBarControl_Zoom.Properties.Maximum = 70;

            trackBarControl_Zoom.Properties.TickFrequency = 1;

            trackBarControl_Zoom.ValueChanged += new EventHandler(trackBarControl_Zoom_ValueChanged);

            btnZoomIn.Click += BtnZoom_Click;
            btnZoomOut.Click += BtnZoom_Click;
            btnNoZoom.Click += BtnZoom_Click;
        }

        private void trackBarControl_Zoom_ValueChanged(object sender, EventArgs e) {
            zoomPanel.ZoomPercent = trackBarControl_Zoom.Value;
        }

        /// <summary>
        /// Buttons step by TickFrequency (1) within the range. At 70, Zoom In does nothing; at 5,
        /// Zoom Out gives 4, and ValueChanged then sets the panel to 4.
        /// </summary>
        private void BtnZoom_Click(object sender, EventArgs e) {
            
            if(sender.Equals(btnZoomIn)) {
                if (trackBarControl_Zoom.Value < trackBarControl_Zoom.Properties .Maximum) {
                    trackBarControl_Zoom.Value += trackBarControl_Zoom.Properties.TickFrequency;
                }
            }
            else if (sender.Equals(btnZoomOut)) {
                if (trackBarControl_Zoom.Value > trackBarControl_Zoom.Properties.Minimum) {
                    trackBarControl_Zoom.Value -= trackBarControl_Zoom.Properties.TickFrequency;
                }
            }
            else if (sender.Equals(btnNoZoom)) {
                trackBarControl_Zoom.Value = 0;
            } 
        }

    }

    /// <summary>
    /// Adds nothing to ZoomPanelX2.
    /// </summary>
    class ZoomPanelX3 : ZoomPanelX2 {
        public ZoomPanelX3() : base() {

        }

    }
}
