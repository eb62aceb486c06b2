/*
 * Holds one GPS line together with an optional block of extra text, which the constructor splits
 * into AdditionalLines.
 */
using System;
using System.Collections.Generic;

namespace quaviVia.Events
{
    class GpsData
    {
        private string gpsLine;
        public readonly List<string> AdditionalLines;

        public string GpsLine
        {
            get { return gpsLine; }
        }

        public GpsData(string gpsLine, string additionalInfo)
        {
            this.gpsLine = gpsLine;

            AdditionalLines = GetAdditionalLines(additionalInfo);
        }

        private static List<string> GetAdditionalLines(string additionalInfo)
        {
            List<string> retVal = new List<string>();

            if (!string.IsNullOrEmpty(additionalInfo))
            {
                // Strips NUL characters, then splits on '\n' only, so a '\r' stays on its line and
                // a trailing newline leaves an empty last entry. Null or empty input gives an
                // empty list.
                string[] lines = additionalInfo.Replace("\0", "").Split(new char[]{'\n'});
                foreach (string s in lines)
                {
                    retVal.Add(s);
                }
            }
		
		    return retVal;
        }
    }
}
