/*
 * Event data carrying an integer progress value that is fixed at construction and exposed
 * read-only through Progress.
 */
using System;
using jalbeNex.PlayerActions;

namespace jalbeNex.Player
{
    public class SaveVideoProgressArgs : EventArgs
    {
        internal SaveVideoProgressArgs(int progress)
        {
            this.progress = progress;
        }

        private int progress;

        public int Progress
        {
            get
            {
                return progress;
            }
        }
    }
}
