using System;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.Declarations.Players;

namespace quaviVia.VLC.Declarations
{
    /// <summary>
    /// One libVLC instance: creates the players and the media that they play.
    /// </summary>
    public interface IMediaPlayerFactory : IDisposable
    {
        /// <summary>
        /// Creates a player of the requested interface (IVideoPlayer, IDiskPlayer).
        /// </summary>
        T CreatePlayer<T>() where T : IPlayer;

        /// <summary>
        /// Creates a media: IMediaFromFile takes a file path, IMedia a network location
        /// (tcp://, http://, file:///...). The options are libVLC media options (":network-caching=0").
        /// </summary>
        T CreateMedia<T>(string input, params string[] options) where T : IMedia;
    }
}
