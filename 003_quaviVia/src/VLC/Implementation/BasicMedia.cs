using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using quaviVia.VLC.Declarations;
using quaviVia.VLC.Declarations.Events;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// A libVLC media at a location (MRL).
    /// </summary>
    internal class BasicMedia : IMedia
    {
        private readonly MediaEvents events;

        public IntPtr Handle { get; private set; }

        public IMediaEvents Events
        {
            get { return events; }
        }

        public BasicMedia(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new ArgumentException("libVLC could not create the media");

            Handle = handle;
            events = new MediaEvents(this);
        }

        public void AddOptions(IEnumerable<string> options)
        {
            foreach (var option in options)
                LibVlcMethods.libvlc_media_add_option(Handle, option);
        }

        public void Parse(bool aSync)
        {
            if (aSync)
                LibVlcMethods.libvlc_media_parse_with_options(Handle, 0, -1);
            else
                LibVlcMethods.libvlc_media_parse(Handle);
        }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
            {
                events.Detach();
                LibVlcMethods.libvlc_media_release(Handle);
                Handle = IntPtr.Zero;
            }
        }

        private class MediaEvents : EventManager, IMediaEvents
        {
            private readonly BasicMedia media;

            public event EventHandler<MediaStateChange> StateChanged;

            public MediaEvents(BasicMedia media)
                : base(LibVlcMethods.libvlc_media_event_manager(media.Handle), LibVlcEventType.MediaStateChanged)
            {
                this.media = media;
            }

            protected override void OnEvent(LibVlcEventType type, IntPtr data)
            {
                var handler = StateChanged;
                if (handler != null)
                    handler(media, new MediaStateChange((MediaState)Marshal.ReadInt32(data)));
            }
        }
    }

    /// <summary>
    /// A libVLC media read from a local file path.
    /// </summary>
    internal class MediaFromFile : BasicMedia, IMediaFromFile
    {
        public MediaFromFile(IntPtr instance, string path)
            : base(LibVlcMethods.libvlc_media_new_path(instance, path))
        {
        }
    }
}
