using System;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX2
{
    /// <summary>
    /// Zoom panel of one camera view: a slider and buttons set the zoom percent of the zoom
    /// panel, which hands the chosen area on through ZoomApplied.
    /// </summary>
    partial class UCLensFocusZoomX2 : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler<ZoomApplyEventArgs> ZoomApplied
        {
            add { zoomPanel.ZoomApplied += value; }
            remove { zoomPanel.ZoomApplied -= value; }
        }

        public UCLensFocusZoomX2()
        {
            InitializeComponent();

            trackBarControl_Zoom.Properties.Minimum = 0;
            trackBarControl_Zoom.Properties.Maximum = 70;
            trackBarControl_Zoom.Properties.TickFrequency = 1;

            trackBarControl_Zoom.ValueChanged += new EventHandler(trackBarControl_Zoom_ValueChanged);

            btnZoomIn.Click += BtnZoom_Click;
            btnZoomOut.Click += BtnZoom_Click;
            btnNoZoom.Click += BtnZoom_Click;
        }

        private void trackBarControl_Zoom_ValueChanged(object sender, EventArgs e)
        {
            zoomPanel.ZoomPercent = trackBarControl_Zoom.Value;
        }

        private void BtnZoom_Click(object sender, EventArgs e)
        {
            if (sender.Equals(btnZoomIn))
            {
                if (trackBarControl_Zoom.Value < trackBarControl_Zoom.Properties.Maximum)
                    trackBarControl_Zoom.Value += trackBarControl_Zoom.Properties.TickFrequency;
            }
            else if (sender.Equals(btnZoomOut))
            {
                if (trackBarControl_Zoom.Value > trackBarControl_Zoom.Properties.Minimum)
                    trackBarControl_Zoom.Value -= trackBarControl_Zoom.Properties.TickFrequency;
            }
            else if (sender.Equals(btnNoZoom))
            {
                trackBarControl_Zoom.Value = 0;
            }
        }
    }

    /// <summary>
    /// The chosen area (ZoomRectangle) inside the panel's frame (FrameRectangle), both in panel
    /// pixels; the camera maps it onto the video.
    /// </summary>
    class ZoomApplyEventArgs : EventArgs
    {
        public Rectangle ZoomRectangle { get; private set; }
        public Rectangle FrameRectangle { get; private set; }

        public ZoomApplyEventArgs(Rectangle zoomRectangle, Rectangle frameRectangle)
        {
            ZoomRectangle = zoomRectangle;
            FrameRectangle = frameRectangle;
        }
    }

    /// <summary>
    /// A small frame standing for the picture with the zoom area drawn in it: ZoomPercent shrinks
    /// the area around the centre (0 = whole picture) and raises ZoomApplied.
    /// </summary>
    class ZoomPanelX2 : Panel
    {
        public event EventHandler<ZoomApplyEventArgs> ZoomApplied;

        int zoomPercent;
        public int ZoomPercent
        {
            get { return zoomPercent; }
            set
            {
                zoomPercent = Math.Max(0, Math.Min(99, value));
                Invalidate();
                if (ZoomApplied != null)
                    ZoomApplied(this, new ZoomApplyEventArgs(ZoomRectangle, FrameRectangle));
            }
        }

        Rectangle FrameRectangle { get { return new Rectangle(0, 0, ClientSize.Width, ClientSize.Height); } }

        Rectangle ZoomRectangle
        {
            get
            {
                Rectangle frame = FrameRectangle;
                int width = frame.Width * (100 - zoomPercent) / 100;
                int height = frame.Height * (100 - zoomPercent) / 100;
                return new Rectangle((frame.Width - width) / 2, (frame.Height - height) / 2, width, height);
            }
        }

        public ZoomPanelX2()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle zoom = ZoomRectangle;
            zoom.Width -= 1;
            zoom.Height -= 1;
            e.Graphics.DrawRectangle(Pens.Yellow, zoom);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }
}
