using System;

namespace quaviVia.Gps
{
    /// <summary>
    /// Holds the date range and key serial number for a per-key report; values are fixed once
    /// constructed.
    /// </summary>
    class GpsKeyReport
    {
        public DateTime startDate { get; private set; }
        public DateTime endDate { get; private set; }
        public string keySerialNumber { get; private set; }
        public GpsKeyReport(DateTime startDate, DateTime endDate, string keySerialNumber)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            this.keySerialNumber = keySerialNumber;
        }
    }
}
