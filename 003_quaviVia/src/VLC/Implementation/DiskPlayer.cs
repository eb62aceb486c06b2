using System;
using System.Drawing;
using System.Runtime.InteropServices;
using quaviVia.VLC.Declarations.Events;
using quaviVia.VLC.Declarations.Filters;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.Declarations.Players;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// A libVLC media player: video into a window or a memory renderer, sound, speed.
    /// </summary>
    internal class DiskPlayer : IDiskPlayer
    {
        private IntPtr player;
        private IntPtr windowHandle;
        private bool mouseInputEnabled = true;
        private readonly PlayerEvents events;
        private readonly CropFilter cropFilter;
        private readonly MemoryRenderer renderer;
        private IMedia media;

        public DiskPlayer(IntPtr instance)
        {
            player = LibVlcMethods.libvlc_media_player_new(instance);
            if (player == IntPtr.Zero)
                throw new InvalidOperationException("libVLC could not create a player");

            events = new PlayerEvents(this);
            cropFilter = new CropFilter(player);
            renderer = new MemoryRenderer(player);
            Adjust = new AdjustFilter(player);
            Marquee = new MarqueeFilter();
        }

        public IMediaPlayerEvents Events
        {
            get { return events; }
        }

        public bool IsPlaying
        {
            get { return LibVlcMethods.libvlc_media_player_is_playing(player) != 0; }
        }

        public float Position
        {
            get { return LibVlcMethods.libvlc_media_player_get_position(player); }
            set { LibVlcMethods.libvlc_media_player_set_position(player, value); }
        }

        public long Time
        {
            get { return LibVlcMethods.libvlc_media_player_get_time(player); }
            set { LibVlcMethods.libvlc_media_player_set_time(player, value); }
        }

        public float PlaybackRate
        {
            get { return LibVlcMethods.libvlc_media_player_get_rate(player); }
            set { LibVlcMethods.libvlc_media_player_set_rate(player, value); }
        }

        public float FPS
        {
            get { return LibVlcMethods.libvlc_media_player_get_fps(player); }
        }

        public int Volume
        {
            get { return LibVlcMethods.libvlc_audio_get_volume(player); }
            set { LibVlcMethods.libvlc_audio_set_volume(player, value); }
        }

        public int AudioTrack
        {
            get { return LibVlcMethods.libvlc_audio_get_track(player); }
            set { LibVlcMethods.libvlc_audio_set_track(player, value); }
        }

        public IntPtr WindowHandle
        {
            get { return windowHandle; }
            set
            {
                windowHandle = value;
                // Under Mono on Linux a control's Handle is an X11 window id.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    LibVlcMethods.libvlc_media_player_set_xwindow(player, (uint)value.ToInt64());
                else
                    LibVlcMethods.libvlc_media_player_set_hwnd(player, value);
            }
        }

        public bool MouseInputEnabled
        {
            get { return mouseInputEnabled; }
            set
            {
                mouseInputEnabled = value;
                LibVlcMethods.libvlc_video_set_mouse_input(player, value ? 1u : 0u);
            }
        }

        public ICropFilter CropGeometry
        {
            get { return cropFilter; }
        }

        public IAdjustFilter Adjust { get; private set; }

        public IMarqueeFilter Marquee { get; private set; }

        public IMemoryRenderer CustomRenderer
        {
            get { return renderer; }
        }

        public void Open(IMedia media)
        {
            // The media is kept while it plays: its event callback (StateChanged) stays reachable
            // while libVLC can still call it.
            this.media = media;
            LibVlcMethods.libvlc_media_player_set_media(player, ((BasicMedia)media).Handle);
        }

        public void Play()
        {
            LibVlcMethods.libvlc_media_player_play(player);
        }

        public void Pause()
        {
            // Pauses without toggling, so a repeated call never resumes playing.
            LibVlcMethods.libvlc_media_player_set_pause(player, 1);
        }

        public void Stop()
        {
            LibVlcMethods.libvlc_media_player_stop(player);
        }

        public void TakeSnapShot(uint stream, string path)
        {
            LibVlcMethods.libvlc_video_take_snapshot(player, stream, path, 0, 0);
        }

        public Size GetVideoSize(uint stream)
        {
            uint width, height;
            if (LibVlcMethods.libvlc_video_get_size(player, stream, out width, out height) != 0)
                return Size.Empty;

            return new Size((int)width, (int)height);
        }

        public void Dispose()
        {
            if (player != IntPtr.Zero)
            {
                events.Detach();
                // Releasing stops the playback, so the renderer's buffer is no longer written.
                LibVlcMethods.libvlc_media_player_release(player);
                player = IntPtr.Zero;
                renderer.Dispose();
            }
        }

        private class PlayerEvents : EventManager, IMediaPlayerEvents
        {
            private readonly DiskPlayer sender;

            public event EventHandler PlayerPlaying;
            public event EventHandler<MediaPlayerTimeChanged> TimeChanged;
            public event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;

            public PlayerEvents(DiskPlayer sender)
                : base(LibVlcMethods.libvlc_media_player_event_manager(sender.player),
                    LibVlcEventType.MediaPlayerPlaying, LibVlcEventType.MediaPlayerTimeChanged, LibVlcEventType.MediaPlayerPositionChanged)
            {
                this.sender = sender;
            }

            protected override void OnEvent(LibVlcEventType type, IntPtr data)
            {
                switch (type)
                {
                    case LibVlcEventType.MediaPlayerPlaying:
                        PlayerPlaying?.Invoke(sender, EventArgs.Empty);
                        break;
                    case LibVlcEventType.MediaPlayerTimeChanged:
                        TimeChanged?.Invoke(sender, new MediaPlayerTimeChanged(Marshal.ReadInt64(data)));
                        break;
                    case LibVlcEventType.MediaPlayerPositionChanged:
                        var position = BitConverter.ToSingle(BitConverter.GetBytes(Marshal.ReadInt32(data)), 0);
                        PlayerPositionChanged?.Invoke(sender, new MediaPlayerPositionChanged(position));
                        break;
                }
            }
        }
    }
}
