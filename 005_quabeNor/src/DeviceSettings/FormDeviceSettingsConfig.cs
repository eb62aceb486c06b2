using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.DeviceSettings
{
    /// <summary>
    /// The factory defaults of the device settings (the DC_* keys of the local settings database),
    /// opened from Settings: UCDeviceSettingsConfig loads them, edits them and saves them.
    /// </summary>
    public class FormDeviceSettingsConfig : XtraForm
    {
        internal UCDeviceSettingsConfig ucDeviceSettingsConfig;

        public FormDeviceSettingsConfig()
        {
            Text = "Default device settings";
            StartPosition = FormStartPosition.CenterParent;
            ucDeviceSettingsConfig = new UCDeviceSettingsConfig { Dock = DockStyle.Fill };
            ClientSize = new Size(ucDeviceSettingsConfig.Width, ucDeviceSettingsConfig.Height);
            Controls.Add(ucDeviceSettingsConfig);
        }
    }
}
