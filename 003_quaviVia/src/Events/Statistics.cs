/*
 * Counts frames in four outcome classes and writes the counts into an in-memory text log, both per
 * interval and as run totals. Each Add call raises an interval counter and its matching total.
 * WriteSecondStatistics prints the interval counts and resets them, while WriteStatistics prints
 * the totals and a good/bad percentage. When the instance is constructed with display false, every
 * counting and writing method returns at once, so the counts stay zero and the log stays empty.
 */
using System;
using System.Text;

namespace quaviVia.Events
{
    internal class Statistics : IDisposable
    {
        /// <summary>
        /// Each class has an interval counter, which WriteSecondStatistics resets, and a total,
        /// which nothing here resets.
        /// </summary>
        private int goodFrames;
        private int totalGoodFrames;
        private int lostFrames;
        private int totalLostFrames;
        private int unableToReadFrames;
        private int totalUnableToReadFrames;
        private int unableToPlayFrames;
        private int totalUnableToPlayFrames;

        private StringBuilder log;

        private bool display;

        // ReSharper disable once InconsistentNaming
        public string Log
        {
            get { return log.ToString(); }
        }

        public Statistics(bool display)
        {
            this.display = display;
            log = new StringBuilder();
            goodFrames = 0;
            lostFrames = 0;
            unableToReadFrames = 0;
            unableToPlayFrames = 0;

            totalGoodFrames = 0;
            totalLostFrames = 0;
            totalUnableToReadFrames = 0;
            totalUnableToPlayFrames = 0;
        }

        public void AddGoodFrame()
        {
            if (!display) return;

            goodFrames++;
            totalGoodFrames++;
        }

        public void AddLostFrame()
        {
            if (!display) return;

            lostFrames++;
            totalLostFrames++;
        }

        public void AddUnableToReadFrame()
        {
            if (!display) return;

            unableToReadFrames++;
            totalUnableToReadFrames++;
        }

        public void AddUnableToPlayFrame()
        {
            if (!display) return;

            unableToPlayFrames++;
            totalUnableToPlayFrames++;
        }

        /// <summary>
        /// Appends only when display is on; addNewLine chooses between AppendLine and a bare
        /// Append, so several writes can build one line.
        /// </summary>
        public void Write(string text, bool addNewLine)
        {
            if (!display) return;

            if (addNewLine) log.AppendLine(text);
            else log.Append(text);
        }

        public void Write(string text)
        {
            Write(text, true);
        }

        public void WriteLine()
        {
            if (!display) return;

            Write(string.Empty, true);
        }

        /// <summary>
        /// Emits the four interval counts as one line, with the first three writes not ending the
        /// line and the last one ending it, then zeroes the counts so the next call covers only
        /// frames added since.
        /// </summary>
        public void WriteSecondStatistics()
        {
            if (!display) return;

            Write("    - Good frames: " + goodFrames, false);
            Write(" - lost frames: " + lostFrames, false);
            Write(" - unable to read frames: " + unableToReadFrames, false);
            Write(" - unable to play frames: " + unableToPlayFrames);

            goodFrames = 0;
            lostFrames = 0;
            unableToReadFrames = 0;
            unableToPlayFrames = 0;
        }

        public void WriteStatistics()
        {
            if (!display) return;

            WriteLine();
            Write("Good frames: " + totalGoodFrames);
            Write("Lost frames: " + totalLostFrames);
            Write("Unable to read frames: " + totalUnableToReadFrames);
            Write("Unable to play frames: " + totalUnableToPlayFrames);

            // The denominator is every frame counted; when it is zero, no percentage line is
            // written, so there is no division by zero.
            int denominator = totalGoodFrames + totalLostFrames + totalUnableToReadFrames + totalUnableToPlayFrames;
            if (denominator != 0)
            {
                // Integer division truncates, so the bad share is derived as the remainder to make
                // the two add up to 100; with 3 good frames out of 7, 300/7 gives 42% good and 58%
                // bad.
                int goodFramesPercentage = 100*totalGoodFrames/denominator;
                int badFramesPercentage = 100 - goodFramesPercentage;
                Write("Good frames: " + goodFramesPercentage + "% - Bad frames: " + badFramesPercentage + "%");
            }
            WriteLine();
        }

        /// <summary>
        /// Only empties the log text; the counters keep their values, and the object can still be
        /// written to.
        /// </summary>
        public void Dispose()
        {
            log.Clear();
        }
    }
}
