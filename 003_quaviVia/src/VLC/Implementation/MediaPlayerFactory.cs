using System;
using System.Collections.Generic;
using quaviVia.VLC.Declarations;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.Declarations.Players;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// One libVLC instance. Players and media it created keep it alive until they are disposed too.
    /// </summary>
    public class MediaPlayerFactory : IMediaPlayerFactory
    {
        private IntPtr instance;

        /// <param name="showVideoTitle">false keeps libVLC from writing the media's name over the video</param>
        /// <param name="verbose">false keeps libVLC's log quiet</param>
        public MediaPlayerFactory(bool showVideoTitle, bool verbose)
        {
            var args = new List<string>();
            if (!showVideoTitle)
                args.Add("--no-video-title-show");
            if (!verbose)
                args.Add("--quiet");

            instance = LibVlcMethods.libvlc_new(args.Count, args.ToArray());
            if (instance == IntPtr.Zero)
                throw new InvalidOperationException("libVLC could not be started");
        }

        public T CreatePlayer<T>() where T : IPlayer
        {
            if (!typeof(T).IsAssignableFrom(typeof(DiskPlayer)))
                throw new ArgumentException("No player implements " + typeof(T).Name);

            return (T)(object)new DiskPlayer(instance);
        }

        public T CreateMedia<T>(string input, params string[] options) where T : IMedia
        {
            BasicMedia media = typeof(T) == typeof(IMediaFromFile)
                ? new MediaFromFile(instance, input)
                : new BasicMedia(LibVlcMethods.libvlc_media_new_location(instance, input));
            media.AddOptions(options);

            return (T)(object)media;
        }

        public void Dispose()
        {
            if (instance != IntPtr.Zero)
            {
                LibVlcMethods.libvlc_release(instance);
                instance = IntPtr.Zero;
            }
        }
    }
}
