using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.Rma
{
    /// <summary>
    /// The RMA entry, opened by MainController after the unlock: the serial of a returned device is
    /// validated (Controller.ValidateSerialNumberRma), its summary shown, and Continue goes on to the
    /// manual screen with CanContinue set; closing the form otherwise leaves it false.
    /// </summary>
    internal class FormRma : XtraForm
    {
        public Main.MainController Controller { get; set; }
        public bool CanContinue { get; private set; }

        internal TextEdit textSerialNumber;
        internal SimpleButton btnValidate;
        internal SimpleButton btnContinue;
        internal MemoEdit memoDeviceLog;

        public FormRma()
        {
            Text = "RMA";
            Size = new Size(520, 560);
            StartPosition = FormStartPosition.CenterParent;
            var top = new Panel { Dock = DockStyle.Top, Height = 40 };
            textSerialNumber = new TextEdit { Location = new Point(8, 8), Width = 300 };
            btnValidate = new SimpleButton { Text = "Validate", Location = new Point(316, 6), Size = new Size(90, 26) };
            top.Controls.Add(textSerialNumber);
            top.Controls.Add(btnValidate);
            memoDeviceLog = new MemoEdit { Dock = DockStyle.Fill, ReadOnly = true };
            btnContinue = new SimpleButton { Text = "Continue", Dock = DockStyle.Bottom, Height = 36, Enabled = false };
            Controls.Add(memoDeviceLog);
            Controls.Add(top);
            Controls.Add(btnContinue);

            btnValidate.Click += (s, e) => ValidateSerial();
            textSerialNumber.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ValidateSerial(); };
            // A changed serial must be validated again before going on.
            textSerialNumber.TextChanged += (s, e) => btnContinue.Enabled = false;
            btnContinue.Click += (s, e) =>
            {
                CanContinue = true;
                Close();
            };
        }

        /// <summary>The controller tells a refused serial itself; a validated one shows its summary (HTML lines as text).</summary>
        private void ValidateSerial()
        {
            string deviceLog;
            memoDeviceLog.Text = string.Empty;
            if (!Controller.ValidateSerialNumberRma(textSerialNumber.Text.Trim(), out deviceLog)) return;
            memoDeviceLog.Text = Regex.Replace(Regex.Replace(deviceLog, "<br>", Environment.NewLine), "<[^>]+>", string.Empty);
            btnContinue.Enabled = true;
        }
    }
}
