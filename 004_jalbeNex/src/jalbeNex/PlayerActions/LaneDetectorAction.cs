/*
 * Managed wrapper for a native lane detection action. Init allocates memory sized to
 * LaneDetectorAction, constructs the struct in place, and hands it to the base class as an
 * ActionBase pointer. The class exposes no settings, and its Dispose forwards to the base class.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace jalbeNex.PlayerActions
{
    public class LaneDetectorAction : ActionBase
    {
        public LaneDetectorAction()
        {
            // Thisd functioin purposely left blank.
        }

        private void Destroy()
        {
            // This function purposely left blank.
        }

        unsafe protected override icv.player_actions.ActionBase *Init()
        {
            icv.player_actions.LaneDetectorAction *created;
            // If the native constructor throws, the block is freed before the exception is
            // rethrown. A null allocation skips construction and returns null.
            icv.player_actions.LaneDetectorAction * temp = (icv.player_actions.LaneDetectorAction*) icv.memory.@new((uint) sizeof(icv.player_actions.LaneDetectorAction));
            try
            {
                if (temp != null)
                {
                    created = icv.player_actions.Native.LaneDetectorAction_New(temp);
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

        /// <summary>
        /// Casts the inherited action pointer back to the concrete native type.
        /// </summary>
        unsafe private icv.player_actions.LaneDetectorAction *laneDetectorAction
        {
            get
            {
                return ((icv.player_actions.LaneDetectorAction*)(action));
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // This class holds no resources of its own, so both branches forward to the base
            // class.
            if (disposing)
            {
                try
                {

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
