/*
 * Shows a network video stream inside a Windows Forms panel through a VLC-style media player
 * library. CameraX2 is a black panel that creates a CameraStreamX2, gives it the panel's window
 * handle and forwards its public calls to it. CameraStreamX2 builds the factory and player on the
 * first StartStream and builds new media on each start. The isPlaying flag turns true only when
 * the player's playing event fires, so zoom and snapshot calls do nothing until playback has
 * really begun.
 */
using System.Drawing;

namespace quabeNor.DeviceConfigX2
{
  class CameraStreamX2 : System.IDisposable
  {
    /// <summary>
    /// Read only when the player is created, so a handle set after the first StartStream does not
    /// reach the existing player.
    /// </summary>
    private System.IntPtr windowHandle; 
    private string networkStream;
    private bool isPlaying;
    private quaviVia.VLC.Declarations.IMediaPlayerFactory factory;
    private quaviVia.VLC.Declarations.Media.IMedia media;
    private quaviVia.VLC.Declarations.Players.IVideoPlayer player;

    public System.IntPtr WindowHandle
    {
      set { this.windowHandle = value; }
    }

    public string NetworkStream
    {
      set { this.networkStream = value; }
    }

    public bool IsPlaying
    {
      get { return this.isPlaying; }
    }

    public CameraStreamX2()
    {
      this.windowHandle = System.IntPtr.Zero;
      this.networkStream = string.Empty;
    }

    public void StartStream()
    {
      // Cleared before each start and set again only by PlayerPlaying.
      this.isPlaying = false;

      // With no stream address set, nothing is created or played.
      if (this.networkStream == string.Empty)
        return;

      if (this.factory == null)
        this.factory = this.InitFactory();

      if (this.player == null)
        this.player = this.InitPlayer(this.factory);

      // Media from an earlier start is released before the new media is opened, so repeated starts
      // reuse the player and factory but never the media.
      this.DisposeMedia();
      this.media = this.InitMedia(this.factory, this.networkStream);

      this.player.Open(this.media);
      this.player.Play();
    }

    public void StopStream()
    {

      this.isPlaying = false;
      this.StopPlayer();
    }

    public void Zoom(Rectangle ZoomRectangle, Rectangle FrameRectangle)
    {
      if (this.player == null)
        return;
      if (!this.isPlaying)
        return;

      // The size of video track 0 is taken as the source resolution that the crop area is measured
      // in.
      System.Drawing.Size CameraRes = this.player.GetVideoSize(0);
      Rectangle CameraRectangle = new Rectangle(0, 0, CameraRes.Width, CameraRes.Height);

      // Maps panel pixels to video pixels. For a 640-wide frame, a zoom at X=160 with width 320
      // and a 1920-wide video, left is 1920*160/640 = 480 and right is 1920*480/640 = 1440.
      int left = (int)Rescale(0, FrameRectangle.Width, ZoomRectangle.X, 0, CameraRectangle.Width);
      int top = (int)Rescale(0, FrameRectangle.Height, ZoomRectangle.Y, 0, CameraRectangle.Height);
      int right = (int)Rescale(0, FrameRectangle.Width, ZoomRectangle.X + ZoomRectangle.Width, 0, CameraRectangle.Width);
      int bottom = (int)Rescale(0, FrameRectangle.Height, ZoomRectangle.Y + ZoomRectangle.Height, 0, CameraRectangle.Height);

      this.player.CropGeometry.CropArea = Rectangle.FromLTRB(left, top, right, bottom);
      this.player.CropGeometry.Enabled = true;
    }

    public void TakeSnapshot(string path)
    {
      if (this.player == null)
        return;
      if (!this.isPlaying)
        return;

      this.player.TakeSnapShot(0, path);
    }

    public void CloseZoom()
    {
      if (this.player == null)
        return;
      if (!this.isPlaying)
        return;

      this.player.CropGeometry.Enabled = false;
    }

