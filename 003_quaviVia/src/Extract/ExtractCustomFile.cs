using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Extract
{
    /// <summary>
    /// Process-wide table that maps extensions to file type ids. Every access except Reset locks
    /// the list's SyncRoot.
    /// </summary>
    public class ExtractCustomFile
    {
        private static List<FileType> FileTypes = new List<FileType>();

        /// <summary>
        /// The first registration of an id wins. Later calls with the same id are ignored even if
        /// the extension differs, and different ids may share one extension.
        /// </summary>
        public static void AddFileType(int fileTypeID, string extension)
        {
            object syncRoot = ((ICollection)ExtractCustomFile.FileTypes).SyncRoot;
            lock (syncRoot)
            {
                bool flag = !ExtractCustomFile.FileTypes.Exists((ExtractCustomFile.FileType item) => item.fileTypeID.Equals(fileTypeID));
                if (flag)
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
                // Case-insensitive suffix match with no dot implied, so the extension "abc" also
                // matches "xabc".
                result = ExtractCustomFile.FileTypes.Exists((ExtractCustomFile.FileType item) => fileName.ToLower().EndsWith(item.fileExtension.ToLower()));
            }
            return result;
        }

        public static CustomFileInfo CheckFile(string fileName, string inputSerialNumber = "")
        {
            bool flag = false;
            int num = 0;
            object syncRoot = ((ICollection)ExtractCustomFile.FileTypes).SyncRoot;
            lock (syncRoot)
            {
                // When several registered types match, the one registered first supplies the id.
                List<ExtractCustomFile.FileType> list = (from item in FileTypes
                        where fileName.ToLower().EndsWith(item.fileExtension.ToLower())
                        select item).ToList<ExtractCustomFile.FileType>();
                bool value = list.Count != 0;
                if (value)
                {
                    flag = true;
                    num = list[0].fileTypeID;
                }
            }
            bool flag2 = !flag;
            CustomFileInfo result;
            if (flag2)
            {
                result = new CustomFileInfo();
            }
            else
            {
                string text = string.Empty;
                DateTime t = DateTime.MinValue;
                bool value2 = !ExtractFile.ExtractFromFileName(fileName, ref text, ref t);
                if (value2)
                {
                    result = new CustomFileInfo();
                }
                else
                {
                    // Only the input serial is uppercased before the comparison, and an empty
                    // input skips the check.
                    bool flag3 = inputSerialNumber != "" && !inputSerialNumber.ToUpper().Equals(text);
                    if (flag3)
                    {
                        result = new CustomFileInfo();
                    }
                    else
                    {
                        result = new CustomFileInfo(text, t, num);
                    }
                }
            }
            return result;
        }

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
