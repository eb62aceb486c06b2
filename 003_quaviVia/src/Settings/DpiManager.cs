using quaviVia.Win32;

namespace quaviVia.Settings
{
    /// <summary>
    /// DpiManager class.
    /// </summary>
    public static class DpiManager
    {
        /// <summary>
        /// Default dpi X.
        /// </summary>
        private const int DEFAULT_DPI_X = 96;

        /// <summary>
        /// Default dpi Y.
        /// </summary>
        private const int DEFAULT_DPI_Y = 96;

        /// <summary>
        /// Current screen dpi X.
        /// </summary>
        private static int dpiX = DEFAULT_DPI_X;

        /// <summary>
        /// Current screen dpi Y.
        /// </summary>
        private static int dpiY = DEFAULT_DPI_Y;

        /// <summary>
        /// Setup dpi awareness.
        /// </summary>
        public static void SetDpiAware()
        {
            // Windows reports 96 DPI to a process that is not DPI-aware, so awareness is set
            // before the values are read. Until this runs, dpiX and dpiY stay 96 and every Rescale
            // returns its input unchanged.
            Dpi.SetDPIAware();
            Dpi.GetDpiSettings(out dpiX, out dpiY);
        }

        /// <summary>
        /// Recompute to new DPI variable width value.
        /// </summary>
        /// <param name="input">Variable value.</param>
        /// <returns>New variable value.</returns>
        public static double RescaleWidthNewDpi(double input)
        {
            return Rescale(input, true, true);
        }

        /// <summary>
        /// Recompute to default DPI variable width value.
        /// </summary>
        /// <param name="input">Variable value.</param>
        /// <returns>New variable value.</returns>
        public static double RescaleWidthDefaultDpi(double input)
        {
            return Rescale(input, true, false);
        }

        /// <summary>
        /// Recompute to new DPI variable height value.
        /// </summary>
        /// <param name="input">Variable value.</param>
        /// <returns>New variable value.</returns>
        public static double RescaleHeightNewDpi(double input)
        {
            return Rescale(input, false, true);
        }

        /// <summary>
        /// Recompute to default DPI variable height value.
        /// </summary>
        /// <param name="input">Variable value.</param>
        /// <returns>New variable value.</returns>
        public static double RescaleHeightDefaultDpi(double input)
        {
            return Rescale(input, false, false);
        }

        /// <summary>
        /// Rescale value to another DPI value.
        /// </summary>
        /// <param name="input">Value to be rescaled.</param>
        /// <param name="isX">If we should take into calculus the current DpiX or the DpiY.</param>
        /// <param name="useNewDpi">Rescale to the DPI of the screen or to the default.</param>
        /// <returns>Rescaled value.</returns>
        private static double Rescale(double input, bool isX, bool useNewDpi)
        {
            // Example at 144 DPI: NewDpi turns 100 into 100 * 144 / 96 = 150, and DefaultDpi turns
            // 150 back into 100. The arithmetic is in double, so a currentDpi of 0 yields
            // infinity, not an exception.
            var currentDpi = isX ? dpiX : dpiY;
            var otherDpi = isX ? DEFAULT_DPI_X : DEFAULT_DPI_Y;

            // When the screen is at 96 DPI, input is returned exactly, with no rounding from the
            // arithmetic.
            if (currentDpi == otherDpi)
            {
                return input;
            }
            else
            {
                var value = input;
                if (useNewDpi)
                {
                    return value * currentDpi / otherDpi;
                }
                else
                {
                    return value * otherDpi / currentDpi;
                }
            }
        }
    }
}
