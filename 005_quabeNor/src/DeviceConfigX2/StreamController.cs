/*
 * Chooses which of three stream players is live and retries until the stream starts. Setting
 * IpAddress builds the camera addresses for all players and turns checking on. DoStream then stops
 * the other players and starts the chosen one. Until the first success after each address change,
 * it raises StreamStarted with the result and retries every 500 ms through the timer when the
 * start fails. Zoom and CloseZoom go to the player chosen by the last DoStream.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using quabeNor.DeviceInstallX2;

namespace quabeNor.DeviceConfigX2
{
    class StreamController : IDisposable
    {
        public event EventHandler<StatusEventArgs> StreamStarted;

        // Port Cameras
        private const string PortCamera0 = "9092";
        private const string PortCamera1 = "9091";

        // Video Players
        private PlayerStreamX2 PlayerCam0, PlayerCam1, PlayerCamBoth;

        // Check for Stream
        private Timer streamTimer;

        /// <summary>
        /// True until a start succeeds; each non-empty IpAddress resets it so the next attempt
        /// reports again.
        /// </summary>
        private bool checkStartStream = true;

        public string IpAddress
        {
            set
            {
                string ip = value;
                // An empty address turns checking off, so DoStream does nothing until a real
                // address is set.
                if (ip == string.Empty)
                {
                    checkStream = false;
                    streamTimer.Stop();
                    return;
                }

                // Camera 0 streams on port 9092 and camera 1 on port 9091 of the same host, for
                // the single players and the combined player alike.
                string streamCamWide = "tcp://" + ip + ":" + PortCamera0;
                string streamCamNormal = "tcp://" + ip + ":" + PortCamera1;

                PlayerCam0.NetworkStreamCamera0 = streamCamWide;
                PlayerCam1.NetworkStreamCamera1 = streamCamNormal;

                PlayerCamBoth.NetworkStreamCamera0 = streamCamWide;
                PlayerCamBoth.NetworkStreamCamera1 = streamCamNormal;
                checkStream = true;
                checkStartStream = true;
                // Stopping the timer leaves the next attempt to an explicit DoStream call.
                streamTimer.Stop();
            }
        }

        /// <summary>
        /// Defaults to Camera0, so Zoom before any DoStream targets PlayerCam0.
        /// </summary>
        private PlayerStreamX2.CameraDisplayType activePlayer;
        private bool checkStream;
        
        public StreamController(PlayerStreamX2 PlayerCam0, PlayerStreamX2 PlayerCam1, 
            PlayerStreamX2 PlayerCamBoth)
        {
            this.PlayerCam0 = PlayerCam0;
            this.PlayerCam1 = PlayerCam1;
            this.PlayerCamBoth = PlayerCamBoth;
            // Each player builds its camera controls here: PlayerCam0 holds only camera 0,
            // PlayerCam1 only camera 1, and PlayerCamBoth holds both.
            this.PlayerCam0.DisplayType = PlayerStreamX2.CameraDisplayType.Camera0;
            this.PlayerCam1.DisplayType = PlayerStreamX2.CameraDisplayType.Camera1;
            this.PlayerCamBoth.DisplayType = PlayerStreamX2.CameraDisplayType.BothCameras;

            // A Windows Forms timer, so retries run on the UI thread that owns the players.
            streamTimer = new Timer();
            streamTimer.Tick += CheckStream;
            streamTimer.Interval = 500; // ms
        }

        public void Dispose()
        {
            // Clearing checkStream makes any later DoStream call return at once.
            checkStream = false;
            streamTimer.Stop();
            streamTimer.Dispose();
        }

        public void DoStream(PlayerStreamX2.CameraDisplayType activePlayer)
        {
            if (!checkStream)
                return;

            // While the attempt runs, checking is switched off and the timer is halted;
            // checkStream is restored at the end, and the timer is restarted only on a failed
            // start.
            checkStream = false;
            streamTimer.Stop();
            this.activePlayer = activePlayer;

            bool started = DoStream();
            if (checkStartStream)
            {
                if (StreamStarted != null)
                    StreamStarted(this, new StatusEventArgs(started));

                // A failed first attempt restarts the retry timer. Once a start succeeds, no more
                // events are raised and no more retries are scheduled until the address changes.
                if (!started)
                    streamTimer.Start();
                            
                else
                    checkStartStream = false;
            }

            checkStream = true;
        }



        public void Zoom(Rectangle ZoomRectangle, Rectangle FrameRectangle)
        {
            if (activePlayer == PlayerStreamX2.CameraDisplayType.Camera0)
                PlayerCam0.Zoom(ZoomRectangle, FrameRectangle);
            else if (activePlayer == PlayerStreamX2.CameraDisplayType.Camera1)
                PlayerCam1.Zoom(ZoomRectangle, FrameRectangle);
            else if (activePlayer == PlayerStreamX2.CameraDisplayType.BothCameras)
                PlayerCamBoth.Zoom(ZoomRectangle, FrameRectangle);
        }

        public void CloseZoom()
        {
            if (activePlayer == PlayerStreamX2.CameraDisplayType.Camera0)
                PlayerCam0.CloseZoom();
            else if (activePlayer == PlayerStreamX2.CameraDisplayType.Camera1)
                PlayerCam1.CloseZoom();
            else if (activePlayer == PlayerStreamX2.CameraDisplayType.BothCameras)
                PlayerCamBoth.CloseZoom();
        }

        private bool DoStream()
        {
            if (activePlayer == PlayerStreamX2.CameraDisplayType.Camera0)
            {
                PlayerCam1.StopStream();
                PlayerCamBoth.StopStream();
                PlayerCam0.StartStream();
            }
            else if (activePlayer == PlayerStreamX2.CameraDisplayType.Camera1)
            {
                PlayerCam0.StopStream();
                PlayerCam1.StartStream();
                PlayerCamBoth.StopStream();
            }
            else if (activePlayer == PlayerStreamX2.CameraDisplayType.BothCameras)
            {
                PlayerCam0.StopStream();
                PlayerCam1.StopStream();
                PlayerCamBoth.StartStream();
            }

            // Some delay necessary to determine if player is playing or not
            System.Threading.Thread.Sleep(100);

            bool started0 = PlayerCam0.IsPlaying;
            bool started1 = PlayerCam1.IsPlaying;
            bool startedBoth = PlayerCamBoth.IsPlaying;
            // Any player that reports playback counts as started, not only the chosen one.
            if (started0 || started1)
                return true;
            else
                return startedBoth;
        }

        private void CheckStream(Object sender, EventArgs e)
        {
            // Retries with the player chosen last.
            DoStream(activePlayer);
        }
    }
}
