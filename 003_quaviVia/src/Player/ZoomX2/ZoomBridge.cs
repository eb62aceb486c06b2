using System;
using System.Drawing;

namespace quaviVia.Player.ZoomX2
{
    /// <summary>
    /// Zoom of one X2 camera, handed to whoever shows the zoom window: Zoom crops the camera's
    /// video to the part of the frame selected, Close ends the zoom.
    /// </summary>
    public class ZoomBridge
    {
        private readonly Action<int, Rectangle, Rectangle> zoom;
        private readonly Action close;

        internal ZoomBridge(int camera, Action<int, Rectangle, Rectangle> zoom, Action close)
        {
            Camera = camera;
            this.zoom = zoom;
            this.close = close;
        }

        public int Camera { get; private set; }
        public bool IsClosed { get; private set; }

        /// <summary>Zoom percent on zoomRectangle, a part of a frame shown at frameRectangle.</summary>
        public void Zoom(int percent, Rectangle zoomRectangle, Rectangle frameRectangle)
        {
            if (!IsClosed) zoom(percent, zoomRectangle, frameRectangle);
        }

        public void Close()
        {
            if (IsClosed) return;
            IsClosed = true;
            close();
        }
    }
}
