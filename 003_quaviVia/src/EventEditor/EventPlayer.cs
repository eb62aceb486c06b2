/*
 * Extends the base player with an editable list of timed actions. Each action is added, removed,
 * selected, retimed or refreshed both in the actions manager that feeds the grid and on the camera
 * it targets. Once the base reports a loaded event, one global action is added for each media the
 * event contains, and then both cameras are unselected. Most public methods call PauseSafe before
 * touching camera actions. A selection made on either camera is mapped back to its stored
 * PlayerAction and re-raised as ActionSelected. OnDisposing detaches those handlers and disposes
 * the manager.
 */
using System;
using System.Drawing;
using jalbeNex.Player;
using jalbeNex.PlayerActions;
using quaviVia.Settings;
namespace quaviVia.EventEditor.Player
{
    internal class EventPlayer : EventPlayerBase
    {
        #region Event
        /// <summary>
        /// Raised with the stored action when a non-global action is added, or when either camera
        /// reports a selection that matches a stored action.
        /// </summary>
        public event EventHandler<PlayerActionArgs> ActionSelected;
        /// <summary>
        /// Raised after a non-global action that has a camera action is taken off its camera,
        /// whether or not it was also dropped from the data source.
        /// </summary>
        public event EventHandler<PlayerActionArgs> ActionRemoved;
        #endregion

        #region Properties
        public DateTime ReferenceTime { get { return referenceTime; } }
        public SyncList<PlayerAction> ActionsDataSource { get { return actionsManager.DataSource; } } // Para el grid
        #endregion

        private EventPlayerActions actionsManager;
        /// <summary>
        /// Today at 00:00:01, fixed at construction. Every action created by AddAction receives
        /// this same reference time.
        /// </summary>
        private readonly DateTime referenceTime;

        #region MyRegion

        public EventPlayer() : base()
        {
            actionsManager = new EventPlayerActions();
            referenceTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 1);

            // Both cameras feed one handler; OnDisposing removes exactly these two subscriptions.
            Camera1.ActionSelected += OnCameraActionSelected;
            Camera0.ActionSelected += OnCameraActionSelected;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs after the base has picked the main camera and raised Loaded, so Loaded subscribers
        /// see the player before these global actions exist. On success, audio goes on Camera1, the
        /// outside movie on Camera0 and the inside movie on Camera1, each only if found.
        /// </summary>
        protected override void OnEventLoaded(bool loaded)
        {
            base.OnEventLoaded(loaded);

            if (loaded)
            {
                if (FoundAudio)
                    AddAction(ActionType.Audio, CameraType.Camera1);

                if (FoundOutsideMovie)
                    AddAction(ActionType.OutsideView, CameraType.Camera0);

                if (FoundInsideMovie)
                    AddAction(ActionType.InsideView, CameraType.Camera1);

                // Clears selection on both cameras; false means each named camera is cleared
                // itself, not the opposite one.
                UnselectAllActions(CameraType.Camera1, false);
                UnselectAllActions(CameraType.Camera0, false);
            }

        }

        /// <summary>
        /// The base Dispose calls this before it unhooks and disposes the cameras, so the cameras
        /// still exist when these handlers are removed.
        /// </summary>
        protected override void OnDisposing()
        {
            Camera1.ActionSelected -= OnCameraActionSelected;
            Camera0.ActionSelected -= OnCameraActionSelected;

            actionsManager.Dispose();
        }

