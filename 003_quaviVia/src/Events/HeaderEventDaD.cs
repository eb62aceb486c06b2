using System;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;

namespace quaviVia.Events
{
    /// <summary>
    /// This class is used to manage a header DaD event.
    /// </summary>
    internal class HeaderEventDaD
    {
        private bool featureAvailable;
        
        private DadType dadType;

        private bool hasDaDThumbnail;
        private byte[] dadThumbnail;
        private string dadThumbnailBuffer;
        
        private double pastMean;
        private double currentMean;
        private double distractionThres;
        private double distanceBetweenEyes;
        private double xAxisDiffFromPastFrame;
        private double postureMean;
        private double postureCurrent;
        private double maxEyeLeft;
        private double currentEyeLeft;
        private double maxEyeRight;
        private double currentEyeRight;
        private double drowsinessThres;
        private double leftEar;
        private double rightEar;
        private double drowsinessConfidence;
        private double distractionsConfidence;

        private string lastError;



        /// <summary>
        /// This property is used to obtain a resume of the
        /// internal variables values by a text string.
        /// </summary>
        public string Log
        {
            get
            {
                string str = string.Empty;
                if (this.featureAvailable)
                {
                    // Only the type is logged; the sixteen measurements and the thumbnail are left
                    // out even when present.
                    if (this.dadType == DadType.Drowsiness)
                    {
                        str += "    - Type: Drowsiness" + Environment.NewLine;
                    }
                    else
                    {
                        str += "    - Type: Distractions" + Environment.NewLine;
                    }
                }
                else
                {
                    str += "    - Feature not available" + Environment.NewLine;
                }
                return str;
            }
        }


