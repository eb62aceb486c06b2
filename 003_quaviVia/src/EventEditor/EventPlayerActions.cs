using jalbeNex.Player;
using jalbeNex.PlayerActions;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// Values are compared directly against PlayerAction.ActionType, so reordering or inserting
    /// members changes nothing here but adding one needs a matching case in the PlayerAction
    /// constructor, otherwise it falls through to the audio branch.
    /// </summary>
    enum ActionType
    {
        InsideView,
        OutsideView,
        Audio,

        FilterBlur,
        FilterSmooth,
        VehicleDetection,
        LaneDetection,
    }

    /// <summary>
    /// Each member's colour comes from the string on its attribute, which must match a name tested
    /// in the ActionTypeColorsAttribute constructor; an unknown string gives black.
    /// </summary>
    enum ActionTypeColors
    {
        [ActionTypeColors("InsideView")]
        InsideView,
        [ActionTypeColors("OutsideView")]
        OutsideView,
        [ActionTypeColors("Audio")]
        Audio,

        [ActionTypeColors("FilterBlurCamera1")]
        FilterBlurCamera1,
        [ActionTypeColors("FilterBlurCamera0")]
        FilterBlurCamera0,
        [ActionTypeColors("SmoothCamera1")]
        SmoothCamera1,
        [ActionTypeColors("SmoothCamera0")]
        SmoothCamera0,
        [ActionTypeColors("VehicleDetection")]
        VehicleDetection,
        [ActionTypeColors("LaneDetection")]
        LaneDetection,
    }

    /// <summary>
    /// Collection of <see cref="PlayerAction"/> 
    /// </summary>
    class EventPlayerActions : IDisposable
    {
        /// <summary>
        /// Collection of <see cref="PlayerAction"/> 
        /// </summary>
        private SyncList<PlayerAction> PlayerActions;
        /// <summary>
        /// Collection of <see cref="PlayerAction"/> 
        /// </summary>
        public SyncList<PlayerAction> DataSource { get => PlayerActions; }

        /// <summary>
        /// Constructor for <see cref="EventPlayerActions"/> class
        /// </summary>
        public EventPlayerActions()
        {
            this.PlayerActions = new SyncList<PlayerAction>();
        }

        /// <summary>
        /// Add the <see cref="PlayerAction"/> instance for the <see cref="EventPlayerActions.PlayerActions"/>
        /// </summary>
        /// <param name="item"></param>
        public void AddAction(PlayerAction item)
        {
            PlayerActions.Add(item);
        }

        /// <summary>
        /// Obtain the <see cref="PlayerAction"/> internal item if exists 
        /// </summary>
        /// <param name="cameraAction"></param>
        /// <returns></returns>
        public PlayerAction GetAction(ActionBase cameraAction)
        {
            // When several actions share the ID, the first one in list order is returned; no match
            // gives null.
            List<PlayerAction> list = PlayerActions.Where(item => item.ID.Equals(cameraAction.ID)).ToList();

            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// Obtain the <see cref="PlayerAction"/> internal item if exists 
        /// </summary>
        /// <param name="actionType"></param>
        /// <returns></returns>
        public PlayerAction GetAction(ActionType actionType)
        {
            // Only the first action of the given type is returned, so this is meant for types that
            // occur once, such as the global views or audio.
            List<PlayerAction> list = PlayerActions.Where(item => item.ActionType == actionType).ToList();

            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// Remove the <see cref="PlayerAction"/> instance from the <see cref="EventPlayerActions.PlayerActions"/>
        /// </summary>
        /// <param name="item"></param>
        public void RemoveAction(PlayerAction item)
        {
            PlayerActions.Remove(item);
        }

        /// <summary>
        /// Obtain the greatest value for index property between all <see cref="PlayerAction"/> instances by <see cref="ActionType"/> analysis 
        /// </summary>
        /// <param name="actionType"></param>
        /// <returns></returns>
        public int GetLastIndex(ActionType actionType)
        {
            // Returns 0 both when no action of the type has an index and when the query throws, so
            // a caller cannot tell an empty type from a failure.
            try
            {
                // The count check is needed because Max on an empty sequence throws; actions with
                // a null Index are ignored.
                if (PlayerActions.Count(item => item.ActionType == actionType && item.Index.HasValue) != 0)
                {
                    return PlayerActions.Where(item => item.ActionType == actionType && item.Index.HasValue).Max(item => item.Index.Value);
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Obtain the item <see cref="PlayerAction"/> quantity 
        /// </summary>
        /// <returns></returns>
        public int GetLastIndex()
        {
            // This is the number of actions, not an index, so with three actions it returns 3.
            return PlayerActions.Count();
        }

        /// <summary>
        /// Method to release unmanaged resources
        /// </summary>
        public void Dispose()
        {
            //previnindo de Memory Leak
            foreach (PlayerAction item in PlayerActions)
            {
                // Every action is disposed before the list is cleared; afterwards the collection
                // is empty but still usable.
                item.Dispose();
            }
            PlayerActions.Clear();
        }
    }

    /// <summary>
    /// The representation of some action in the <see cref="EventPlayer"/>
    /// </summary>
    class PlayerAction : IDisposable
    {
        /// <summary>
        /// User unique ID for the action
        /// </summary>
        public string ID
        {
            // Actions backed by a camera action take that object's ID; only audio actions, which
            // have none, use the locally generated one.
            get
            {
                if (cameraAction != null)
                {
                    return cameraAction.ID;
                }

                return internalID;
            }
        }

        /// <summary>
        /// Reference time in UTC
        /// </summary>
        private DateTime referenceTime;

        /// <summary>
        /// Start time of the action in UTC
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// End time of the action in UTC
        /// </summary>
        private DateTime endTime;

        /// <summary>
        /// Greatest index number relative to <see cref="ActionType"/>
        /// </summary>
        private int? index;
        /// <summary>
        /// Greatest index number relative to <see cref="ActionType"/>
        /// </summary>
        public int? Index
        {
            get => index;
            set => index = value;
        }

        /// <summary>
        /// Position of the subitem in relation to its item
        /// </summary>
        private int position;
        /// <summary>
        /// Position of the subitem in relation to its item
        /// </summary>
        public int Position { get => position; }

        /// <summary>
        /// Start time of the action in UTC
        /// </summary>
        public DateTime StartTime { get => startTime; set => startTime = value; }
        /// <summary>
        /// End time of the action in UTC
        /// </summary>
        public DateTime EndTime { get => endTime; set => endTime = value; }
        /// <summary>
        /// Start time of this action from <see cref="EventPlayer.referenceTime"/>, measured in milliseconds 
        /// </summary>
        public double Start { get => (startTime - referenceTime).TotalMilliseconds; set => startTime = referenceTime.AddMilliseconds(value); }
        /// <summary>
        /// End time of this action from <see cref="EventPlayer.referenceTime"/>, measured in milliseconds 
        /// </summary>
        public double End { get => (endTime - referenceTime).TotalMilliseconds; set => endTime = referenceTime.AddMilliseconds(value); }

        /// <summary>
        /// The name of the action with the <see cref="Index"/> value if it exists
        /// </summary>
        public string Name
        {
            // With actionName "Blur" and Index 2 this gives "Blur 2"; with no index the bare name
            // is returned.
            get
            {
                string auxName = actionName;
                if (index.HasValue)
                {
                    auxName += " " + index.Value;
                }

                return auxName;
            }

        }
        /// <summary>
        /// The text that will be displayed in the <see cref="eventPlayerPropertyForm"/> 
        /// </summary>
        public string Location { get => actionLocation; set => actionLocation = value; }

        /// <summary>
        /// Type of action relative to the <see cref="ActionType"/> enum
        /// </summary>
        public ActionType ActionType { get => actionType; }

        private string actionLocation = string.Empty;

        /// <summary>
        /// Type of the action
        /// </summary>
        private ActionType actionType;
        /// <summary>
        /// Name of the action
        /// </summary>
        private string actionName;
        /// <summary>
        /// Type of the camera. Defines if this action must be performed on Camera0, Camera1 or both
        /// </summary>
        private CameraType camera;
        /// <summary>
        /// Type of the camera. Defines if this action must be performed on Camera0, Camera1 or both
        /// </summary>
        public CameraType Camera { get => camera; }

        /// <summary>
        /// Color relative to the <see cref="ActionType"/>
        /// </summary>
        public ActionTypeColors Color
        {
            get
            {
                // Filter, smoothing and detection types all fall into the last branch, so they
                // only ever get the FilterBlur colours chosen by camera.
                if (actionType == ActionType.InsideView)
                {
                    return ActionTypeColors.InsideView;
                }
                else if (actionType == ActionType.OutsideView)
                {
                    return ActionTypeColors.OutsideView;
                }
                else if (actionType == ActionType.Audio)
                {
                    return ActionTypeColors.Audio;
                }
                else
                {
                    // Any camera other than Camera1 maps to the Camera0 colour.
                    return (camera == CameraType.Camera1 ? ActionTypeColors.FilterBlurCamera1 : ActionTypeColors.FilterBlurCamera0);
                }
            }
        }

        /// <summary>
        /// Instance of <see cref="jalbeNex.Player.ActionBase"/> for communication with dll and it's actions
        /// </summary>
        private ActionBase cameraAction;
        /// <summary>
        /// Instance of <see cref="jalbeNex.Player.ActionBase"/> for communication with dll and it's actions
        /// </summary>
        public ActionBase CameraAction => cameraAction;

        /// <summary>
        /// Unique ID of the action
        /// </summary>
        private string internalID;

        /// <summary>
        /// This action is global for all cameras or not
        /// </summary>
        public bool IsGlobal { get => actionType == ActionType.InsideView || actionType == ActionType.OutsideView || actionType == ActionType.Audio; }

        /// <summary>
        /// Constructor for <see cref="PlayerAction"/> class
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="actionType"></param>
        /// <param name="actionName"></param>
        /// <param name="referenceTime"></param>
        /// <param name="position"></param>
        public PlayerAction(CameraType camera, ActionType actionType, string actionName, DateTime referenceTime, int position)
        {
            // Start and end both begin at the reference time, so a new action has zero length
            // until its times are set.
            this.camera = camera;
            this.actionType = actionType;
            this.actionName = actionName;
            this.referenceTime = referenceTime;
            this.startTime = referenceTime;
            this.endTime = referenceTime;
            this.position = position;

            // Each branch gives the new camera action a fresh GUID so GetAction(ActionBase) can
            // find its wrapper by ID.
            if (actionType == ActionType.InsideView || actionType == ActionType.OutsideView)
            {
                cameraAction = new VideoAction();
                cameraAction.ID = Guid.NewGuid().ToString();
                return;
            }
            else if (actionType == ActionType.FilterBlur)
            {
                cameraAction = new FilterBlur();
                cameraAction.ID = Guid.NewGuid().ToString();
                return;
            }
            else if (actionType == ActionType.FilterSmooth)
            {
                cameraAction = new FilterSmooth();
                cameraAction.ID = Guid.NewGuid().ToString();
                return;
            }
            else if (actionType == ActionType.VehicleDetection)
            {
                cameraAction = new VehicleDetectorAction();
                cameraAction.ID = Guid.NewGuid().ToString();
                return;
            }
            else if (actionType == ActionType.LaneDetection)
            {
                cameraAction = new LaneDetectorAction();
                cameraAction.ID = Guid.NewGuid().ToString();
                return;
            }
            else 
            {
                //É sempre Audio
                cameraAction = null;
                // Audio has no camera action, so the ID is kept here and Dispose has nothing to
                // release.
                internalID = Guid.NewGuid().ToString();
                return;
            }
        }

        /// <summary>
        /// Method to release unmanaged resources
        /// </summary>
        public void Dispose()
        {
            if (cameraAction != null)
            {
                cameraAction.Dispose();
            }
        }
    }

    /// <summary>
    /// A <see cref="PlayerAction"/> that applies to all cameras
    /// </summary>
    class GlobalPlayerAction : PlayerAction
    {
        /// <summary>
        /// Start time of video extraction in UTC
        /// </summary>
        private DateTime cropStartTime;
        /// <summary>
        /// Start time of video extraction in UTC
        /// </summary>
        public DateTime CropStartTime
        {
            get => cropStartTime;
            set => cropStartTime = value;
        }
        /// <summary>
        /// Start time of the video extraction relative to <see cref="PlayerAction.StartTime"/>, measured in milliseconds.
        /// </summary>
        public double CropStart { get => (this.CropStartTime - this.StartTime).TotalMilliseconds; set => this.CropStartTime = this.StartTime.AddMilliseconds(value); }
        
        /// <summary>
        /// If this action is a video, defines if this video is extracted from the event
        /// </summary>
        private bool cropping;
        /// <summary>
        /// If this action is a video, defines if this video is extracted from the event
        /// </summary>
        public bool Cropping { get => cropping; set => cropping = value; }

        /// <summary>
        /// Constructor for <see cref="GlobalPlayerAction"/> class
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="actionType"></param>
        /// <param name="actionName"></param>
        /// <param name="referenceTime"></param>
        /// <param name="position"></param>
        public GlobalPlayerAction(CameraType camera, ActionType actionType, string actionName, DateTime referenceTime, int position) : base(camera, actionType, actionName, referenceTime, position)
        {
            // CropStart therefore starts at 0; CropStartTime keeps its absolute value if StartTime
            // later moves.
            this.cropStartTime = this.StartTime;
        }
    }

    /// <see cref="PlayerAction"/>
    class VehicleDetectionAction : PlayerAction
    {
        /// <summary>
        /// Null if the base constructor did not create a VehicleDetectorAction, which it always
        /// does for ActionType.VehicleDetection.
        /// </summary>
        private VehicleDetectorAction CameraActionVehicleDetector
        {
            get => base.CameraAction as VehicleDetectorAction;
        }

        /// <summary>
        /// Always bound to Camera0; the classifier is loaded right after the base constructor
        /// creates the detector.
        /// </summary>
        public VehicleDetectionAction(string actionName, DateTime referenceTime, string classifierFilePath, int position) : base(CameraType.Camera0, ActionType.VehicleDetection, actionName, referenceTime, position)
        {
            CameraActionVehicleDetector.LoadClassifier(classifierFilePath);
        }

    }

    /// <see cref="PlayerAction"/>
    class LaneDetectionAction : PlayerAction
    {
        public LaneDetectionAction(string actionName, DateTime referenceTime, int position) : base(CameraType.Camera0, ActionType.LaneDetection, actionName, referenceTime, position)
        {
        }
    }

    /// <summary>
    /// Custom attribute for colors of the <see cref="eventPlayerPropertyForm"/>
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    class ActionTypeColorsAttribute : Attribute
    {
        /// <summary>
        /// Color for display
        /// </summary>
        public Color actionColor { get; private set; }

        public ActionTypeColorsAttribute(string actionColorName)
        {
            // Camera1 items share the inside-view colour and Camera0 items the outside-view
            // colour, so filters read as belonging to that camera.
            Color baseCameraColor = Color.Empty.GetHexaColor("FDD5B1");
            Color compactCameraColor = Color.LightBlue;
            Color audioColor = Color.LightGray;

            if (actionColorName == "InsideView")
            {
                this.actionColor = baseCameraColor;
                return;
            }
            else if (actionColorName == "OutsideView")
            {
                this.actionColor = compactCameraColor;
                return;
            }
            else if (actionColorName == "Audio")
            {
                this.actionColor = audioColor;
                return;
            }
            else if (actionColorName == "FilterBlurCamera1")
            {
                this.actionColor = baseCameraColor;
                return;
            }
            else if (actionColorName == "FilterBlurCamera0")
            {
                this.actionColor = compactCameraColor;
                return;
            }

            else if (actionColorName == "SmoothCamera1")
            {
                this.actionColor = baseCameraColor;
                return;
            }
            else if (actionColorName == "SmoothCamera0")
            {
                this.actionColor = compactCameraColor;
                return;
            }

            else if (actionColorName == "VehicleDetection")
            {
                this.actionColor = compactCameraColor;
                return;
            }
            else if (actionColorName == "LaneDetection")
            {
                this.actionColor = compactCameraColor;
                return;
            }
            else
            {
                // Unknown names fall back to opaque black.
                this.actionColor = Color.FromArgb(0, 0, 0);
            }
        }
    }

    /// <summary>
    /// Extension methods for <see cref="ActionTypeColors"/>
    /// </summary>
    static class ActionTypeExt
    {
        /// <summary>
        /// Extension method for obtain the color information of some <see cref="ActionTypeColors"/> instance
        /// </summary>
        /// <param name="actionTypeColor"></param>
        public static Color GetColor(this ActionTypeColors actionTypeColor)
        {
            // The colour is read through reflection from the enum field's attribute, so a member
            // without the attribute yields black.
            Type type = typeof(ActionTypeColors);

            string actionName = Enum.GetName(type, actionTypeColor);
            FieldInfo fieldInfo = type.GetField(actionName);

            ActionTypeColorsAttribute actionTypeColorsAttribute = fieldInfo.GetAttribute<ActionTypeColorsAttribute>();

            if (actionTypeColorsAttribute != null)
            {
                return actionTypeColorsAttribute.actionColor;
            }

            return Color.FromArgb(0, 0, 0);
        }
    }
}
