/*
 * Models one timed action on the event player's timeline. Each action has a type, a camera, and
 * start and end times that can also be read or set as milliseconds from a fixed reference time.
 * Video, filter and detector types get an attached jalbeNex action, whose ID becomes the action's
 * ID. Subclasses add crop timing measured from the start time, or load a classifier file into the
 * vehicle detector. Colors come from ActionTypeColors values: GetColor uses reflection to read an
 * ActionTypeColorsAttribute from the matching enum field, and that attribute turns the field name
 * into a System.Drawing color.
 */
using System;
using jalbeNex.PlayerActions;
using quaviVia.Settings;

namespace quaviVia.EventEditor.PlayerActions
{
    class PlayerAction : IDisposable
    {
        private DateTime referenceTime;
        private DateTime startTime;
        private DateTime endTime;
        private string actionLocation = string.Empty;
        private ActionType actionType;
        private string actionName;
        private CameraType camera;
        private ActionBase cameraAction;
        /// <summary>
        /// Serves as the ID only when there is no camera action. The constructor arranges this for
        /// Audio and for any other type without a matching branch.
        /// </summary>
        private string internalID;
        private int? index;
        private int position;

        public String ID
        {
            get
            {
                // Reads through to the camera action, so the ID stays identical to the one
                // EventPlayerActions.GetAction compares against.
                if (cameraAction != null)
                    return cameraAction.ID;
                else
                    return internalID;
            }
        }

        //field for multiple periods of the same action type
        public int? Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }
        //field for multiple panels in the event player show the same action type
        public int Position
        {
            get
            {
                return position;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                endTime = value;
            }
        }

        public double Start
        {
            get
            {
                // Measures milliseconds from referenceTime. With a reference of 10:00:00 and a
                // start of 10:00:02.5, this gives 2500. Setting 1500 moves startTime to
                // 10:00:01.5.
                return (startTime - referenceTime).TotalMilliseconds;
            }
            set
            {
                startTime = referenceTime.AddMilliseconds(value);
            }
        }

        public double End
        {
            get
            {
                // Uses the same millisecond scale as Start, so End minus Start is the duration in
                // milliseconds.
                return (endTime - referenceTime).TotalMilliseconds;
            }
            set
            {
                endTime = referenceTime.AddMilliseconds(value);
            }
        }

        public string Name
        {
            get
            {
                string cameraText = actionName;
                // Appends the period number: a name of Blur with Index 2 reads "Blur 2", and with
                // no Index it reads just "Blur".
                if (index != null)
                {
                    cameraText += " " + index.Value.ToString();
                }

                return cameraText;
            }
        }

        public string Location
        {
            get
            {
                return actionLocation;
            }
            set
            {
                actionLocation = value;
            }
        }

        public ActionType ActionType
        {
            get
            {
                return actionType;
            }
        }

        public CameraType Camera
        {
            get
            {
                return camera;
            }
        }

        public ActionTypeColors Color
        {
            get
            {
                // The three global types get their own colors. Every other type, including
                // smoothing and detection, is colored by camera alone: Camera1 gives
                // FilterBlurCamera1, and any other camera gives FilterBlurCamera0.
                if (actionType == ActionType.InsideView)
                    return ActionTypeColors.InsideView;
                else if (actionType == ActionType.OutsideView)
                    return ActionTypeColors.OutsideView;
                else if (actionType == ActionType.Audio)
                    return ActionTypeColors.Audio;
                else if (camera == CameraType.Camera1)
                    return ActionTypeColors.FilterBlurCamera1;
                else
                    return ActionTypeColors.FilterBlurCamera0;
            }
        }

        public ActionBase CameraAction
        {
            get
            {
                return cameraAction;
            }
        }

        public bool IsGlobal
        {
            get
            {
                // Covers the same three types that Color gives their own colors.
                return (actionType == ActionType.InsideView || actionType == ActionType.OutsideView || actionType == ActionType.Audio) ? true : false;
            }
        }

        public PlayerAction(CameraType camera, ActionType actionType, string actionName, DateTime referenceTime, int position)
        {
            this.camera = camera;
            this.actionType = actionType;
            this.actionName = actionName;
            this.referenceTime = referenceTime;
            // Start and end both begin at the reference time, so Start and End read 0 until they
            // are set.
            this.startTime = referenceTime;
            this.endTime = referenceTime;
            this.position = position;
            // Each branch creates the matching jalbeNex action and gives it a fresh GUID as its
            // ID; internalID stays null in these cases.
            if (actionType == ActionType.InsideView || actionType == ActionType.OutsideView)
            {
                cameraAction = new VideoAction();
                cameraAction.ID = Guid.NewGuid().ToString();
            }
            else if (actionType == ActionType.FilterBlur)
            {
                cameraAction = new FilterBlur();
                cameraAction.ID = Guid.NewGuid().ToString();
            }
            else if (actionType == ActionType.FilterSmooth)
            {
                cameraAction = new FilterSmooth();
                cameraAction.ID = Guid.NewGuid().ToString();
            }
            else if (actionType == ActionType.VehicleDetection)
            {
                cameraAction = new VehicleDetectorAction();
                cameraAction.ID = Guid.NewGuid().ToString();
            }
            else if (actionType == ActionType.LaneDetection)
            {
                cameraAction = new LaneDetectorAction();
                cameraAction.ID = Guid.NewGuid().ToString();
            }
            else
            {
                // Types without a camera action, such as Audio, keep their own GUID in internalID,
                // so ID never comes back null.
                cameraAction = null;
                internalID = Guid.NewGuid().ToString();
            }
        }

