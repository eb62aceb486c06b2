using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.DeviceSettings
{
    /// <summary>
    /// Shows the settings uploaded to a device (DeviceSettings.ShowLogSettings), one per line, at the
    /// place the caller gives; the operator closes it to go on.
    /// </summary>
    internal class FormDeviceSettingsLog : XtraForm
    {
        private MemoEdit memoLog;

        public FormDeviceSettingsLog()
        {
            Text = "Device settings";
            StartPosition = FormStartPosition.Manual;
            Size = new Size(420, 520);
            memoLog = new MemoEdit { Dock = DockStyle.Fill, ReadOnly = true };
            var btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, Height = 32, DialogResult = DialogResult.OK };
            Controls.Add(memoLog);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        public string Log
        {
            get { return memoLog.Text; }
            set { memoLog.Text = value; }
        }
    }
}