        #region /* Acciones */
        /// <summary>
        /// Builds the action kind for actionType and places its camera action, when it has one, on
        /// the chosen camera between Start and End. It then stores the action in the manager and
        /// raises ActionSelected for non-global actions. An unlisted type keeps an empty title and
        /// becomes a plain PlayerAction.
        /// </summary>
        public void AddAction(ActionType actionType, CameraType camera)
        {
            PauseSafe();

            string title = string.Empty;
            // Only these three kinds are built as GlobalPlayerAction.
            bool isGlobal = actionType == ActionType.InsideView || actionType == ActionType.OutsideView || actionType == ActionType.Audio;

            if (actionType == ActionType.InsideView)
                title = "Inside View";
            else if (actionType == ActionType.OutsideView)
                title = "Outside View";
            else if (actionType == ActionType.Audio)
                title = "Audio";
            else if (actionType == ActionType.FilterBlur)
                title = "Blur";
            else if (actionType == ActionType.FilterSmooth)
                title = "Smooth";
            else if (actionType == ActionType.VehicleDetection)
                title = "Vehicle Detection";
            else if (actionType == ActionType.LaneDetection)
                title = "Lane Detection";

            PlayerAction action;
            // This is the manager's general last index; blur and smooth actions replace it below
            // with a per-type number.
            int index = actionsManager.GetLastIndex();

            if (isGlobal)
            {
                action = new GlobalPlayerAction(camera, actionType, title, referenceTime, index);
                action.End = TotalTime;
            }
            else if (actionType == ActionType.VehicleDetection)
            {
                // The vehicle detector gets its model path from the path settings; the camera
                // argument is not passed to it.
                string modelPath = PathSettingsExt.GetSettings(PathSettings.HogModelVehicles);
                action = new VehicleDetectionAction(title, referenceTime, modelPath, index);
                action.End = TotalTime;
            }
            else if (actionType == ActionType.LaneDetection)
            {
                action = new LaneDetectionAction(title, referenceTime, index);
                action.End = TotalTime;
            }
            else
            {
                action = new PlayerAction(camera, actionType, title, referenceTime, index);

                if(actionType == ActionType.FilterBlur || actionType == ActionType.FilterSmooth)
                {
                    // Numbering is per type: if the last blur has index 2, the new blur gets 3.
                    int nextIdx = actionsManager.GetLastIndex(actionType) + 1;
                    action.Index = nextIdx;

                    // A filter spans the current truncated second: at 61 500 ms it covers 61 000
                    // to 62 000 ms.
                    if (CurrentSecond < TotalSeconds) 
                    {
                        action.Start = TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds;
                        action.End = TimeSpan.FromSeconds(CurrentSecond + 1).TotalMilliseconds;
                    }
                    else 
                    {
                        // At or past the last whole second the span moves back to the final second
                        // and playback seeks there. With TotalSeconds 90 the filter covers 89 000
                        // to 90 000 ms and the player jumps to 89 000 ms.
                        action.Start = TimeSpan.FromSeconds(TotalSeconds - 1).TotalMilliseconds;
                        action.End = TimeSpan.FromSeconds(TotalSeconds).TotalMilliseconds;
                        SeekTime(TimeSpan.FromSeconds(TotalSeconds - 1).TotalMilliseconds);
                    }
                }
            }

            // An action without a camera action is only stored in the manager.
            if (action.CameraAction != null)
            {
                if (camera == CameraType.Camera1)
                    Camera1.AddAction(action.CameraAction, action.Start, action.End);
                else if (camera == CameraType.Camera0)
                    Camera0.AddAction(action.CameraAction, action.Start, action.End);
            }

            actionsManager.AddAction(action);

            // Global actions are added silently; others are announced right after being stored.
            if (ActionSelected != null && !action.IsGlobal)
                ActionSelected(this, new PlayerActionArgs(action));
        }

        /// <summary>
        /// Returns without doing anything, and raises nothing, for global actions and for actions
        /// with no camera action. When removeFromDataSource is false the action leaves its camera
        /// but stays in the manager's list.
        /// </summary>
        public void RemoveAction(PlayerAction action, bool removeFromDataSource)
        {
            if (action.CameraAction == null) return;
            if (action.IsGlobal) return;

            PauseSafe();

            if (action.Camera == CameraType.Camera1)
                Camera1.RemoveAction(action.CameraAction);
            else if (action.Camera == CameraType.Camera0)
                Camera0.RemoveAction(action.CameraAction);

            if (removeFromDataSource)
                actionsManager.RemoveAction(action);

            if (ActionRemoved != null)
                ActionRemoved(this, new PlayerActionArgs(action));
        }

