/*
 * Coordinates three PlayerStreamX3 views, one per camera and one showing both, so that only the
 * selected view streams, and gathers lens-focus data from the device. IpAddress builds the TCP
 * stream addresses on ports 9000 and 9001 and arms streaming. DoStream then starts the chosen view
 * and raises StreamStarted with the outcome; until a start succeeds, a WinForms timer retries it
 * every 500 ms. LensFocusConfigured snapshots both cameras into the temp folder and reads each
 * camera's focus values from files fetched over Adb. The checkStream flag keeps DoStream idle
 * until an address is set and while a call is still running.
 */
using System;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using quaviVia.Settings;
using quabeNor.DeviceInstallX2;
using quabeNor.DeviceInstallX3;

using static quabeNor.DeviceConfigX3.PlayerStreamX3;

namespace quabeNor.DeviceConfigX3
{
    internal class StreamController : IDisposable
    {
        #region Private Memebers

        private const string PortCamera0 = "9000";

        private const string PortCamera1 = "9001";
        
        /// <summary>
        /// Supplied by the caller. The constructor fixes each view's DisplayType, so PlayerCam0
        /// holds only Camera0, PlayerCam1 only Camera1 and PlayerCamBoth both.
        /// </summary>
        private PlayerStreamX3 PlayerCam0, PlayerCam1, PlayerCamBoth;

        private Adb adb;

        private System.Windows.Forms.Timer streamTimer;
        
        /// <summary>
        /// The last view passed to DoStream; Zoom, CloseZoom, LensFocusConfigured and the timer
        /// retry all act on it. It is Camera0 before any call, as the enum's first member.
        /// </summary>
        private CameraDisplayType activePlayer;
        
        /// <summary>
        /// Only checkStartStream gets the initializer, so checkStream starts false and DoStream
        /// does nothing until IpAddress is set. checkStartStream stays true until a start succeeds.
        /// </summary>
        private bool checkStream, checkStartStream = true;

        #endregion

        #region Public Events and Properties

        public event EventHandler<StatusEventArgs> StreamStarted;

        public string IpAddress 
        {
            set
            {
                if (value == string.Empty)
                {
                    this.checkStream = false; 
                    this.streamTimer.Stop();
                    return;
                }

                string ipCamera0 = "tcp://" + value + ":" + PortCamera0;
                string ipCamera1 = "tcp://" + value + ":" + PortCamera1;

                this.PlayerCam0.NetworkStreamCamera0 = ipCamera0;
                this.PlayerCam1.NetworkStreamCamera1 = ipCamera1;

                this.PlayerCamBoth.NetworkStreamCamera0 = ipCamera0;
                this.PlayerCamBoth.NetworkStreamCamera1 = ipCamera1;

                this.checkStream = true;
                this.checkStartStream = true;

                this.streamTimer.Stop();
            }
        }
        
        /// <summary>
        /// Must be set before LensFocusConfigured, which uses it to request root access and fetch
        /// the parameter files.
        /// </summary>
        public Adb Adb 
        {
            set { adb = value; }
        }

        #endregion

        #region Constructor

