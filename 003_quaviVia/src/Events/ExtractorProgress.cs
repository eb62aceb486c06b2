/*
 * Wraps an optional progress handler so callers can report a percentage with status text, or
 * status text alone. It keeps the last reported percentage for status-only updates. When no
 * handler was given, every call does nothing.
 */
using System;

namespace quaviVia.Events
{
    class ExtractorProgress
    {
        private EventHandler<ExtractorEventArgs> Progress;
        private int progress;

        public bool runProgress
        {
            get { return (Progress != null); }
        }

        public ExtractorProgress(EventHandler<ExtractorEventArgs> Progress)
        {
            this.Progress = Progress;
            this.progress = 0;
        }

        public void WriteProgress(int progress, string status)
        {
            if (Progress != null)
            {
                this.progress = progress;
                Progress(this, new ExtractorEventArgs(progress, status));
            }
        }

        /// <summary>
        /// Resends the percentage stored by the last two-argument call, or 0 before any such call,
        /// so status-only updates never move the reported progress.
        /// </summary>
        public void WriteProgress(string status)
        {
            WriteProgress(progress, status);
        }
    }

    public class ExtractorEventArgs : EventArgs
    {
        public int progress { get; private set; }
        public string status { get; private set; }

        public ExtractorEventArgs(int progress, string status)
        {
            this.progress = progress;
            this.status = status;
        }
    }
}
