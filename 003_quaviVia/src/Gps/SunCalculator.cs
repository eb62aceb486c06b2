using System;

namespace quaviVia.Gps
{
    /// <summary>
    /// Sunrise and sunset of a day at a place (NOAA approximation, zenith 90.833 degrees), in the
    /// local time of this machine; null when the sun does not rise or set that day.
    /// </summary>
    internal class SunCalculator
    {
        private readonly DateTime date;
        private readonly double longitude;
        private readonly double latitude;

        public SunCalculator(DateTime date, double longitude, double latitude)
        {
            this.date = date;
            this.longitude = longitude;
            this.latitude = latitude;
        }

        public DateTime? CalculateSunRise()
        {
            return Calculate(true);
        }

        public DateTime? CalculateSunSet()
        {
            return Calculate(false);
        }

        private DateTime? Calculate(bool rise)
        {
            const double rad = Math.PI / 180.0;
            double lngHour = longitude / 15.0;
            double t = date.DayOfYear + ((rise ? 6.0 : 18.0) - lngHour) / 24.0;
            double m = 0.9856 * t - 3.289;
            double l = Normalize(m + 1.916 * Math.Sin(m * rad) + 0.020 * Math.Sin(2 * m * rad) + 282.634, 360);
            double ra = Normalize(Math.Atan(0.91764 * Math.Tan(l * rad)) / rad, 360);
            ra += Math.Floor(l / 90) * 90 - Math.Floor(ra / 90) * 90;
            ra /= 15.0;
            double sinDec = 0.39782 * Math.Sin(l * rad);
            double cosDec = Math.Cos(Math.Asin(sinDec));
            double cosH = (Math.Cos(90.833 * rad) - sinDec * Math.Sin(latitude * rad)) / (cosDec * Math.Cos(latitude * rad));
            if (cosH > 1 || cosH < -1)
                return null;
            double h = (rise ? 360 - Math.Acos(cosH) / rad : Math.Acos(cosH) / rad) / 15.0;
            double ut = Normalize(h + ra - 0.06571 * t - 6.622 - lngHour, 24);
            DateTime utc = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, DateTimeKind.Utc).AddHours(ut);
            return utc.ToLocalTime();
        }

        private static double Normalize(double value, double range)
        {
            value %= range;
            return value < 0 ? value + range : value;
        }
    }
}
