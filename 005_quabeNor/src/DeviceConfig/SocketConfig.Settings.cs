using System;
using System.IO;
using System.Text;

namespace quabeNor.DeviceConfig
{
    internal partial class SocketConfig
    {
        public quabeNor.DeviceSettings.DeviceSettings UploadSettings { get; set; }

        /// <summary>
        /// The settings file the device reads (size.cfg), written by UploadSettings, follows the
        /// network lines after an empty line.
        /// </summary>
        partial void AppendSettings(StringBuilder config)
        {
            if (UploadSettings == null)
                return;

            string folder = Path.Combine(Path.GetTempPath(), "quabeNor_size_" + Guid.NewGuid().ToString("N"));
            string error;

            if (!UploadSettings.CreateSizeFile(folder, out error))
                throw new DeviceException("Unable to write the device settings: " + error);

            config.Append("\n" + File.ReadAllText(Path.Combine(folder, "size.cfg")));
            UploadSettings.DeleteSizeFolder(folder);
        }
    }
}
