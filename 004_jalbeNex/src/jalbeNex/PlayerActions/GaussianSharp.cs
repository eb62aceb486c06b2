/*
 * Exposes the Gaussian sharpening settings of a native FilterSmooth struct: an enable flag plus
 * sigma, amount and threshold, each paired with read-only Min and Max bounds held in native
 * memory. Every accessor goes through a pointer to the embedded gaussianSharp field, so values are
 * read live and nothing is cached. The setters for Sigma, Amount and Threshold store a value only
 * when it falls within its inclusive bounds and silently ignore anything else.
 */
namespace jalbeNex.PlayerActions
{
    public class GaussianSharp : FilterSmoothPropertyBase
    {
        /// <summary>
        /// FilterSmooth.Init constructs this with the pointer it has just created, and the base
        /// class keeps that pointer as filterAction.
        /// </summary>
        internal unsafe GaussianSharp(icv.player_actions.FilterSmooth* filterAction) : base(filterAction) { }

        public bool Enabled
        {
            set
            {
                unsafe
                {
                    // Enabled has no range, so any bool is written straight through.
                    gaussianSharp->enabled = value;
                }
            }
            get
            {
                unsafe
                {
                    return gaussianSharp->enabled;
                }
            }
        }

        public double MinSigma
        {
            get
            {
                unsafe
                {
                    return gaussianSharp->minSigma;
                }
            }
        }

        public double MaxSigma
        {
            get
            {
                unsafe
                {
                    return gaussianSharp->maxSigma;
                }
            }
        }

        public double Sigma
        {
            set
            {
                unsafe
                {
                    // For example, with bounds of 0.5 to 3, setting 3 stores it, while setting 3.1
                    // is ignored and Sigma keeps its previous value.
                    if (value >= gaussianSharp->minSigma &&
                        value <= gaussianSharp->maxSigma)
                    {
                        gaussianSharp->sigma = value;
                    }
                }
            }
            get
            {
                unsafe
                {
                    return gaussianSharp->sigma;
                }
            }
        }

        public double MinAmount
        {
            get
            {
                unsafe
                {
                    return gaussianSharp->minAmount;
                }
            }
        }

        public double MaxAmount
        {
            get
            {
                unsafe
                {
                    return gaussianSharp->maxAmount;
                }
            }
        }

        public double Amount
        {
            set
            {
                unsafe
                {
                    // An out-of-range amount is discarded without feedback, so a caller that needs
                    // to know whether it was stored must read Amount back afterwards.
                    if (value >= gaussianSharp->minAmount &&
                        value <= gaussianSharp->maxAmount)
                    {
                        gaussianSharp->amount = value;
                    }
                }
            }
            get
            {
                unsafe
                {
                    return gaussianSharp->amount;
                }
            }
        }

        public double MinThreshold
        {
            get
            {
                unsafe
                {
                    return gaussianSharp->minThreshold;
                }
            }
        }

        public double MaxThreshold
        {
            get
            {
                unsafe
                {
                    return gaussianSharp->maxThreshold;
                }
            }
        }

        public double Threshold
        {
            set
            {
                unsafe
                {
                    // This is the same inclusive check, so a threshold equal to either bound is
                    // accepted.
                    if (value >= gaussianSharp->minThreshold &&
                        value <= gaussianSharp->maxThreshold)
                    {
                        gaussianSharp->threshold = value;
                    }
                }
            }
            get
            {
                unsafe
                {
                    return gaussianSharp->threshold;
                }
            }
        }

        unsafe icv.player_actions.FilterSmooth.Gaussian *gaussianSharp
        {
            get
            {
                // The address is taken fresh on each use, so it always tracks whatever struct the
                // base class points at.
                return &filterAction->gaussianSharp;
            }
        }
    }
}
