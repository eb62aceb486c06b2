using System;
using System.Globalization;

namespace quaviVia.Settings
{
    /// <summary>
    /// Value conversions: a value that is null, DBNull or does not parse gives the default.
    /// </summary>
    public static class Conversion
    {
        /// <summary>
        /// Text of a value; null and DBNull give an empty string.
        /// </summary>
        public static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Text of a value; an empty text gives the default.
        /// </summary>
        public static string ToString(object value, string defaultValue)
        {
            string text = ToString(value);
            return text != string.Empty ? text : defaultValue;
        }

        public static int ToInteger(object value)
        {
            return ToInteger(value, 0);
        }

        public static int ToInteger(this object value, int defaultValue)
        {
            if (value is bool) return ToIntFromBool((bool)value);
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
                catch { return defaultValue; }
            }
            int result;
            return int.TryParse(ToString(value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static long ToBigInteger(object value, long defaultValue)
        {
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToInt64(value, CultureInfo.InvariantCulture); }
                catch { return defaultValue; }
            }
            long result;
            return long.TryParse(ToString(value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        /// <summary>
        /// A number is true when it isn't 0; text may be a number, "true" or "false".
        /// </summary>
        public static bool ToBool(this object value, bool defaultValue)
        {
            if (value is bool) return (bool)value;
            string text = ToString(value).Trim();
            bool flag;
            if (bool.TryParse(text, out flag)) return flag;
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number != 0;
            return defaultValue;
        }

        public static bool ToBool(object value)
        {
            return ToBool(value, false);
        }

        public static int ToIntFromBool(this bool value)
        {
            return value ? 1 : 0;
        }

        public static decimal ToDecimal(object value, decimal defaultValue)
        {
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
                catch { return defaultValue; }
            }
            decimal result;
            return decimal.TryParse(ToString(value).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static float ToFloat(object value, float defaultValue)
        {
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToSingle(value, CultureInfo.InvariantCulture); }
                catch { return defaultValue; }
            }
            float result;
            return float.TryParse(ToString(value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        /// <summary>
        /// A value that is not a date gives DateTime.MinValue.
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime result;
            return DateTime.TryParse(ToString(value), out result) ? result : DateTime.MinValue;
        }

        public static double ToSizeMB(long bytes)
        {
            return bytes / (1024.0 * 1024.0);
        }

        public static double ToSizeGB(long bytes)
        {
            return bytes / (1024.0 * 1024.0 * 1024.0);
        }

        /// <summary>
        /// Maps value from the range [fromMin, fromMax] onto [toMin, toMax].
        /// </summary>
        public static double RescaleDouble(double fromMin, double fromMax, double value, double toMin, double toMax)
        {
            if (fromMax == fromMin) return toMin;
            return toMin + (value - fromMin) * (toMax - toMin) / (fromMax - fromMin);
        }

        public static double Rescale(double fromMin, double fromMax, double value, double toMin, double toMax)
        {
            return RescaleDouble(fromMin, fromMax, value, toMin, toMax);
        }

        public static int RescaleInt(int fromMin, int fromMax, int value, int toMin, int toMax)
        {
            return (int)Math.Round(RescaleDouble(fromMin, fromMax, value, toMin, toMax));
        }
    }
}
