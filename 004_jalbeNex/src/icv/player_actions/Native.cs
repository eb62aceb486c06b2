using System.Runtime.InteropServices;

namespace icv.player_actions
{
    /// <summary>
    /// The record every action keeps in unmanaged memory (80 bytes, as the wrappers allocate it);
    /// the wrappers read the times at offsets 40 and 48.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 80)]
    public struct ActionBase
    {
        [FieldOffset(40)] public double startTime;
        [FieldOffset(48)] public double endTime;
    }

    /// <summary>
    /// Sharpen and brightness/contrast settings of a smoothing step, embedded after its action
    /// record. The bounds are set once by <see cref="Native.FilterSmooth_New"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FilterSmooth
    {
        public ActionBase action;
        public Gaussian gaussianSharp;
        public BrightnessContrast brightnessContrast;

        [StructLayout(LayoutKind.Sequential)]
        public struct Gaussian
        {
            public bool enabled;
            public double minSigma, maxSigma, sigma;
            public double minAmount, maxAmount, amount;
            public double minThreshold, maxThreshold, threshold;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct BrightnessContrast
        {
            public bool enabled;
            public double minContrast, maxContrast, contrast;
            public double minBrightness, maxBrightness, brightness;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LaneDetectorAction
    {
        public ActionBase action;
    }

    /// <summary>
    /// Vehicle detection step: the detector, the callback raised when vehicles are found, and
    /// whether detection is limited to the action's selection (set by ApplySelection).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct VehicleDetectorAction
    {
        public ActionBase action;
        public vd.VehicleDetector vehicleDetector;
        public void* VehiclesDetected;
        public bool useSelection;

        public int hogWinStride => vehicleDetector.winStride;
        public int hogPadding => vehicleDetector.padding;
        public double hogThreshold { get => vehicleDetector.hitThreshold; set => vehicleDetector.hitThreshold = value; }
        public double hogScale { get => vehicleDetector.scale; set => vehicleDetector.scale = value; }
    }

    /// <summary>
    /// Where a point falls on an action's selection: a handle, the inside, or nothing.
    /// </summary>
    internal enum PointInsideActionType
    {
        None,
        Inside,
        TopLeft,
        Top,
        TopRight,
        Left,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    /// <summary>
    /// Constructors and calls of the icv action records, in managed code.
    /// </summary>
    internal static unsafe class Native
    {
        internal static ActionBase* ActionBase_New(ActionBase* action)
        {
            action->startTime = 0;
            action->endTime = 0;
            return action;
        }

        internal static FilterSmooth* FilterSmooth_New(FilterSmooth* filter)
        {
            ActionBase_New(&filter->action);
            FilterSmooth.Gaussian* gaussian = &filter->gaussianSharp;
            gaussian->enabled = true;
            gaussian->minSigma = 0.5; gaussian->maxSigma = 10; gaussian->sigma = 1.5;
            gaussian->minAmount = 0; gaussian->maxAmount = 5; gaussian->amount = 1;
            gaussian->minThreshold = 0; gaussian->maxThreshold = 25; gaussian->threshold = 0;
            FilterSmooth.BrightnessContrast* bc = &filter->brightnessContrast;
            bc->enabled = false;
            bc->minContrast = 0.1; bc->maxContrast = 3; bc->contrast = 1;
            bc->minBrightness = -100; bc->maxBrightness = 100; bc->brightness = 0;
            return filter;
        }

        internal static LaneDetectorAction* LaneDetectorAction_New(LaneDetectorAction* action)
        {
            ActionBase_New(&action->action);
            return action;
        }

        internal static VehicleDetectorAction* VehicleDetectorAction_New(VehicleDetectorAction* action)
        {
            ActionBase_New(&action->action);
            vd.VehicleDetector_LoadDefaultSetting(&action->vehicleDetector);
            return action;
        }

        internal static void VehicleDetectorAction_ApplySelection(VehicleDetectorAction* action)
        {
            action->useSelection = true;
        }

        internal static void VehicleDetectorAction_RaiseDetected(VehicleDetectorAction* action)
        {
            if (action->VehiclesDetected != null)
            {
                // Mono hands back the wrapper's own delegate for a pointer it made, so the
                // delegate is called without casting it to the callback type.
                System.Delegate callback = Marshal.GetDelegateForFunctionPointer(
                    (System.IntPtr)action->VehiclesDetected, typeof(vd.VehiclesDetectedCallback));
                callback.DynamicInvoke();
            }
        }
    }
}
