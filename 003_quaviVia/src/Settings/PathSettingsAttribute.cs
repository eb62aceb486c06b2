using System;
using System.IO;

using quaviVia.Installer;

namespace quaviVia.Settings
{
    /// <summary>
    /// Path settings attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PathSettingsAttribute : Attribute
    {
        /// <summary>
        /// Gets full path.
        /// </summary>
        public string FullPath { get; private set; }

        /// <summary>
        /// Gets path.
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// Initializes a new instance of the PathSettingsAttribute class.
        /// </summary>
        /// <param name="isSetup">Is setup or not.</param>
        /// <param name="path">Path.</param>
        public PathSettingsAttribute(bool isSetup, string path)
        {
            string installation;
            if (isSetup)
            {
                installation = InstallUtils.GetInstallPath();
            }
            else
            {
                // Outside setup the prefix is relative. GetFullPath resolves it against the
                // current working directory, four levels up.
                installation = "..\\..\\..\\..\\";
            }
            Path = path;
            // The two parts are joined without a separator, so installation must end with a
            // backslash and path must not start with one.
            FullPath = System.IO.Path.GetFullPath(string.Format("{0}{1}", installation, path));
        }
    }
}
