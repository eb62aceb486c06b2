/*
 * Holds the result of checking a file name against the registered custom file types. The
 * parameterless constructor marks a non-match with empty or minimum values. The three-argument
 * constructor marks a match and carries the parsed serial number, record date and type ID.
 */
using System;

namespace quaviVia.Extract
{
    public class CustomFileInfo
    {
        public bool isCustomFile
        {
            get;
            private set;
        }

        public string serialNumber
        {
            get;
            private set;
        }

        public DateTime recordDate
        {
            get;
            private set;
        }

        public int fileTypeID
        {
            get;
            private set;
        }

        internal CustomFileInfo()
        {
            isCustomFile = false;
            serialNumber = string.Empty;
            recordDate = DateTime.MinValue;
            fileTypeID = 0;
        }

        internal CustomFileInfo(string serialNumber, DateTime recordDate, int fileTypeID)
        {
            isCustomFile = true;
            this.serialNumber = serialNumber;
            this.recordDate = recordDate;
            this.fileTypeID = fileTypeID;
        }
    }
}
