using System;
using System.Xml;

namespace quaviVia.Gps
{
    /// <summary>
    /// Pairs one day's travel summary with the serial number of the driver key used that day, for
    /// XML output.
    /// </summary>
    class GpsDayReportKeys
    {
        public GpsDayReport gpsDayReport;
        public string keySerialNumber { get; set; }
        public GpsDayReportKeys(GpsDayReport gpsDayReport, string keySerialNumber)
        {
            this.gpsDayReport = gpsDayReport;
            this.keySerialNumber = keySerialNumber;
        }
        public GpsDayReportKeys(DateTime gpsDay, GpsTotals totals, string keySerialNumber)
        {
            this.gpsDayReport = new GpsDayReport(gpsDay, totals);
            this.keySerialNumber = keySerialNumber;
        }
        /// <summary>
        /// Writes the serial_number attribute before the day report, so the writer must be
        /// positioned on an open element.
        /// </summary>
        public void WriteXml(XmlTextWriter xtw)
        {
            xtw.WriteStartAttribute("serial_number");
            xtw.WriteString(this.keySerialNumber);
            xtw.WriteEndAttribute();
            this.gpsDayReport.WriteXml(xtw);
        }
    }
}
