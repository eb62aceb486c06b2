using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor
{
    /// <summary>
    /// The main window, created by SingleAppInstance; a second start of the program is handed to it.
    /// </summary>
    public class FormMain : XtraForm
    {
        public delegate void DlgProcessSecondInstanceOfApplication();

        public FormMain()
        {
            Text = "brivedor Factory Tools";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(1024, 768);
        }

        /// <summary>A second start brings the running window to the front.</summary>
        public void ProcessSecondInstanceOfApplication()
        {
            if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
            Activate();
        }
    }
}
