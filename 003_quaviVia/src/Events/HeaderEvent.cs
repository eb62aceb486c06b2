using System;
using System.Drawing;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace quaviVia.Events
{
    /// <summary>
    /// The header of an event file. Every event starts with "TYPE" and an Int32 device (1 = X1,
    /// 2 = X2, 3 = X3), all little-endian.
    /// X1 and X2: an Int32 length, then that many bytes of Int32 fields (booleans are 0 or 1):
    /// version, event type, impact second, sound enabled, sound channels, inside camera enabled,
    /// continuous recording, trigger g-force and maximum g-force (hundredths of g), width, height,
    /// size of the interlaced GPS/g-force block, additional GPS lines, separators; then an Int32
    /// length and the driver id (ASCII). With separators an Int32 header separator follows. From
    /// version 6 seven blocks follow, each an Int32 length and ASCII text, each followed by its
    /// separator when the file has separators: face recognition thumbnail, SDW thumbnail and
    /// seatbelt thumbnail (base64 JPEG), DaD, DaD AI and covered camera (JSON), internal info
    /// (JSON list of k/v).
    /// X3: an Int32 length and that many bytes of JSON (HeaderEventX3).
    /// The seconds (X1), GPS/g-force blocks, thumbnails and movies follow; the extractors read them.
    /// </summary>
    public class HeaderEvent
    {
        private const int MAX_HEADER = 1000000;

        private readonly HeaderEventDaD dad = new HeaderEventDaD();
        private readonly HeaderEventDaD dadAi = new HeaderEventDaD();
        private readonly HeaderEventCoveredCamera coveredCamera = new HeaderEventCoveredCamera();
        private readonly HeaderEventInternalInfo internalInfo = new HeaderEventInternalInfo();
        private readonly HeaderEventVideos videos = new HeaderEventVideos();
        private string faceThumbnail = string.Empty;
        private string sdwThumbnail = string.Empty;
        private string seatbeltThumbnail = string.Empty;

        public int DeviceType { get; private set; }
        public bool IsX1Event { get { return DeviceType == 1; } }
        public bool IsX3Event { get { return DeviceType == 3; } }
        public int Version { get; private set; }
        public int EventType { get; private set; }
        public int ImpactSecond { get; set; }
        public bool SoundEnabled { get; private set; }
        public int SoundChannels { get; private set; }
        public bool InsideCameraEnabled { get; private set; }
        public bool IsContinuousRecording { get; private set; }
        public double? TriggerGforce { get; private set; }
        public double? MaxGforce { get; private set; }
        public double? MaxSpeed { get; set; }
        public double? AvgSpeed { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public int GpsGforceBuffer { get; private set; }
        public bool HasAdditionalGps { get; private set; }
        public bool HasSeparators { get; private set; }
        internal HeaderEventSeparators Separators { get; private set; }
        public string DriverID { get; private set; }
        public Size ResolutionSize { get; private set; }
        public Size BitmapSize { get { return ResolutionSize; } }
        public float AspectRation { get { return ResolutionSize.Height == 0 ? 4f / 3f : (float)ResolutionSize.Width / ResolutionSize.Height; } }
        public HeaderEventX3 EventX3 { get; private set; }
        public string LastErrorHeader { get; private set; }

        /// <summary>Where the extractors write: the event itself (X3 reopens it), movies, X1 sound.</summary>
        public string EventPath { get; set; }
        public string H264Path_Outside { get; set; }
        public string H264Path_Inside { get; set; }
        public string AudioPathX1 { get; set; }
        public bool H264Path_Outside_OK { get { return FileOK(H264Path_Outside); } }
        public bool H264Path_Inside_OK { get { return FileOK(H264Path_Inside); } }

        public bool HasDadThumbnail { get { return dad.HasDaDThumbnail; } }
        public Image DadThumbnail { get { return dad.DaDThumbnail; } }
        public DadType DadType { get { return dad.GetDadType; } }
        public bool HasDadAiThumbnail { get { return dadAi.HasDaDThumbnail; } }
        public Image DadAiThumbnail { get { return dadAi.DaDThumbnail; } }
        public DadType DadAiType { get { return dadAi.GetDadType; } }
        public bool HasCoveredCameraThumbnail { get { return coveredCamera.HasCoveredCameraThumbnail; } }
        public Image CoveredCameraThumbnail { get { return coveredCamera.CoveredCameraThumbnail; } }
        public bool HasFaceRecognitionDriverThumbnail { get { return FaceRecognitionDriverThumbnail != null; } }
        public Image FaceRecognitionDriverThumbnail { get { return ToImage(faceThumbnail); } }
        public bool HasSdwVehicleThumbnail { get { return SdwVehicleThumbnail != null; } }
        public Image SdwVehicleThumbnail { get { return ToImage(sdwThumbnail); } }
        public bool HasSeatbeltThumbnail { get { return SeatbeltThumbnail != null; } }
        public Image SeatbeltThumbnail { get { return ToImage(seatbeltThumbnail); } }

        public bool OtherMetaDataAvailable { get { return internalInfo.Log != string.Empty || videos.InputData != string.Empty; } }
        public string OtherMetaDataLog { get { return internalInfo.Log + videos.ExtendedLog; } }

        public HeaderEvent()
        {
            EventPath = H264Path_Outside = H264Path_Inside = AudioPathX1 = string.Empty;
            DriverID = LastErrorHeader = string.Empty;
            Separators = new HeaderEventSeparators();
            EventX3 = new HeaderEventX3();
            SoundChannels = 1;
        }

        /// <summary>
        /// Reads the header from the start of the stream and leaves it on the first byte after it.
        /// False with LastErrorHeader on a foreign or truncated file.
        /// </summary>
        public bool Extract(BinaryReader br)
        {
            LastErrorHeader = string.Empty;
            try
            {
                br.BaseStream.Seek(0, SeekOrigin.Begin);
                if (Encoding.ASCII.GetString(br.ReadBytes(4)) != "TYPE")
                    throw new Exception("not an event file");
                DeviceType = br.ReadInt32();
                if (DeviceType < 1 || DeviceType > 3)
                    throw new Exception("unknown device type (" + DeviceType + ")");
                byte[] buffer = ReadBlock(br);
                if (IsX3Event)
                    return ExtractX3(Encoding.UTF8.GetString(buffer));
                return ExtractFields(buffer) && ExtractBlocks(br);
            }
            catch (Exception ex)
            {
                LastErrorHeader = "Unable to extract the header" + Environment.NewLine + "Error: " + ex.Message;
                return false;
            }
        }

        private bool ExtractFields(byte[] buffer)
        {
            int index = 0;
            string error = string.Empty;
            int[] values = new int[14];
            bool[] flags = new bool[14];
            // Positions 3, 5, 6, 12 and 13 are booleans.
            for (int i = 0; i < values.Length; i++)
            {
                bool ok = (i == 3 || i == 5 || i == 6 || i == 12 || i == 13)
                    ? ExtractorUtil.ExtractBool(buffer, ref index, ref flags[i], out error)
                    : ExtractorUtil.ExtractInt(buffer, ref index, ref values[i], out error);
                if (!ok)
                    throw new Exception(error);
            }
            Version = values[0];
            EventType = values[1];
            ImpactSecond = values[2];
            SoundEnabled = flags[3];
            SoundChannels = values[4] == 2 ? 2 : 1;
            InsideCameraEnabled = flags[5];
            IsContinuousRecording = flags[6];
            TriggerGforce = values[7] / 100.0;
            MaxGforce = values[8] / 100.0;
            ResolutionSize = new Size(values[9], values[10]);
            GpsGforceBuffer = values[11];
            HasAdditionalGps = flags[12];
            HasSeparators = flags[13];
            int length = 0;
            if (!ExtractorUtil.ExtractInt(buffer, ref index, ref length, out error))
                throw new Exception(error);
            string driverId = string.Empty;
            if (length > 0 && !ExtractorUtil.ExtractString(buffer, length, ref index, ref driverId, out error))
                throw new Exception(error);
            DriverID = driverId.Replace("\0", "");
            return true;
        }

        private bool ExtractBlocks(BinaryReader br)
        {
            string error;
            if (HasSeparators && !Separators.ExtractHeader(br, out error))
                throw new Exception(error);
            if (Version < 6)
                return true;
            faceThumbnail = ReadText(br);
            if (HasSeparators) Separators.ExtractFaceRecognition(br, out error);
            sdwThumbnail = ReadText(br);
            if (HasSeparators) Separators.ExtractSdw(br, out error);
            seatbeltThumbnail = ReadText(br);
            if (HasSeparators) Separators.ExtractSeatbelt(br, out error);
            dad.Create(ReadText(br));
            if (HasSeparators) Separators.ExtractDad(br, out error);
            dadAi.Create(ReadText(br));
            if (HasSeparators) Separators.ExtractDadAi(br, out error);
            coveredCamera.Create(ReadText(br));
            if (HasSeparators) Separators.ExtractCoveredCamera(br, out error);
            internalInfo.Create(ReadText(br));
            if (HasSeparators) Separators.ExtractMetaData(br, out error);
            return true;
        }

        private bool ExtractX3(string json)
        {
            HeaderEventX3 x3 = JsonConvert.DeserializeObject<HeaderEventX3>(json);
            if (x3 == null)
                throw new Exception("empty X3 header");
            EventX3 = x3;
            Version = x3.version;
            EventType = x3.event_type;
            ImpactSecond = x3.Data.impact_second;
            SoundEnabled = x3.sound_enabled;
            SoundChannels = x3.sound_channels == 2 ? 2 : 1;
            InsideCameraEnabled = x3.inside_camera_enabled;
            IsContinuousRecording = x3.continuous_recording;
            TriggerGforce = x3.trigger_gforce;
            MaxGforce = x3.max_gforce;
            ResolutionSize = new Size(x3.width, x3.height);
            DriverID = x3.driver_id ?? string.Empty;
            dad.Create(x3.dad);
            dadAi.Create(x3.dad_ai);
            coveredCamera.Create(x3.covered_camera);
            internalInfo.Create(x3.internal_info);
            videos.CreateList(x3.other_videos ?? string.Empty);
            return true;
        }

        public string WriteLog()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("- Header");
            sb.AppendLine("    - Device: X" + DeviceType + " - Version: " + Version + " - Event type: " + EventType);
            sb.AppendLine("    - Impact second: " + ImpactSecond + " - Trigger G-force: " + TriggerGforce + " - Max G-force: " + MaxGforce);
            sb.AppendLine("    - Sound: " + SoundEnabled + " (" + SoundChannels + " channels) - Inside camera: " + InsideCameraEnabled + " - Continuous recording: " + IsContinuousRecording);
            sb.AppendLine("    - Resolution: " + ResolutionSize.Width + "x" + ResolutionSize.Height + " - Driver: " + DriverID);
            sb.AppendLine("- DaD");
            sb.Append(dad.Log);
            sb.AppendLine("- Covered camera");
            sb.Append(coveredCamera.Log);
            return sb.ToString();
        }

        /// <summary>
        /// Points the movie (and X1 sound) paths into folder, named after the event; the folder is
        /// created when missing.
        /// </summary>
        public bool CreateAviFiles(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
                string name = Guid.NewGuid().ToString("N");
                H264Path_Outside = Path.Combine(folder, name + "_0.h264");
                H264Path_Inside = Path.Combine(folder, name + "_1.h264");
                AudioPathX1 = Path.Combine(folder, name + ".wav");
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void DeleteAviFiles()
        {
            foreach (string path in new[] { H264Path_Outside, H264Path_Inside, AudioPathX1 })
            {
                try
                {
                    if (path != string.Empty && File.Exists(path))
                        File.Delete(path);
                }
                catch
                {
                }
            }
        }

        private static byte[] ReadBlock(BinaryReader br)
        {
            int length = br.ReadInt32();
            if (length < 0 || length > MAX_HEADER || length > br.BaseStream.Length - br.BaseStream.Position)
                throw new Exception("Invalid buffer length (" + length + ")");
            return br.ReadBytes(length);
        }

        private static string ReadText(BinaryReader br)
        {
            return Encoding.ASCII.GetString(ReadBlock(br));
        }

        private static Image ToImage(string base64)
        {
            try
            {
                return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
            }
            catch
            {
                return null;
            }
        }

        private static bool FileOK(string path)
        {
            try
            {
                return path != string.Empty && new FileInfo(path).Length > 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
