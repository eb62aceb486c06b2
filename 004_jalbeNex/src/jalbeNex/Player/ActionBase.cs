/*
 * Wraps a natively allocated action: the constructor stores the pointer from the virtual Init, the
 * time properties read doubles at fixed offsets inside it, and Dispose(true) passes release to
 * ReleaseAction.
 */
using System;

namespace jalbeNex.Player
{
    public unsafe partial class ActionBase : IDisposable
    {
        unsafe internal icv.player_actions.ActionBase* action;

        /// <summary>
        /// Init is virtual, so an override runs here before any derived constructor body.
        /// </summary>
        public ActionBase()
        {
            action = Init();
        }

        /// <summary>
        /// Offsets 40 and 48 fall inside the 80-byte block; a null pointer yields 0.
        /// </summary>
        public double StartTime => action != null ? *(double*)((byte*)action + 40) : 0;
        public double EndTime => action != null ? *(double*)((byte*)action + 48) : 0;

        protected virtual unsafe icv.player_actions.ActionBase* Init()
        {
            // allocate space for ActionBase and return pointer
            var memory = (icv.player_actions.ActionBase*)Module1.@new(80u);
            bool constructed = false;
            try
            {
                var result = memory != null ? Module1.dea(memory) : null;
                constructed = true;
                return result;
            }
            finally
            {
                // If Module1.dea throws, the raw block is freed so it does not leak.
                if (!constructed) Module1.delete((void*)memory);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing) ReleaseAction();
        }        

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