        public void Dispose()
        {
            if (cameraAction != null)
                cameraAction.Dispose();
        }
    }

    class GlobalPlayerAction : PlayerAction
    {
        /// <summary>
        /// The constructor replaces this initial value with StartTime.
        /// </summary>
        private DateTime cropStartTime = new DateTime();
        private bool cropping = false;

        public DateTime CropStartTime
        {
            get
            {
                return cropStartTime;
            }
            set
            {
                cropStartTime = value;
            }
        }

        public double CropStart
        {
            get
            {
                // Measured from StartTime, not from the reference time. With StartTime at 2000 ms
                // and the crop start at 2750 ms, this gives 750. Moving StartTime later changes
                // CropStart while CropStartTime stays where it is.
                return (CropStartTime - StartTime).TotalMilliseconds;
            }
            set
            {
                CropStartTime = StartTime.AddMilliseconds(value);
            }
        }

        public bool Cropping
        {
            get
            {
                return cropping;
            }
            set
            {
                cropping = value;
            }
        }

        public GlobalPlayerAction(CameraType camera, ActionType actionType, string actionName, DateTime referenceTime, int position)
            : base(camera, actionType, actionName, referenceTime, position)
        {
            // StartTime still equals the reference time at this point, so CropStart starts at 0.
            cropStartTime = StartTime;
        }
    }

    class VehicleDetectionAction : PlayerAction
    {
        private VehicleDetectorAction CameraActionVehicleDetector
        {
            get
            {
                // The base constructor creates a VehicleDetectorAction for
                // ActionType.VehicleDetection, so this cast yields that detector for this class.
                return (CameraAction as VehicleDetectorAction);
            }
        }
        public VehicleDetectionAction(string actionName, DateTime referenceTime, string classifierFilePath, int position)
            : base(CameraType.Camera0, ActionType.VehicleDetection, actionName, referenceTime, position)
        {
            // Runs after the base constructor has created the detector, so the classifier goes
            // into that same instance.
            CameraActionVehicleDetector.LoadClassifier(classifierFilePath);
        }
    }

    class LaneDetectionAction : PlayerAction
    {
        public LaneDetectionAction(string actionName, DateTime referenceTime, int position)
            : base(CameraType.Camera0, ActionType.LaneDetection, actionName, referenceTime, position)
        { }
    }

    /// <summary>
    /// Limited to fields so it can sit on enum members, which is where GetColor looks for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    class ActionTypeColorsAttribute : Attribute
    {
        public System.Drawing.Color actionColor { get; private set; }

        //constructor
        public ActionTypeColorsAttribute(string actionColorName)
        {
            // Built from a hex string through the GetHexaColor extension. Used for InsideView and
            // the Camera1 variants.
            System.Drawing.Color InsideViewColor = new System.Drawing.Color().GetHexaColor("FDD5B1");
            System.Drawing.Color OutsideViewColor = System.Drawing.Color.LightBlue;
            System.Drawing.Color AudioColor = System.Drawing.Color.LightGray;

            // Matches exact names. The Camera1 variants share the InsideView color, while Camera0,
            // vehicle detection and lane detection share light blue. Audio is light gray, and any
            // other name falls back to opaque black.
            if (actionColorName == "InsideView")
                actionColor = InsideViewColor;
            else if (actionColorName == "OutsideView")
                actionColor = OutsideViewColor;
            else if (actionColorName == "Audio")
                actionColor = AudioColor;
            else if (actionColorName == "FilterBlurCamera1")
                actionColor = InsideViewColor;
            else if (actionColorName == "FilterBlurCamera0")
                actionColor = OutsideViewColor;
            else if (actionColorName == "SmoothCamera1")
                actionColor = InsideViewColor;
            else if (actionColorName == "SmoothCamera0")
                actionColor = OutsideViewColor;
            else if (actionColorName == "VehicleDetection")
                actionColor = OutsideViewColor;
            else if (actionColorName == "LaneDetection")
                actionColor = OutsideViewColor;
            else
                actionColor = System.Drawing.Color.FromArgb(0,0,0);
        }
    }

    static class ActionTypeExt
    {
        public static System.Drawing.Color GetColor(this ActionTypeColors actionTypeColor)
        {
            Type type = typeof(ActionTypeColors);
            // The value must be a named member of ActionTypeColors, because its name selects the
            // enum field whose attribute holds the color.
            string name = Enum.GetName(type, actionTypeColor);
            System.Reflection.FieldInfo field = type.GetField(name);
            var attribute = field.GetAttribute<ActionTypeColorsAttribute>();
            if (attribute != null)
            {
                return attribute.actionColor;
            }

            // Fields without the attribute get the same opaque black that the attribute gives an
            // unknown name.
            return System.Drawing.Color.FromArgb(0, 0, 0);
        }
    }
}
