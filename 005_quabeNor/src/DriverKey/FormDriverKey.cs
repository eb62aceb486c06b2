using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.DriverKey
{
    /// <summary>
    /// The Driver ID station opened from the home menu: UCDriverKey over one DriverKey.MainController
    /// on the reader's port (SerialPortName), opened when the form shows and closed with it.
    /// </summary>
    internal class FormDriverKey : XtraForm
    {
        internal MainController controller;
        internal UCDriverKey ucDriverKey;

        public string SerialPortName { set { controller.SerialPortName = value; } }
        public bool ValidateLedOn { set { controller.ValidateLedOn = value; } }
        public int ValidationTimeout { set { controller.ValidationTimeout = value; } }

        public FormDriverKey()
        {
            Text = "Driver ID";
            Size = new Size(940, 640);
            StartPosition = FormStartPosition.CenterParent;
            controller = new MainController();
            ucDriverKey = new UCDriverKey { Dock = DockStyle.Fill };
            Controls.Add(ucDriverKey);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set here, after the properties: the screen reads ValidateLedOn once.
            ucDriverKey.SetController = controller;
            controller.Open();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            controller.Dispose();
            base.OnFormClosed(e);
        }
    }
}
