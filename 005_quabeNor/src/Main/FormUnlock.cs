using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.Main
{
    /// <summary>
    /// The password gate of the locked modules (manual install, development, RMA): the module opens
    /// only when the typed password equals Password. A wrong password keeps the window open; closing
    /// it (Cancel) leaves PasswordValidated false.
    /// </summary>
    internal class FormUnlock : XtraForm
    {
        private readonly TextEdit textEdit_Password;
        private readonly LabelControl lblMessage;
        private readonly SimpleButton btnOk;
        private readonly SimpleButton btnCancel;

        /// <summary>The password that unlocks the module.</summary>
        public string Password { get; set; }

        public bool PasswordValidated { get; private set; }

        public FormUnlock()
        {
            Text = "Unlock";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 110);

            var lblPassword = new LabelControl { Text = "Password:", Location = new Point(12, 15), AutoSize = true };
            textEdit_Password = new TextEdit { Name = "textEdit_Password", Location = new Point(90, 12), Size = new Size(198, 20) };
            textEdit_Password.Properties.PasswordChar = '*';
            lblMessage = new LabelControl { Name = "lblMessage", Location = new Point(90, 40), AutoSize = true, ForeColor = Color.Red };
            btnOk = new SimpleButton { Name = "btnOk", Text = "OK", Location = new Point(132, 72), Size = new Size(75, 26) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Location = new Point(213, 72), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };

            btnOk.Click += (sender, e) => CheckPassword();
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            Controls.AddRange(new Control[] { lblPassword, textEdit_Password, lblMessage, btnOk, btnCancel });
        }

        private void CheckPassword()
        {
            PasswordValidated = textEdit_Password.Text == Password;
            if (PasswordValidated)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            lblMessage.Text = "Wrong password !";
            textEdit_Password.Text = String.Empty;
            textEdit_Password.Focus();
        }
    }
}
