using System;
using System.Data;

namespace quaviVia.Settings
{
    /// <summary>
    /// DataRow extensions.
    /// </summary>
    public static partial class DataRowExt
    {

        /// <summary>
        /// Get value.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <returns>Column value.</returns>
        public static T? GetValue<T>(this DataRow row, string columnName) where T : struct
        {
            // Passes default(T), for example 0 for int or false for bool, as the third argument.
            return GetValue<T>(row, columnName, default(T));
        }

        /// <summary>
        /// Get value with version.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="version">Data row version.</param>
        /// <returns>Column value.</returns>
        public static T? GetValueWithVersion<T>(this DataRow row, string columnName, DataRowVersion version) where T : struct
        {
            return GetValueWithVersion<T>(row, columnName, default(T), version);
        }

        /// <summary>
        /// Get column text.
        /// </summary>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <returns>Column text.</returns>
        public static string GetText(this DataRow row, string columnName)
        {
            // This check runs outside the try, so an unknown column name throws instead of
            // returning an empty string.
            if (IsNullOrDbNull(row, columnName))
            {
                return string.Empty;
            }
            try
            {
                return row[columnName].ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get column text with a default value.
        /// </summary>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <returns>Column text.</returns>
        public static string GetText(this DataRow row, string columnName, string defaultValue)
        {
            string result = GetText(row, columnName);
            // A stored empty string and a null column are treated alike: both yield defaultValue.
            return result != string.Empty ? result : defaultValue;
        }

        /// <summary>
        /// Get column text with version.
        /// </summary>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="version">Data row version.</param>
        /// <returns>Column text.</returns>
        public static string GetTextWithVersion(this DataRow row, string columnName, DataRowVersion version)
        {
            // This check runs outside the try. A version the row does not have, such as Original
            // on an added row, throws VersionNotFoundException.
            if (IsNullOrDbNullWithVersion(row, columnName, version))
            {
                return string.Empty;
            }
            try
            {
                return row[columnName, version].ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get column text with version and default value.
        /// </summary>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <param name="version">Data row version.</param>
        /// <returns>Column text.</returns>
        public static string GetTextWithVersion(this DataRow row, string columnName, string defaultValue, DataRowVersion version)
        {
            string result = GetTextWithVersion(row, columnName, version);
            return result != string.Empty ? result : defaultValue;
        }

        /// <summary>
        /// Is null or is DB null.
        /// </summary>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <returns>Is null or db null.</returns>
        public static bool IsNullOrDbNull(this DataRow row, string columnName)
        {
            // row.IsNull throws ArgumentException when the column does not exist.
            return row.IsNull(columnName) || row[columnName] == DBNull.Value;
        }

        /// <summary>
        /// Is null or is DB null with version.
        /// </summary>
        /// <param name="row">Data row.</param>
        /// <param name="columnName">Column name.</param>
        /// <param name="version">Data row version.</param>
        /// <returns>Is null or db null.</returns>
        public static bool IsNullOrDbNullWithVersion(this DataRow row, string columnName, DataRowVersion version)
        {
            // == compares references. DBNull.Value is a single shared instance, so the test is
            // exact.
            return row[columnName, version] == null || row[columnName, version] == DBNull.Value;
        }
    }
}
