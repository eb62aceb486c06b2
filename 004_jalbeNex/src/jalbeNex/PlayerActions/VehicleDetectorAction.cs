/*
 * Managed wrapper for a native vehicle detection action that also bridges a native callback to a
 * .NET event. The constructor wraps OnVehiclesDetected in a delegate, keeps it alive with a
 * GCHandle, and stores its function pointer in the native struct. When native code calls that
 * pointer, subscribers to VehiclesDetected are invoked with this object as sender. The HOG
 * settings, default settings, classifier loading and ApplySelection all act on the native struct
 * and do nothing when no native action exists.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace jalbeNex.PlayerActions
{
    public class VehicleDetectorAction : ActionBase
    {
        /// <summary>
        /// Matches a native callback that takes no arguments and returns nothing.
        /// </summary>
        private unsafe delegate void DlgVehiclesDetected();
        private event EventHandler<EventArgs> _VehiclesDetected;
        /// <summary>
        /// Keeps the delegate reachable so the garbage collector cannot reclaim it while native
        /// code still holds its function pointer.
        /// </summary>
        private GCHandle gchVehiclesDetected;

        public unsafe VehicleDetectorAction()
        {
            // create backup for delegate.
            DlgVehiclesDetected dlg = new DlgVehiclesDetected(OnVehiclesDetected);
            gchVehiclesDetected = GCHandle.Alloc(dlg);

            // The native pointer comes from the inherited action field. If it is still null at
            // this point, the callback is never wired and native code cannot raise the event.
            if (vehicleDetectorAction != null)
            {
                vehicleDetectorAction->VehiclesDetected = Marshal.GetFunctionPointerForDelegate(dlg).ToPointer();
            }
        }

        private void Destroy()
        {
            // Releasing the handle lets the delegate be collected, so this must not happen while
            // native code may still call VehiclesDetected.
            gchVehiclesDetected.Free();
        }

        public event EventHandler<EventArgs> VehiclesDetected
        {
            add
            {
                _VehiclesDetected += value;
            }
            remove
            {
                _VehiclesDetected -= value;
            }
        }

        /// <summary>
        /// Lets callers raise the event with their own sender and args. Copying the handler to a
        /// local first avoids a null call if the last handler unsubscribes between the check and
        /// the call.
        /// </summary>
        protected void raise_VehiclesDetected(object sender, EventArgs e)
        {
            EventHandler<EventArgs> tmp;
            tmp = _VehiclesDetected;
            if (tmp != null)
            {
                tmp(sender, e);
            }
        }

        public int HogWinStride
        {
            get
            {
                unsafe
                {
                    // The property is read-only, and with no native action it reports 0 rather
                    // than throwing.
                    if (vehicleDetectorAction != null)
                    {
                        return vehicleDetectorAction->hogWinStride;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        public int HogPadding
        {
            get
            {
                unsafe
                {
                    if (vehicleDetectorAction != null)
                    {
                        return vehicleDetectorAction->hogPadding;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        public double HogThreshold
        {
            get
            {
                unsafe
                {
                    if (vehicleDetectorAction != null)
                    {
                        return vehicleDetectorAction->hogThreshold;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            // Unlike the filter settings, no range check is applied, so any value is written. With
            // no native action, the set is silently dropped.
            set
            {
                unsafe
                {
                    if (vehicleDetectorAction != null)
                    {
                        vehicleDetectorAction->hogThreshold = value;
                    }
                }
            }
        }

        public double HogScale
        {
            get
            {
                unsafe
                {
                    if (vehicleDetectorAction != null)
                    {
                        return vehicleDetectorAction->hogScale;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                unsafe
                {
                    if (vehicleDetectorAction != null)
                    {
                        vehicleDetectorAction->hogScale = value;
                    }
                }
            }
        }

        public unsafe void ApplySelection()
        {
            if (vehicleDetectorAction != null)
            {
                icv.player_actions.Native.VehicleDetectorAction_ApplySelection(vehicleDetectorAction);
            }
        }

        public unsafe void LoadDefaultSettings()
        {
            if (vehicleDetectorAction != null)
            {
                // Passes the address of the vehicleDetector struct embedded in the native action,
                // so the defaults are applied in place.
                icv.vd.VehicleDetector_LoadDefaultSetting(&vehicleDetectorAction->vehicleDetector);
            }
        }

        /// <summary>
        /// Loads the HOG classifier (an OpenCV HOG descriptor file) the detector uses; without
        /// one, nothing is detected.
        /// </summary>
        public unsafe void LoadClassifier(string classifierFilePath)
        {
            // With no native action, the path is ignored and nothing is loaded.
            if (vehicleDetectorAction != null)
            {
                icv.vd.VehicleDetector_LoadClassifier(&vehicleDetectorAction->vehicleDetector, classifierFilePath);
            }
        }

        unsafe protected override icv.player_actions.ActionBase *Init()
        {
            icv.player_actions.VehicleDetectorAction *created;
            // This follows the same allocate-then-construct pattern as the other actions. A
            // throwing native constructor frees the block and rethrows, and a null allocation
            // returns null.
            icv.player_actions.VehicleDetectorAction * temp = (icv.player_actions.VehicleDetectorAction*)icv.memory.@new((uint)sizeof(icv.player_actions.VehicleDetectorAction));
            try
            {
                if (temp != null)
                {
                    created = icv.player_actions.Native.VehicleDetectorAction_New(temp);
                }
                else
                {
                    created = null;
                }
            }
            catch
            {
                if (temp != null)
                {
                    icv.memory.delete(temp);
                }

                throw;
            }

            return (icv.player_actions.ActionBase*)created;
        }

        unsafe private icv.player_actions.VehicleDetectorAction *vehicleDetectorAction
        {
            get
            {
                return ((icv.player_actions.VehicleDetectorAction*)(action));
            }
        }

        /// <summary>
        /// Native code reaches this through the stored function pointer. It raises the event with
        /// this object as sender and empty args, copying the handler list first so a concurrent
        /// unsubscribe cannot cause a null call.
        /// </summary>
        private void OnVehiclesDetected()
        {
            EventHandler<EventArgs> tmp;
            EventArgs args = new EventArgs();
            tmp = _VehiclesDetected;
            if (tmp != null)
            {
                tmp(this, args);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Destroy frees the callback handle, and the finally block makes sure base cleanup
            // still runs even if that throws.
            if (disposing)
            {
                try
                {
                    Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