        public StreamController(
            PlayerStreamX3 PlayerCam0, 
            PlayerStreamX3 PlayerCam1, 
            PlayerStreamX3 PlayerCamBoth)
        {
            this.PlayerCam0 = PlayerCam0;
            this.PlayerCam1 = PlayerCam1;
            this.PlayerCamBoth = PlayerCamBoth;

            this.PlayerCam0.DisplayType = CameraDisplayType.Camera0;
            this.PlayerCam1.DisplayType = CameraDisplayType.Camera1;
            this.PlayerCamBoth.DisplayType = CameraDisplayType.BothCameras;

            // The WinForms timer ticks on the UI thread and is started only by DoStream after a
            // failed start.
            this.streamTimer = new System.Windows.Forms.Timer();
            this.streamTimer.Tick += CheckStream;
            this.streamTimer.Interval = 500;
        }
        
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Clearing checkStream first makes any later DoStream call return at once once the timer
        /// is gone.
        /// </summary>
        public void Dispose()
        {
            this.checkStream = false;

            this.streamTimer.Stop();
            this.streamTimer.Dispose();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clears checkStream and stops the timer while it works, then sets checkStream back.
        /// StreamStarted is raised on each attempt until one succeeds. A failure restarts the
        /// timer, so CheckStream retries every 500 ms; the first success clears checkStartStream,
        /// after which calls start streams without reporting and never restart the timer.
        /// </summary>
        public void DoStream(CameraDisplayType activePlayer)
        {
            if (!this.checkStream)
                return;

            this.checkStream = false;
            this.streamTimer.Stop();

            this.activePlayer = activePlayer;

            bool success = DoStream();

            if (this.checkStartStream)
            {
                if (this.StreamStarted != null)
                    this.StreamStarted(this, new StatusEventArgs(success));

                if (!success)
                    this.streamTimer.Start();
                else
                    this.checkStartStream = false;
            }
            
            this.checkStream = true;
        }

        /// <summary>
        /// Zoom and CloseZoom reach only the view chosen by the last DoStream.
        /// </summary>
        public void Zoom(Rectangle ZoomRectangle, Rectangle FrameRectangle)
        {
            if (this.activePlayer == CameraDisplayType.Camera0)
                this.PlayerCam0.Zoom(ZoomRectangle, FrameRectangle);

            else if (this.activePlayer == CameraDisplayType.Camera1)
                this.PlayerCam1.Zoom(ZoomRectangle, FrameRectangle);

            else if(this.activePlayer == CameraDisplayType.BothCameras)
                this.PlayerCamBoth.Zoom(ZoomRectangle, FrameRectangle);
        }
        
        public void CloseZoom()
        {
            if (this.activePlayer == CameraDisplayType.Camera0)
                this.PlayerCam0.CloseZoom();

            else if (this.activePlayer == CameraDisplayType.Camera1)
                this.PlayerCam1.CloseZoom();

            else if (this.activePlayer == CameraDisplayType.BothCameras)
                this.PlayerCamBoth.CloseZoom();
        }
        
        /// <summary>
        /// Works only while the both-cameras view is active. A snapshot error deletes the temp
        /// folder and returns false with a message. An error while reading focus parameters only
        /// nulls the four values and still returns true, so a true result can carry null values.
        /// </summary>
        public bool LensFocusConfigured(LensFocusConfiguredArgs args, out string error)
        {
            args.snapshotPathCamera1 = string.Empty;
            args.snapshotPathCamera0 = string.Empty;
            error = string.Empty;

            if (this.activePlayer != CameraDisplayType.BothCameras)
            {
                error = "Please switch to 'Both Cameras' tab";
                return false;
            }

            string pathRoot = PathSettingsExt.GetSettings(PathSettings.temp);
            // Each snapshot name is the temp path followed by in- or out-, a fresh GUID and .png,
            // so repeated calls do not reuse a name.
            args.snapshotPathCamera1 = pathRoot + "in-" + Guid.NewGuid().ToString() + ".png";
            args.snapshotPathCamera0 = pathRoot + "out-" + Guid.NewGuid().ToString() + ".png";

            // Local destinations that are checked with File.Exists after GetStreamingParams
            // returns.
            string remoteFileParamsCamera1 = pathRoot + "camera1";
            string remoteFileParamsCamera0 = pathRoot + "camera0";

            try
            {
                if(!Directory.Exists(pathRoot))
                    Directory.CreateDirectory(pathRoot);
                
                this.PlayerCamBoth.TakeSnapshot(args.snapshotPathCamera1, args.snapshotPathCamera0);

                // TakeSnapshot returns nothing, so the file's existence is the only success check.
                if (!File.Exists(args.snapshotPathCamera1))
                    throw new Exception("Unable to take the snapshot for camera 1");

                if (!File.Exists(args.snapshotPathCamera0))
                    throw new Exception("Unable to take the snapshot for camera 0");
            }
            catch(Exception ex)
            {
                error = "Cannot save the information. Error: " + ex.Message; 

                //Elimino sempre la cartella temp
                if (Directory.Exists(pathRoot))
                {
                    try
                    {
                        Directory.Delete(pathRoot, true);
                    }
                    catch
                    { }
                }

                return false;
            }

            try
            {
                // Root access is requested first, then a fixed five-second wait comes before the
                // fetch, which is given a 60000 timeout argument.
                this.adb.MakeRoot();

                Thread.Sleep(5000);

                this.adb.GetStreamingParams(remoteFileParamsCamera1, remoteFileParamsCamera0, 60000);

                if (!File.Exists(remoteFileParamsCamera1))
                    throw new Exception("Unable to get camera 1 params");

                if (!File.Exists(remoteFileParamsCamera0))
                    throw new Exception("Unable to get camera 0 params");

                string txtParamsCamera1 = File.ReadAllText(remoteFileParamsCamera1);
                string txtParamsCamera0 = File.ReadAllText(remoteFileParamsCamera0);

                // Each file holds max|selected; for example, "12.5|7" gives max 12.5 and selected
                // 7. Invariant culture keeps the dot as the decimal separator under any system
                // locale, and a missing second field throws and lands in the catch.
                string[] arrCamera1 = txtParamsCamera1.Split(new char[] { '|' });
                string[] arrCamera0 = txtParamsCamera0.Split(new char[] { '|' });

                args.maxValueCamera1 = Convert.ToDouble(arrCamera1[0], CultureInfo.InvariantCulture);
                args.selectedValueCamera1 = Convert.ToDouble(arrCamera1[1], CultureInfo.InvariantCulture);

                args.maxValueCamera0 = Convert.ToDouble(arrCamera0[0], CultureInfo.InvariantCulture);
                args.selectedValueCamera0 = Convert.ToDouble(arrCamera0[1], CultureInfo.InvariantCulture);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);

                args.maxValueCamera1 = null;
                args.selectedValueCamera1 = null;

                args.maxValueCamera0 = null;
                args.selectedValueCamera0 = null;
            }

            return true;
        }

        #endregion

        #region Private Methods
        
        /// <summary>
        /// Stops the other two views, starts the chosen one, and waits 100 ms before reading
        /// IsPlaying. The result is true if either single view is playing; otherwise it is the
        /// both-cameras view's state, whichever view was requested.
        /// </summary>
        private bool DoStream()
        {
            if (this.activePlayer == CameraDisplayType.Camera0)
            {
                this.PlayerCam1.StopStream();
                this.PlayerCamBoth.StopStream();
                this.PlayerCam0.StartStream();
            }
            else if (this.activePlayer == CameraDisplayType.Camera1)
            {
                this.PlayerCam0.StopStream();
                this.PlayerCam1.StartStream();
                this.PlayerCamBoth.StopStream();
            }
            else if (this.activePlayer == CameraDisplayType.BothCameras)
            {
                this.PlayerCam0.StopStream();
                this.PlayerCam1.StopStream();
                this.PlayerCamBoth.StartStream();
            }

            Thread.Sleep(100);

            bool s1 = PlayerCam0.IsPlaying, s2 = PlayerCam1.IsPlaying, s3 = PlayerCamBoth.IsPlaying;

            if (!s1 && !s2)
                return s3;

            return true;
        }
        
        /// <summary>
        /// Timer tick handler that retries DoStream with the last chosen view.
        /// </summary>
        private void CheckStream(object sender, EventArgs e)
        {
            DoStream(activePlayer);
        }

        #endregion
    }
}
