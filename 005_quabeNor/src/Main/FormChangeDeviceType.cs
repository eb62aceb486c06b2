using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.Main
{
    /// <summary>
    /// Offline (development) choice of the device type behind the type badge of the install screens:
    /// one button per type. DeviceType stays null when the window is closed without a choice.
    /// </summary>
    internal class FormChangeDeviceType : XtraForm
    {
        public DeviceTypeFactory? DeviceType { get; private set; }

        public FormChangeDeviceType()
        {
            Text = "Device type";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(276, 50);

            AddButton("X1", DeviceTypeFactory.X1, 12);
            AddButton("X2", DeviceTypeFactory.X2, 100);
            AddButton("AI", DeviceTypeFactory.X3, 188);
        }

        private void AddButton(string text, DeviceTypeFactory deviceType, int x)
        {
            var button = new SimpleButton { Name = "btn" + text, Text = text, Location = new Point(x, 12), Size = new Size(76, 26) };
            button.Click += (sender, e) =>
            {
                DeviceType = deviceType;
                DialogResult = DialogResult.OK;
            };
            Controls.Add(button);
        }
    }
}
