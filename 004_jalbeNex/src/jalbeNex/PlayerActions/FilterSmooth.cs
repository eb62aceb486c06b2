/*
 * Managed wrapper for a native smoothing and sharpening filter action. Init allocates raw native
 * memory the size of the FilterSmooth struct and constructs the struct there. It then builds the
 * GaussianSharp and BrightnessContrast wrappers over the same pointer, so settings changed through
 * either one land in this action's native struct. The two public fields are only assigned inside
 * Init.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace jalbeNex.PlayerActions
{
    public class FilterSmooth : ActionBase
    {
        public GaussianSharp gaussianSharp;
        public BrightnessContrast brightnessContrast;

        public FilterSmooth()
        {
            // this function purposely left blank
        }

        private void Destroy()
        {
            // This function purposely left blank.
        }

        unsafe protected override icv.player_actions.ActionBase *Init()
        {
            icv.player_actions.FilterSmooth *fsmooth;
            // If the native constructor throws, the catch frees this block and rethrows. If
            // allocation returns null, no construction is attempted and null is returned.
            icv.player_actions.FilterSmooth * temp = (icv.player_actions.FilterSmooth *)icv.memory.@new((uint)sizeof(icv.player_actions.FilterSmooth));
            try
            {
                if (temp != null)
                {
                    fsmooth = icv.player_actions.Native.FilterSmooth_New(temp);
                }
                else
                {
                    fsmooth = null;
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

            // create an object of gaussian sharp
            gaussianSharp = new GaussianSharp(fsmooth);
            brightnessContrast = new BrightnessContrast(fsmooth);
            // The FilterSmooth pointer is returned as its ActionBase base so the inherited action
            // field can hold it, and filterAction casts it back.
            return (icv.player_actions.ActionBase *)fsmooth;
        }

        unsafe private icv.player_actions.FilterSmooth *filterAction
        {
            get
            {
                return ((icv.player_actions.FilterSmooth *)(action));
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // This class holds no fields that need releasing, so both branches simply defer to the
            // base class.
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