    public void Dispose()
    {
      // The stream is stopped before the player is disposed, and the player is released before the
      // media and factory it was built from.
      this.StopStream();
      this.DisposePlayer();
      this.DisposeMedia();
      this.DisposeFactory();

      this.windowHandle = System.IntPtr.Zero;
    }

    #region Private mehods

    private void StopPlayer()
    {
      if (this.player != null)
        this.player.Stop();
    }

    #region Factory & player & media methods

    private quaviVia.VLC.Declarations.IMediaPlayerFactory InitFactory()
    {
      quaviVia.VLC.Declarations.IMediaPlayerFactory factory = new quaviVia.VLC.Implementation.MediaPlayerFactory(false, false);
      return factory;
    }

    private quaviVia.VLC.Declarations.Players.IVideoPlayer InitPlayer(
      quaviVia.VLC.Declarations.IMediaPlayerFactory factory)
    {
      quaviVia.VLC.Declarations.Players.IVideoPlayer player = factory.CreatePlayer<quaviVia.VLC.Declarations.Players.IVideoPlayer>();

      // This handler is the only place isPlaying becomes true.
      player.Events.PlayerPlaying += this.PlayerPlaying;
      player.WindowHandle = this.windowHandle;
      return player;
    }

    private void PlayerPlaying(object sender, System.EventArgs e)
    {
      this.isPlaying = true;
    }

    private quaviVia.VLC.Declarations.Media.IMedia InitMedia(
      quaviVia.VLC.Declarations.IMediaPlayerFactory factory, string networkStream)
    {
      quaviVia.VLC.Declarations.Media.IMedia media = factory.CreateMedia<quaviVia.VLC.Declarations.Media.IMedia>(networkStream);
      // Sets the network caching option to zero to keep delay on the live stream low.
      media.AddOptions(new string[] { ":network-caching=0" });
      return media;
    }

    private void DisposePlayer()
    {
      if (this.player != null)
      {
        this.player.Dispose();
        this.player = null;
      }
    }

    private void DisposeMedia()
    {
      if (this.media != null)
      {
        this.media.Dispose();
        this.media = null;
      }
    }

    private void DisposeFactory()
    {
      if (this.factory != null)
      {
        this.factory.Dispose();
        this.factory = null;
      }
    }

    #endregion

    private static float Rescale(float minScale1, float maxScale1, float valScale1, float minScale2, float maxScale2)
    {
      // Linear map from one range to another. A zero-width or zero-height frame makes the divisor
      // zero.
      var newval = minScale2 + (((maxScale2 - minScale2) * (valScale1 - minScale1)) / (maxScale1 - minScale1));
      return newval;
    }

    #endregion
  }

  class CameraX2 : System.Windows.Forms.Panel
  {

    CameraStreamX2 camera;

    public string NetworkStream
    {
      set { camera.NetworkStream = value; }
    }

    public bool IsPlaying
    {
      get { return camera.IsPlaying; }
    }

    public CameraX2()
    {
      this.BackColor = Color.Black;
      this.camera = new CameraStreamX2();

      // Reading Handle creates the panel's native window, so the player has a window to draw into
      // before any stream starts.
      this.camera.WindowHandle = this.Handle;
    }

    protected override void Dispose(bool disposing)
    {
      // Runs whether disposing is true or false, so the camera's player, media and factory are
      // released before the panel itself.
      this.camera.Dispose();
      base.Dispose(disposing);
    }

    public void StartStream()
    {
      this.camera.StartStream();
    }

    public void StopStream()
    {
      this.camera.StopStream();
    }

    public void Zoom(Rectangle ZoomRectangle, Rectangle FrameRectangle)
    {
      this.camera.Zoom(ZoomRectangle, FrameRectangle);
    }

    public void CloseZoom()
    {
      this.camera.CloseZoom();
    }

    public void TakeSnapshot(string path)
    {
      this.camera.TakeSnapshot(path);
    }
  }
}
