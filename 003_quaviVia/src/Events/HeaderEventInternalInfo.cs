using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Newtonsoft.Json;

namespace quaviVia.Events
{
    /// <summary>
    /// This class is used to manage the internal information, the internal
    /// information is a set of string variables that is registered in the
    /// event header.
    /// </summary>
    internal class HeaderEventInternalInfo
    {
        /// <summary>
        /// Key/value pairs in JSON order; duplicate keys are kept as separate entries.
        /// </summary>
        private List<JsonStruct> List;
        
        private string lastError = string.Empty;



        public string Log
        {
            get
            {
                string str = string.Empty;
                foreach (JsonStruct data in List)
                {
                    // Indented by eight spaces, deeper than the four used by the other event logs.
                    // A null key or value prints as nothing.
                    str += "        - " + data.k + ": " + data.v + Environment.NewLine;
                }
                
                return str;
            }
        }

        /// <summary>
        /// This property returns the last error.
        /// </summary>
        public string LastError
        {
            get { return this.lastError; }
        }



        private struct JsonStruct
        {
            public string k { get; set; }
            public string v { get; set; }
        }


        /// <summary>
        /// This is the main constructor of the class
        /// </summary>
        public HeaderEventInternalInfo()
        {
            // Create the internal information list
            List = new List<JsonStruct>();
        }

        /// <summary>
        /// This method is used to create the header event internal information.
        /// </summary>
        /// <param name="internalInfo">The internal information string in Json format.</param>
        public void Create(string internalInfo)
        {
            // Create starts from an empty list and no error, so nothing from an earlier call
            // survives, unlike the other header events.
            List.Clear();
            this.lastError = string.Empty;

            // Check if the internal information is empty
            if (string.IsNullOrEmpty(internalInfo))
            {
                return;
            }
            // Try to deserialize the internal information Json string
            try
            {
                List = JsonConvert.DeserializeObject<List<JsonStruct>>(internalInfo) ?? new List<JsonStruct>();
            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                // A failed parse leaves an empty list rather than partial data, so Log and
                // GetXmlInfo then return empty strings.
                List = new List<JsonStruct>();
                return;
            }
        }

        /// <summary>
        /// This method is used to obtain the internal information in XML format.
        /// </summary>
        /// <returns>The internal information in XML format.</returns>
        public string GetXmlInfo()
        {
            if (List.Count == 0)
            {
                // An empty list yields an empty string rather than an empty ROOT element.
                return string.Empty;
            }

            string str = string.Empty;
            StringWriter sw = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(sw);
            try
            {
                // No XML declaration is written. Two pairs give e.g. <ROOT><data_internal
                // event_key="a" event_value="1" /><data_internal event_key="b" event_value="2"
                // /></ROOT>, with quotes and ampersands in keys or values escaped.
                writer.WriteStartElement("ROOT");
                foreach (JsonStruct data in List)
                {
                    writer.WriteStartElement("data_internal");
                    writer.WriteStartAttribute("event_key");
                    writer.WriteString(data.k);
                    writer.WriteEndAttribute();
                    writer.WriteStartAttribute("event_value");
                    writer.WriteString(data.v);
                    writer.WriteEndAttribute();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                str = sw.ToString();
            }
            catch
            {
                // Any write error also yields an empty string, so callers cannot tell it apart
                // from an empty list.
                str = string.Empty;
            }
            writer.Close();
            sw.Close();
            return str;
        }
    }
}