        /// <summary>
        /// Removes the action the manager returns for this type, including from the data source.
        /// Nothing happens if none is found, and the overload ignores global types.
        /// </summary>
        public void RemoveAction(ActionType actionType)
        {
            PlayerAction action = actionsManager.GetAction(actionType);
            if (action == null) return;

            RemoveAction(action, true);
        }

        /// <summary>
        /// Only forwards the selection to the camera holding the action; this method raises no
        /// event itself.
        /// </summary>
        public void SelectAction(PlayerAction action)
        {
            if (action.CameraAction == null) return;

            PauseSafe();

            if (action.Camera == CameraType.Camera1)
                Camera1.SelectAction(action.CameraAction);
            else if (action.Camera == CameraType.Camera0)
                Camera0.SelectAction(action.CameraAction);
        }

        /// <summary>
        /// Both bounds are inclusive. With Start 5 000 and End 6 000, a current time of 6 000 only
        /// pauses, while 6 001 seeks back to 5 000.
        /// </summary>
        public void RefreshAction(PlayerAction action)
        {
            if (action.CameraAction == null) return;
            bool insideAction = CurrentTime >= action.Start && CurrentTime <= action.End;

            if (insideAction)
                PauseSafe(); // PAra que refresque la imagen de la parte que va a filtrar. El seek tambien refresca la ventana, pero es mas lento
            else
                SeekTime(action.Start); // El refresco lo provoca el evento NewFrame en los eventPlayerActions, el location ya tiene el nuevo valor

            action.CameraAction.Refresh();
        }
        #endregion

        /// <summary>
        /// With reverseCamera true the other camera is cleared: passing Camera1 unselects Camera0.
        /// </summary>
        public void UnselectAllActions(CameraType camera, bool reverseCamera)
        {
            PauseSafe();

            if(!reverseCamera)
            {
                if (camera == CameraType.Camera1)
                    Camera1.UnselectAllActions();
                else if (camera == CameraType.Camera0)
                    Camera0.UnselectAllActions();
            }
            else
            {
                if (camera == CameraType.Camera1)
                    Camera0.UnselectAllActions();
                else if (camera == CameraType.Camera0)
                    Camera1.UnselectAllActions();
            }
        }

        /// <summary>
        /// The times go straight to the camera and the action object is not updated here; the
        /// one-argument overload reapplies the action's own Start and End. For audio only the start
        /// is used, as the audio player's StartTime.
        /// </summary>
        public void ChangeActionTime(PlayerAction action, double actionStart, double actionEnd)
        {
            PauseSafe();

            if (action.CameraAction != null)
            {
                if (action.Camera == CameraType.Camera1)
                    Camera1.ChangeActionTime(action.CameraAction, actionStart, actionEnd);
                else if (action.Camera == CameraType.Camera0)
                    Camera0.ChangeActionTime(action.CameraAction, actionStart, actionEnd);
            }
            else if (action.ActionType == ActionType.Audio)
            {
                AudioPlayer.StartTime = actionStart;
            }
        }

        public void ChangeActionTime(PlayerAction action)
        {
            ChangeActionTime(action, action.Start, action.End);
        }

        /// <summary>
        /// Any value other than Camera1 returns Camera0's image.
        /// </summary>
        public Image GetFrameFilteredImage(CameraType camera)
        {
            if (camera == CameraType.Camera1)
                return Camera1.CurrentFilteredImage;
            else
                return Camera0.CurrentFilteredImage;
        }

        #endregion

        #region /* Eventos heredados */
        /// <summary>
        /// Selections with no matching stored action are dropped.
        /// </summary>
        private void OnCameraActionSelected(object sender, SelectedActionArgs e)
        {
            if (ActionSelected != null)
            {
                PlayerAction action = actionsManager.GetAction(e.Action);
                if (action != null)
                    ActionSelected(this, new PlayerActionArgs(action));
            }
        }
        #endregion
    }
}
