/*
 * Wraps a natively allocated player action. The constructor calls the virtual Init, which
 * allocates an 80-byte native block, runs the native constructor on it and stores the pointer in
 * action. StartTime and EndTime read doubles straight from fixed byte offsets in that block.
 * Dispose hands release to DestroyNative only when disposing is true.
 */
using System;

namespace jalbeNex.PlayerActions
{
    public partial class ActionBase : IDisposable
    {
        /// <summary>
        /// Both offsets fit inside the 80-byte block Init allocates: each double is 8 bytes, so the
        /// second ends at byte 56.
        /// </summary>
        private const int StartTimeOffset = 40;
        private const int EndTimeOffset = 48;

        internal unsafe icv.player_actions.ActionBase* action;

        public unsafe ActionBase()
        {
            // Init is virtual and runs here, so an override executes before a derived class's
            // constructor body.
            action = this.Init();
        }

        public unsafe double StartTime
        {
            get
            {
                var native = action;
                if (native != null)
                {
                    return *(double*)((byte*)native + StartTimeOffset);
                }
                return 0.0;
            }
        }

        public unsafe double EndTime
        {
            get
            {
                var native = action;
                if (native != null)
                {
                    return *(double*)((byte*)native + EndTimeOffset);
                }
                return 0.0;
            }
        }

        protected virtual unsafe icv.player_actions.ActionBase* Init()
        {
            var native = (icv.player_actions.ActionBase*)icv.memory.@new(80u);
            var constructed = false;
            try
            {
                icv.player_actions.ActionBase* result = null;
                // A null allocation skips construction and leaves action null, so both time
                // properties then return 0.0.
                if (native != null)
                {
                    result = icv.player_actions.Native.ActionBase_New(native);
                }
                constructed = true;
                return result;
            }
            finally
            {
                // Runs only if ActionBase_New threw, so the raw 80-byte block is freed rather
                // than leaked; on success the constructed object keeps it.
                if (!constructed)
                {
                    icv.memory.delete(native);
                }
            }
        }

        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
