/*
 * Wraps an optional progress event handler, so extraction code can report progress and status text
 * without checking for a subscriber. It also remembers the last progress value, so a status-only
 * update can repeat it.
 */
using System;
namespace quaviVia.Extract.Events
{
    /// <summary>
    /// Carries one progress value and its status text to a subscriber.
    /// </summary>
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
    internal class ExtractorProgress
    {
        #region VARIABLES
        /// <summary>
        /// When this is null, reporting is off and both WriteProgress overloads do nothing.
        /// </summary>
        private EventHandler<ExtractorEventArgs> Progress;
        private int progress;
        #endregion
        #region GET
        public bool runProgress
        {
            get
            {
                return this.Progress == null ? false : true;
            }
        }
        #endregion
        #region CONSTRUCTORS
        public ExtractorProgress(EventHandler<ExtractorEventArgs> Progress)
        {
            this.Progress = Progress;
            this.progress = 0;
        }
        #endregion
        #region FUNCTIONS
        public void WriteProgress(int progress, string status)
        {
            if (this.Progress != null)
            {
                this.progress = progress;
                this.Progress(this, new ExtractorEventArgs(progress, status));
            }
        }
        /// <summary>
        /// Repeats the last progress value sent while a handler was set, starting from 0.
        /// </summary>
        public void WriteProgress(string status)
        {
            this.WriteProgress(this.progress, status);
        }
        #endregion
    }
}
