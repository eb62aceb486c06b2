using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor.Gsm
{
    /// <summary>
    /// The GSM Modules station opened from the home menu: UCGsm over one Gsm.MainController, which
    /// the properties set before ShowDialog configure; it stops with the form.
    /// </summary>
    internal class FormGsm : XtraForm
    {
        internal MainController controller;
        internal UCGsm ucGsm;

        public bool ConnectAdminCenter { set { controller.ConnectAdminCenter = value; } }
        public int LabelsPerLine { set { controller.LabelsPerLine = value; } }
        public string LabelCustomText1 { set { controller.LabelCustomText1 = value; } }
        public string LabelCustomText2 { set { controller.LabelCustomText2 = value; } }
        public string LabelCustomImage1 { set { controller.LabelCustomImage1 = value; } }
        public string LabelCustomImage2 { set { controller.LabelCustomImage2 = value; } }
        public bool ValidateNetworkStatus { set { controller.ValidateNetworkStatus = value; } }

        public FormGsm()
        {
            Text = "GSM Modules";
            Size = new Size(940, 640);
            StartPosition = FormStartPosition.CenterParent;
            controller = new MainController();
            ucGsm = new UCGsm { Dock = DockStyle.Fill };
            ucGsm.SetController = controller;
            Controls.Add(ucGsm);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            controller.Dispose();
            base.OnFormClosed(e);
        }
    }
}
