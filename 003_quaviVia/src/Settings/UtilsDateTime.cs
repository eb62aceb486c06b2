using System;

namespace quaviVia.Settings
{
    /// <summary>
    /// Date and time helpers.
    /// </summary>
    public static class UtilsDateTime
    {
        public enum DateInterval { Second, Minute, Hour, Day, Month, Year }

        public enum DateTimePart { MinTime, MaxTime }

        /// <summary>
        /// Number of interval boundaries crossed from date1 to date2 (negative when date2 is earlier).
        /// </summary>
        public static long DateDiff(DateInterval interval, DateTime date1, DateTime date2)
        {
            switch (interval)
            {
                case DateInterval.Year:
                    return date2.Year - date1.Year;
                case DateInterval.Month:
                    return (date2.Year - date1.Year) * 12 + date2.Month - date1.Month;
                case DateInterval.Day:
                    return (long)(date2.Date - date1.Date).TotalDays;
                case DateInterval.Hour:
                    return (long)(Truncate(date2, TimeSpan.TicksPerHour) - Truncate(date1, TimeSpan.TicksPerHour)).TotalHours;
                case DateInterval.Minute:
                    return (long)(Truncate(date2, TimeSpan.TicksPerMinute) - Truncate(date1, TimeSpan.TicksPerMinute)).TotalMinutes;
                default:
                    return (long)(Truncate(date2, TimeSpan.TicksPerSecond) - Truncate(date1, TimeSpan.TicksPerSecond)).TotalSeconds;
            }
        }

        private static DateTime Truncate(DateTime date, long ticks)
        {
            return new DateTime(date.Ticks - date.Ticks % ticks, date.Kind);
        }

        /// <summary>
        /// The day's first (00:00:00) or last (23:59:59) second.
        /// </summary>
        public static DateTime ToDateMinute(this DateTime date, DateTimePart part)
        {
            return part == DateTimePart.MinTime ? date.Date : date.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Seconds as mm:ss (h:mm:ss from one hour on).
        /// </summary>
        public static string GetFromTimeSeconds(int seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(seconds);
            return time.TotalHours >= 1
                ? string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds)
                : string.Format("{0:00}:{1:00}", time.Minutes, time.Seconds);
        }

        /// <summary>
        /// Seconds as hh:mm:ss, hours running past 24.
        /// </summary>
        public static string GetFormattedTimeSeconds(this long seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(seconds);
            return string.Format("{0:00}:{1:00}:{2:00}", (long)time.TotalHours, time.Minutes, time.Seconds);
        }

        public static string GetFormattedTimeSeconds(this int seconds)
        {
            return GetFormattedTimeSeconds((long)seconds);
        }
    }
}
