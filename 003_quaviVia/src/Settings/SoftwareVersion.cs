namespace quaviVia.Settings
{
    /// <summary>
    /// Software version class.
    /// </summary>
    public class SoftwareVersion
    {
        /// <summary>
        /// Compare versions.
        /// </summary>
        /// <param name="currentVersion">Current version.</param>
        /// <param name="newVersion">New version.</param>
        /// <param name="foundNewVersion">Found new version or not.</param>
        /// <param name="error">Error message.</param>
        /// <returns>True or not.</returns>
        public static bool Compare(string currentVersion, string newVersion, out bool foundNewVersion, out string error)
        {
            // Returns false only when either string cannot be parsed. True means the comparison
            // ran, and its result is in foundNewVersion.
            foundNewVersion = false;
            error = string.Empty;
            int majorVersion, minorVersion, revision;

            // newVersion is checked first, so when both are invalid the error names the server
            // value.
            if (!IsValidVersion(newVersion, out majorVersion, out minorVersion, out revision))
            {
                error = "Invalid software version format on server (" + newVersion + ")";
                return false;
            }

            int majorVersionNR, minorVersionNR, revisionNR;

            if (!IsValidVersion(currentVersion, out majorVersionNR, out minorVersionNR, out revisionNR))
            {
                error = "Invalid software version format on local system (" + currentVersion + ")";
                return false;
            }

            // Compares major, then minor, then revision, as numbers. Example: current "2.10"
            // against new "2.9.5" gives false because 10 > 9.
            if (majorVersionNR > majorVersion)
            {
                foundNewVersion = false;
            }
            else if (majorVersionNR < majorVersion)
            {
                foundNewVersion = true;
            }
            else if (minorVersionNR > minorVersion)
            {
                foundNewVersion = false;
            }
            else if (minorVersionNR < minorVersion)
            {
                foundNewVersion = true;
            }
            else if (revisionNR >= revision)
            {
                // Equal versions are not new. "2.1" equals "2.1.0" because a missing revision
                // counts as 0.
                foundNewVersion = false;
            }
            else
            {
                foundNewVersion = true;
            }
            return true;
        }

        /// <summary>
        /// Found new version.
        /// </summary>
        /// <param name="currentVersion">Current version.</param>
        /// <param name="newVersion">New version.</param>
        /// <returns>True or not.</returns>
        public static bool FoundNewVersion(string currentVersion, string newVersion)
        {
            bool foundNewVersion;
            string error;

            if (Compare(currentVersion, newVersion, out foundNewVersion, out error))
            {
                return foundNewVersion;
            }
            // An invalid version on either side counts as no update, and the error text is
            // dropped.
            return false;
        }

        /// <summary>
        /// Check if software version has a valid format.
        /// </summary>
        /// <param name="softwareVersion">Software version as string.</param>
        /// <returns>Returns true or false.</returns>
        public static bool IsValidVersion(string softwareVersion)
        {
            int majorVersion, minorVersion, revision;
            return IsValidVersion(softwareVersion, out majorVersion, out minorVersion, out revision);
        }

        /// <summary>
        /// Check if software version has a valid format and return major and minor versions.
        /// </summary>
        /// <param name="softwareVersion">Software version as string.</param>
        /// <param name="majorVersion">Major version.</param>
        /// <param name="minorVersion">Minor version.</param>
        /// <param name="revision">Revision.</param>
        /// <returns>Returns true or false.</returns>
        private static bool IsValidVersion(string softwareVersion, out int majorVersion, out int minorVersion, out int revision)
        {
            majorVersion = -1;
            minorVersion = -1;
            revision = -1;

            try
            {
                // A null string throws here. The catch below turns that into false.
                string[] _splitVersion = softwareVersion.Split('.');

                //Check the string which should contain one or two points.
                if (_splitVersion.Length != 2 && _splitVersion.Length != 3)
                {
                    throw new System.Exception();
                }

                //Get major version.
                majorVersion = Conversion.ToInteger(_splitVersion[0], -1);
                // -1 is the failure value passed to Conversion.ToInteger, so a component written
                // as "-1" is rejected too.
                if (majorVersion == -1)
                {
                    throw new System.Exception();
                }

                //Get minor version.
                minorVersion = Conversion.ToInteger(_splitVersion[1], -1);
                if (minorVersion == -1)
                {
                    throw new System.Exception();
                }

                if (_splitVersion.Length == 3)
                {
                    //Get revision.
                    revision = Conversion.ToInteger(_splitVersion[2], -1);
                    if (revision == -1)
                    {
                        throw new System.Exception();
                    }
                }
                else
                {
                    // A two-part version gets revision 0, so "3.4" compares as "3.4.0".
                    revision = 0;
                }
            }
            catch
            {
                //We don't display anything because we don't know the origin of the Exception.
                return false;
            }
            return true; //No error found
        }
    }
}
