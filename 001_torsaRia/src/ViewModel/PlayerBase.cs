/*
 * Abstract wrapper over a PlayerControl, shared by the player view models. It forwards settings to
 * the control. It loads valid Events into the control along with their serial number, type and
 * date. It opens the modal export dialog either on request or when the control raises
 * OnLaunchExportFromOutside. Subclasses add cleanup through OnDispose.
 */
using quaviVia.Events;
using quaviVia.ExportMovie;
using quaviVia.Player;
using quaviVia.Player.Notes;
using torsaRia.Model;
using torsaRia.View;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace torsaRia.ViewModel
{
    internal abstract class PlayerBase : IDisposable
    {
        #region Fields
        //Classes
        private PlayerControl player;
        #endregion Fields

        #region Properties
        public PlayerMap PlayerMap { set { player.PlayerMap = value; } }
        public PlayerSpeed PlayerSpeed { set { player.PlayerSpeed = value; } }
        public PlayerGforce PlayerGforce { set { player.PlayerGforce = value; } }

        public bool useMiles { set { player.useMiles = value; } }
        public bool addAudio { set { player.addAudio = value; } }
        public bool showInsideMovie { set { player.showInsideMovie = value; } }
        public bool snapshotMap { set { if (player != null) { player.snapshotMap = value; } } }
        public bool snapshotGraphicSpeed { set { player.snapshotGraphicSpeed = value; } }
        public bool addStatistics { get { return player.addStatistics; } set { player.addStatistics = value; } }

        public PlayerControl.PlayerEventType playerEventType { get { return player.playerEventType; } }
        #endregion Properties

        #region Constructor
        protected PlayerBase(PlayerControl player)
        {
            this.player = player;

            // Exports started from inside the control are routed to LoadExport(Event).
            player.OnLaunchExportFromOutside += new OnLaunchExportFromOutsideHandler(LoadExport);
        }
        #endregion Constructor

        #region Functions
        /// <summary>
        /// A null or invalid event is silently ignored. The metadata and allowExport are set before
        /// the path is loaded, so the control has them when loading starts.
        /// </summary>
        public void LoadEvent(Event myEvent)
        {
            if (myEvent == null)
            {
                return;
            }

            if (!myEvent.IsValid)
            {
                return;
            }

            player.serialNumber = myEvent.SerialNumber;
            player.eventType = myEvent.EventType;
            player.eventDate = myEvent.RecordDate;
            player.allowExport = true;

            player.LoadEvent(myEvent.EventPath);
        }

        public void LoadExport(Event myEvent)
        {
            if (myEvent == null)
            {
                return;
            }
            if (!myEvent.IsValid)
            {
                return;
            }
            // Passes no player notes to the export dialog.
            LoadExport(myEvent.EventPath, true, null);
        }

        private void LoadExport(string eventPath, bool allowExport, List<PlayerNote> PlayerNotes)
        {
            // Modal; the export form is disposed when it closes.
            using (FormExport exportSelection = new FormExport())
            {
                exportSelection.eventPath = eventPath;
                exportSelection.PlayerNotes = PlayerNotes;
                exportSelection.ShowDialog();
            }
        }

        /// <summary>
        /// The base OnDispose does nothing, so only a subclass's override adds any cleanup.
        /// </summary>
        public void Dispose()
        {
            OnDispose();
        }
        #endregion Functions

        #region Overrides
        protected virtual void OnDispose()
        {
        }
        #endregion Overrides
    }
}
