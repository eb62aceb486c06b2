/*
 * Resolves each PathSettings value to a folder path taken from the PathSettingsAttribute on its
 * enum field, optionally redirecting data folders to DataFolder. DataFolder is shared static state
 * that GetSettings reads on every call, so setting it changes all later lookups of data folders.
 */
using System;

namespace quaviVia.Settings
{
    /// <summary>
    /// Path setting extensions.
    /// </summary>
    public static class PathSettingsExt
    {
        /// <summary>
        /// Backing store for DataFolder.
        /// </summary>
        private static string dataFolder = string.Empty;

        /// <summary>
        /// Gets or sets data folder.
        /// </summary>
        public static string DataFolder
        {
            get 
            { 
                return dataFolder; 
            }
            set
            {
                // A value is kept only while GlobalSettings.C_IS_BASE_STATION is true, and a null
                // value throws on Trim; otherwise DataFolder is reset to empty, which turns the
                // redirect off.
                if (GlobalSettings.C_IS_BASE_STATION)
                {
                    dataFolder = value.Trim();
                    if (dataFolder != string.Empty)
                    {
                        // A trailing backslash lets attr.Path be appended directly: " D:\Data "
                        // becomes "D:\Data\".
                        if (dataFolder[dataFolder.Length - 1] != '\\')
                        {
                            dataFolder += "\\";
                        }
                    }
                }
                else
                {
                    dataFolder = string.Empty;
                }
            }
        }

        /// <summary>
        /// Get setting parameter.
        /// </summary>
        /// <param name="pathSettings">Path setting parameter.</param>
        /// <returns>Setting.</returns>
        public static string GetSettings(this PathSettings pathSettings)
        {
            var type = typeof(PathSettings);
            // Enum.GetName returns null for a value not defined in PathSettings, and GetField then
            // throws ArgumentNullException.
            var name = Enum.GetName(type, pathSettings);
            var field = type.GetField(name);

            var attr = field.GetAttribute<PathSettingsAttribute>();
            if (attr == null)
            {
                return string.Empty;
            }
            // Data folders use DataFolder plus the attribute's relative Path; every other folder,
            // and every folder while DataFolder is empty, uses the FullPath fixed when the
            // attribute was built.
            if (dataFolder != string.Empty && IsDataSettings(pathSettings))
            {
                return dataFolder + attr.Path;
            }
            return attr.FullPath;
        }

        /// <summary>
        /// Is data setting or not.
        /// </summary>
        /// <param name="pathSettings">Path setting parameter.</param>
        /// <returns>True or not.</returns>
        private static bool IsDataSettings(PathSettings pathSettings)
        {
            switch (pathSettings)
            {
                case PathSettings.EventsFolder:
                case PathSettings.EventsDvrFolder:
                case PathSettings.EventsOtherFolder:
                case PathSettings.GpsFolder:
                case PathSettings.BiometricFolder:
                case PathSettings.CustomFilesFolder:
                case PathSettings.DocumentsFolder:
                    return true;
            }
            return false;
        }
    }
}
