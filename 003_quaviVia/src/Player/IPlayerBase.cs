using System.Drawing;

namespace quaviVia.Player
{
    /// <summary>The moves of an event's video, common to the X1 and X2 engines.</summary>
    internal interface IPlayerVideo
    {
        void Play();
        void Pause();
        void Stop();
        void Seek(int second);
        void SeekFirst();
        void SeekLast();
        void SeekNext();
        void SeekPrevious();
        void SeekNextFrame();
        void SeekPreviousFrame();
        Image GetCurrentImage(int nrCamera, int width, int height);
    }

    /// <summary>Loading and releasing an event, common to the X1 and X2 engines.</summary>
    internal interface IPlayerBase
    {
        PlayerBase.PlaybackSpeedType PlaybackRate { set; }
        void LoadEvent(string eventPath);
        void CleanUp();
    }
}
