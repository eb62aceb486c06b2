/*
 * Stores tuning parameters for smoothing and tone adjustments, each paired with inclusive bounds
 * fixed when the object is built. Every setter accepts a value only when it lies within its
 * bounds, and otherwise it silently keeps the previous value, so the caller cannot tell from the
 * assignment whether it took effect. An on/off flag is shared through the common base class.
 */
namespace icv.smooth
{
    /// <summary>
    /// Carries only the enabled flag, which starts false and is read and written without checks.
    /// </summary>
    public class SmoothBase
    {
        private bool enabled;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }

    /// <summary>
    /// Three independent bounded coefficients; each stays 0 until a value inside its own range is
    /// assigned, even if 0 itself lies outside that range.
    /// </summary>
    public class Gaussian : SmoothBase
    {
        private readonly double aMin;
        private readonly double aMax;
        private double a;
        private readonly double bMin;
        private readonly double bMax;
        private double b;
        private readonly double cMin;
        private readonly double cMax;
        private double c;

        public Gaussian(double aMin, double aMax, double bMin, double bMax, double cMin, double cMax)
        {
            this.aMin = aMin;
            this.aMax = aMax;
            this.bMin = bMin;
            this.bMax = bMax;
            this.cMin = cMin;
            this.cMax = cMax;
        }

        public double AMin { get { return aMin; } }
        public double AMax { get { return aMax; } }

        public double A
        {
            get { return a; }
            set
            {
                // NaN fails both comparisons and is ignored; if the constructor got aMin greater
                // than aMax, no value passes and A stays 0.
                if (value >= aMin && value <= aMax)
                {
                    a = value;
                }
            }
        }

        public double BMin { get { return bMin; } }
        public double BMax { get { return bMax; } }

        public double B
        {
            get { return b; }
            set
            {
                if (value >= bMin && value <= bMax)
                {
                    b = value;
                }
            }
        }

        public double CMin { get { return cMin; } }
        public double CMax { get { return cMax; } }

        public double C
        {
            get { return c; }
            set
            {
                if (value >= cMin && value <= cMax)
                {
                    c = value;
                }
            }
        }
    }

    /// <summary>
    /// Brightness and contrast follow the same bounded-setter rule, each checked only against its
    /// own pair of limits.
    /// </summary>
    public class BrightnessContrast : SmoothBase
    {
        private readonly double brightnessMin;
        private readonly double brightnessMax;
        private double brightness;
        private readonly double contrastMin;
        private readonly double contrastMax;
        private double contrast;

        public BrightnessContrast(double brightnessMin, double brightnessMax, double contrastMin, double contrastMax)
        {
            this.brightnessMin = brightnessMin;
            this.brightnessMax = brightnessMax;
            this.contrastMin = contrastMin;
            this.contrastMax = contrastMax;
        }

        public double BrightnessMin { get { return brightnessMin; } }
        public double BrightnessMax { get { return brightnessMax; } }

        public double Brightness
        {
            get { return brightness; }
            set
            {
                if (value >= brightnessMin && value <= brightnessMax)
                {
                    brightness = value;
                }
            }
        }

        public double ContrastMin { get { return contrastMin; } }
        public double ContrastMax { get { return contrastMax; } }

        public double Contrast
        {
            get { return contrast; }
            set
            {
                // With limits 0.5 and 2.0, setting 2.0 stores it, while 2.5 leaves the previous
                // contrast unchanged.
                if (value >= contrastMin && value <= contrastMax)
                {
                    contrast = value;
                }
            }
        }
    }
}
