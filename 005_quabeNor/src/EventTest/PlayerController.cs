/*
 * Steps a player control through a list of events, one at a time. Play takes the list and shows
 * the first event, and PlayPrev and PlayNext move a one-based index that is clamped to the list.
 * Each load raises OnDisplayEventPath with the file path, then passes the serial number, event
 * type and date to the player before loading the file. The write-only properties forward settings
 * straight to the player given to the constructor. Disposing can delete the whole download folder
 * in the background.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using quaviVia.Player;
using quaviVia.Settings;

namespace quabeNor.EventTest
{
    class PlayerController : IDisposable
    {
        #region Events
        public delegate void OnDisplayEventPathHandler(String eventPath);
        public event OnDisplayEventPathHandler OnDisplayEventPath;

        #endregion

        #region Private Atributes
        private List<Event> EventList = new List<Event>();
        /// <summary>
        /// One-based position of the loaded event; the list entry used is currentIndex - 1.
        /// </summary>
        private int currentIndex = 1;
        private Boolean deleteAllEvents = false;
        #endregion
        #region Properties
        public quaviVia.Player.PlayerMap PlayerMap
        {
            set { player.PlayerMap = value; }
        }
        public quaviVia.Player.PlayerSpeed PlayerSpeed
        {
            set { player.PlayerSpeed = value; }
        }
        public bool useMiles
        {
            set { player.useMiles = value; }
        }
        public bool addAudio
        {
            set { player.addAudio = value; }
        }
        public bool showInsideMovie
        {
            set { player.showInsideMovie = value; }
        }
        public bool snapshotMap
        {
            set { if (player != null) player.snapshotMap = value; }
        }
        public bool snapshotGraphicSpeed
        {
            set { player.snapshotGraphicSpeed = value; }
        }
        public bool addStatistics
        {
            set { player.addStatistics = value; }
            get { return player.addStatistics; }
        }
        public Boolean GetNextEvent
        {
            // True while a later event exists. With 3 events and currentIndex 2 it is true; at 3
            // it is false.
            get { return currentIndex < EventList.Count; }
        }
        public Boolean GetPrevEvent
        {
            get { return currentIndex > 1 && EventList.Count > 0; }
        }
        public Boolean DeleteAllEvents
        {
            set { deleteAllEvents = value; }
        }
        #endregion

        PlayerControl player;
        public PlayerController(PlayerControl player)
        {
            this.player = player;
        }
        /// <summary>
        /// The list passed in is copied, so a later call's Clear does not empty the list the
        /// caller passed earlier. An empty list leaves the player showing whatever it last
        /// loaded.
        /// </summary>
        public void Play(List<Event> _EventList)
        {
            EventList.Clear();
            // Returning here leaves EventList empty, so both navigation properties report false.
            if (_EventList.Count == 0)
                return;
            EventList = new List<Event>(_EventList);
            Play(1);
        }
        public void PlayNext()
        {
            Play(currentIndex + 1);
        }
        public void PlayPrev()
        {
            Play(currentIndex - 1);
        }
        private void Play(int index)
        {
            if (EventList.Count == 0)
                return;
            // Clamps the index into 1..Count. With 4 events, PlayNext from 4 asks for 5 and stays
            // at 4, and PlayPrev from 1 asks for 0 and stays at 1.
            if (index >= EventList.Count)
                currentIndex = EventList.Count;
            else if (index < 1)
                currentIndex = 1;
            else
                currentIndex = index;
            Event _event = this.EventList[this.currentIndex - 1];
            String filePath = GetEventPath(_event);
            if (OnDisplayEventPath != null)
                OnDisplayEventPath(filePath);
            player.serialNumber = _event.SerialNumber;
            player.eventType = _event.EventType;
            player.eventDate = _event.RecordDate;
            player.allowExport = false;
            player.LoadEvent(filePath);
        }

        private static String GetEventPath(Event myEvent)
        {
            // No separator is added after the download setting; only the serial number and the
            // file name get a backslash between them.
            return (PathSettings.Download).GetSettings() + myEvent.SerialNumber + @"\" + myEvent.FileName;
        }
        public void Dispose()
        {
            EventList.Clear();
            // The folder is removed on a thread-pool task, and any failure in DeleteEventsPath is
            // ignored, so Dispose returns before the deletion finishes.
            if (deleteAllEvents)
            {
                Action DeleteEventsTask = () => { DeleteEventsPath(); };
                Task.Factory.StartNew(DeleteEventsTask);
            }
        }
        private void DeleteEventsPath()
        {
            String eventPath = (PathSettings.Download).GetSettings();
            if (Directory.Exists(eventPath))
            {
                try { Directory.Delete(eventPath, true); }
                catch { }
            }
        }
    }
}
