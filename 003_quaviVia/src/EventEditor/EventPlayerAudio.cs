using DirectShowLib;
using System;
using System.Runtime.InteropServices;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// Instance of the audio playback from the <see cref="EventPlayer"/>
    /// </summary>
    class EventPlayerAudio : IDisposable
    {
        /// <summary>
        /// Volumes are in hundredths of a decibel as DirectShow's IBasicAudio uses them: 0 is full,
        /// -10000 is silent.
        /// </summary>
        private const int VOLUME_FULL = 0;
        private const int VOLUME_SILENCE = -3000;
        private const int VOLUME_MUTE = -10000;
        /// <summary>
        /// The FilterGraph instance of the audio playback
        /// </summary>
        private FilterGraph fg;
        /// <summary>
        /// The graphBuilder instance of the audio playback
        /// </summary>
        private IGraphBuilder graphBuilder = null;
        /// <summary>
        /// The basicAudio instance of the audio playback
        /// </summary>
        private IBasicAudio basicAudio = null;
        /// <summary>
        /// The mediaControl instance of the audio playback
        /// </summary>
        private IMediaControl mediaControl = null;
        /// <summary>
        /// The mediaSeeking instance of the audio playback
        /// </summary>
        private IMediaSeeking mediaSeeking = null;
        /// <summary>
        /// The mediaPos instance of the audio playback
        /// </summary>
        private IMediaPosition mediaPos = null;

        /// <summary>
        /// The current time of the playback in milliseconds
        /// </summary>
        private double startTime;
        /// <summary>
        /// The current time of the playback in milliseconds
        /// </summary>
        public double StartTime
        {
            get => startTime;
            set
            {
                // Clamped to [0, totalTime - 1]; before Load succeeds totalTime is 0, so any
                // non-negative value becomes -1.
                if (value < 0)
                {
                    startTime = 0;
                }
                else if (value >= totalTime)
                {
                    startTime = totalTime - 1;
                }
                else
                {
                    startTime = value;
                }
            }
        }
        
        /// <summary>
        /// The total time of the audio in milliseconds
        /// </summary>
        private double totalTime;
        /// <summary>
        /// The total time of the audio in milliseconds
        /// </summary>
        public double TotalTime => totalTime;

        /// <summary>
        /// This instance has audio or not
        /// </summary>
        private bool canPlay;
        /// <summary>
        /// The factor of relation between mediaTime and startTime
        /// </summary>
        private long durationFactor;

        /// <summary>
        /// Constructor for <see cref="EventPlayerAudio"/> class
        /// </summary>
        public EventPlayerAudio()
        {
        }

        /// <summary>
        /// Load a specific audio resource
        /// </summary>
        public void Load(string audioPath)
        {
            try
            {
                // The graph is cast to each interface; if the file cannot be rendered the
                // exception sets canPlay false and every other method then does nothing.
                fg = new FilterGraph();
                graphBuilder = fg as IGraphBuilder;
                basicAudio = graphBuilder as IBasicAudio;
                mediaControl = graphBuilder as IMediaControl;
                mediaSeeking = (IMediaSeeking)graphBuilder;
                mediaPos = graphBuilder as IMediaPosition;

                int hr = graphBuilder.RenderFile(audioPath, null);
                DsError.ThrowExceptionForHR(hr);

                double duration;
                mediaPos.get_Duration(out duration);

                long mediaDuration;
                mediaSeeking.GetDuration(out mediaDuration);
                // Media units per second; with a 10 second file of 100,000,000 units the factor is
                // 10,000,000.
                durationFactor = (long)(mediaDuration / duration);
                totalTime = (duration * 1000);
                canPlay = true;
            }
            catch
            {
                canPlay = false;
            }
        }

        /// <summary>
        /// Play the audio file
        /// </summary>
        public void Play()
        {
            if (!canPlay)
            {
                return;
            }

            try
            {
                // Playing from the end first rewinds; Seek is relative to StartTime, so this goes
                // to StartTime, not to zero.
                double time = this.GetCurrentTime();
                if(time >= totalTime)
                {
                    this.Seek(0);
                }
                mediaControl.Run();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pause the audio file
        /// </summary>
        public void Pause()
        {
            if (!canPlay)
            {
                return;
            }

            try
            {
                mediaControl.Pause();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Seek in the audio file
        /// </summary>
        /// <param name="nextTime">Time in milliseconds</param>
        public void Seek(double nextTime)
        {
            if (!canPlay)
            {
                return;
            }

            // nextTime is an offset from StartTime; the sum is clamped to the length of the audio.
            double trueNextTime = startTime + nextTime;

            if (trueNextTime < 0)
            {
                trueNextTime = 0;
            }
            if (trueNextTime > totalTime)
            {
                trueNextTime = totalTime;
            }

            try
            {
                // The graph is stopped, repositioned and left paused, so a seek never resumes
                // playback by itself.
                mediaControl.Stop();
                mediaSeeking.SetPositions(this.GetPosition(trueNextTime), AMSeekingSeekingFlags.AbsolutePositioning, null, AMSeekingSeekingFlags.NoPositioning);
                mediaControl.Pause();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set the volume of the audio playback
        /// </summary>
        /// <param name="audioVolume">Volume from 0 to 100</param>
        public void SetVolume(int audioVolume)
        {            
            if (!canPlay)
            {
                return;
            }

            try
            {
                // The value read here is always overwritten below.
                int trueVolume; basicAudio.get_Volume(out trueVolume);
                if (audioVolume <= 0)
                {
                    trueVolume = VOLUME_MUTE;
                }
                else if (audioVolume >= 100)
                {
                    trueVolume = VOLUME_FULL;
                }
                else
                {
                    int initialValue = VOLUME_SILENCE;
                    int finalValue = VOLUME_FULL;
                    // Integer division gives 30, so 50 maps to -3000 + 1500 = -1500; only 0 or
                    // below is true mute.
                    int factor = (finalValue - initialValue) / 100;

                    trueVolume = initialValue + (factor * audioVolume);
                }
                basicAudio.put_Volume(trueVolume);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Method to release unmanaged resources
        /// </summary>
        public void Dispose()
        {
            // Only the seeking, builder and graph references are released explicitly; the other
            // interfaces are just dropped. Off Windows the graph (the stand-in) is no COM object.
            if(mediaControl != null)
            {
                mediaControl.Pause();
                mediaControl.Stop();
                mediaControl = null;
            }

            if(mediaPos != null)
            {
                mediaPos = null;
            }

            if(basicAudio != null)
            {
                basicAudio = null;
            }

            if(mediaSeeking != null)
            {
                if (Marshal.IsComObject(mediaSeeking)) Marshal.ReleaseComObject(mediaSeeking);
                mediaSeeking = null;
            }

            if(graphBuilder != null)
            {
                if (Marshal.IsComObject(graphBuilder)) Marshal.ReleaseComObject(graphBuilder);
                graphBuilder = null;
            }

            if(fg != null)
            {
                if (Marshal.IsComObject(fg)) Marshal.ReleaseComObject(fg);
                fg = null;
            }
        }

        /// <summary>
        /// Obtain the current position in milliseconds 
        /// </summary>
        /// <returns></returns>
        private double GetCurrentTime()
        {
            if(mediaPos == null)
            {
                return 0;
            }

            double currTime;
            mediaPos.get_CurrentPosition(out currTime);

            return (currTime * 1000);
        }

        /// <summary>
        /// Obtain the current position by the time in milliseconds 
        /// </summary>
        private DsLong GetPosition(double time)
        {
            // A time of 2500 ms becomes 2.5 × durationFactor media units.
            Double seconds = (time / 1000);
            long mediaTime = (long)(seconds * durationFactor);

            return (new DsLong(mediaTime));
        }
    }
}
