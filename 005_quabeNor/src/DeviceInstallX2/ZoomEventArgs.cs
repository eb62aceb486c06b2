/*
 * Event data carrying one zoom factor, set once by the constructor and read-only outside.
 */
using System;

namespace quabeNor.DeviceInstallX2
{
    class ZoomEventArgs : EventArgs
    {
        public float zoomFactor { get; private set; }

        public ZoomEventArgs(float zoomFactor)
        {
            this.zoomFactor = zoomFactor;
        }
    }
}
