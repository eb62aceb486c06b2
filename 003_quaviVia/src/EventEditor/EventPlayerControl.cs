using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.EventEditor.Player
{
    /// <summary>
    /// The instance of the panel for the <see cref="EventPlayerControl"/>
    /// </summary>
    class EventPlayerControl : Panel
    {
        private EventPlayer player;
        /// <summary>
        /// This instance of the player for the <see cref="EventPlayerControl"/>
        /// </summary>
        public EventPlayer Player
        {
            // Setting the player hands it the native handles of both camera panels; the value must
            // not be null.
            set
            {
                //Manda o handle do controle para o renderizador
                player = value;
                
                player.Camera1Handle = this.Camera1.Handle;
                player.Camera0Handle = this.Camera0.Handle;
            }
        }

        /// <summary>
        /// The instance of the panel the cameras 1, 2 or both
        /// </summary>
        private Panel Camera1;
        private Panel Camera0;

        /// <summary>
        /// Constructor for <see cref="EventPlayerControl"/> class
        /// </summary>
        public EventPlayerControl()
        {
            this.BackColor = Color.Black;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            this.Camera1 = InitializeCameraPanel();
            this.Camera0 = InitializeCameraPanel();

            this.Controls.Add(Camera1);
            this.Controls.Add(Camera0);
        }

        /// <summary>
        /// Visually organize the cameras
        /// </summary>
        public void ArrangeCameras()
        {
            // Both panels get the same 16:9 rectangle and sit side by side, Camera0 on the left
            // and Camera1 directly to its right.
            float aspectRatio = 16.0f / 9.0f;
            Rectangle rect = GetCameraRectangle(aspectRatio);

            Camera0.Size = rect.Size;
            Camera1.Size = rect.Size;

            Camera0.Location = rect.Location;
            Camera1.Location = new Point(rect.Location.X + rect.Size.Width, rect.Location.Y);

            // Before a player is set only the panels are resized.
            if(this.player != null)
            {
                player.Camera1Size = rect.Size;
                player.Camera0Size = rect.Size;
            }
        }

        /// <summary>
        /// Occurs when the control has been resized
        /// </summary>
        /// <param name="eventargs"></param>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            ArrangeCameras();
        }

        /// <summary>
        /// Method to release unmanaged resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (player != null)
            {
                // The panel owns the player and disposes it along with itself.
                player.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Create a black panel for a camera
        /// </summary>
        private Panel InitializeCameraPanel()
        {
            Panel localPanel = new Panel();
            localPanel.BackColor = Color.Black;

            return localPanel;
        }

        /// <summary>
        /// Consts the camera rectangle with the defined aspect ratio
        /// </summary>
        /// <param name="aspectRatio"></param>
        private Rectangle GetCameraRectangle(float aspectRatio)
        {
            int width = this.Width;
            int height = this.Height;

            // Each camera gets half the width; the loops shrink the wider side one pixel at a time
            // until the ratio crosses 16:9.
            float fWidth = width / 2f, fHeight = height;

            if (fWidth / fHeight > aspectRatio)
            {
                for (; fWidth / fHeight > aspectRatio; fWidth--) ;
            }
            else if (fWidth / fHeight < aspectRatio)
            {
                for (; fWidth / fHeight < aspectRatio; fHeight--) ;
            }

            int newWidth = (int)fWidth;
            int newHeight = (int)fHeight;

            // Centres the pair: an 800×300 control gives 533×299 per camera at x 0 and y 0, since
            // the integer halves round down.
            int x = ((width - (newWidth * 2)) / 2);
            int y = ((height - newHeight) / 2);

            return new Rectangle(x, y, newWidth, newHeight);
        }
    }
}
