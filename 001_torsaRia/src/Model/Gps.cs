/*
 * Represents one .gps file on disk. It only checks that the file exists and has a .gps extension;
 * the file's content is never read. GetNextGps and GetPreviousGps step to the neighbouring .gps
 * files in the same folder by name, and return an invalid object when there is none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torsaRia.Model
{
    internal class Gps
    {
        #region Fields
        //Class variables
        private string gpsPath;

        //Function variables
        private bool isValid;

        /// <summary>
        /// Set only when the checks succeed; otherwise it stays empty.
        /// </summary>
        private string directory;
        #endregion Fields

        #region ClassProperties
        public string GpsPath { get { return gpsPath; } }

        public bool IsValid { get { return isValid; } }
        #endregion ClassProperties

        #region Constructors
        /// <summary>
        /// IsValid is computed once here and never refreshed, even if the file later changes.
        /// </summary>
        private Gps(string gpsPath)
        {
            this.gpsPath = gpsPath;

            isValid = InspectGps(gpsPath,
                out directory);
        }

        /// <summary>
        /// Empty path, so it is always invalid; this is the "no neighbour" result of the navigation
        /// methods.
        /// </summary>
        private Gps()
            : this(string.Empty)
        {
        }
        #endregion Constructors

        #region Events

        #endregion Events

        #region Functions
        public static Gps CreateGps(string gpsPath)
        {
            return new Gps(gpsPath);
        }

        public Gps GetNextGps()
        {
            string nextGpsPath = GetNextPrevPath(gpsPath, true);
            if (nextGpsPath != string.Empty)
            {
                return CreateGps(nextGpsPath);
            }
            return new Gps();
        }

        public Gps GetPreviousGps()
        {
            string prevGpsPath = GetNextPrevPath(gpsPath, false);
            if (prevGpsPath != string.Empty)
            {
                return CreateGps(prevGpsPath);
            }
            return new Gps();
        }
        #endregion Functions

        #region Helpers
        /// <summary>
        /// Checks run in order: empty path, then existence, then extension; the first failure
        /// returns false.
        /// </summary>
        private static bool InspectGps(string gpsPath,
            out string directory)
        {
            directory = string.Empty;

            if (gpsPath == string.Empty)
            {
                return false;
            }

            if (!File.Exists(gpsPath))
            {
                return false;
            }

            try
            {
                FileInfo fileInfo = new FileInfo(gpsPath);
                if (!IsGpsFile(fileInfo.Extension))
                {
                    // Throwing sends a wrong extension into the same catch as FileInfo errors, so
                    // both cases return false and leave the directory empty.
                    throw new Exception();
                }

                directory = fileInfo.DirectoryName;
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same search as Event's lookup, but files are filtered by extension. For example, with
        /// 1.gps, 2.gps and x.txt and current file 1.gps, next gives 2.gps and previous gives an
        /// empty string.
        /// </summary>
        private static string GetNextPrevPath(string gpsPath, bool isNext)
        {
            string nextPrevPath = string.Empty;

            try
            {
                FileInfo currentFileInfo = new FileInfo(gpsPath);
                DirectoryInfo directoryInfo = new DirectoryInfo(currentFileInfo.DirectoryName);

                if (isNext)
                {
                    List<FileInfo> nextEventPaths = (from fi in directoryInfo.EnumerateFiles()
                                                     where IsGpsFile(fi.Extension) && fi.FullName.ToLower() != gpsPath.ToLower() && fi.Name.CompareTo(currentFileInfo.Name) > 0
                                                     orderby fi.Name
                                                     select fi).ToList();

                    if (nextEventPaths.Count() > 0)
                    {
                        nextPrevPath = nextEventPaths[0].FullName;
                    }
                }
                else
                {
                    List<FileInfo> prevEventPaths = (from fi in directoryInfo.EnumerateFiles()
                                                     where IsGpsFile(fi.Extension) && fi.FullName.ToLower() != gpsPath.ToLower() && fi.Name.CompareTo(currentFileInfo.Name) < 0
                                                     orderby fi.Name descending
                                                     select fi).ToList();

                    if (prevEventPaths.Count() > 0)
                    {
                        nextPrevPath = prevEventPaths[0].FullName;
                    }
                }
            }
            catch
            {
            }

            return nextPrevPath;
        }

        /// <summary>
        /// Case-insensitive through ToLower: ".GPS" passes, but ".gpsx" and an empty extension do
        /// not.
        /// </summary>
        private static bool IsGpsFile(string extension)
        {
            return extension.ToLower() == ".gps";
        }
        #endregion Helpers
    }
}
