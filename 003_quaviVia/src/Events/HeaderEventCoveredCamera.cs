using System;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;

namespace quaviVia.Events
{
    /// <summary>
    /// Holds one covered-camera record parsed from JSON by Create. Fields keep their
    /// SetDefaultValues state until a Create call parses successfully.
    /// </summary>
    internal class HeaderEventCoveredCamera
    {
        private bool featureAvailable;

        private bool hasCoveredCameraThumbnail;
        private byte[] coveredCameraThumbnail;
        private string coveredCameraThumbnailBuffer;

        private bool covered;
        private int cameraNumber;
        private double edgeCoeficient;
        private double stdCoeficient;

        private string lastError;



        /// <summary>
        /// This property is used to obtain a resume of the
        /// internal variables values by a text string.
        /// </summary>
        public string Log
        {
            get
            {
                // Thumbnail state is not listed. Numbers use the current culture, so 0.5 may print
                // as "0,5".
                string str = string.Empty;
                if (this.featureAvailable)
                {
                    string covered = this.covered ? "yes" : "no";
                    str += "    - Camera covered: " + covered + Environment.NewLine;
                    str += "    - Camera number: " + this.cameraNumber + Environment.NewLine;
                    str += "    - Edge coeficient: " + this.edgeCoeficient + Environment.NewLine;
                    str += "    - Std coeficient: " + this.stdCoeficient + Environment.NewLine;
                }
                else
                {
                    str += "    - Feature not available" + Environment.NewLine;
                }
                return str;
            }
        }

        /// <summary>
        /// This property returns if the sensor is available.
        /// </summary>
        public bool FeatureAvailable
        {
            get { return this.featureAvailable; }
        }
        /// <summary>
        /// This property returns if the covered camera has thumbnail.
        /// </summary>
        public bool HasCoveredCameraThumbnail
        {
            get { return this.hasCoveredCameraThumbnail; }
        }
        /// <summary>
        /// This property is used to obtain the covered camera thumbnail.
        /// </summary>
        public Image CoveredCameraThumbnail
        {
            get
            {
                if (this.coveredCameraThumbnail == null)
                {
                    return null;
                }

                MemoryStream stream = null;
                Image img = null;
                try
                {
                    stream = new MemoryStream(this.coveredCameraThumbnail);
                    // Each read decodes a new Image from the stored bytes, so the caller owns it
                    // and should dispose it. Bytes that do not decode give null instead of an
                    // exception.
                    img = Image.FromStream(stream, false, true);
                }
                catch { }
                // The decoded image keeps reading from its stream, so the stream stays open
                // while the image is returned.
                if (stream != null && img == null) {
                    stream.Close();
                }
                return img;
            }
        }
        
        /// <summary>
        /// This property returns the base64 string of the covered camera thumbnail.
        /// </summary>
        public string CoveredCameraThumbnailBuffer
        {
            get { return this.coveredCameraThumbnailBuffer; }
        }


        /// <summary>
        /// This property returns if the camera is covered.
        /// </summary>
        public bool Covered
        {
            get { return this.covered; }
        }
        /// <summary>
        /// This property returns the number of the camera.
        /// </summary>
        public int CameraNumber
        {
            get { return this.cameraNumber; }
        }
        /// <summary>
        /// This property returns the edge coeficient.
        /// </summary>
        public double EdgeCoeficient
        {
            get { return this.edgeCoeficient; }
        }
        /// <summary>
        /// This property returns the std coeficient.
        /// </summary>
        public double StdCoeficient
        {
            get { return this.stdCoeficient; }
        }
        
        /// <summary>
        /// This property returns the last error.
        /// </summary>
        public string LastError
        {
            get { return this.lastError; }
        }


        /// <summary>
        /// Property names must match the JSON keys exactly. A key absent from the JSON leaves
        /// false, 0 or null, so a record without camera_number yields camera 0, not the default 1.
        /// </summary>
        private struct JsonStruct
        {
            public bool feature_available { get; set; }
            
            public string covered_camera_thumbnail { get; set; }

            public bool covered { get; set; }
            public int camera_number { get; set; }
            public double edge_coeficient { get; set; }
            public double std_coeficient { get; set; }
        }


        /// <summary>
        /// This is the main constructor of the class
        /// </summary>
        public HeaderEventCoveredCamera()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// This method is used to set the default values.
        /// </summary>
        public void SetDefaultValues()
        {
            this.featureAvailable = false;

            this.hasCoveredCameraThumbnail = false;
            this.coveredCameraThumbnail = null;
            this.coveredCameraThumbnailBuffer = string.Empty;

            this.covered = false;
            this.cameraNumber = 1;
            this.edgeCoeficient = 0;
            this.stdCoeficient = 0;

            this.lastError = "";
        }

        /// <summary>
        /// This method is used to create the covered camera event.
        /// </summary>
        /// <param name="coveredCameraInfo">The covered camera info in a Json string.</param>
        public void Create(string coveredCameraInfo)
        {
            // Check if the covered camera info string is empty
            if (string.IsNullOrEmpty(coveredCameraInfo))
            {
                // Empty input returns without touching any field, so values from an earlier call
                // stay; call SetDefaultValues first to clear them.
                return;
            }

            JsonStruct jsonStruct;
            // Try to deserialize the covered camera info Json string
            try
            {
                jsonStruct = JsonConvert.DeserializeObject<JsonStruct>(coveredCameraInfo);
            }
            catch (Exception ex)
            {
                // lastError is written only here and cleared only by SetDefaultValues, so a later
                // successful Create keeps an older message.
                this.lastError = ex.Message;
                return;
            }
            // Obtain if covered camera feature is available
            this.featureAvailable = jsonStruct.feature_available;
            // Obtain the covered camera thumbnail buffer
            this.coveredCameraThumbnailBuffer = jsonStruct.covered_camera_thumbnail;
            
            // Obtain the covered camera thumbnail Byte[] from the buffer string
            this.hasCoveredCameraThumbnail = false;
            try
            {
                // A missing thumbnail key gives null, which throws and is caught; an empty string
                // gives a zero-length array, which then fails to decode below, so both end with no
                // thumbnail.
                this.coveredCameraThumbnail = Convert.FromBase64String(this.coveredCameraThumbnailBuffer);
            }
            catch
            {
                this.coveredCameraThumbnail = null;
            }

            if (this.coveredCameraThumbnail != null)
            {
                // The image is decoded once only to check that the bytes form a valid image, then
                // released at once.
                Image image = this.CoveredCameraThumbnail;
                if (image != null)
                {
                    // Create sets this flag to true only when the thumbnail decodes; otherwise it
                    // stays false.
                    this.hasCoveredCameraThumbnail = true;
                    image.Dispose();
                }
            }

            // Obtain if camera is covered
            this.covered = jsonStruct.covered;
            // Obtain the number of the camera
            this.cameraNumber = jsonStruct.camera_number;
            // Obtain the edge coeficient
            this.edgeCoeficient = jsonStruct.edge_coeficient;
            // Obtain the std coeficient
            this.stdCoeficient = jsonStruct.std_coeficient;
        }
    }
}
