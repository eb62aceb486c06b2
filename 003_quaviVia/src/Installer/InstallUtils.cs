using System;
using System.IO;

namespace quaviVia.Installer
{
    /// <summary>
    /// Installation helpers.
    /// </summary>
    public static class InstallUtils
    {
        /// <summary>
        /// The installation folder: where the program's files lie, with a trailing separator.
        /// </summary>
        public static string GetInstallPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }
    }
}
