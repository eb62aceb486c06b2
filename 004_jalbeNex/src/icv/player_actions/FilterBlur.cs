/*
 * Holds a blur kernel size that can change only to values within bounds fixed at construction;
 * out-of-range assignments are dropped without error.
 */
namespace icv.player_actions
{
    public class FilterBlur
    {
        private readonly int kernelSizeMin;
        private readonly int kernelSizeMax;
        private int kernelSize;

        public FilterBlur(int kernelSizeMin, int kernelSizeMax)
        {
            this.kernelSizeMin = kernelSizeMin;
            this.kernelSizeMax = kernelSizeMax;
        }

        public int KernelSizeMin { get { return kernelSizeMin; } }
        public int KernelSizeMax { get { return kernelSizeMax; } }

        public int KernelSize
        {
            get { return kernelSize; }
            // Bounds are inclusive: with 3 and 15, setting 15 stores it, while 16 keeps the old
            // value; before any accepted set the size is 0.
            set
            {
                if (value >= kernelSizeMin && value <= kernelSizeMax)
                {
                    kernelSize = value;
                }
            }
        }
    }
}
