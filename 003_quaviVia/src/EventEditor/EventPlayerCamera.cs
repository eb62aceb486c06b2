using jalbeNex.Player;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// Instance of the camera playback from the <see cref="EventPlayer"/>
    /// </summary>
    class EventPlayerCamera : PlayerCV
    {
        /// <summary>
        /// This camera is the main camera of the device
        /// </summary>
        private bool isMainCamera;
        /// <summary>
        /// This camera is the main camera of the device
        /// </summary>
        public bool IsMainCamera { get => isMainCamera; set => isMainCamera = value; }

        /// <summary>
        /// The video was loaded
        /// </summary>
        private bool loaded;
        /// <summary>
        /// The video was loaded
        /// </summary>
        public bool Loaded { get => loaded; }

        /// <summary>
        /// Constructor for <see cref="EventPlayerCamera"/> class
        /// </summary>
        /// <param name="windowName"></param>
        public EventPlayerCamera(string windowName) : base(windowName)
        {
        }

        /// <summary>
        /// Load a specific video resource
        /// </summary>
        /// <param name="videoPath"></param>
        public override void Load(string videoPath)
        {
            // Reset before loading so Loaded stays false until OnVideoLoaded reports this load as
            // complete.
            loaded = false;
            base.Load(videoPath);
        }

        /// <summary>
        /// The load was complete successfully 
        /// </summary>
        protected override void OnVideoLoaded()
        {
            loaded = true;
            base.OnVideoLoaded();
        }
    }
}
