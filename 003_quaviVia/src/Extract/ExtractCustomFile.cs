/*
 * Keeps a registry of custom file types, each an ID with an extension, in one static list shared
 * by all callers, and classifies file names against it. AddFileType, IsCustomFile and CheckFile
 * lock on the list's SyncRoot, and types must be registered before checks can match. CheckFile
 * matches the name's ending, then parses the serial number and date from the name through
 * ExtractFile.ExtractFromFileName and can require a given serial. Any failed step yields the
 * non-custom CustomFileInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Extract
{
    public class ExtractCustomFile
    {
        private static List<FileType> FileTypes = new List<FileType>();

        public static void AddFileType(int fileTypeID, string extension)
        {
            object syncRoot = ((ICollection)ExtractCustomFile.FileTypes).SyncRoot;
            lock (syncRoot)
            {
                // A repeated ID is ignored, so the first extension registered for an ID stays. The
                // same extension may still be registered under several IDs.
                bool isNewFileTypeID = !ExtractCustomFile.FileTypes.Exists((ExtractCustomFile.FileType item) => item.fileTypeID.Equals(fileTypeID));
                if (isNewFileTypeID)
                {
                    ExtractCustomFile.FileTypes.Add(new ExtractCustomFile.FileType(fileTypeID, extension));
                }
            }
        }

        public static bool IsCustomFile(string fileName)
        {
            object syncRoot = ((ICollection)ExtractCustomFile.FileTypes).SyncRoot;
            bool result;
            lock (syncRoot)
            {
                // A case-insensitive suffix test: an extension of ".AVI" matches "clip.avi".
                result = ExtractCustomFile.FileTypes.Exists((ExtractCustomFile.FileType item) => fileName.ToLower().EndsWith(item.fileExtension.ToLower()));
            }
            return result;
        }

        public static CustomFileInfo CheckFile(string fileName, string inputSerialNumber = "")
        {
            bool fileTypeFound = false;
            int fileTypeID = 0;
            object syncRoot = ((ICollection)ExtractCustomFile.FileTypes).SyncRoot;
            lock (syncRoot)
            {
                List<ExtractCustomFile.FileType> list = (from item in FileTypes
                        where fileName.ToLower().EndsWith(item.fileExtension.ToLower())
                        select item).ToList<ExtractCustomFile.FileType>();
                bool value = list.Count != 0;
                if (value)
                {
                    fileTypeFound = true;
                    // When several registered extensions match, the type registered earliest wins.
                    fileTypeID = list[0].fileTypeID;
                }
            }
            bool fileTypeNotFound = !fileTypeFound;
            CustomFileInfo result;
            if (fileTypeNotFound)
            {
                result = new CustomFileInfo();
            }
            else
            {
                string serialNumber = string.Empty;
                DateTime t = DateTime.MinValue;
                bool value2 = !ExtractFile.ExtractFromFileName(fileName, ref serialNumber, ref t);
                if (value2)
                {
                    result = new CustomFileInfo();
                }
                else
                {
                    // An empty inputSerialNumber skips this check. Otherwise the input is
                    // upper-cased and compared exactly with the parsed serial, so a parsed serial
                    // with lower-case letters never matches.
                    bool serialMismatch = inputSerialNumber != "" && !inputSerialNumber.ToUpper().Equals(serialNumber);
                    if (serialMismatch)
                    {
                        result = new CustomFileInfo();
                    }
                    else
                    {
                        result = new CustomFileInfo(serialNumber, t, fileTypeID);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes every registration; afterwards every check returns the non-custom result until
        /// types are added again.
        /// </summary>
        public static void Reset()
        {
            FileTypes.Clear();
        }

        private class FileType
        {
            public int fileTypeID
            {
                get;
                private set;
            }

            public string fileExtension
            {
                get;
                private set;
            }

            public FileType(int fileTypeID, string fileExtension)
            {
                this.fileTypeID = fileTypeID;
                this.fileExtension = fileExtension;
            }
        }
    }
}
