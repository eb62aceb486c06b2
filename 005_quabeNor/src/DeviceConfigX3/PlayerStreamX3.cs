/*
 * Hosts up to two CameraX3 children side by side and forwards stream, zoom and snapshot commands
 * to whichever exist. Setting DisplayType creates and adds the cameras: Camera0, Camera1 or both.
 * Every later call checks each field for null, so a single-camera instance simply skips the other
 * camera. Each resize computes one square area, gives every camera that size, and centres the
 * group, with Camera0 to the right of Camera1 when both exist. IsPlaying is true only when every
 * camera that exists is playing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace quabeNor.DeviceConfigX3
{
    public class PlayerStreamX3 : XtraUserControl
    {
        #region Enums

        /// <summary>
        /// Chooses which cameras InitCameras creates: Camera0 and Camera1 produce one child each,
        /// BothCameras produces two.
        /// </summary>
        public enum CameraDisplayType { Camera0, Camera1, BothCameras }

        #endregion

        #region Player Members


        /// <summary>
        /// Null until DisplayType is set to Camera1 or BothCameras; every member checks it before
        /// use.
        /// </summary>
        private CameraX3 Camera1;

        private CameraX3 Camera0;

        #endregion

        #region Player Public Properties

        /// <summary>
        /// Write-only. Each assignment creates fresh CameraX3 children and adds them to Controls;
        /// children added earlier are not removed.
        /// </summary>
        public CameraDisplayType DisplayType
        {
            set
            {
                InitCameras(value);
            }
        }
        
        /// <summary>
        /// Ignored when Camera1 was not created, so it only takes effect after DisplayType has been
        /// set.
        /// </summary>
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
        
        public bool IsPlaying 
        {
            get 
            {
                if (Camera1 == null && Camera0 == null)
                    return false;

                if (Camera1 !=  null && Camera0 != null)
                    return Camera1.IsPlaying && Camera0.IsPlaying;

                if (Camera1 != null)
                    return Camera1.IsPlaying;

                if (Camera0 != null)
                    return Camera0.IsPlaying;

                return false;
            }
        }

        #endregion

        private IContainer components;

        #region Constructor

        public PlayerStreamX3()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandler override
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Rearranging on every resize keeps the cameras' size tied to the control's current size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ArrangeCameras();
        }

        #endregion

        #region Player Public methods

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

        #endregion

        #region Player Private Methods

        /// <summary>
        /// Only adds cameras; the new children get their size and location at the next
        /// ArrangeCameras, which runs from OnResize.
        /// </summary>
        private void InitCameras(CameraDisplayType displayType)
        {
            if (displayType == CameraDisplayType.Camera0)
            {
                Camera0 = new CameraX3();
                this.Controls.Add(Camera0);
            }
            else if (displayType == CameraDisplayType.Camera1)
            {
                Camera1 = new CameraX3();
                this.Controls.Add(Camera1);
            }
            else if (displayType == CameraDisplayType.BothCameras)
            {
                Camera0 = new CameraX3();
                Camera1 = new CameraX3();
                this.Controls.Add(Camera0);
                this.Controls.Add(Camera1);
            }
        }

        /// <summary>
        /// Both cameras share the rectangle from GetCameraRectangle. With two cameras, Camera1
        /// takes the rectangle's origin and Camera0 starts at its right edge, so together they span
        /// twice its width.
        /// </summary>
        private void ArrangeCameras()
        {
            if (Camera1 == null && Camera0 == null)
                return;

            bool showOneCamera = (Camera1 == null || Camera0 == null);

            Rectangle c = GetCameraRectangle(showOneCamera);

            if (Camera1 != null)
            {
                Camera1.Size = c.Size;
                Camera1.Location = c.Location;
            }

            if (Camera0 != null)
            {
                Camera0.Size = c.Size;

                if (Camera1 == null)
                {
                    Camera0.Location = c.Location;
                }
                else
                {
                    Camera0.Location = new Point(c.Location.X + c.Size.Width, c.Location.Y);
                }
            }
        }

        /// <summary>
        /// Finds a square (target ratio 1) that fits one camera's share of the control, then
        /// centres the group. The width or height is reduced one pixel at a time until width/height
        /// is no longer on the wrong side of the ratio. With the default 371x264, one camera gives
        /// 264x264 at x=53, y=0. Two cameras start at 185.5x264; height drops to 185 and width
        /// truncates to 185, giving x=(371-370)/2=0 and y=(264-185)/2=39.
        /// </summary>
        private Rectangle GetCameraRectangle(bool showOneCamera)
        {
            int width = this.Width;
            int height = this.Height;

            float actual_ratio = 1f;
            actual_ratio = float.Parse(actual_ratio.ToString("#0.00"));

            float cameraWidth;
            if (showOneCamera)
                cameraWidth = width;
            else
                cameraWidth = width / 2f;
            float cameraHeight = height;

            if (cameraWidth / cameraHeight > actual_ratio)
            {
                for (; cameraWidth / cameraHeight > actual_ratio; cameraWidth--)
                { }
            }
            else if (cameraWidth / cameraHeight < actual_ratio)
            {
                for (; cameraWidth / cameraHeight < actual_ratio; cameraHeight--)
                { }
            }

            // The cast truncates, so a half-pixel width such as 185.5 becomes 185.
            int cameraWidthInt = (int)cameraWidth;
            int cameraHeightInt = (int)cameraHeight;

            int horizontalStart;
            if (showOneCamera)
                horizontalStart = (width - cameraWidthInt) / 2;
            else
                horizontalStart = (width - (2 * cameraWidthInt)) / 2;
            int verticalStart = (height - cameraHeightInt) / 2;

            return new Rectangle(horizontalStart, verticalStart, cameraWidthInt, cameraHeightInt);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the designer components, then lets the base class dispose the control and its
        /// children, including the cameras added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PlayerStreamX3";
            this.Size = new System.Drawing.Size(371, 264);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
