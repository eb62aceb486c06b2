/*
 * Collects log text in memory. WriteLog appends a piece and can end the line, GetLog returns
 * everything written since construction or the last ClearLog, and ClearLog empties the text.
 */
using System;
using System.Text;

namespace quabeNor.EventTest
{
    class Logger
    {
        private StringBuilder sb;

        public Logger()
        {
            sb = new StringBuilder();
        }

        public void WriteLog(string str, Boolean useNewLine)
        {
            if (useNewLine)
                sb.AppendLine(str);
            else
                sb.Append(str);
        }

        public String GetLog()
        {
            return sb.ToString();
        }

        public void ClearLog()
        {
            sb.Clear();
        }
    }
}
