using System;
using System.Collections.Generic;
using System.Drawing;
using quaviVia.Gps;
using quaviVia.Player.Notes;
using quaviVia.Player.ZoomX2;

namespace quaviVia.Player
{
    public delegate void OnPausedHandler();
    public delegate void OnStartPlayHandler();
    public delegate void OnPlayHandler(int currentSecond, int totalSeconds, GpsLine gpsLine);
    public delegate void OnSeekHandler(int second);
    public delegate void OnLaunchExportFromOutsideHandler(string eventPath, bool allowExport, List<PlayerNote> playerNotes);
    public delegate void OnLaunchEmailFromOutsideHandler(string eventPath, List<PlayerNote> playerNotes);
    public delegate void OnLaunchZoomX2FromOutsideHandler(ZoomBridge zoom);
    internal delegate void OnPlayCamerasHandler(object sourceCamera1, object sourceCamera0, string cameraText);
    internal delegate void OnPlayCameraHandler(object sourceCamera, int nrCamera, string cameraText);
    internal delegate Image OnRequestCameraImageHandler(int nrCamera, int width, int height);

    /// <summary>The g-force axes, named as the chart's series.</summary>
    public enum GforceType { X, Y, Z }

    /// <summary>The constant lines of the g-force chart.</summary>
    public enum GforceLineType { Impact, Current, TriggerPositive, TriggerNegative }

    /// <summary>A frame of the frame-grabbing player.</summary>
    public class FrameChangedEventArgs : EventArgs
    {
        public FrameChangedEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; private set; }
    }

    /// <summary>The player stopped answering while it played.</summary>
    public class DeadlockEventArgs : EventArgs
    {
        public DeadlockEventArgs(string eventPath) { EventPath = eventPath; }
        public string EventPath { get; private set; }
    }

    /// <summary>A request from the camera menu to open the image effects of a camera.</summary>
    public class EffectsArgs : EventArgs
    {
        public EffectsArgs(int camera, bool isX1Player, object imageAdjust) { Camera = camera; IsX1Player = isX1Player; ImageAdjust = imageAdjust; }
        public int Camera { get; private set; }
        public bool IsX1Player { get; private set; }
        public object ImageAdjust { get; private set; }
    }

    /// <summary>A request from the camera menu to sharpen the current image of a camera.</summary>
    public class ImageUnsharpArgs : EventArgs
    {
        public ImageUnsharpArgs(int camera, Image image) { Camera = camera; Image = image; }
        public int Camera { get; private set; }
        public Image Image { get; private set; }
    }

    /// <summary>A request from the camera menu to work on the current image of a camera.</summary>
    public class PlayerCustomImageArgs : EventArgs
    {
        public PlayerCustomImageArgs(int camera, Image image) { Camera = camera; Image = image; }
        public int Camera { get; private set; }
        public Image Image { get; private set; }
    }
}
