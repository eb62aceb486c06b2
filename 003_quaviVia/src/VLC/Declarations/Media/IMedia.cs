using System;
using System.Collections.Generic;
using quaviVia.VLC.Declarations.Events;

namespace quaviVia.VLC.Declarations.Media
{
    /// <summary>
    /// A media at a location (MRL) that a player opens.
    /// </summary>
    public interface IMedia : IDisposable
    {
        IMediaEvents Events { get; }

        /// <summary>
        /// Adds libVLC media options, each as ":name=value".
        /// </summary>
        void AddOptions(IEnumerable<string> options);

        /// <summary>
        /// Reads the media's tracks and meta data; with aSync it returns at once.
        /// </summary>
        void Parse(bool aSync);
    }

    /// <summary>
    /// A media read from a local file path.
    /// </summary>
    public interface IMediaFromFile : IMedia
    {
    }
}
