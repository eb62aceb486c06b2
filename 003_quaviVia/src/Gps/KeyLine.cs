using System;

namespace quaviVia.Gps
{
    public class KeyLine : LineBase
    {
        public string serialNumber { get; private set; }
        public bool parseValid { get; private set; }

        internal KeyLine(int lineIndex, char[] buffer)
            : base(lineIndex, LineType.DriverKey, buffer)
        {
        }

        /// <summary>
        /// Builds an already-parsed key line, so it is marked valid without any text.
        /// </summary>
        internal KeyLine(int lineIndex, string serialNumber, DateTime lineDate)
            : base(lineIndex, LineType.DriverKey, lineDate)
        {
            this.serialNumber = serialNumber;
            this.parseValid = true;
        }

        protected override bool ParseLine(string line)
        {
            this.parseValid = this.ParseKeyLine(line);
            if (!this.parseValid)
            {
                return false;
            }

            return this.validDate;
        }

        /// <summary>
        /// Expects exactly four comma-separated fields: date as MMddyyyy, time as HHmmss, then the
        /// key serial. For example "x,03152021,143005,AB12" gives 15 March 2021 14:30:05.
        /// </summary>
        private bool ParseKeyLine(string line)
        {
            // Cleared first so a rejected line never keeps an earlier serial number.
            this.serialNumber = string.Empty;
            string[] parts = line.Split(new char[] { ',' });
            if (parts.Length != 4)
            {
                return false;
            }

            bool valid = true;
            try
            {
                string datePart = parts[1];
                string timePart = parts[2];
                this.serialNumber = parts[3];
                int month = Convert.ToInt32(datePart.Substring(0, 2));
                int day = Convert.ToInt32(datePart.Substring(2, 2));
                int year = Convert.ToInt32(datePart.Substring(4, 4));
                int hour = Convert.ToInt32(timePart.Substring(0, 2));
                int minute = Convert.ToInt32(timePart.Substring(2, 2));
                int second = Convert.ToInt32(timePart.Substring(4, 2));
                this.lineDate = new DateTime(year, month, day, hour, minute, second);

                // An empty serial is treated like a parse error and falls into the catch below.
                if (this.serialNumber == string.Empty)
                {
                    throw new Exception();
                }
            }
            catch
            {
                valid = false;
            }

            if (valid)
            {
                valid = this.validDate;
            }

            return valid;
        }
    }
}
