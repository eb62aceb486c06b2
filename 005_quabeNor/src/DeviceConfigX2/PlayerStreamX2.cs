/*
 * A black WinForms panel that holds up to two CameraX2 views and passes stream, zoom and snapshot
 * commands on to the ones that exist. Setting DisplayType creates the camera controls. They get a
 * size and position only when the panel resizes: ArrangeCameras then fits each one to a 16:9 box,
 * side by side when there are two, centred in the panel. Every forwarding method skips a camera
 * that was never created, so calls made before DisplayType is set do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace quabeNor.DeviceConfigX2
{
    class PlayerStreamX2 : XtraUserControl
    {
        public enum CameraDisplayType
        {
            Camera0 = 0,
            Camera1 = 1,
            BothCameras = 2
        }

        private CameraX2 Camera1; // 9091
        private CameraX2 Camera0; // 9092

        private IContainer components;

        /// <summary>
        /// Write-only; each assignment creates new CameraX2 instances and adds them to Controls.
        /// </summary>
        public CameraDisplayType DisplayType
        {
            set { InitCameras(value); }
        }

        public string NetworkStreamCamera1
        {
            set
            {
                if (Camera1 != null)
                    Camera1.NetworkStream = value;
            }
        }

        public string NetworkStreamCamera0
        {
            set
            {
                if (Camera0 != null)
                    Camera0.NetworkStream = value;
            }
        }

        /// <summary>
        /// With both cameras this is true only when both are playing; with one camera it is that
        /// camera's state; with none it is false.
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                if (Camera1 == null && Camera0 == null)
                    return false;

                if (Camera1 != null && Camera0 != null) // Both cameras are used
                    return Camera1.IsPlaying && Camera0.IsPlaying;
                else if (Camera1 != null) // Only one camera is used
                    return Camera1.IsPlaying;
                else
                    return (Camera0 != null && Camera0.IsPlaying);
            }
        }

        public PlayerStreamX2()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeCameras();
        }

        public void StartStream()
        {
            if (Camera1 != null)
                Camera1.StartStream();

            if (Camera0 != null)
                Camera0.StartStream(); 
        }

        public void StopStream()
        {
            if (Camera1 != null)
                Camera1.StopStream();

            if (Camera0 != null)
                Camera0.StopStream();
        }

        public void Zoom(Rectangle ZoomRectangle, Rectangle FrameRectangle)
        {
            if (Camera1 != null)
                Camera1.Zoom(ZoomRectangle, FrameRectangle);

            if (Camera0 != null)
                Camera0.Zoom(ZoomRectangle, FrameRectangle);
        }

        public void CloseZoom()
        {
            if (Camera1 != null)
                Camera1.CloseZoom();

            if (Camera0 != null)
                Camera0.CloseZoom();
        }

        /// <summary>
        /// Each camera writes to its own path; the path for a camera that does not exist is
        /// ignored.
        /// </summary>
        public void TakeSnapshot(string pathCamera1, string pathCamera0)
        {
            if (Camera1 != null)
                Camera1.TakeSnapshot(pathCamera1);

            if (Camera0 != null)
                Camera0.TakeSnapshot(pathCamera0);
        }

        /// <summary>
        /// Any value other than Camera0 or Camera1 creates both cameras, and Camera0 is added
        /// first.
        /// </summary>
        private void InitCameras(CameraDisplayType displayType)
        {
            if (displayType == CameraDisplayType.Camera0)
            {
                Camera0 = new CameraX2();
                Controls.Add(Camera0);
            }
            else if (displayType == CameraDisplayType.Camera1)
            {
                Camera1 = new CameraX2();
                Controls.Add(Camera1);
            }
            else
            {
                Camera0 = new CameraX2();
                Camera1 = new CameraX2();

                Controls.Add(Camera0);
                Controls.Add(Camera1);
            }
        }

        private void ArrangeCameras()
        {
            if (Camera1 == null && Camera0 == null)
                return;

            // Camera needs to be wider
            bool showOneCamera = Camera1 == null || Camera0 == null;
            // A single camera may use the full width; with two cameras each gets half. Both
            // cameras use the same rectangle size.
            Rectangle cameraProps = GetCameraRectangle(showOneCamera);

            // Size and Location
            if (Camera1 != null)
            {
                Camera1.Size = cameraProps.Size;
                Camera1.Location = cameraProps.Location;
            }

            if (Camera0 != null)
            {
                Camera0.Size = cameraProps.Size;

                // A lone Camera0 takes the computed location. Next to Camera1 it starts where
                // Camera1 ends, one camera width to the right.
                if (Camera1 == null)
                    Camera0.Location = cameraProps.Location;
                else
                    Camera0.Location = new Point(cameraProps.Location.X + cameraProps.Size.Width, cameraProps.Location.Y);
            }
        }

        private Rectangle GetCameraRectangle(bool showOneCamera)
        {
            int width; int height;
            width = Width; height = Height;

            // Rounded to two decimals, so the target ratio is 1.78 rather than 16/9.
            float ratio = 16f / 9f;
            ratio = float.Parse((ratio).ToString("#0.00"));

            // Camera sizes to keep a width:height ratio
            float cameraWidth, cameraHeight;

            // With one camera at 371 by 264, the width stays 371 and the height shrinks to 208, so
            // y is 28.
            if (showOneCamera)
                cameraWidth = width;
            else
                cameraWidth = width / 2f;

            cameraHeight = height;

            // Whichever side is too large shrinks one pixel at a time until the ratio reaches
            // 1.78. For the designer size 371 by 264 with two cameras, the width is 185.5 and the
            // height falls from 264 to 104, giving 185 by 104.
            if (cameraWidth / cameraHeight > ratio)
            {
                while (cameraWidth / cameraHeight > ratio)
                    cameraWidth--;
            }
            else if (cameraWidth / cameraHeight < ratio)
            {
                while (cameraWidth / cameraHeight < ratio)
                    cameraHeight--;
            }

            int camWidth = (int)cameraWidth;
            int camHeight = (int)cameraHeight;

            // X and Y locations for the alignment of the camera/s
            int x;
            // Centres the pair horizontally. In the two-camera example x = (371 - 370) / 2 = 0 and
            // y = (264 - 104) / 2 = 80, and Camera0 sits at x 185.
            if (showOneCamera)
                x = (width - camWidth) / 2;
            else
                x = (width - (2 * camWidth)) / 2;

            int y = (height - camHeight) / 2;

            return new Rectangle(x, y, camWidth, camHeight);
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer components container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            Appearance.BackColor = Color.Black;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);

            AutoScaleMode = AutoScaleMode.Font;
            Name = "PlayerStreamX2";
            Size = new Size(371, 264);

            ResumeLayout(false);
        }

        #endregion
    }
}
