/*
 * Turns per-second frames of three-axis g-force samples into a stream of timed, optionally
 * adjusted samples delivered through OnParseSecond. Parse first uses GetMaxValueOnImpact and
 * GetGforceList to find the signed peak over the impact second and the one after it, then compares
 * that peak with the trigger value. It then walks every frame in order. Samples before the impact
 * are pulled below the trigger by ApplyCorrectionBeforeImpact, samples in the two-second impact
 * window may be raised so the peak reaches the trigger, and later samples pass unchanged. The
 * public flags record what was seen and are read after Parse returns.
 */
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Events
{
    class GforceParser
    {
        /// <summary>
        /// Handlers run synchronously inside Parse. OnParseSecond runs once per sample,
        /// OnGetTriggerValue at most once before the loop, and OnImpactOverTrigger at most once per
        /// Parse call.
        /// </summary>
        public EventHandler<GforceParserArgs> OnParseSecond;
        public EventHandler<GforceImpactOverTriggerArgs> OnImpactOverTrigger;
        public EventHandler<TriggerValueArgs> OnGetTriggerValue;
        /// <summary>
        /// Only the constructor and Parse set these values. Parse never resets foundValues or the
        /// all-zero flags, so a parser reused for a second list keeps results from the first, while
        /// totalSeconds is overwritten.
        /// </summary>
        public bool foundValues { get; private set; }
        public int totalSeconds { get; private set; }
        public bool allZeroAxisX { get; private set; }
        public bool allZeroAxisY { get; private set; }
        public bool allZeroAxisZ { get; private set; }

        /// <summary>
        /// Step by which pre-impact samples are moved toward zero until they sit at least this far
        /// inside the trigger magnitude.
        /// </summary>
        private const double C_CorrectionFactorBeforeImpact = 0.05;
        /// <summary>
        /// Amount added to the magnitude of non-peak impact-window samples when the peak falls
        /// short of the trigger.
        /// </summary>
        private const double C_CorrectionFactorImpact = 0.1;

        public GforceParser()
        {
            foundValues = false;
            totalSeconds = 0;
            allZeroAxisX = true;
            allZeroAxisY = true;
            allZeroAxisZ = true;
        }

        public void Parse(List<FrameX1> FrameListX1, int impactSecond, double? triggerGforce, bool isGforceEvent)
        {
            // Cast converts each element to Frame, and the list then goes to the main overload, so
            // both overloads raise the same events.
            List<Frame> FrameList = FrameListX1.Cast<Frame>().ToList();
            Parse(FrameList, impactSecond, triggerGforce, isGforceEvent);
        }

        public void Parse(List<Frame> FrameList, int impactSecond, double? triggerGforce, bool isGforceEvent)
        {
            // Each list entry is one second. An empty list returns here with foundValues still
            // false and no events raised.
            totalSeconds = FrameList.Count;
            if (totalSeconds == 0) return;

            GforceType gforceType;
            // Gets the signed value of largest magnitude in seconds impactSecond and impactSecond
            // + 1, and gforceType names the axis it came from. For example, peaks X -1.5, Y 0.8
            // and Z -1.5 give -1.5 on X.
            double absMaxValOnImpact = GetMaxValueOnImpact(FrameList, impactSecond, out gforceType);
            

            bool isGforceAvailable = isGforceEvent;

            //Check Trigger vs Peak Gforce value. If Trigger is bigger then peak, set TnE to true.
            bool isTriggerAndExceed = false;
            if (triggerGforce != null)
            {
                if (isGforceEvent)
                {
                    // Only the trigger's magnitude is used here. For trigger -2.0 and peak -1.8,
                    // the code compares 1.8 with 2.0, sets isTriggerAndExceed to true, and the
                    // impact window will be adjusted.
                    var triggerAbsValue = Math.Abs(triggerGforce.Value);
                    if (OnGetTriggerValue != null)
                    {
                        TriggerValueArgs arg = new TriggerValueArgs();
                        arg.triggerAbsValue = triggerAbsValue;
                        OnGetTriggerValue(this, arg);
                    }

                    if (Math.Abs(absMaxValOnImpact) < triggerAbsValue)
                    {
                        isTriggerAndExceed = true;
                    }
                }
            }

            bool isTriggerOverImpactRaised = false;
            // Seconds are 1-based, so frame n of the list is second n. A frame with no samples is
            // skipped and raises no events.
            for (int second = 1; second <= totalSeconds; second++)
            {
                var gforceCount = FrameList[second - 1].Gforces.Count;
                if (gforceCount == 0) continue;


                if (this.foundValues == false) this.foundValues = true;

                double gforceTickPerCount = 1 / (double)gforceCount;
                // Each sample's time is the second's start plus one more share of 1/count. With
                // impactSecond above 1, four samples in second 3 get 2.25, 2.5, 2.75 and 3.0;
                // otherwise the counter starts one higher and they get 3.25 through 4.0.
                double gforceCounter = impactSecond > 1 ? second - 1 : second;

                foreach (Gforce value in FrameList[second - 1].Gforces)
                {
                    gforceCounter += gforceTickPerCount;

                    double gforceX;
                    double gforceY;
                    double gforceZ;

                    //Correction method:
                    // Before impact less then C_CorrectionFactorBeforeImpact will be added from 0.0
                    // If we have Trigger value for Gforce Event -the pre event and trigger signs will be the same.
                    if (second < impactSecond)
                    {
                        // isGforceAvailable equals isGforceEvent. With no trigger,
                        // ApplyCorrectionBeforeImpact returns each value unchanged.
                        if (isGforceAvailable)
                        {
                            gforceX = ApplyCorrectionBeforeImpact(value.GforceX, triggerGforce, C_CorrectionFactorBeforeImpact);
                            gforceY = ApplyCorrectionBeforeImpact(value.GforceY, triggerGforce, C_CorrectionFactorBeforeImpact);
                            gforceZ = ApplyCorrectionBeforeImpact(value.GforceZ, triggerGforce, C_CorrectionFactorBeforeImpact);
                        }
                        else
                        {
                            gforceX = value.GforceX;
                            gforceY = value.GforceY;
                            gforceZ = value.GforceZ;
                        }

                    }
                    //Correction  method:
                    // Bigger then C_CorrectionFactorImpact  - will be added to the axis.
                    // Impact sign should be equal to Trigger value sign.
                    else if (second >= impactSecond && second <= impactSecond + 1)
                    {
                        gforceX = value.GforceX;
                        gforceY = value.GforceY;
                        gforceZ = value.GforceZ;

                        // X Axis
                        if (gforceX == absMaxValOnImpact && gforceType == GforceType.X)
                        {
                            if (isTriggerAndExceed && triggerGforce != null)
                            {
                                if (gforceX > 0)
                                    gforceX = Math.Abs(triggerGforce.Value);
                                else if (gforceX < 0)
                                    gforceX = -1 * Math.Abs(triggerGforce.Value);
                            }
                        }
                        else
                        {
                            // When the peak was below the trigger, every other non-zero value in
                            // the window moves 0.1 further from zero. For example, 0.5 becomes 0.6
                            // and -0.3 becomes -0.4, while zeros stay zero.
                            if (isTriggerAndExceed)
                            {
                                if (gforceX > 0)
                                {
                                    gforceX = gforceX + C_CorrectionFactorImpact;
                                }
                                else if (gforceX < 0)
                                {
                                    gforceX = gforceX - C_CorrectionFactorImpact;
                                }
                            }
                        }

                        // Y Axis
                        if (gforceY == absMaxValOnImpact && gforceType == GforceType.Y)
                        {
                            if (isTriggerAndExceed && triggerGforce != null)
                            {
                                if (gforceY > 0)
                                    gforceY = Math.Abs(triggerGforce.Value);
                                else if (gforceY < 0)
                                    gforceY = -1 * Math.Abs(triggerGforce.Value);
                            }
                        }
                        else
                        {
                            if (isTriggerAndExceed)
                            {
                                if (gforceY > 0)
                                {
                                    gforceY = gforceY + C_CorrectionFactorImpact;
                                }
                                else if (gforceY < 0)
                                {
                                    gforceY = gforceY - C_CorrectionFactorImpact;
                                }
                            }
                        }

                        // Z Axis
                        if (gforceZ == absMaxValOnImpact && gforceType == GforceType.Z)
                        {
                            if (isTriggerAndExceed && triggerGforce != null)
                            {
                                if (gforceZ > 0)
                                    gforceZ = Math.Abs(triggerGforce.Value);
                                else if (gforceZ < 0)
                                    gforceZ = -1 * Math.Abs(triggerGforce.Value);
                            }
                        }
                        else
                        {
                            if (isTriggerAndExceed)
                            {
                                if (gforceZ > 0)
                                {
                                    gforceZ = gforceZ + C_CorrectionFactorImpact;
                                }
                                else if (gforceZ < 0)
                                {
                                    gforceZ = gforceZ - C_CorrectionFactorImpact;
                                }
                            }
                        }

                        // Fires on the first window sample where any adjusted axis reaches the
                        // trigger magnitude, and argument carries that sample's time counter. Once
                        // the peak is replaced above, a non-zero peak always reaches this point.
                        if (isTriggerOverImpactRaised == false && triggerGforce != null &&
                            (Math.Abs(gforceX) >= Math.Abs(triggerGforce.Value) || Math.Abs(gforceY) >= Math.Abs(triggerGforce.Value) || Math.Abs(gforceZ) >= Math.Abs(triggerGforce.Value)))
                        {
                            if (OnImpactOverTrigger != null)       
                            {
                                GforceImpactOverTriggerArgs arg = new GforceImpactOverTriggerArgs();
                                arg.argument = gforceCounter;
                                arg.overTriggerAxisX = Math.Abs(gforceX) >= Math.Abs(triggerGforce.Value) ? true : false;
                                arg.overTriggerAxisY = Math.Abs(gforceY) >= Math.Abs(triggerGforce.Value) ? true : false;
                                arg.overTriggerAxisZ = Math.Abs(gforceZ) >= Math.Abs(triggerGforce.Value) ? true : false;
                                OnImpactOverTrigger(this, arg);
                            }

                            // The flag is set even when no handler is attached, so later crossings
                            // in the same Parse call never raise the event.
                            isTriggerOverImpactRaised = true;                        
                        }
                    }
                    else
                    {
                        gforceX = value.GforceX;
                        gforceY = value.GforceY;
                        gforceZ = value.GforceZ;
                    }

                    // Tests the adjusted values. Any non-zero value clears an axis flag, and
                    // nothing in Parse sets it back.
                    if (gforceX != 0.0)
                        allZeroAxisX = false;
                    if (gforceY != 0.0)
                        allZeroAxisY = false;
                    if (gforceZ != 0.0)
                        allZeroAxisZ = false;

                    // Each sample produces one call, carrying its time counter and the values
                    // after any adjustment.
                    if (OnParseSecond != null)
                    {
                        GforceParserArgs args = new GforceParserArgs();
                        args.argument = gforceCounter;
                        args.gforceX = gforceX;
                        args.gforceY = gforceY;
                        args.gforceZ = gforceZ;

                        OnParseSecond(this, args);
                    }
                }
            }
        }

        /// <summary>
        /// Moves a pre-impact value toward zero in steps of correctionFactor until it lies at least
        /// one step inside the trigger magnitude of the same sign. Values already that far inside
        /// come back unchanged.
        /// </summary>
        private static double ApplyCorrectionBeforeImpact(double gforce, double? inputTriggerGforce, double correctionFactor)
        {
            if (inputTriggerGforce == null) return gforce;

            if (gforce >= 0.0)
            {
                double triggerGforce = Math.Abs(inputTriggerGforce.Value);
                if (gforce - (triggerGforce) > 0)
                {
                    // Runs about (gforce - trigger) / factor times. With trigger 1.0 and factor
                    // 0.05, an input of 1.12 drops to 1.07, then 1.02, then about 0.97.
                    for (;gforce - (triggerGforce) > 0;)
                    {
                        gforce = gforce - correctionFactor;
                    }
                }

                // A value left within one step of the trigger takes one more step, so 0.97 becomes
                // about 0.92 and an input of 0.98 becomes about 0.93.
                if (Math.Abs(gforce - (triggerGforce)) < correctionFactor)
                {
                    gforce = gforce - correctionFactor;
                }
            }
            else
            {
                // Negative values mirror the positive branch against the negated trigger magnitude
                // and add the factor instead, so -1.12 with trigger 1.0 ends near -0.92.
                double triggerGforce = -1 * Math.Abs(inputTriggerGforce.Value);
                if (gforce - (triggerGforce) < 0)
                {
                    for (; gforce - (triggerGforce) < 0;)
                    {
                        gforce = gforce + correctionFactor;
                    }
                }

                if (Math.Abs(gforce - (triggerGforce)) < correctionFactor)
                {
                    gforce = gforce + correctionFactor;
                }
            }

            return gforce;
        }

        /// <summary>
        /// Scans both window seconds, tracking for each axis the largest positive and the most
        /// negative value, with both starting at 0.0. With no samples in range it returns 0.0 and
        /// reports X.
        /// </summary>
        private static double GetMaxValueOnImpact(List<Frame> FrameList, int impactSecond, out GforceType gforceType)
        {
            double maxValX = 0.0;
            double minValX = 0.0;
            double maxValY = 0.0;
            double minValY = 0.0;
            double maxValZ = 0.0;
            double minValZ = 0.0;

            foreach (var item in GetGforceList(FrameList, impactSecond))
            {
                if(item.GforceX > 0.0)
                    maxValX = Math.Max(item.GforceX, maxValX);
                else if(item.GforceX < 0.0)
                    minValX = Math.Min(item.GforceX, minValX);

                if(item.GforceY > 0.0)
                    maxValY = Math.Max(item.GforceY, maxValY);
                else if(item.GforceY < 0.0)
                    minValY = Math.Min(item.GforceY, minValY);

                if (item.GforceZ > 0.0)
                    maxValZ = Math.Max(item.GforceZ, maxValZ);
                else if (item.GforceZ < 0.0)
                    minValZ = Math.Min(item.GforceZ, minValZ);

            }

            foreach (var item in GetGforceList(FrameList, impactSecond + 1))
            {
                if(item.GforceX > 0.0)
                    maxValX = Math.Max(item.GforceX, maxValX);
                else if(item.GforceX < 0.0)
                    minValX = Math.Min(item.GforceX, minValX);

                if(item.GforceY > 0.0)
                    maxValY = Math.Max(item.GforceY, maxValY);
                else if(item.GforceY < 0.0)
                    minValY = Math.Min(item.GforceY, minValY);


                if (item.GforceZ > 0.0)
                    maxValZ = Math.Max(item.GforceZ, maxValZ);
                else if (item.GforceZ < 0.0)
                    minValZ = Math.Min(item.GforceZ, minValZ);
            }

            // For each axis, the side with the greater magnitude wins, and the positive side wins
            // ties.
            double maxOnImpactX = Math.Abs(maxValX) >= Math.Abs(minValX) ? maxValX : minValX;
            double maxOnImpacty = Math.Abs(maxValY) >= Math.Abs(minValY) ? maxValY : minValY;
            double maxOnImpactZ = Math.Abs(maxValZ) >= Math.Abs(minValZ) ? maxValZ : minValZ;

            //return axis that value is provided
            double returnVal;
            // X beats Y on equal magnitudes, and Z replaces the result only when strictly larger,
            // so a tie between X and Z keeps X.
            if (Math.Abs(maxOnImpactX) >= Math.Abs(maxOnImpacty))
            {
                returnVal = maxOnImpactX;
                gforceType = GforceType.X;
            }
            else
            {
                returnVal = maxOnImpacty;
                gforceType = GforceType.Y;
            }

            if (Math.Abs(returnVal) < Math.Abs(maxOnImpactZ))
            {
                returnVal = maxOnImpactZ;
                gforceType = GforceType.Z;
            }



            return returnVal;
        }

        private static List<Gforce> GetGforceList(List<Frame> FrameList, int second)
        {
            // Turns a 1-based second into a list index. Seconds outside the list, such as
            // impactSecond + 1 past the end, give a new empty list, so callers can loop without
            // bounds checks.
            if (second >= 1 && second <= FrameList.Count)
            {
                return FrameList[second - 1].Gforces;
            }
            else
            {
                return new List<Gforce>();
            }
        }
    }

    /// <summary>
    /// Payload of OnParseSecond: argument is the fractional time counter, and the three axes hold
    /// the values after any adjustment.
    /// </summary>
    class GforceParserArgs : EventArgs
    {
        public double argument;
        public double gforceX;
        public double gforceY;
        public double gforceZ;
    }

    /// <summary>
    /// argument is the time counter of the first window sample that reached the trigger, and each
    /// flag marks whether that axis reached the trigger magnitude.
    /// </summary>
    class GforceImpactOverTriggerArgs : EventArgs
    {
        public double argument;
        public bool overTriggerAxisX;
        public bool overTriggerAxisY;
        public bool overTriggerAxisZ;
    }

    /// <summary>
    /// Carries the trigger's magnitude with its sign removed, raised before Parse compares it with
    /// the peak.
    /// </summary>
    class TriggerValueArgs : EventArgs
    {
        public double triggerAbsValue;
    }
}
