/*
 * PlayerBase subclass for the save step after editing. It loads the written file into the player,
 * then either copies it to a chosen folder under the same name or overwrites the original.
 * EventSaved carries the final path and is raised only after a copy succeeds. Failures come back
 * as message strings instead of exceptions.
 */
using quaviVia.Player;
using torsaRia.Model;
using System;
using System.IO;

namespace torsaRia.ViewModel
{
    class EventEditorSave : PlayerBase
    {
        #region Fields

        //Events
        public event EventHandler<EventSavedArgs> EventSaved;

        //Variables
        private string originalEventPath;
        /// <summary>
        /// The edited file; originalEventPath is the file it came from. Both must be set before the
        /// save methods are used.
        /// </summary>
        private string savedEventPath;
        #endregion Fields

        #region Properties
        //Variables
        public string OriginalEventPath { set { originalEventPath = value; } }
        public string SavedEventPath { set { savedEventPath = value; } }
        #endregion Properties

        #region Constructors
        public EventEditorSave(PlayerControl player)
            : base(player)
        {
        }
        #endregion Constructors

        #region Functions
        /// <summary>
        /// Built without extraction; base.LoadEvent ignores an invalid event, so a missing file
        /// shows nothing.
        /// </summary>
        public void LoadEvent()
        {
            if (string.IsNullOrEmpty(savedEventPath))
            {
                return;
            }

            Event myEvent = Event.CreateEvent(savedEventPath);
            base.LoadEvent(myEvent);
        }

        /// <summary>
        /// Saves an edited event in the specified folder
        /// </summary>
        /// <param name="folder">The destination folder</param>
        /// <param name="error">Returns an error</param>
        /// <returns>Returns if the save was successfull or not</returns>
        public bool SaveEvent(string folder, out string error)
        {
            error = string.Empty;

            string fileName = string.Empty;
            try
            {
                // FileInfo throws for an empty or malformed path, and that is turned into an error
                // message here.
                fileName = new FileInfo(savedEventPath).Name;
            }
            catch (Exception e)
            {
                error = "Unable to save event !" + Environment.NewLine;
                error = error + "Error: " + e.Message;

                return false;
            }

            string dest_folder = folder;
            // A trailing separator is added so the file name is not joined onto the folder name;
            // e.g. C:\out plus a.ev gives C:\out\a.ev. An empty folder is left as is.
            if (dest_folder.Length > 0 && dest_folder[dest_folder.Length - 1] != Path.DirectorySeparatorChar)
            {
                dest_folder += Path.DirectorySeparatorChar;
            }

            string destEventPath = dest_folder + fileName;
            // Compared ignoring case, so "C:\Out\a.ev" matches "c:\out\A.EV" and the save is
            // refused instead of copying over the original.
            if (destEventPath.ToLower().Equals(originalEventPath.ToLower()))
            {
                error = "The new event path is the same with the original event !" + Environment.NewLine;
                error = error + "Please select a different folder.";

                return false;
            }

            try
            {
                // The true argument replaces any existing file at the destination.
                File.Copy(savedEventPath, destEventPath, true);
            }
            catch (Exception e)
            {
                error = "Unable to save event !" + Environment.NewLine;
                error = error + "Error: " + e.Message;

                return false;
            }

            if (EventSaved != null)
            {
                EventSaved(this, new EventSavedArgs(destEventPath));
            }

            return true;
        }

        /// <summary>
        /// Copies the edited file onto the original, replacing it; unlike SaveEvent, no same-path
        /// check is made here.
        /// </summary>
        public bool OverwriteEvent(out string error)
        {
            error = string.Empty;

            try
            {
                File.Copy(savedEventPath, originalEventPath, true);
            }
            catch (Exception e)
            {
                error = "Unable to save event !" + Environment.NewLine;
                error = error + "Error: " + e.Message;

                return false;
            }

            if (EventSaved != null)
            {
                EventSaved(this, new EventSavedArgs(originalEventPath));
            }

            return true;
        }
        #endregion Functions
    }

    /// <summary>
    /// Carries the path where the event ended up: the destination for SaveEvent, the original for
    /// OverwriteEvent.
    /// </summary>
    public class EventSavedArgs : EventArgs
    {
        #region Properties
        public string eventPath { get; private set; }
        #endregion Properties

        #region Constructors
        public EventSavedArgs(string eventPath)
        {
            this.eventPath = eventPath;
        }
        #endregion Constructors
    }
}