        /// <summary>
        /// This property returns true if the DaD meta data is available, false in other case.
        /// </summary>
        public bool MetaDataAvailable
        {
            get
            {
                // Returns false only when all sixteen measurements are exactly zero, which is what
                // SetDefaultValues leaves and what Create produces from a record with none of
                // these keys. One nonzero value, e.g. left_ear 0.3 with all others 0, is enough
                // for true. NaN never equals 0, so it also counts as present. The result does not
                // depend on featureAvailable.
                if ((this.pastMean == 0) && (this.currentMean == 0) && (this.distractionThres == 0) &&
                    (this.distanceBetweenEyes == 0) && (this.xAxisDiffFromPastFrame == 0) &&
                    (this.postureMean == 0) && (this.postureCurrent == 0) && (this.maxEyeLeft == 0) &&
                    (this.currentEyeLeft == 0) && (this.maxEyeRight == 0) && (this.currentEyeRight == 0) &&
                    (this.drowsinessThres == 0) && (this.leftEar == 0) && (this.rightEar == 0) &&
                    (this.drowsinessConfidence == 0) && (this.distractionsConfidence == 0))
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// This property returns true if the sensor is available, false in other case.
        /// </summary>
        public bool FeatureAvailable
        {
            get { return this.featureAvailable; }
        }
        /// <summary>
        /// This property is used to obtain the DaD type.
        /// </summary>
        public DadType GetDadType
        {
            // Holds what Create last mapped. SetDefaultValues does not touch dadType, so after a
            // reset it keeps its previous value, or the enum's zero value on a new object.
            get { return this.dadType; }
        }
        /// <summary>
        /// This property returns true if the DaD has thumbnail, false in other case.
        /// </summary>
        public bool HasDaDThumbnail
        {
            get { return this.hasDaDThumbnail; }
        }
        /// <summary>
        /// This property is used to obtain the thumbnail.
        /// </summary>
        public Image DaDThumbnail
        {
            get
            {
                if (this.dadThumbnail == null)
                {
                    return null;
                }

                MemoryStream stream = null;
                Image img = null;
                try
                {
                    stream = new MemoryStream(this.dadThumbnail);
                    // Each read decodes a new Image from the stored bytes, so the caller owns it
                    // and should dispose it. Bytes that do not decode give null instead of an
                    // exception.
                    img = Image.FromStream(stream, false, true);
                }
                catch { }
                if (stream != null && img == null) {
                    stream.Close();
                }
                return img;
            }
        }
        /// <summary>
        /// This property returns the base64 string buffer of the thumbnail.
        /// </summary>
        public string DaDThumbnailBuffer
        {
            get { return this.dadThumbnailBuffer; }
        }
        /// <summary>
        /// This property returns the past mean value.
        /// </summary>
        public double PastMean
        {
            get { return this.pastMean; }
        }
        /// <summary>
        /// This property returns the current mean value.
        /// </summary>
        public double CurrentMean
        {
            get { return this.currentMean; }
        }
        /// <summary>
        /// This property returns the distraction thres value.
        /// </summary>
        public double DistractionThres
        {
            get { return this.distractionThres; }
        }
        /// <summary>
        /// This property returns the distance between eyes value.
        /// </summary>
        public double DistanceBetweenEyes
        {
            get { return this.distanceBetweenEyes; }
        }
        /// <summary>
        /// This property returns the x axis diff from past frame value.
        /// </summary>
        public double XAxisDiffFromPastFrame
        {
            get { return this.xAxisDiffFromPastFrame; }
        }
        /// <summary>
        /// This property returns the posture mean value.
        /// </summary>
        public double PostureMean
        {
            get { return this.postureMean; }
        }
        /// <summary>
        /// This property returns the posture current value.
        /// </summary>
        public double PostureCurrent
        {
            get { return this.postureCurrent; }
        }
        /// <summary>
        /// This property returns the maximum eye left value.
        /// </summary>
        public double MaxEyeLeft
        {
            get { return this.maxEyeLeft; }
        }
        /// <summary>
        /// This property returns the current eye left value.
        /// </summary>
        public double CurrentEyeLeft
        {
            get { return this.currentEyeLeft; }
        }
        /// <summary>
        /// This property returns the maximum eye right value.
        /// </summary>
        public double MaxEyeRight
        {
            get { return this.maxEyeRight; }
        }
        /// <summary>
        /// This property returns the current eye right value.
        /// </summary>
        public double CurrentEyeRight
        {
            get { return this.currentEyeRight; }
        }
        /// <summary>
        /// This property returns the drowsiness thres value.
        /// </summary>
        public double DrowsinessThres
        {
            get { return this.drowsinessThres; }
        }
        /// <summary>
        /// This property returns the left ear value.
        /// </summary>
        public double LeftEar
        {
            get { return this.leftEar; }
        }
        /// <summary>
        /// This property returns the right ear value.
        /// </summary>
        public double RightEar
        {
            get { return this.rightEar; }
        }
        /// <summary>
        /// This property returns the drowsiness confidence value.
        /// </summary>
        public double DrowsinessConfidence
        {
            get { return this.drowsinessConfidence; }
        }
        /// <summary>
        /// This property returns the distractions confidence value.
        /// </summary>
        public double DistractionsConfidence
        {
            get { return this.distractionsConfidence; }
        }
        /// <summary>
        /// This property returns the last error message.
        /// </summary>
        public string LastError
        {
            get { return this.lastError; }
        }



        /// <summary>
        /// Property names must match the JSON keys exactly. A key absent from the JSON leaves
        /// false, 0 or null in the matching property.
        /// </summary>
        private struct JsonStruct
        {
            public bool feature_available { get; set; }
            public int dad_type { get; set; }
            public string dad_thumbnail { get; set; }
            public double past_mean { get; set; }
            public double current_mean { get; set; }
            public double distraction_thres { get; set; }
            public double distance_between_eyes { get; set; }
            public double x_axis_diff_from_past_frame { get; set; }
            public double posture_mean { get; set; }
            public double posture_current { get; set; }
            public double max_eye_left { get; set; }
            public double current_eye_left { get; set; }
            public double max_eye_right { get; set; }
            public double current_eye_right { get; set; }
            public double drowsiness_thres { get; set; }
            public double left_ear { get; set; }
            public double right_ear { get; set; }
            public double drowsiness_confidence { get; set; }
            public double distractions_confidence { get; set; }
        }


        /// <summary>
        /// This is the main constructor of the class
        /// </summary>
        public HeaderEventDaD()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// This method is used to set the default values.
        /// </summary>
        public void SetDefaultValues()
        {
            this.featureAvailable = false;
            this.hasDaDThumbnail = false;
            this.dadThumbnail = null;
            this.dadThumbnailBuffer = string.Empty;
            this.pastMean = 0;
            this.currentMean = 0;
            this.distractionThres = 0;
            this.distanceBetweenEyes = 0;
            this.xAxisDiffFromPastFrame = 0;
            this.postureMean = 0;
            this.postureCurrent = 0;
            this.maxEyeLeft = 0;
            this.currentEyeLeft = 0;
            this.maxEyeRight = 0;
            this.currentEyeRight = 0;
            this.drowsinessThres = 0;
            this.leftEar = 0;
            this.rightEar = 0;
            this.drowsinessConfidence = 0;
            this.distractionsConfidence = 0;
            this.lastError = string.Empty;
        }

        /// <summary>
        /// This method is used to create the DaD event.
        /// </summary>
        /// <param name="dadInfo">The DaD info in a Json string.</param>
        public void Create(string dadInfo)
        {
            // Check if the DaD info string is empty
            if (string.IsNullOrEmpty(dadInfo))
            {
                // Empty input returns with every field unchanged, including lastError; the values
                // of an earlier call stay until SetDefaultValues is called.
                return;
            }

            // Try to deserialize the DaD info Json string
            JsonStruct jsonStruct;
            try
            {
                jsonStruct = JsonConvert.DeserializeObject<JsonStruct>(dadInfo);
            }
            catch (Exception ex)
            {
                // On a parse error no field but lastError changes. A later successful Create does
                // not clear this message; only SetDefaultValues does.
                this.lastError = ex.Message;
                return;
            }
            // Obtain if dad feature is available
            this.featureAvailable = jsonStruct.feature_available;
            // Obtain the dad type
            if (jsonStruct.dad_type == 0)
            {
                this.dadType = DadType.Drowsiness;
            }
            else
            {
                this.dadType = DadType.Distractions;
            }
            // Obtain the DaD thumbnail
            this.dadThumbnailBuffer = jsonStruct.dad_thumbnail;
            // Obtain the DaD image
            this.hasDaDThumbnail = false;
            try
            {
                // A missing dad_thumbnail key gives null, which throws and is caught here; an
                // empty string gives a zero-length array that then fails to decode below. Both
                // leave hasDaDThumbnail false.
                this.dadThumbnail = Convert.FromBase64String(this.dadThumbnailBuffer);
            }
            catch
            {
                this.dadThumbnail = null;
            }
            if (this.dadThumbnail != null)
            {
                // This decode only checks that the bytes form an image; the result is released at
                // once, and the getter decodes again on every read.
                Image image = this.DaDThumbnail;
                if (image != null)
                {
                    // Create sets this flag to true only when the thumbnail decodes; otherwise it
                    // stays false.
                    this.hasDaDThumbnail = true;
                    image.Dispose();
                }
            }
            // Obtain the past mean
            this.pastMean = jsonStruct.past_mean;
            // Obtain the current mean
            this.currentMean = jsonStruct.current_mean;
            // Obtain the distraction thres
            this.distractionThres = jsonStruct.distraction_thres;
            // Obtain the distance between eyes
            this.distanceBetweenEyes = jsonStruct.distance_between_eyes;
            // Obtain the x axis diff from past frame
            this.xAxisDiffFromPastFrame = jsonStruct.x_axis_diff_from_past_frame;
            // Obtain the posture mean
            this.postureMean = jsonStruct.posture_mean;
            // Obtain the posture current
            this.postureCurrent = jsonStruct.posture_current;
            // Obtain the max eye left
            this.maxEyeLeft = jsonStruct.max_eye_left;
            // Obtain the current eye left
            this.currentEyeLeft = jsonStruct.current_eye_left;
            // Obtain the max eye right
            this.maxEyeRight = jsonStruct.max_eye_right;
            // Obtain the current eye right
            this.currentEyeRight = jsonStruct.current_eye_right;
            // Obtain the drowsiness thres
            this.drowsinessThres = jsonStruct.drowsiness_thres;
            // Obtain the left ear
            this.leftEar = jsonStruct.left_ear;
            // Obtain the right ear
            this.rightEar = jsonStruct.right_ear;
            // Obtain the drowsiness confidence
            this.drowsinessConfidence = jsonStruct.drowsiness_confidence;
            // Obtain the distractions confidence
            this.distractionsConfidence = jsonStruct.distractions_confidence;
        }
    }
}
