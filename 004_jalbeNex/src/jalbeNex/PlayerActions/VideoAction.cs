/*
 * A managed action with no native construction of its own. It overrides only Dispose and leaves
 * setup and cleanup to ActionBase.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace jalbeNex.PlayerActions
{
    public class VideoAction : ActionBase
    {
        public VideoAction()
        {
            // This function purposely left blank.
        }

        private void Destroy()
        {
            // This function purposely left blank.
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // There is nothing extra to release, so both the disposing and finalizer paths forward
            // straight to the base class.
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
