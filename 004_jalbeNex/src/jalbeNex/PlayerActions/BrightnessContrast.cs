/*
 * Exposes the brightness and contrast settings stored inside a native FilterSmooth struct as
 * managed properties. Each property reads or writes a field of the embedded brightnessContrast
 * struct through a pointer taken from the base class's filterAction. Nothing is cached on the
 * managed side, so changes go straight into native memory. The Min and Max properties are
 * read-only, and the Contrast and Brightness setters accept a value only when it lies within those
 * native bounds.
 */
namespace jalbeNex.PlayerActions
{
    public class BrightnessContrast : FilterSmoothPropertyBase
    {
        /// <summary>
        /// Only code in this assembly can create one, and the pointer goes to the base class, which
        /// exposes it as filterAction.
        /// </summary>
        internal unsafe BrightnessContrast(icv.player_actions.FilterSmooth* filterAction) : base(filterAction) { }

        public bool Enabled
        {
            set
            {
                unsafe
                {
                    brightnessContrast->enabled = value;
                }
            }
            get
            {
                unsafe
                {
                    return brightnessContrast->enabled;
                }
            }
        }

        public double MinContrast
        {
            get
            {
                unsafe
                {
                    return brightnessContrast->minContrast;
                }
            }
        }

        public double MaxContrast
        {
            get
            {
                unsafe
                {
                    return brightnessContrast->maxContrast;
                }
            }
        }

        public double Contrast
        {
            set
            {
                unsafe
                {
                    // Bounds are inclusive and out-of-range values are dropped without error. For
                    // example, with a range of 0 to 2, setting 2 stores it, while setting 2.5
                    // leaves the old contrast in place.
                    if (value >= brightnessContrast->minContrast &&
                        value <= brightnessContrast->maxContrast)
                    {
                        brightnessContrast->contrast = value;
                    }
                }
            }
            get
            {
                unsafe
                {
                    return brightnessContrast->contrast;
                }
            }
        }

        public double MinBrightness
        {
            get
            {
                unsafe
                {
                    return brightnessContrast->minBrightness;
                }
            }
        }

        public double MaxBrightness
        {
            get
            {
                unsafe
                {
                    return brightnessContrast->maxBrightness;
                }
            }
        }

        public double Brightness
        {
            set
            {
                unsafe
                {
                    // This uses the same inclusive check as Contrast, so a rejected value leaves
                    // brightness unchanged and the caller is not told.
                    if (value >= brightnessContrast->minBrightness &&
                        value <= brightnessContrast->maxBrightness)
                    {
                        brightnessContrast->brightness = value;
                    }
                }
            }
            get
            {
                unsafe
                {
                    return brightnessContrast->brightness;
                }
            }
        }

        /// <summary>
        /// The field's address inside the native struct is recomputed on every access rather than
        /// stored.
        /// </summary>
        unsafe icv.player_actions.FilterSmooth.BrightnessContrast *brightnessContrast
        {
            get
            {
                return &filterAction->brightnessContrast;
            }
        }
    }
}
