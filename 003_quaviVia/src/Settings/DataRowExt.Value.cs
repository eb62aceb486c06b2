using System;
using System.Data;

namespace quaviVia.Settings
{
    /// <summary>
    /// DataRow extensions: typed values.
    /// </summary>
    public static partial class DataRowExt
    {
        /// <summary>
        /// Column value as T; null or DBNull gives null, a value that doesn't convert gives defaultValue.
        /// </summary>
        public static T? GetValue<T>(this DataRow row, string columnName, T defaultValue) where T : struct
        {
            if (IsNullOrDbNull(row, columnName))
            {
                return null;
            }
            return Convert<T>(row[columnName], defaultValue);
        }

        public static T? GetValueWithVersion<T>(this DataRow row, string columnName, T defaultValue, DataRowVersion version) where T : struct
        {
            if (IsNullOrDbNullWithVersion(row, columnName, version))
            {
                return null;
            }
            return Convert<T>(row[columnName, version], defaultValue);
        }

        private static T Convert<T>(object value, T defaultValue) where T : struct
        {
            try
            {
                Type type = typeof(T);
                return type.IsEnum ? (T)Enum.ToObject(type, value) : (T)System.Convert.ChangeType(value, type);
            }
            catch
            {
                return defaultValue;
            }
        }
    }
}
