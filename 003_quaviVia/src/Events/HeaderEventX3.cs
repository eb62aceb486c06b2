using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;

namespace quaviVia.Events
{
    /// <summary>
    /// The JSON header of an X3 event (see HeaderEvent for where it sits). Keys are the property
    /// names below; the thumbnail, the g-force buffer, key and IV are base64.
    /// </summary>
    public class HeaderEventX3
    {
        public class Gps
        {
            public double? lat { get; set; }
            public double? lng { get; set; }
            public double? speed { get; set; }
        }

        public class EventData
        {
            public int total_seconds { get; set; }
            public int impact_second { get; set; }
            public string gforce_buffer { get; set; }
        }

        public int version { get; set; }
        public int event_type { get; set; }
        public DateTime? record_date { get; set; }
        public bool sound_enabled { get; set; }
        public int sound_channels { get; set; }
        public bool inside_camera_enabled { get; set; }
        public bool continuous_recording { get; set; }
        public double? trigger_gforce { get; set; }
        public double? max_gforce { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public string driver_id { get; set; }
        public bool is_encrypted { get; set; }
        public string key { get; set; }
        public string iv { get; set; }
        public string event_thumbnail { get; set; }
        public List<Gps> gps_buffer { get; set; }
        public EventData data { get; set; }
        public string dad { get; set; }
        public string dad_ai { get; set; }
        public string covered_camera { get; set; }
        public string internal_info { get; set; }
        public string other_videos { get; set; }

        [JsonIgnore] public EventData Data { get { return data ?? (data = new EventData()); } }
        [JsonIgnore] public List<Gps> GpsBuffer { get { return gps_buffer ?? (gps_buffer = new List<Gps>()); } }
        [JsonIgnore] public DateTime? RecordDate { get { return record_date; } }
        [JsonIgnore] public bool IsEncrypted { get { return is_encrypted; } }
        [JsonIgnore] public byte[] Key { get { return Convert.FromBase64String(key ?? string.Empty); } }
        [JsonIgnore] public byte[] IV { get { return Convert.FromBase64String(iv ?? string.Empty); } }

        /// <summary>
        /// A new image on every read (the caller disposes it); null when absent or not an image.
        /// </summary>
        [JsonIgnore]
        public Image EventThumbnail
        {
            get
            {
                try
                {
                    return Image.FromStream(new MemoryStream(Convert.FromBase64String(event_thumbnail)));
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
